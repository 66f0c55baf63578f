using System;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// A light version for FormSectionChart data object
    /// </summary>
    [Serializable]
    public class LightSectionChart
    {
        /// <summary>
        /// Row and column of the chart's placement, copied from the source section chart entity.
        /// </summary>
        public int RowNumber { get; set; }
        public int ColumnNumber{ get; set; }
        public LightChart Chart { get; set; }

        public Guid ChartId
        {
            get
            {
                
                // Returns an empty id when Chart is null, which happens when the source section chart had no
                // chart.
                return Chart == null ? Guid.Empty : Chart.ID;
            }
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        public LightSectionChart()
        {
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="sectionChart"></param>
        public LightSectionChart(SectionChartEntity sectionChart)
        {
            RowNumber = sectionChart.RowNumber;
            ColumnNumber = sectionChart.ColumnNumber;
            // A section chart without a chart leaves Chart null here rather than failing.
            if (sectionChart.Chart != null)
            {
                Chart = new LightChart(sectionChart.Chart);
            }
        }



    }

}
