namespace SyteVio.G4Client.DBManager
{
    using System;

    using SyteVio.G4Client.DAL.EntityClasses;
    using SyteVio.G4Client.DAL.HelperClasses;

    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>
    /// Data container for the View User page.
    /// </summary>
    [Serializable]
    public class ViewUserPageData : IDisposable
    {
        /// <summary>
        /// Construct a new ViewUserPageData
        /// </summary>
        public ViewUserPageData()
        {
            // These three fields are assigned only here and have no setters, so they are never
            // null. Dispose relies on that and needs no null checks.
            _availablePermissions = new EntityCollection<PermissionEntity>();
            _currentPermissions = new EntityCollection<PermissionEntity>();
            _logOnHistory = new EntityCollection<AccessLogEntity>();
        }

        /// <summary>
        /// UserEntity and AddressEntity may stay null and are not disposed here; only the three
        /// collections are.
        /// </summary>
        private UserEntity _userEntity;

        /// <summary>
        /// Gets or sets the User entity.
        /// </summary>
        public UserEntity UserEntity
        {
            get { return _userEntity; }
            set { _userEntity = value; }
        }

        private AddressEntity _addressEntity;

        /// <summary>
        /// Gets or sets the Address entity.
        /// </summary>
        public AddressEntity AddressEntity
        {
            get { return _addressEntity; }
            set { _addressEntity = value; }
        }

        private EntityCollection<AccessLogEntity> _logOnHistory;

        /// <summary>
        /// Gets the log on history.
        /// </summary>
        public EntityCollection<AccessLogEntity> LogOnHistory
        {
            // There is no setter, so callers fill this collection in place; the instance created
            // by the constructor stays the one Dispose releases.
            get { return _logOnHistory; }
        }

        private EntityCollection<PermissionEntity> _availablePermissions;

        /// <summary>
        /// Gets the available permissions.
        /// </summary>
        public EntityCollection<PermissionEntity> AvailablePermissions
        {
            get { return _availablePermissions; }
        }

        /// <summary>
        /// Null means no date has been set; the default is null, not DateTime.MinValue.
        /// </summary>
        private DateTime? _lastLogOnDate;

        /// <summary>
        /// Gets or sets the last log on date.
        /// </summary>
        public DateTime? LastLogOnDate
        {
            get { return _lastLogOnDate; }
            set { _lastLogOnDate = value; }
        }

        private EntityCollection<PermissionEntity> _currentPermissions;

        /// <summary>
        /// Gets the current permissions.
        /// </summary>
        public EntityCollection<PermissionEntity> CurrentPermissions
        {
            get { return _currentPermissions; }
        }


        /// <summary>
        /// Disposes all children
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                // All three collections are disposed, because the constructor always creates them.
                _availablePermissions.Dispose();
                _currentPermissions.Dispose();
                _logOnHistory.Dispose();
            }
        }

        #region IDisposable Members

        /// <summary>
        /// CodeSnippet to dispose orm classes
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) releases the owned collections. SuppressFinalize then takes this
            // object off the finalization queue.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
