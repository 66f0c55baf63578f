using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// Define an lighted weight function used in button
    /// </summary>
    [Serializable]
    public class LightButtonFunction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LightButtonFunction()
        { 
        }

        /// <summary>
        /// Constructor with entities specified
        /// </summary>
        /// <param name="btnFunction">Entity of Button Function</param>
        /// <param name="allFunctions">All Funciton</param>
        public LightButtonFunction(ButtonFunctionEntity btnFunction, IDictionary<Guid, LightFunction> allFunctions)
        {
            LightFunction function = null;
            // The dictionary is shared by all buttons, so each function is converted only once per
            // ID.
            if (!allFunctions.TryGetValue(btnFunction.FunctionId, out function))
            {
                // If the ID is not found, a match by CodeName is tried next; an empty CodeName
                // skips this step.
                if (!string.IsNullOrEmpty(btnFunction.Function.CodeName))
                {
                    // The comparison is ordinal and case-sensitive; the first match wins when
                    // several entries have the same CodeName.
                    function = allFunctions.Values.FirstOrDefault(f => string.Equals(f.CodeName, btnFunction.Function.CodeName));
                }
            }
            if (function == null)
            {
                function = new LightFunction(btnFunction.Function);
                // The new function is stored under its own ID, which is not found in the
                // dictionary at this point, so Add does not throw for duplicates.
                allFunctions.Add(function.ID, function);
            }
            Function = function;
            RunOrder = btnFunction.RunOrder;
            // With no values the property stays null rather than an empty list, so callers must
            // check for null.
            if (btnFunction.ButtonFunctionValue.Count > 0)
            {
                List<LightButtonFunctionValue> list = new List<LightButtonFunctionValue>();
                foreach (ButtonFunctionValueEntity functionValue in btnFunction.ButtonFunctionValue)
                {
                    list.Add(new LightButtonFunctionValue(functionValue));
                }
                ButtonFunctionValue = list;
            }
        }

        /// <summary>
        /// Light Function
        /// </summary>
        public LightFunction Function { get; set; }

        /// <summary>
        /// Function Id
        /// </summary>
        public Guid FunctionId { get { return Function.ID; } }

        /// <summary>
        /// Button RunOrder
        /// </summary>
        public int RunOrder { get; set; }

        /// <summary>
        /// Button Function Value
        /// </summary>
        public IList<LightButtonFunctionValue> ButtonFunctionValue { get; set; }
    }
}
