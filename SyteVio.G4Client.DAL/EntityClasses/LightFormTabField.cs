/*
 * Declares a serializable class with only an empty constructor and no state.
 */
using System;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    [Serializable]
    public class LightFormTabField
    {

        #region Class Constructors

        public LightFormTabField()
        {
        }

        #endregion Class Constructors
    }
}
