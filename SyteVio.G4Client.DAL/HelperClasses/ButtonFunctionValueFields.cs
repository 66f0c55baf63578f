using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ButtonFunctionValueEntity</summary>
	public class ButtonFunctionValueFields
	{
		/// <summary>Creates a new EntityField2 object which represents the ID field.</summary>
		public static EntityField2 ID
		{
			// Every get builds a new field from ButtonFunctionValueFieldIndex, so aliases set on
			// one read stay with that instance.
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionValueFieldIndex.ID);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ButtonFunctionId field.</summary>
		public static EntityField2 ButtonFunctionId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionValueFieldIndex.ButtonFunctionId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the Value field.</summary>
		public static EntityField2 Value
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionValueFieldIndex.Value);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ValueOrder field.</summary>
		public static EntityField2 ValueOrder
		{
			// No sorting is applied here; a query that wants values in sequence must sort on this
			// field itself.
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionValueFieldIndex.ValueOrder);}
		}

		/// <summary>Creates a new EntityField2 object which represents the RowVersion field.</summary>
		public static EntityField2 RowVersion
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionValueFieldIndex.RowVersion);}
		}
	}
}
