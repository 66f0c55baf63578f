using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;


namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkFlowEntity</summary>
	public class WorkFlowFields
	{
		/// <summary>Creates a new WorkFlowEntity.Id field instance</summary>
		public static EntityField2 ID
		{
			// Each getter calls the factory again, so every read yields a fresh EntityField2; two
			// reads are separate objects and setting one leaves the other untouched.
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.ID);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.Object_Id field instance</summary>
		public static EntityField2 Object_Id
		{
			// The cast to EntityField2 holds only while EntityFieldFactory returns that type for
			// this index; a field of another type would fail here at runtime, not at compile time.
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.Object_Id);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.Name field instance</summary>
		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.Name);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.BusinessProcessId field instance</summary>
		public static EntityField2 BusinessProcessId
		{
			// Predicates and sort clauses built from this field compare the stored column, so
			// renaming the accessor alone leaves queries unchanged as long as the index stays the
			// same.
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.BusinessProcessId);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.IsSystem field instance</summary>
		public static EntityField2 IsSystem
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.IsSystem);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.OnInsert field instance</summary>
		public static EntityField2 OnInsert
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.OnInsert);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.OnUpdate field instance</summary>
		public static EntityField2 OnUpdate
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.OnUpdate);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.OnDelete field instance</summary>
		public static EntityField2 OnDelete
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.OnDelete);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.OnCriteriaMeet field instance</summary>
		public static EntityField2 OnCriteriaMeet
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.OnCriteriaMeet);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.OnCustomButtonClick field instance</summary>
		public static EntityField2 OnCustomButtonClick
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.OnCustomButtonClick);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.Frequency field instance</summary>
		public static EntityField2 Frequency
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.Frequency);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.Active field instance</summary>
		public static EntityField2 Active
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.Active);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.LastTriggered field instance</summary>
		public static EntityField2 LastTriggered
		{
			// A fresh field instance carries no value of its own, so building a filter on it never
			// reads or changes any loaded entity.
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.LastTriggered);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.Description);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// This is the column that EntityConcurrencyPredicateFactory looks up by the name
			// "RowVersion"; renaming the field in the mapping would make delete checks silently
			// add no condition.
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.RowVersion);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.OnTime field instance</summary>
		public static EntityField2 OnTime
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.OnTime);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.Frequency2 field instance</summary>
		public static EntityField2 Frequency2
		{
			// Each accessor is tied to its member of WorkFlowFieldIndex, so adding or reordering
			// enum members must keep each name mapped to the same column.
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.Frequency2);}
		}
		
		/// <summary>Creates a new WorkFlowEntity.IsSynchronous field instance</summary>
		public static EntityField2 IsSynchronous
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkFlowFieldIndex.IsSynchronous);}
		}
		
	}
}
