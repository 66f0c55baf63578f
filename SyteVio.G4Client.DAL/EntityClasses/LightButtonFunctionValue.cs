using System;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// A light version for ButtonFunctionValue data object
    /// </summary>
    [Serializable]
    public class LightButtonFunctionValue
    {
        public string Value { get; set; }
        /// <summary>
        /// Order of this value among the values of the same button function.
        /// </summary>
        public int ValueOrder { get; set; }

        /// <summary>
        /// Constructor 
        /// </summary>
        public LightButtonFunctionValue()
        {
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="btnVal"></param>
        public LightButtonFunctionValue(ButtonFunctionValueEntity btnVal)
        {
            // Copies only the value and its order, which keeps this object small and serializable.
            Value = btnVal.Value;
            ValueOrder = btnVal.ValueOrder;
        }
    }
}
