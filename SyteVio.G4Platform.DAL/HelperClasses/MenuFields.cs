///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MenuEntity</summary>
	public partial class MenuFields
	{
		/// <summary>Creates a new MenuEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.ID); }}
		/// <summary>Creates a new MenuEntity.DisplayName field instance</summary>
		public static EntityField2 DisplayName { get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.DisplayName); }}
		/// <summary>Creates a new MenuEntity.SortOrder field instance</summary>
		public static EntityField2 SortOrder { get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.SortOrder); }}
		/// <summary>Creates a new MenuEntity.ParentMenuID field instance</summary>
		public static EntityField2 ParentMenuID { get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.ParentMenuID); }}
		/// <summary>Creates a new MenuEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.CreatedDate); }}
		/// <summary>Creates a new MenuEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID { get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.CreatedByUserID); }}
		/// <summary>Creates a new MenuEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new MenuEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID { get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.ModifiedByUserID); }}
		/// <summary>Creates a new MenuEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.RowVersion); }}
		/// <summary>Creates a new MenuEntity.IsSystem field instance</summary>
		public static EntityField2 IsSystem { get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.IsSystem); }}
		/// <summary>Creates a new MenuEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(MenuFieldIndex.ClientID); }}
	}
}
