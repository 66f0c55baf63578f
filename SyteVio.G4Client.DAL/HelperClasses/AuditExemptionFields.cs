namespace SyteVio.G4Client.DAL.HelperClasses
{
	///<summary>
	/// Field Creation Class for entity AuditExemptionEntity
	///</summary>
	public class AuditExemptionFields
	{
		/// <summary>Creates a new EntityField2 instance for the ID field of AuditExemptionEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditExemptionFieldIndex.ID);}}
		/// <summary>Creates a new EntityField2 instance for the Name field of AuditExemptionEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AuditExemptionFieldIndex.Name);}}
	}
}
