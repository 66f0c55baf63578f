namespace SyteVio.G4Client.DAL.HelperClasses
{
	///<summary>
	/// Field Creation Class for entity ApplicationEntity
	///</summary>
	public class ApplicationFields
	{
		/// <summary>Creates a new EntityField2 instance for the ID field of ApplicationEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationFieldIndex.ID);}}
		/// <summary>Creates a new EntityField2 instance for the Name field of ApplicationEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationFieldIndex.Name);}}
		/// <summary>Creates a new EntityField2 instance for the Description field of ApplicationEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationFieldIndex.Description);}}
		/// <summary>Creates a new EntityField2 instance for the CreatedDate field of ApplicationEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationFieldIndex.CreatedDate);}}
		/// <summary>Creates a new EntityField2 instance for the CreatedByUserID field of ApplicationEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationFieldIndex.CreatedByUserID);}}
		/// <summary>Creates a new EntityField2 instance for the ModifiedDate field of ApplicationEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationFieldIndex.ModifiedDate);}}
		/// <summary>Creates a new EntityField2 instance for the ModifiedByUserID field of ApplicationEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationFieldIndex.ModifiedByUserID);}}
		/// <summary>Creates a new EntityField2 instance for the RowVersion field of ApplicationEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationFieldIndex.RowVersion);}}
		/// <summary>Creates a new EntityField2 instance for the ApplicationType field of ApplicationEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplicationType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationFieldIndex.ApplicationType);}}
	}
}
