using SyteVio.G4Platform.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;



namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormTabFieldEntity.</summary>
	public class FormTabFieldFields
	{
		/// <summary>Creates a new FormTabFieldEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(FormTabFieldFieldIndex.ID); }}
		/// <summary>Creates a new FormTabFieldEntity.FormObjectTabID field instance</summary>
		public static EntityField2 FormObjectTabID { get { return (EntityField2)EntityFieldFactory.Create(FormTabFieldFieldIndex.FormObjectTabID); }}
		/// <summary>Creates a new FormTabFieldEntity.FieldID field instance</summary>
		public static EntityField2 FieldID { get { return (EntityField2)EntityFieldFactory.Create(FormTabFieldFieldIndex.FieldID); }}
		/// <summary>Creates a new FormTabFieldEntity.FieldOrder field instance</summary>
		public static EntityField2 FieldOrder { get { return (EntityField2)EntityFieldFactory.Create(FormTabFieldFieldIndex.FieldOrder); }}
		/// <summary>Creates a new FormTabFieldEntity.IsSortField field instance</summary>
		public static EntityField2 IsSortField { get { return (EntityField2)EntityFieldFactory.Create(FormTabFieldFieldIndex.IsSortField); }}
		/// <summary>Creates a new FormTabFieldEntity.SortOrder field instance</summary>
		public static EntityField2 SortOrder { get { return (EntityField2)EntityFieldFactory.Create(FormTabFieldFieldIndex.SortOrder); }}
		/// <summary>Creates a new FormTabFieldEntity.SortDirection field instance</summary>
		public static EntityField2 SortDirection { get { return (EntityField2)EntityFieldFactory.Create(FormTabFieldFieldIndex.SortDirection); }}
		/// <summary>Creates a new FormTabFieldEntity.IncludeInSummary field instance</summary>
		public static EntityField2 IncludeInSummary { get { return (EntityField2)EntityFieldFactory.Create(FormTabFieldFieldIndex.IncludeInSummary); }}
		/// <summary>Creates a new FormTabFieldEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(FormTabFieldFieldIndex.RowVersion); }}
		/// <summary>Creates a new FormTabFieldEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(FormTabFieldFieldIndex.ClientID);}}
	
	}
}
