using SyteVio.G4Platform.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;



namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormButtonEntity.</summary>
	public class FormButtonFields
	{
		/// <summary>Creates a new FormButtonEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(FormButtonFieldIndex.ID); }}
		/// <summary>Creates a new FormButtonEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(FormButtonFieldIndex.ClientID);}}
		/// <summary>Creates a new FormButtonEntity.FormId field instance</summary>
		public static EntityField2 FormId { get { return (EntityField2)EntityFieldFactory.Create(FormButtonFieldIndex.FormId); }}
		/// <summary>Creates a new FormButtonEntity.ButtonId field instance</summary>
		public static EntityField2 ButtonId { get { return (EntityField2)EntityFieldFactory.Create(FormButtonFieldIndex.ButtonId); }}
		/// <summary>Creates a new FormButtonEntity.ColumnNumber field instance</summary>
		public static EntityField2 ColumnNumber { get { return (EntityField2)EntityFieldFactory.Create(FormButtonFieldIndex.ColumnNumber); }}
		/// <summary>Creates a new FormButtonEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(FormButtonFieldIndex.CreatedDate); }}
		/// <summary>Creates a new FormButtonEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId { get { return (EntityField2)EntityFieldFactory.Create(FormButtonFieldIndex.CreatedByUserId); }}
		/// <summary>Creates a new FormButtonEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(FormButtonFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new FormButtonEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId { get { return (EntityField2)EntityFieldFactory.Create(FormButtonFieldIndex.ModifiedByUserId); }}
		/// <summary>Creates a new FormButtonEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(FormButtonFieldIndex.RowVersion); }}
	
	}
}
