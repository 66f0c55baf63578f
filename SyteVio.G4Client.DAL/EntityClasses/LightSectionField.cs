using System;
using System.Collections.Generic;
using System.Linq;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// EasyClass Implementation of SectionFieldEntity
    /// </summary>
    [Serializable]
    public class LightSectionField
    {

        #region Properties
        public IFieldEntity Field { get; set; }

        public int ColumnNumber { get; set; }

        public int RowNumber { get; set; }

        public bool IsRequired { get; set; }

        public bool IsReadOnly { get; set; }

        public bool IsInSummary { get; set; }

        public Guid? RelatedFieldId { get; set; }

        #endregion

        #region Properties - Extension
        
        /// <summary>
        /// Throws NullReferenceException when Field is null, as it is for sections with no data
        /// object.
        /// </summary>
        public Guid FieldID
        {
            get { return Field.ID; }
        }

        /// <summary>
        /// Checks whether the field on the section field is required or not.
        /// </summary>
        public bool IsFieldRequired
        {
            get
            {
                // A field also counts as required when it is not nullable and has no default
                // value, e.g. IsRequired false, IsNullable false, DefaultValue empty gives true.
                return IsRequired || (!Field.IsNullable && string.IsNullOrEmpty(Field.DefaultValue));
            }
            set { IsRequired = value; }
        }
        #endregion

        #region Constructors

        public LightSectionField()
        { }



        public LightSectionField(SectionFieldEntity sectionField, IDictionary<Guid, LightObject2> allObjectFields)
        {
            ColumnNumber = sectionField.ColumnNumber;
            RowNumber = sectionField.RowNumber;
            IsRequired = sectionField.IsRequired;
            IsReadOnly = sectionField.IsReadOnly;
            IsInSummary = sectionField.IsInSummary;
            RelatedFieldId = sectionField.RelatedFieldId;

            // Set the Field if not null.
            // When a specific section does not specifies any qualified data object
            // which is the case for Workflow, the Guid sectionField.FieldID will not be set to default guid.
            // However, from database, it will be null when persisted.
            // Hence we will set it as null, instead of getting from the DataObject.
            if (sectionField.Field != null)
            {
                // Throws KeyNotFoundException if the field's object is missing from
                // allObjectFields, and First throws if no field there has a matching ID.
                LightObject2 dataObject = allObjectFields[sectionField.Field.Object_ID];
                Field = dataObject.MyFields.First(f => f.ID == sectionField.FieldID);
            }
        }
        #endregion
    }
}
