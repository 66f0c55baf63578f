namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FolderProfilePermissionEntity</summary>
	public class FolderProfilePermissionFields
	{
		/// <summary>Creates a new FolderProfilePermissionFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.ID); }}
		/// <summary>Creates a new FolderProfilePermissionFields.FolderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FolderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.FolderID); }}
		/// <summary>Creates a new FolderProfilePermissionFields.ProfileID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProfileID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.ProfileID); }}
		/// <summary>Creates a new FolderProfilePermissionFields.Visible field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Visible { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.Visible); }}
		/// <summary>Creates a new FolderProfilePermissionFields.FullAccess field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FullAccess { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.FullAccess); }}
		/// <summary>Creates a new FolderProfilePermissionFields.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.CreatedDate); }}
		/// <summary>Creates a new FolderProfilePermissionFields.CreatedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.CreatedByUserId); }}
		/// <summary>Creates a new FolderProfilePermissionFields.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new FolderProfilePermissionFields.ModifiedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.ModifiedByUserId); }}
		/// <summary>Creates a new FolderProfilePermissionFields.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FolderProfilePermissionFieldIndex.RowVersion); }}
	}
}
