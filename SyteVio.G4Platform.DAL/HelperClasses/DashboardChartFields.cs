///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DashboardChartEntity</summary>
	public partial class DashboardChartFields
	{
		/// <summary>Creates a new DashboardChartEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(DashboardChartFieldIndex.ID); }}
		/// <summary>Creates a new DashboardChartEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(DashboardChartFieldIndex.ClientID); }}
		/// <summary>Creates a new DashboardChartEntity.ChartId field instance</summary>
		public static EntityField2 ChartId { get { return (EntityField2)EntityFieldFactory.Create(DashboardChartFieldIndex.ChartId); }}
		/// <summary>Creates a new DashboardChartEntity.DashboardId field instance</summary>
		public static EntityField2 DashboardId { get { return (EntityField2)EntityFieldFactory.Create(DashboardChartFieldIndex.DashboardId); }}
		/// <summary>Creates a new DashboardChartEntity.ColumnNumber field instance</summary>
		public static EntityField2 ColumnNumber { get { return (EntityField2)EntityFieldFactory.Create(DashboardChartFieldIndex.ColumnNumber); }}
		/// <summary>Creates a new DashboardChartEntity.RowNumber field instance</summary>
		public static EntityField2 RowNumber { get { return (EntityField2)EntityFieldFactory.Create(DashboardChartFieldIndex.RowNumber); }}
		/// <summary>Creates a new DashboardChartEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(DashboardChartFieldIndex.CreatedDate); }}
		/// <summary>Creates a new DashboardChartEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId { get { return (EntityField2)EntityFieldFactory.Create(DashboardChartFieldIndex.CreatedByUserId); }}
		/// <summary>Creates a new DashboardChartEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(DashboardChartFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new DashboardChartEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId { get { return (EntityField2)EntityFieldFactory.Create(DashboardChartFieldIndex.ModifiedByUserId); }}
		/// <summary>Creates a new DashboardChartEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(DashboardChartFieldIndex.RowVersion); }}
	}
}
