using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BusinessProcessHistoryEntity</summary>
	public class BusinessProcessHistoryFields
	{
		/// <summary>Creates a new EntityField2 object which represents the ID field.</summary>
		public static EntityField2 ID
		{
			// Each get asks the factory again with the BusinessProcessHistoryFieldIndex value, so
			// the index enum and this class must stay in step when columns are added or removed.
			get { return (EntityField2)EntityFieldFactory.Create(BusinessProcessHistoryFieldIndex.ID);}
		}

		/// <summary>Creates a new EntityField2 object which represents the Object_Id field.</summary>
		public static EntityField2 Object_Id
		{
			// The underscore is part of the name that is passed through to the index enum, so
			// renaming this property alone leaves the enum member unchanged.
			get { return (EntityField2)EntityFieldFactory.Create(BusinessProcessHistoryFieldIndex.Object_Id);}
		}

		/// <summary>Creates a new EntityField2 object which represents the RecordId field.</summary>
		public static EntityField2 RecordId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BusinessProcessHistoryFieldIndex.RecordId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the WorkflowId field.</summary>
		public static EntityField2 WorkflowId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BusinessProcessHistoryFieldIndex.WorkflowId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CreatedDate field.</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BusinessProcessHistoryFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new EntityField2 object which represents the RuleId field.</summary>
		public static EntityField2 RuleId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BusinessProcessHistoryFieldIndex.RuleId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CompletedDate field.</summary>
		public static EntityField2 CompletedDate
		{
			// This class shows no modified-by or row-version fields, so filters on this entity can
			// use only the columns listed here.
			get { return (EntityField2)EntityFieldFactory.Create(BusinessProcessHistoryFieldIndex.CompletedDate);}
		}
	}
}
