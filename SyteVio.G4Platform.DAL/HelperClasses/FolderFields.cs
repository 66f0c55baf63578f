using SyteVio.G4Platform.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;



namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FolderEntity.</summary>
	public class FolderFields
	{
		/// <summary>Creates a new FolderEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(FolderFieldIndex.ID); }}
		/// <summary>Creates a new FolderEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(FolderFieldIndex.ClientID);}}
		/// <summary>Creates a new FolderEntity.RecordName field instance</summary>
		public static EntityField2 RecordName { get { return (EntityField2)EntityFieldFactory.Create(FolderFieldIndex.RecordName); }}
		/// <summary>Creates a new FolderEntity.ParentFolderID field instance</summary>
		public static EntityField2 ParentFolderID { get { return (EntityField2)EntityFieldFactory.Create(FolderFieldIndex.ParentFolderID); }}
		/// <summary>Creates a new FolderEntity.OwnerUserID field instance</summary>
		public static EntityField2 OwnerUserID { get { return (EntityField2)EntityFieldFactory.Create(FolderFieldIndex.OwnerUserID); }}
		/// <summary>Creates a new FolderEntity.OwnerLocationID field instance</summary>
		public static EntityField2 OwnerLocationID { get { return (EntityField2)EntityFieldFactory.Create(FolderFieldIndex.OwnerLocationID); }}
		/// <summary>Creates a new FolderEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(FolderFieldIndex.CreatedDate); }}
		/// <summary>Creates a new FolderEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID { get { return (EntityField2)EntityFieldFactory.Create(FolderFieldIndex.CreatedByUserID); }}
		/// <summary>Creates a new FolderEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(FolderFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new FolderEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID { get { return (EntityField2)EntityFieldFactory.Create(FolderFieldIndex.ModifiedByUserID); }}
		/// <summary>Creates a new FolderEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(FolderFieldIndex.RowVersion); }}
	
	}
}
