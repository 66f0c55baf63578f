/*
 * Abstract host-side contract for an add-in: the host supplies a data provider, runs named
 * functions on selected records, and loads a WPF setup page for each function.
 */
using System.Collections.Generic;
using System.Windows;

namespace SyteVio.G4Client.HostViews
{
    public abstract class AddInHostView
    {
        public abstract void SetDataProvider(IAddInDataProvider dataProvider);

        /// <summary>
        /// The overloads take either a list of records or a single record, and return their result
        /// through output as well as a bool.
        /// </summary>
        public abstract bool RunFunction(string functionName, List<object> selectedRecords, out object output);
        public abstract bool RunFunction(string functionName, object selectedRecord, out object output);

        public abstract FrameworkElement LoadFunctionSetupPage(string functionName);
    }
}
