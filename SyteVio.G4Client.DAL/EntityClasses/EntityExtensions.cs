/*
 * Provides two serializable objects that hold copied values from ORM entities: one for a template
 * value (its field id and byte value) and one for a form tab (related object, sort order, summary
 * flag, optional related field and save-navigation type). Each has an empty constructor and one
 * that reads those properties from the matching entity.
 */
using System;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    [Serializable]
    public class LightTemplateValue
    {
        public Guid FieldId { get; set; }
        public byte[] Value { get; set; }

        public LightTemplateValue()
        {

        }

        /// <summary>
        /// The templateValue argument is dereferenced without a null check, so passing null throws.
        /// </summary>
        public LightTemplateValue(TemplateValueEntity templateValue)
        {
            this.FieldId = templateValue.FieldId;
            this.Value = templateValue.Value;
        }
    }

    [Serializable]
    public class LightFormObjectTab
    {
        public Guid RelatedObject_ID { get; set; }
        public int SortOrder { get; set; }
        public bool IncludeInSummary { get; set; }
        /// <summary>
        /// Stays null when the source tab has no related field.
        /// </summary>
        public Guid? RelatedFieldId { get; set; }
        public int SaveNavigateType { get; set; }

        public LightFormObjectTab()
        {

        }

        public LightFormObjectTab(FormObjectTabEntity formTab)
        {
            this.RelatedObject_ID = formTab.RelatedObject_ID;
            this.SortOrder = formTab.SortOrder;
            this.IncludeInSummary = formTab.IncludeInSummary;
            this.RelatedFieldId = formTab.RelatedFieldId;
            this.SaveNavigateType = formTab.SaveNavigateType;
        }
    }
}
