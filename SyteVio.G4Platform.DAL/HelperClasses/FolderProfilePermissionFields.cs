using SyteVio.G4Platform.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;



namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FolderProfilePermissionEntity.</summary>
	public class FolderProfilePermissionFields
	{
		/// <summary>Creates a new FolderProfilePermissionEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.ID); }}
		/// <summary>Creates a new FolderProfilePermissionEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.ClientID);}}
		/// <summary>Creates a new FolderProfilePermissionEntity.FolderID field instance</summary>
		public static EntityField2 FolderID { get { return (EntityField2)EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.FolderID); }}
		/// <summary>Creates a new FolderProfilePermissionEntity.ProfileID field instance</summary>
		public static EntityField2 ProfileID { get { return (EntityField2)EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.ProfileID); }}
		/// <summary>Creates a new FolderProfilePermissionEntity.Visible field instance</summary>
		public static EntityField2 Visible { get { return (EntityField2)EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.Visible); }}
		/// <summary>Creates a new FolderProfilePermissionEntity.FullAccess field instance</summary>
		public static EntityField2 FullAccess { get { return (EntityField2)EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.FullAccess); }}
		/// <summary>Creates a new FolderProfilePermissionEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.CreatedDate); }}
		/// <summary>Creates a new FolderProfilePermissionEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId { get { return (EntityField2)EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.CreatedByUserId); }}
		/// <summary>Creates a new FolderProfilePermissionEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new FolderProfilePermissionEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId { get { return (EntityField2)EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.ModifiedByUserId); }}
		/// <summary>Creates a new FolderProfilePermissionEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.RowVersion); }}
	
	}
}
