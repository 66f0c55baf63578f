using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ButtonFunctionEntity</summary>
	public class ButtonFunctionFields
	{
		/// <summary>Creates a new EntityField2 object which represents the ID field.</summary>
		public static EntityField2 ID
		{
			// The getter creates a fresh field through the factory from ButtonFunctionFieldIndex;
			// code that holds on to the result does not affect later reads.
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.ID);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CustomButtonId field.</summary>
		public static EntityField2 CustomButtonId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.CustomButtonId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the FunctionId field.</summary>
		public static EntityField2 FunctionId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.FunctionId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the RunOrder field.</summary>
		public static EntityField2 RunOrder
		{
			// This field is exposed like any other; the class does not impose an order when these
			// rows are read, so a query that needs one has to add its own sort.
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.RunOrder);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CreatedDate field.</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CreatedByUserId field.</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.CreatedByUserId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ModifiedDate field.</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ModifiedByUserId field.</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.ModifiedByUserId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the RowVersion field.</summary>
		public static EntityField2 RowVersion
		{
			// The cast assumes the factory hands back an EntityField2; if it returns another type,
			// this getter throws an InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFunctionFieldIndex.RowVersion);}
		}
	}
}
