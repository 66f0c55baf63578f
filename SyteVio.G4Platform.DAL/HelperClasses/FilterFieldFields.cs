using SyteVio.G4Platform.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;



namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FilterFieldEntity.</summary>
	public class FilterFieldFields
	{
		/// <summary>Creates a new FilterFieldEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.ID); }}
		/// <summary>Creates a new FilterFieldEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.ClientID);}}
		/// <summary>Creates a new FilterFieldEntity.FilterID field instance</summary>
		public static EntityField2 FilterID { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.FilterID); }}
		/// <summary>Creates a new FilterFieldEntity.FieldID field instance</summary>
		public static EntityField2 FieldID { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.FieldID); }}
		/// <summary>Creates a new FilterFieldEntity.OperatorID field instance</summary>
		public static EntityField2 OperatorID { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.OperatorID); }}
		/// <summary>Creates a new FilterFieldEntity.FilterValue field instance</summary>
		public static EntityField2 FilterValue { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.FilterValue); }}
		/// <summary>Creates a new FilterFieldEntity.FilterOrder field instance</summary>
		public static EntityField2 FilterOrder { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.FilterOrder); }}
		/// <summary>Creates a new FilterFieldEntity.Adjustable field instance</summary>
		public static EntityField2 Adjustable { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.Adjustable); }}
		/// <summary>Creates a new FilterFieldEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.CreatedDate); }}
		/// <summary>Creates a new FilterFieldEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.CreatedByUserID); }}
		/// <summary>Creates a new FilterFieldEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new FilterFieldEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.ModifiedByUserID); }}
		/// <summary>Creates a new FilterFieldEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.RowVersion); }}
		/// <summary>Creates a new FilterFieldEntity.RelatedFieldId field instance</summary>
		public static EntityField2 RelatedFieldId { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.RelatedFieldId); }}
		/// <summary>Creates a new FilterFieldEntity.RelationName field instance</summary>
		public static EntityField2 RelationName { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.RelationName); }}
		/// <summary>Creates a new FilterFieldEntity.FieldParentInfoId field instance</summary>
		public static EntityField2 FieldParentInfoId { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldFieldIndex.FieldParentInfoId); }}
	
	}
}
