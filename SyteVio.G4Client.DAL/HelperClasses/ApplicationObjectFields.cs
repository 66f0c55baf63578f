namespace SyteVio.G4Client.DAL.HelperClasses
{
	///<summary>
	/// Field Creation Class for entity ApplicationObjectEntity
	///</summary>
	public class ApplicationObjectFields
	{
		/// <summary>Creates a new EntityField2 instance for the ID field of ApplicationObjectEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationObjectFieldIndex.ID);}}
		/// <summary>Creates a new EntityField2 instance for the ApplicationID field of ApplicationObjectEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplicationID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationObjectFieldIndex.ApplicationID);}}
		/// <summary>Creates a new EntityField2 instance for the Object_ID field of ApplicationObjectEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Object_ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationObjectFieldIndex.Object_ID);}}
		/// <summary>Creates a new EntityField2 instance for the Order field of ApplicationObjectEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Order { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationObjectFieldIndex.Order);}}
		/// <summary>Creates a new EntityField2 instance for the CreatedDate field of ApplicationObjectEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationObjectFieldIndex.CreatedDate);}}
		/// <summary>Creates a new EntityField2 instance for the CreatedByUserID field of ApplicationObjectEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationObjectFieldIndex.CreatedByUserID);}}
		/// <summary>Creates a new EntityField2 instance for the ModifiedDate field of ApplicationObjectEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationObjectFieldIndex.ModifiedDate);}}
		/// <summary>Creates a new EntityField2 instance for the ModifiedByUserID field of ApplicationObjectEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationObjectFieldIndex.ModifiedByUserID);}}
		/// <summary>Creates a new EntityField2 instance for the RowVersion field of ApplicationObjectEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationObjectFieldIndex.RowVersion);}}
	}
}
