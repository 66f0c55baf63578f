using SyteVio.G4Platform.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;



namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormObjectTabEntity.</summary>
	public class FormObjectTabFields
	{
		/// <summary>Creates a new FormObjectTabEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(FormObjectTabFieldIndex.ID); }}
		/// <summary>Creates a new FormObjectTabEntity.FormID field instance</summary>
		public static EntityField2 FormID { get { return (EntityField2)EntityFieldFactory.Create(FormObjectTabFieldIndex.FormID); }}
		/// <summary>Creates a new FormObjectTabEntity.RelatedObject_ID field instance</summary>
		public static EntityField2 RelatedObject_ID { get { return (EntityField2)EntityFieldFactory.Create(FormObjectTabFieldIndex.RelatedObject_ID); }}
		/// <summary>Creates a new FormObjectTabEntity.RelatedFormId field instance</summary>
		public static EntityField2 RelatedFormId { get { return (EntityField2)EntityFieldFactory.Create(FormObjectTabFieldIndex.RelatedFormId); }}
		/// <summary>Creates a new FormObjectTabEntity.SortOrder field instance</summary>
		public static EntityField2 SortOrder { get { return (EntityField2)EntityFieldFactory.Create(FormObjectTabFieldIndex.SortOrder); }}
		/// <summary>Creates a new FormObjectTabEntity.IncludeInSummary field instance</summary>
		public static EntityField2 IncludeInSummary { get { return (EntityField2)EntityFieldFactory.Create(FormObjectTabFieldIndex.IncludeInSummary); }}
		/// <summary>Creates a new FormObjectTabEntity.CanCollapsed field instance</summary>
		public static EntityField2 CanCollapsed { get { return (EntityField2)EntityFieldFactory.Create(FormObjectTabFieldIndex.CanCollapsed); }}
		/// <summary>Creates a new FormObjectTabEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(FormObjectTabFieldIndex.RowVersion); }}
		/// <summary>Creates a new FormObjectTabEntity.RelatedFieldId field instance</summary>
		public static EntityField2 RelatedFieldId { get { return (EntityField2)EntityFieldFactory.Create(FormObjectTabFieldIndex.RelatedFieldId); }}
		/// <summary>Creates a new FormObjectTabEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(FormObjectTabFieldIndex.ClientID);}}
	
	}
}
