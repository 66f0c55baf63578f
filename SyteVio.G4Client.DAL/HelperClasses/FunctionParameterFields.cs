namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FunctionParameterEntity</summary>
	public class FunctionParameterFields
	{
		/// <summary>Creates a new FunctionParameterFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionParameterFieldIndex.ID); }}
		/// <summary>Creates a new FunctionParameterFields.FunctionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FunctionId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionParameterFieldIndex.FunctionId); }}
		/// <summary>Creates a new FunctionParameterFields.FieldTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionParameterFieldIndex.FieldTypeId); }}
		/// <summary>Creates a new FunctionParameterFields.DisplayOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionParameterFieldIndex.DisplayOrder); }}
		/// <summary>Creates a new FunctionParameterFields.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionParameterFieldIndex.CreatedDate); }}
	}
}
