namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormTabFieldEntity</summary>
	public class FormTabFieldFields
	{
		/// <summary>Creates a new FormTabFieldFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormTabFieldFieldIndex.ID); }}
		/// <summary>Creates a new FormTabFieldFields.FormObjectTabID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormObjectTabID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormTabFieldFieldIndex.FormObjectTabID); }}
		/// <summary>Creates a new FormTabFieldFields.FieldID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormTabFieldFieldIndex.FieldID); }}
		/// <summary>Creates a new FormTabFieldFields.FieldOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormTabFieldFieldIndex.FieldOrder); }}
		/// <summary>Creates a new FormTabFieldFields.IsSortField field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSortField { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormTabFieldFieldIndex.IsSortField); }}
		/// <summary>Creates a new FormTabFieldFields.SortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormTabFieldFieldIndex.SortOrder); }}
		/// <summary>Creates a new FormTabFieldFields.SortDirection field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortDirection { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormTabFieldFieldIndex.SortDirection); }}
		/// <summary>Creates a new FormTabFieldFields.IncludeInSummary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IncludeInSummary { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormTabFieldFieldIndex.IncludeInSummary); }}
		/// <summary>Creates a new FormTabFieldFields.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormTabFieldFieldIndex.RowVersion); }}
	}
}
