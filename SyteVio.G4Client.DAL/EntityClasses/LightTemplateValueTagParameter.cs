/*
 * Serializable standalone copy of a template value tag parameter, holding a string value and its
 * ordering position, set directly or taken from a TemplateValueTagParameterEntity.
 */
using System;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    [Serializable]
    public class LightTemplateValueTagParameter
    {
        #region Simple Properties

        public string Value { get; set; }
        public int ValueOrder { get; set; }

        #endregion

        #region Constructors

        public LightTemplateValueTagParameter() { }

        /// <summary>
        /// Reads tempParameter without a null check, so a null argument throws.
        /// </summary>
        public LightTemplateValueTagParameter(TemplateValueTagParameterEntity tempParameter)
        {
            Value = tempParameter.Value;
            ValueOrder = tempParameter.ValueOrder;
        }

        #endregion
    }
}
