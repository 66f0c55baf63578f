using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;


namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkFlowHistoryEntity</summary>
	public class WorkFlowHistoryFields
	{
		/// <summary>Creates a new WorkFlowHistoryEntity.Id field instance</summary>
		public static EntityField2 ID
		{
			// Field instances here are built per call from WorkFlowHistoryFieldIndex, so two
			// predicates never share state through this class.
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowHistoryFieldIndex.ID);}
		}
		
		/// <summary>Creates a new WorkFlowHistoryEntity.WorkFlowId field instance</summary>
		public static EntityField2 WorkFlowId
		{
			// The history row's link to its workflow; queries pairing it with WorkFlowFields.ID
			// compare the two columns by value.
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowHistoryFieldIndex.WorkFlowId);}
		}
		
		/// <summary>Creates a new WorkFlowHistoryEntity.RecordId field instance</summary>
		public static EntityField2 RecordId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowHistoryFieldIndex.RecordId);}
		}
		
		/// <summary>Creates a new WorkFlowHistoryEntity.TransactionType field instance</summary>
		public static EntityField2 TransactionType
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowHistoryFieldIndex.TransactionType);}
		}
		
		/// <summary>Creates a new WorkFlowHistoryEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowHistoryFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new WorkFlowHistoryEntity.TransactionID field instance</summary>
		public static EntityField2 TransactionID
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowHistoryFieldIndex.TransactionID);}
		}
		
	}
}
