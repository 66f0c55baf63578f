///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ViewFieldEntity</summary>
	public partial class ViewFieldFields
	{
		/// <summary>Creates a new ViewFieldEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.ID); }}
		/// <summary>Creates a new ViewFieldEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.ClientID); }}
		/// <summary>Creates a new ViewFieldEntity.ViewID field instance</summary>
		public static EntityField2 ViewID { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.ViewID); }}
		/// <summary>Creates a new ViewFieldEntity.FieldID field instance</summary>
		public static EntityField2 FieldID { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.FieldID); }}
		/// <summary>Creates a new ViewFieldEntity.FieldOrder field instance</summary>
		public static EntityField2 FieldOrder { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.FieldOrder); }}
		/// <summary>Creates a new ViewFieldEntity.SortDirection field instance</summary>
		public static EntityField2 SortDirection { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.SortDirection); }}
		/// <summary>Creates a new ViewFieldEntity.Type field instance</summary>
		public static EntityField2 Type { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.Type); }}
		/// <summary>Creates a new ViewFieldEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.CreatedByUserID); }}
		/// <summary>Creates a new ViewFieldEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.CreatedDate); }}
		/// <summary>Creates a new ViewFieldEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.ModifiedByUserID); }}
		/// <summary>Creates a new ViewFieldEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new ViewFieldEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.RowVersion); }}
		/// <summary>Creates a new ViewFieldEntity.RelatedFieldId field instance</summary>
		public static EntityField2 RelatedFieldId { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.RelatedFieldId); }}
		/// <summary>Creates a new ViewFieldEntity.Width field instance</summary>
		public static EntityField2 Width { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.Width); }}
		/// <summary>Creates a new ViewFieldEntity.FieldParentInfoId field instance</summary>
		public static EntityField2 FieldParentInfoId { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.FieldParentInfoId); }}
	}
}
