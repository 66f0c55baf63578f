///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ChartEntity</summary>
	public partial class ChartFields
	{
		/// <summary>Creates a new ChartEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.ID); }}
		/// <summary>Creates a new ChartEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.ClientID); }}
		/// <summary>Creates a new ChartEntity.Title field instance</summary>
		public static EntityField2 Title { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.Title); }}
		/// <summary>Creates a new ChartEntity.SummaryFieldId field instance</summary>
		public static EntityField2 SummaryFieldId { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.SummaryFieldId); }}
		/// <summary>Creates a new ChartEntity.SummaryType field instance</summary>
		public static EntityField2 SummaryType { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.SummaryType); }}
		/// <summary>Creates a new ChartEntity.Type field instance</summary>
		public static EntityField2 Type { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.Type); }}
		/// <summary>Creates a new ChartEntity.GroupChartByField field instance</summary>
		public static EntityField2 GroupChartByField { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.GroupChartByField); }}
		/// <summary>Creates a new ChartEntity.SubGroupChartByField field instance</summary>
		public static EntityField2 SubGroupChartByField { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.SubGroupChartByField); }}
		/// <summary>Creates a new ChartEntity.Header field instance</summary>
		public static EntityField2 Header { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.Header); }}
		/// <summary>Creates a new ChartEntity.Footer field instance</summary>
		public static EntityField2 Footer { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.Footer); }}
		/// <summary>Creates a new ChartEntity.ReportId field instance</summary>
		public static EntityField2 ReportId { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.ReportId); }}
		/// <summary>Creates a new ChartEntity.ChartType field instance</summary>
		public static EntityField2 ChartType { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.ChartType); }}
		/// <summary>Creates a new ChartEntity.SortBy field instance</summary>
		public static EntityField2 SortBy { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.SortBy); }}
		/// <summary>Creates a new ChartEntity.LegendPosition field instance</summary>
		public static EntityField2 LegendPosition { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.LegendPosition); }}
		/// <summary>Creates a new ChartEntity.MaxDisplayValues field instance</summary>
		public static EntityField2 MaxDisplayValues { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.MaxDisplayValues); }}
		/// <summary>Creates a new ChartEntity.OtherGroupThreshold field instance</summary>
		public static EntityField2 OtherGroupThreshold { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.OtherGroupThreshold); }}
		/// <summary>Creates a new ChartEntity.ShowBreakpointValues field instance</summary>
		public static EntityField2 ShowBreakpointValues { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.ShowBreakpointValues); }}
		/// <summary>Creates a new ChartEntity.LowPoint field instance</summary>
		public static EntityField2 LowPoint { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.LowPoint); }}
		/// <summary>Creates a new ChartEntity.HighPoint field instance</summary>
		public static EntityField2 HighPoint { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.HighPoint); }}
		/// <summary>Creates a new ChartEntity.LowColor field instance</summary>
		public static EntityField2 LowColor { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.LowColor); }}
		/// <summary>Creates a new ChartEntity.MidColor field instance</summary>
		public static EntityField2 MidColor { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.MidColor); }}
		/// <summary>Creates a new ChartEntity.HighColor field instance</summary>
		public static EntityField2 HighColor { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.HighColor); }}
		/// <summary>Creates a new ChartEntity.MinimumValue field instance</summary>
		public static EntityField2 MinimumValue { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.MinimumValue); }}
		/// <summary>Creates a new ChartEntity.MaximumValue field instance</summary>
		public static EntityField2 MaximumValue { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.MaximumValue); }}
		/// <summary>Creates a new ChartEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.CreatedDate); }}
		/// <summary>Creates a new ChartEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.CreatedByUserId); }}
		/// <summary>Creates a new ChartEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new ChartEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.ModifiedByUserId); }}
		/// <summary>Creates a new ChartEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.RowVersion); }}
		/// <summary>Creates a new ChartEntity.IsChart3d field instance</summary>
		public static EntityField2 IsChart3d { get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.IsChart3d); }}
	}
}
