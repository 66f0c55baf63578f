using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;


using SyteVio.G4Client.DAL.FactoryClasses;

using SyteVio.G4Client.DAL.HelperClasses;
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity DataChangeOfflineEntity
	/// </summary>
	public class DataChangeOfflineFields
	{
		/// <summary>
		/// Creates a new DataChangeOfflineEntity.ID field instance
		/// </summary>
		public static EntityField2 ID
		{
			// The offline class repeats the DataChangeFields accessors and adds TableName; its
			// indexes come from DataChangeOfflineFieldIndex, so a field from one class never
			// stands in for the other in a predicate.
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeOfflineFieldIndex.ID);}
		}

		/// <summary>
		/// Creates a new DataChangeOfflineEntity.TableName field instance
		/// </summary>
		public static EntityField2 TableName
		{
			// TableName exists only on the offline entity, so a filter by table must go through
			// this class and not through DataChangeFields.
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeOfflineFieldIndex.TableName);}
		}

		/// <summary>
		/// Creates a new DataChangeOfflineEntity.Object_ID field instance
		/// </summary>
		public static EntityField2 Object_ID
		{
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeOfflineFieldIndex.Object_ID);}
		}

		/// <summary>
		/// Creates a new DataChangeOfflineEntity.RecordID field instance
		/// </summary>
		public static EntityField2 RecordID
		{
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeOfflineFieldIndex.RecordID);}
		}

		/// <summary>
		/// Creates a new DataChangeOfflineEntity.TransactionID field instance
		/// </summary>
		public static EntityField2 TransactionID
		{
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeOfflineFieldIndex.TransactionID);}
		}

		/// <summary>
		/// Creates a new DataChangeOfflineEntity.Status field instance
		/// </summary>
		public static EntityField2 Status
		{
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeOfflineFieldIndex.Status);}
		}

		/// <summary>
		/// Creates a new DataChangeOfflineEntity.ModifiedDate field instance
		/// </summary>
		public static EntityField2 ModifiedDate
		{
			// A fresh instance per call lets one query use ModifiedDate both in a filter and in a
			// sort without the two sharing state.
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeOfflineFieldIndex.ModifiedDate);}
		}

	}
}
