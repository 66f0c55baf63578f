using SyteVio.G4Platform.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;



namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormEntity.</summary>
	public class FormFields
	{
		/// <summary>Creates a new FormEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.ID); }}
		/// <summary>Creates a new FormEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.ClientID);}}
		/// <summary>Creates a new FormEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.Name); }}
		/// <summary>Creates a new FormEntity.Object_ID field instance</summary>
		public static EntityField2 Object_ID { get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.Object_ID); }}
		/// <summary>Creates a new FormEntity.IsDefault field instance</summary>
		public static EntityField2 IsDefault { get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.IsDefault); }}
		/// <summary>Creates a new FormEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.CreatedDate); }}
		/// <summary>Creates a new FormEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID { get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.CreatedByUserID); }}
		/// <summary>Creates a new FormEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new FormEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID { get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.ModifiedByUserID); }}
		/// <summary>Creates a new FormEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.RowVersion); }}
		/// <summary>Creates a new FormEntity.ShowTabsInline field instance</summary>
		public static EntityField2 ShowTabsInline { get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.ShowTabsInline); }}
		/// <summary>Creates a new FormEntity.IsMemberDefault field instance</summary>
		public static EntityField2 IsMemberDefault { get { return (EntityField2)EntityFieldFactory.Create(FormFieldIndex.IsMemberDefault); }}
	
	}
}
