using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;


using SyteVio.G4Client.DAL.FactoryClasses;

using SyteVio.G4Client.DAL.HelperClasses;
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity FacebookPageSyncEntity
	/// </summary>
	public class FacebookPageSyncFields
	{
		/// <summary>
		/// Creates a new FacebookPageSyncEntity.ID field instance
		/// </summary>
		public static EntityField2 ID
		{
			// Each property wraps one FacebookPageSyncFieldIndex member; renaming a member there
			// breaks compilation here, not at run time.
			get { return (EntityField2)EntityFieldFactory.Create(FacebookPageSyncFieldIndex.ID);}
		}

		/// <summary>
		/// Creates a new FacebookPageSyncEntity.PageID field instance
		/// </summary>
		public static EntityField2 PageID
		{
			get { return (EntityField2)EntityFieldFactory.Create(FacebookPageSyncFieldIndex.PageID);}
		}

		/// <summary>
		/// Creates a new FacebookPageSyncEntity.SyncType field instance
		/// </summary>
		public static EntityField2 SyncType
		{
			get { return (EntityField2)EntityFieldFactory.Create(FacebookPageSyncFieldIndex.SyncType);}
		}

		/// <summary>
		/// Creates a new FacebookPageSyncEntity.AccessToken field instance
		/// </summary>
		public static EntityField2 AccessToken
		{
			// AccessToken is a plain column descriptor; selecting it in a projection brings the
			// stored token into memory like any other value.
			get { return (EntityField2)EntityFieldFactory.Create(FacebookPageSyncFieldIndex.AccessToken);}
		}

		/// <summary>
		/// Creates a new FacebookPageSyncEntity.CreatedDate field instance
		/// </summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FacebookPageSyncFieldIndex.CreatedDate);}
		}

		/// <summary>
		/// Creates a new FacebookPageSyncEntity.CreatedByUserID field instance
		/// </summary>
		public static EntityField2 CreatedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(FacebookPageSyncFieldIndex.CreatedByUserID);}
		}

		/// <summary>
		/// Creates a new FacebookPageSyncEntity.LastSyncDate field instance
		/// </summary>
		public static EntityField2 LastSyncDate
		{
			// LastSyncDate may be empty for a page that has never synced; a filter on it should
			// allow for null if the column is nullable.
			get { return (EntityField2)EntityFieldFactory.Create(FacebookPageSyncFieldIndex.LastSyncDate);}
		}

	}
}
