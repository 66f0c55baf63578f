using System.Collections.Generic;

namespace SyteVio.G4Client.HostViews
{
    /// <summary>
    /// Function contract for add-ins: functions with side effects return only a bool, and functions
    /// that read data return their result through output.
    /// </summary>
    public interface IAddIn
    {
        // Set data provider to addin to call host interface functions.
        void SetDataProvider(IAddInDataProvider dataProvider);

        // Invoke button function which has side effect. And do not return data.
        bool RunFunction(string functionName, object selectedRecord);
        /// <summary>
        /// Same as the single-record overload but acts on every selected record at once.
        /// </summary>
        bool RunFunction(string functionName, List<object> selectedRecords);

        // The function setup which support host UI integration
        FunctionSetup LoadFunctionSetupPage(string functionName);

        // Invoke button function which do not have side effect. And return data.
        bool RunFunction(string functionName, object selectedRecord, out object output);
    }


}
