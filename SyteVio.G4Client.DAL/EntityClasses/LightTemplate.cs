/*
 * Builds a serializable snapshot of a template from TemplateEntity. Scalar values are copied, each
 * template value becomes a LightTemplateValue in source order, and profile links are reduced to a
 * set of profile IDs. The parameterless constructor leaves both collections null.
 */
using System;
using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// EasyClass Implementation of TemplateEntity
    /// </summary>
    [Serializable]
    public class LightTemplate
    {
        #region Properties

        public Guid ID { get; set; }
        public string Name { get; set; }
        public int TypeCode { get; set; }
        public bool IsSystem { get; set; }
        public IList<LightTemplateValue> TemplateValue { get; set; }
        public HashSet<Guid> TemplateProfile { get; set; }
        #endregion

        #region Constructors
        public LightTemplate()
        { }

        public LightTemplate(TemplateEntity template)
        {
            ID = template.ID;
            Name = template.Name;
            TypeCode = template.TypeCode;
            IsSystem = template.IsSystem;
            TemplateValue = new List<LightTemplateValue>(template.TemplateValue.Count);
            TemplateProfile = new HashSet<Guid>();

            foreach (var templateVal in template.TemplateValue)
            {
                TemplateValue.Add(new LightTemplateValue(templateVal));
            }

            // TemplateProfile is a set, so duplicate profile IDs collapse; for example, three rows
            // for two profiles give two entries.
            foreach (var templateProfile in template.TemplateProfile)
            {
                TemplateProfile.Add(templateProfile.ProfileId);
            }
        }
        #endregion
    }
}
