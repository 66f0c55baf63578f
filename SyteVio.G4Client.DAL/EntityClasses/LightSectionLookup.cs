using System;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// Easy Class of SectionLookupEntity
    /// </summary>
    [Serializable]
    public class LightSectionLookup
    {
        #region Properties

        public Guid MultiLookupID { get; set; }

        public Guid JoinViewID { get; set; }

        public int RowNumber { get; set; }

        public int ColumnNumber { get; set; }

        /// <summary>
        /// This property specifies the maximum number of records which are allowed to be selected in the M:M lookup field on screen (e.g. selected in grid).
        /// Value 0 means UNLIMITED. Default value 1 should be set for new lookup.
        /// </summary>
        public int MaxSelectedItems { get; set; }

        /// <summary>
        /// This property specifies the display columns of the M:M lookup field on screen (e.g. columns of grid).
        /// </summary>
        public int DisplayColumns { get; set; }
        #endregion

        #region Constructors
        public LightSectionLookup()
        { }

        /// <summary>
        /// Plain field copy; MaxSelectedItems keeps whatever the stored record holds, including 0.
        /// </summary>
        public LightSectionLookup(SectionLookupEntity sectionLookup)
        {
            MultiLookupID = sectionLookup.MultiLookupID;
            JoinViewID = sectionLookup.JoinViewID;
            RowNumber = sectionLookup.RowNumber;
            ColumnNumber = sectionLookup.ColumnNumber;
            MaxSelectedItems = sectionLookup.MaxSelectedItems;
            DisplayColumns = sectionLookup.DisplayColumns;
        }
        #endregion
    }
}
