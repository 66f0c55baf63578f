namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FunctionObjectEntity</summary>
	public class FunctionObjectFields
	{
		/// <summary>Creates a new FunctionObjectFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionObjectFieldIndex.ID); }}
		/// <summary>Creates a new FunctionObjectFields.FunctionID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FunctionID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionObjectFieldIndex.FunctionID); }}
		/// <summary>Creates a new FunctionObjectFields.Object_ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Object_ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionObjectFieldIndex.Object_ID); }}
		/// <summary>Creates a new FunctionObjectFields.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionObjectFieldIndex.CreatedDate); }}
		/// <summary>Creates a new FunctionObjectFields.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionObjectFieldIndex.RowVersion); }}
	}
}
