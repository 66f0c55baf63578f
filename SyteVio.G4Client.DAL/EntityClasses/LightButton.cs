using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// Define an lighted weight button entity
    /// </summary>
    [Serializable]
    public class LightButton
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LightButton()
        { 
        }

        /// <summary>
        /// Construtcor with specifited button and LightFunction dictionary
        /// </summary>
        /// <param name="button">Button</param>
        /// <param name="allFunctions">Dictionary of Light function</param>
        public LightButton(ButtonEntity button, IDictionary<Guid, LightFunction> allFunctions)
        {
            ID = button.ID;
            Name = button.Name;
            Description = button.Description;
            AllowRightClick = button.AllowRightClick;
            AllowMultiSelect = button.AllowMultiSelect;
            IsTriggerFunction = button.IsTriggerFunction;
            Type = button.Type;
            // The list is sized to the entity count, and the functions keep the order of the
            // entity's ButtonFunction collection, not RunOrder.
            List<LightButtonFunction> list = new List<LightButtonFunction>(button.ButtonFunction.Count);
            foreach (ButtonFunctionEntity buttonFunction in button.ButtonFunction)
            {
                // The same allFunctions dictionary is passed down, so functions are shared across
                // all buttons converted with it.
                list.Add(new LightButtonFunction(buttonFunction, allFunctions));
            }
            ButtonFunction = list;
        }

        /// <summary>
        /// Button Id
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// Button Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Button Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Button AllowRightClick
        /// </summary>
        public bool AllowRightClick { get; set; }

        /// <summary>
        /// Button AllowMultiSelect
        /// </summary>
        public bool AllowMultiSelect { get; set; }

        /// <summary>
        /// Button IsTriggerFunction
        /// </summary>
        public bool IsTriggerFunction { get; set; }

        /// <summary>
        /// Button Type
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Button Function
        /// </summary>
        public IList<LightButtonFunction> ButtonFunction { get; set; }
    }
}
