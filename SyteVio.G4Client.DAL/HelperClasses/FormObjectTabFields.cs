namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormObjectTabEntity</summary>
	public class FormObjectTabFields
	{
		/// <summary>Creates a new FormObjectTabFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormObjectTabFieldIndex.ID); }}
		/// <summary>Creates a new FormObjectTabFields.FormID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormObjectTabFieldIndex.FormID); }}
		/// <summary>Creates a new FormObjectTabFields.RelatedObject_ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelatedObject_ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormObjectTabFieldIndex.RelatedObject_ID); }}
		/// <summary>Creates a new FormObjectTabFields.RelatedFormId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelatedFormId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormObjectTabFieldIndex.RelatedFormId); }}
		/// <summary>Creates a new FormObjectTabFields.SortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormObjectTabFieldIndex.SortOrder); }}
		/// <summary>Creates a new FormObjectTabFields.IncludeInSummary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IncludeInSummary { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormObjectTabFieldIndex.IncludeInSummary); }}
		/// <summary>Creates a new FormObjectTabFields.CanCollapsed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CanCollapsed { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormObjectTabFieldIndex.CanCollapsed); }}
		/// <summary>Creates a new FormObjectTabFields.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormObjectTabFieldIndex.RowVersion); }}
		/// <summary>Creates a new FormObjectTabFields.RelatedFieldId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelatedFieldId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormObjectTabFieldIndex.RelatedFieldId); }}
		/// <summary>Creates a new FormObjectTabFields.SaveNavigateType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SaveNavigateType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(FormObjectTabFieldIndex.SaveNavigateType); }}
	}
}
