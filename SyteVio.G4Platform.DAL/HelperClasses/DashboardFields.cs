///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DashboardEntity</summary>
	public partial class DashboardFields
	{
		/// <summary>Creates a new DashboardEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.ID); }}
		/// <summary>Creates a new DashboardEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.ClientID); }}
		/// <summary>Creates a new DashboardEntity.Title field instance</summary>
		public static EntityField2 Title { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.Title); }}
		/// <summary>Creates a new DashboardEntity.FolderId field instance</summary>
		public static EntityField2 FolderId { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.FolderId); }}
		/// <summary>Creates a new DashboardEntity.Columns field instance</summary>
		public static EntityField2 Columns { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.Columns); }}
		/// <summary>Creates a new DashboardEntity.Rows field instance</summary>
		public static EntityField2 Rows { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.Rows); }}
		/// <summary>Creates a new DashboardEntity.Description field instance</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.Description); }}
		/// <summary>Creates a new DashboardEntity.TitleColor field instance</summary>
		public static EntityField2 TitleColor { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.TitleColor); }}
		/// <summary>Creates a new DashboardEntity.TitleSize field instance</summary>
		public static EntityField2 TitleSize { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.TitleSize); }}
		/// <summary>Creates a new DashboardEntity.TextColor field instance</summary>
		public static EntityField2 TextColor { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.TextColor); }}
		/// <summary>Creates a new DashboardEntity.DisplayHeader field instance</summary>
		public static EntityField2 DisplayHeader { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.DisplayHeader); }}
		/// <summary>Creates a new DashboardEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.CreatedDate); }}
		/// <summary>Creates a new DashboardEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.CreatedByUserId); }}
		/// <summary>Creates a new DashboardEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new DashboardEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.ModifiedByUserId); }}
		/// <summary>Creates a new DashboardEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(DashboardFieldIndex.RowVersion); }}
	}
}
