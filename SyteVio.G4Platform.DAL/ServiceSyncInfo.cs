/*
 * Groups the deployment-object sync entities for one service, keyed by a Guid fixed at
 * construction, with a settable database name; disposing the instance disposes the collection.
 */
using System;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL
{
    [Serializable()]
    public class ServiceSyncInfo : IDisposable
    {
        private string _serviceDbName;

        private readonly Guid _serviceId;

        /// <summary>
        /// Created with the instance and exposed through ServiceObjects as this same collection, so
        /// callers fill it in place rather than assigning a new one.
        /// </summary>
        private readonly EntityCollection<DeplObjectSyncEntity> _serviceObjects = new EntityCollection<DeplObjectSyncEntity>();


        public ServiceSyncInfo(Guid serviceId)
        {
            _serviceId = serviceId;
        }

        public EntityCollection<DeplObjectSyncEntity> ServiceObjects
        {
            get { return _serviceObjects; }
        }

        public string ServiceDbName
        {
            get { return _serviceDbName; }
            set { _serviceDbName = value; }
        }

        public Guid ServiceId
        {
            get { return _serviceId; }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        #endregion

        protected virtual void Dispose(bool disposing)
        {
            // Only the call from Dispose() passes true; with false nothing is released.
            if (disposing)
            {
                _serviceObjects.Dispose();
            }
        }
    }
}
