namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FolderEntity</summary>
	public class FolderFields
	{
		/// <summary>Creates a new FolderFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderFieldIndex.ID); }}
		/// <summary>Creates a new FolderFields.RecordName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderFieldIndex.RecordName); }}
		/// <summary>Creates a new FolderFields.ParentFolderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentFolderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderFieldIndex.ParentFolderID); }}
		/// <summary>Creates a new FolderFields.OwnerUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OwnerUserID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderFieldIndex.OwnerUserID); }}
		/// <summary>Creates a new FolderFields.OwnerLocationID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OwnerLocationID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderFieldIndex.OwnerLocationID); }}
		/// <summary>Creates a new FolderFields.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderFieldIndex.CreatedDate); }}
		/// <summary>Creates a new FolderFields.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderFieldIndex.CreatedByUserID); }}
		/// <summary>Creates a new FolderFields.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new FolderFields.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderFieldIndex.ModifiedByUserID); }}
		/// <summary>Creates a new FolderFields.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderFieldIndex.RowVersion); }}
	}
}
