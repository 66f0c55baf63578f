/*
 * Builds a serializable, lightweight copy of a section entity. Scalar settings are copied
 * directly, and each field, chart and lookup child is converted into its light counterpart. Field
 * conversion also receives the caller's Guid-keyed dictionary, which is passed unchanged to every
 * field.
 */
using System;
using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    [Serializable]
    public class LightSection
    {
        #region Properties

        public Guid ID { get; set; }
        public string Name { get; set; }
        public int NumColumns { get; set; }
        public bool DisplayNameOnDetail { get; set; }
        public bool DisplayNameOnEdit { get; set; }
        public int DisplayOrder { get; set; }
        public int SectionType { get; set; }
        public IList<LightSectionField> SectionField { get; set; }
        public IList<LightSectionChart> SectionChart { get; set; }
        public IList<LightSectionLookup> SectionLookup { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves all three lists null, so they must be assigned before anything enumerates them.
        /// </summary>
        public LightSection()
        { }

        /// <summary>
        /// section and its three child collections must be non-null, or a NullReferenceException is
        /// thrown.
        /// </summary>
        public LightSection(SectionEntity section, IDictionary<Guid, LightObject2> allObjectFields)
        {
            ID = section.ID;
            Name = section.Name;
            NumColumns = section.NumColumns;
            DisplayNameOnDetail = section.DisplayNameOnDetail;
            DisplayNameOnEdit = section.DisplayNameOnEdit;
            DisplayOrder = section.DisplayOrder;
            SectionType = section.SectionType;
            // Capacities match the source counts, so filling the lists below does not reallocate.
            SectionField = new List<LightSectionField>(section.SectionField.Count);
            SectionChart = new List<LightSectionChart>(section.SectionChart.Count);
            SectionLookup = new List<LightSectionLookup>(section.SectionLookup.Count);

            // Children keep the source enumeration order.
            foreach (var sectionField in section.SectionField)
            {
                SectionField.Add(new LightSectionField(sectionField, allObjectFields));
            }

            foreach (var sectionChart in section.SectionChart)
            {
                SectionChart.Add(new LightSectionChart(sectionChart));
            }

            foreach (var sectionLookup in section.SectionLookup)
            {
                SectionLookup.Add(new LightSectionLookup(sectionLookup));
            }
        }
        #endregion
    }
}
