namespace SyteVio.G4Client.DAL.HelperClasses
{
	///<summary>
	/// Field Creation Class for entity AuditArchiveEntity
	///</summary>
	public class AuditArchiveFields
	{
		/// <summary>Creates a new EntityField2 instance for the ID field of AuditArchiveEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditArchiveFieldIndex.ID);}}
		/// <summary>Creates a new EntityField2 instance for the ObjectHistoryId field of AuditArchiveEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObjectHistoryId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditArchiveFieldIndex.ObjectHistoryId);}}
		/// <summary>Creates a new EntityField2 instance for the ObjectName field of AuditArchiveEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObjectName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditArchiveFieldIndex.ObjectName);}}
		/// <summary>Creates a new EntityField2 instance for the RowId field of AuditArchiveEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditArchiveFieldIndex.RowId);}}
		/// <summary>Creates a new EntityField2 instance for the RecordName field of AuditArchiveEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditArchiveFieldIndex.RecordName);}}
		/// <summary>Creates a new EntityField2 instance for the ActionId field of AuditArchiveEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditArchiveFieldIndex.ActionId);}}
		/// <summary>Creates a new EntityField2 instance for the UserId field of AuditArchiveEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditArchiveFieldIndex.UserId);}}
		/// <summary>Creates a new EntityField2 instance for the LocationId field of AuditArchiveEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditArchiveFieldIndex.LocationId);}}
		/// <summary>Creates a new EntityField2 instance for the AuditDate field of AuditArchiveEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuditDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditArchiveFieldIndex.AuditDate);}}
		/// <summary>Creates a new EntityField2 instance for the RecordValue field of AuditArchiveEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditArchiveFieldIndex.RecordValue);}}
	}
}
