namespace SyteVio.G4Client.DAL.HelperClasses
{
	///<summary>
	/// Field Creation Class for entity AuditEntity
	///</summary>
	public class AuditFields
	{
		/// <summary>Creates a new EntityField2 instance for the ID field of AuditEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditFieldIndex.ID);}}
		/// <summary>Creates a new EntityField2 instance for the Object_Id field of AuditEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Object_Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditFieldIndex.Object_Id);}}
		/// <summary>Creates a new EntityField2 instance for the ObjectName field of AuditEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObjectName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditFieldIndex.ObjectName);}}
		/// <summary>Creates a new EntityField2 instance for the RowId field of AuditEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditFieldIndex.RowId);}}
		/// <summary>Creates a new EntityField2 instance for the RecordName field of AuditEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditFieldIndex.RecordName);}}
		/// <summary>Creates a new EntityField2 instance for the ActionId field of AuditEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditFieldIndex.ActionId);}}
		/// <summary>Creates a new EntityField2 instance for the UserId field of AuditEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditFieldIndex.UserId);}}
		/// <summary>Creates a new EntityField2 instance for the LocationId field of AuditEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditFieldIndex.LocationId);}}
		/// <summary>Creates a new EntityField2 instance for the AuditDate field of AuditEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuditDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditFieldIndex.AuditDate);}}
		/// <summary>Creates a new EntityField2 instance for the RecordValue field of AuditEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditFieldIndex.RecordValue);}}
		/// <summary>Creates a new EntityField2 instance for the RowVersion field of AuditEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditFieldIndex.RowVersion);}}
	}
}
