/*
 * Serializable holder that links a control field to a dependent field, with an integer dependency
 * type and a list of dependency values; it holds no logic.
 */
using System;
using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    [Serializable]
    public class LightFieldDependency
    {
        #region Simple Properties

        public Guid ID { get; set; }
        public IFieldEntity ControlField { get; set; }
        public IFieldEntity DependentField { get; set; }
        public int DependentType { get; set; }
        /// <summary>
        /// Starts null; nothing in this class creates the list.
        /// </summary>
        public List<LightFieldDependencyValues> FieldDependencyValues { get; set; }

        #endregion

        #region Constructors

        public LightFieldDependency() { }

        #endregion
    }
}
