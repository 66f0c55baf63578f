/*
 * Copies a form button's button ID and column number from FormButtonEntity into a serializable
 * object; the empty constructor leaves them at Guid.Empty and 0.
 */
using System;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// EasyClass Implementation of FormButtonEntity
    /// </summary>
    [Serializable]
    public class LightFormButton
    {
        #region Properties

        public Guid ButtonId { get; set; }
        public int ColumnNumber { get; set; }
        #endregion

        #region Constructors
        public LightFormButton()
        { }

        public LightFormButton(FormButtonEntity formButton)
        {
            ButtonId = formButton.ButtonId;
            ColumnNumber = formButton.ColumnNumber;
        }
        #endregion
    }
}
