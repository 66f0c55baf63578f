///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MenuActionEntity</summary>
	public partial class MenuActionFields
	{
		/// <summary>Creates a new MenuActionEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.ID); }}
		/// <summary>Creates a new MenuActionEntity.DisplayName field instance</summary>
		public static EntityField2 DisplayName { get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.DisplayName); }}
		/// <summary>Creates a new MenuActionEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.CreatedDate); }}
		/// <summary>Creates a new MenuActionEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID { get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.CreatedByUserID); }}
		/// <summary>Creates a new MenuActionEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new MenuActionEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID { get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.ModifiedByUserID); }}
		/// <summary>Creates a new MenuActionEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.RowVersion); }}
		/// <summary>Creates a new MenuActionEntity.MenuID field instance</summary>
		public static EntityField2 MenuID { get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.MenuID); }}
		/// <summary>Creates a new MenuActionEntity.RunOrder field instance</summary>
		public static EntityField2 RunOrder { get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.RunOrder); }}
		/// <summary>Creates a new MenuActionEntity.FunctionID field instance</summary>
		public static EntityField2 FunctionID { get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.FunctionID); }}
		/// <summary>Creates a new MenuActionEntity.IsSystem field instance</summary>
		public static EntityField2 IsSystem { get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.IsSystem); }}
		/// <summary>Creates a new MenuActionEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(MenuActionFieldIndex.ClientID); }}
	}
}
