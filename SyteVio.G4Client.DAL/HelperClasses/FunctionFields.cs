namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FunctionEntity</summary>
	public class FunctionFields
	{
		/// <summary>Creates a new FunctionFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionFieldIndex.ID); }}
		/// <summary>Creates a new FunctionFields.ServiceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionFieldIndex.ServiceId); }}
		/// <summary>Creates a new FunctionFields.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionFieldIndex.Name); }}
		/// <summary>Creates a new FunctionFields.Number field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Number { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionFieldIndex.Number); }}
		/// <summary>Creates a new FunctionFields.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionFieldIndex.CreatedDate); }}
		/// <summary>Creates a new FunctionFields.RunTiming field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RunTiming { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionFieldIndex.RunTiming); }}
		/// <summary>Creates a new FunctionFields.FunctionType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FunctionType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionFieldIndex.FunctionType); }}
		/// <summary>Creates a new FunctionFields.IsButton field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsButton { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionFieldIndex.IsButton); }}
		/// <summary>Creates a new FunctionFields.IsMultiSelect field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsMultiSelect { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionFieldIndex.IsMultiSelect); }}
		/// <summary>Creates a new FunctionFields.IsWorkflow field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsWorkflow { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionFieldIndex.IsWorkflow); }}
		/// <summary>Creates a new FunctionFields.IsGlobalMenu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsGlobalMenu { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionFieldIndex.IsGlobalMenu); }}
		/// <summary>Creates a new FunctionFields.AddInID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddInID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionFieldIndex.AddInID); }}
		/// <summary>Creates a new FunctionFields.CodeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CodeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FunctionFieldIndex.CodeName); }}
	}
}
