using System.Collections.Generic;

namespace SyteVio.G4Client.HostViews
{
    /// <summary>
    /// Setup values pass as int-keyed string pairs, so the host stores them without knowing their
    /// meaning.
    /// </summary>
    public abstract class FunctionSetup
    {
        // Get all setup values for configuring one function in add-in
        public abstract List<KeyValuePair<int, string>> GetFunctionSetupValues();

        // Set all configured setup values to the add-in
        public abstract void SetFunctionSetupValues(List<KeyValuePair<int, string>> buttonFunctionValues);

        // get validation message 
        public abstract string ValidationMessage { get; }
    }

}
