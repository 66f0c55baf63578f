using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;


namespace SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses 
{
	/// <summary>Adapter class which is used to synchronize between date.<br/></summary>
    [Serializable]
    public class DataChangeInfo : IDisposable
    {
        #region Class Member Declarations
        /// <summary>
        /// Both collections are created with the instance and are readonly, so they are never null.
        /// Callers fill them through the properties rather than replacing them.
        /// </summary>
        private readonly SyteVio.G4Client.DAL.HelperClasses.EntityCollection<CommonEntityBase> _dataChangeLogs = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<CommonEntityBase>();
        private readonly SyteVio.G4Client.DAL.HelperClasses.EntityCollection<CommonEntityBase> _changedRecords = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<CommonEntityBase>();
        /// <summary>
        /// 需要同步的数据日志
        /// </summary>
        public SyteVio.G4Client.DAL.HelperClasses.EntityCollection<CommonEntityBase> DataChangeLogs
        {
            get { return _dataChangeLogs; }
        }

        /// <summary>
        /// 从数据日志获取的需要同步的记录
        /// </summary>
        public SyteVio.G4Client.DAL.HelperClasses.EntityCollection<CommonEntityBase> ChangedRecords
        {
            get { return _changedRecords; }
        }
        #endregion
        #region Methods
                /// <summary>
        /// Disposes the resources used by this instance.
        /// </summary>
        /// <param name="disposing">If true, all resources managed by this instance will be properly disposed.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the collections. With false nothing is
            // touched, because other managed objects may already be gone.
            if (disposing)
            {
                _dataChangeLogs.Dispose();
                _changedRecords.Dispose();
            }
        }

        /// <summary>
        /// Disposes the resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // A derived class that adds a finalizer need not run it once the collections are
            // released.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
