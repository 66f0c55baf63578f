using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;


using SyteVio.G4Client.DAL.FactoryClasses;

using SyteVio.G4Client.DAL.HelperClasses;
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity DataChangeOffline_OfflineDBEntity
	/// </summary>
	public class DataChangeOffline_OfflineDBFields
	{
		/// <summary>
		/// Creates a new DataChangeOffline_OfflineDBEntity.ID field instance
		/// </summary>
		public static EntityField2 ID
		{
			// This entity links DataChangeOfflineID to OfflineDBID and carries its own Status, so
			// the status here can differ from the status on the change row itself.
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeOffline_OfflineDBFieldIndex.ID);}
		}

		/// <summary>
		/// Creates a new DataChangeOffline_OfflineDBEntity.DataChangeOfflineID field instance
		/// </summary>
		public static EntityField2 DataChangeOfflineID
		{
			// The property name follows DataChangeOfflineEntity's key; a join written by hand must
			// match this field to DataChangeOfflineFields.ID.
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeOffline_OfflineDBFieldIndex.DataChangeOfflineID);}
		}

		/// <summary>
		/// Creates a new DataChangeOffline_OfflineDBEntity.OfflineDBID field instance
		/// </summary>
		public static EntityField2 OfflineDBID
		{
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeOffline_OfflineDBFieldIndex.OfflineDBID);}
		}

		/// <summary>
		/// Creates a new DataChangeOffline_OfflineDBEntity.Status field instance
		/// </summary>
		public static EntityField2 Status
		{
			get { return (EntityField2)EntityFieldFactory.Create(DataChangeOffline_OfflineDBFieldIndex.Status);}
		}

	}
}
