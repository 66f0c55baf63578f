/*
 * Holds a serializable copy of a chart's settings. It is filled either through the setters or by
 * the second constructor, which copies each mapped value out of a ChartEntity. No reference to the
 * entity is kept, so later changes to the entity do not show up here, and changes here do not
 * reach the entity.
 */
using System;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// A light weight class for the ChartEntity
    /// </summary>
    [Serializable]
    public class LightChart
    {
        public System.Guid ID { get; set; }

        public System.String Title { get; set; }

        public System.Guid SummaryFieldId { get; set; }

        /// <summary>
        /// Nullable, unlike Type below, so a chart with no summary type carries null here instead
        /// of a number.
        /// </summary>
        public Nullable<Int32> SummaryType { get; set; }

        public Int32 Type { get; set; }

        public Nullable<System.Guid> GroupChartByField { get; set; }

        public Nullable<System.Guid> SubGroupChartByField { get; set; }

        public System.String Header { get; set; }

        public System.String Footer { get; set; }

        public System.Guid ReportId { get; set; }

        public Nullable<int> ChartType { get; set; }

        public Nullable<int> SortBy { get; set; }

        /// <summary>
        /// Not nullable; an instance made with the default constructor holds 0 here until it is
        /// set.
        /// </summary>
        public Int32 LegendPosition { get; set; }

        public Nullable<Int32> MaxDisplayValues { get; set; }

        public Nullable<Decimal> OtherGroupThreshold { get; set; }

        public Nullable<Boolean> ShowBreakpointValues { get; set; }

        public Nullable<Int32> LowPoint { get; set; }

        public Nullable<Int32> HighPoint { get; set; }

        public String LowColor { get; set; }

        public String MidColor { get; set; }

        public String HighColor { get; set; }

        public Nullable<Int32> MinimumValue { get; set; }

        public Nullable<Int32> MaximumValue { get; set; }

        /// <summary>
        /// False for an instance made with the default constructor until it is set.
        /// </summary>
        public Boolean IsChart3d { get; set; }

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public LightChart()
        {
        }

        /// <summary>
        /// Constructor accepts the ChartEntity as parameter
        /// </summary>
        public LightChart(ChartEntity chart)
        {
            // A null chart throws NullReferenceException here, before any property has been set.
            this.ID = chart.ID;
            this.Title = chart.Title;
            this.SummaryFieldId = chart.SummaryFieldId;
            this.SummaryType = chart.SummaryType;
            this.Type = chart.Type;
            this.GroupChartByField = chart.GroupChartByField;
            this.SubGroupChartByField = chart.SubGroupChartByField;
            this.Header = chart.Header;
            this.Footer = chart.Footer;
            this.ReportId = chart.ReportId;
            this.ChartType = chart.ChartType;
            this.SortBy = chart.SortBy;
            this.LegendPosition = chart.LegendPosition;
            this.MaxDisplayValues = chart.MaxDisplayValues;
            this.OtherGroupThreshold = chart.OtherGroupThreshold;
            this.ShowBreakpointValues = chart.ShowBreakpointValues;
            this.LowPoint = chart.LowPoint;
            this.HighPoint = chart.HighPoint;
            this.LowColor = chart.LowColor;
            this.MidColor = chart.MidColor;
            this.HighColor = chart.HighColor;
            this.MinimumValue = chart.MinimumValue;
            this.MaximumValue = chart.MaximumValue;
            // The string values such as Header and the colors are shared with the entity rather
            // than duplicated, which is harmless because strings are immutable.
            this.IsChart3d = chart.IsChart3d;
        }
        #endregion

    }
}
