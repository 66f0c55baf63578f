namespace SyteVio.G4Client.DAL.HelperClasses
{
	///<summary>
	/// Field Creation Class for entity ApplicationProfileEntity
	///</summary>
	public class ApplicationProfileFields
	{
		/// <summary>Creates a new EntityField2 instance for the ID field of ApplicationProfileEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationProfileFieldIndex.ID);}}
		/// <summary>Creates a new EntityField2 instance for the ApplicationId field of ApplicationProfileEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplicationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationProfileFieldIndex.ApplicationId);}}
		/// <summary>Creates a new EntityField2 instance for the ProfileId field of ApplicationProfileEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProfileId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationProfileFieldIndex.ProfileId);}}
		/// <summary>Creates a new EntityField2 instance for the IsDefault field of ApplicationProfileEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDefault { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationProfileFieldIndex.IsDefault);}}
		/// <summary>Creates a new EntityField2 instance for the CreatedDate field of ApplicationProfileEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationProfileFieldIndex.CreatedDate);}}
		/// <summary>Creates a new EntityField2 instance for the CreatedByUserId field of ApplicationProfileEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationProfileFieldIndex.CreatedByUserId);}}
		/// <summary>Creates a new EntityField2 instance for the ModifiedDate field of ApplicationProfileEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationProfileFieldIndex.ModifiedDate);}}
		/// <summary>Creates a new EntityField2 instance for the ModifiedByUserId field of ApplicationProfileEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationProfileFieldIndex.ModifiedByUserId);}}
		/// <summary>Creates a new EntityField2 instance for the RowVersion field of ApplicationProfileEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationProfileFieldIndex.RowVersion);}}
	}
}
