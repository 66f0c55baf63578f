using System;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DBManager.Workflow;

namespace SyteVio.G4Client.DBManager.AddInFramework
{
    /// <summary>
    /// This class is used to wrap G4DataAdapter object.
    /// If the adapter is passed in by host, this wrapper will use it; otherwise, it will create a new instance of it.
    /// </summary>
    internal class AdapterWrapper : IDisposable
    {
        /// <summary>
        /// Uses the adapter supplied by the host when one is set; otherwise creates its own and
        /// marks it for disposal.
        /// </summary>
        public AdapterWrapper()
        {
            if (null != WorkflowEngineService.Adapter)
            {
                _adapter = WorkflowEngineService.Adapter;
            }
            else
            {
                _adapter = new G4DataAdapter();
                _needDispose = true;
            }
        }
        
        #region IDisposable Members

        /// <summary>
        /// Disposes only an adapter this wrapper created. A shared host adapter stays open for its
        /// owner.
        /// </summary>
        public void Dispose()
        {
            if (_needDispose)
            {
                _adapter.Dispose();
            }
        }
        #endregion

        public G4DataAdapter Adapter { get { return _adapter; } }

        private G4DataAdapter _adapter;
        
        /// <summary>
        /// Set when the adapter was created here and must be disposed by this wrapper.
        /// </summary>
        private bool _needDispose = false;
    }
}
