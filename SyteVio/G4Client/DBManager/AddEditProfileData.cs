/*
 * Holds the data for adding or editing a profile in one serializable object: a settable profile
 * entity plus three collections for objects, the profile's current permission rows and the
 * permissions it could be given. The collections are created once in the constructor and exposed
 * read-only, so callers fill or clear them in place rather than replacing them. Dispose releases
 * the three collections but leaves the profile entity alone.
 */
namespace SyteVio.G4Client.DBManager
{
    using System;
    using SyteVio.G4Client.DAL.EntityClasses;
    using SyteVio.G4Client.DAL.HelperClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    [Serializable]
    public class AddEditProfileData : IDisposable
    {
        #region Class Member Declarations

        /// <summary>
        /// Starts null and changes only through the ProfileEntity setter; Dispose does not release
        /// it.
        /// </summary>
        private ProfileEntity _profileEntity;
        private readonly EntityCollection<ObjectEntity> _objects;
        private readonly EntityCollection<ProfilePermissionEntity> _currentPermissions;
        private readonly EntityCollection<PermissionEntity> _availablePermissions;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds empty collections up front so the getters never return null, even before anything
        /// is loaded.
        /// </summary>
        public AddEditProfileData()
        {
            _availablePermissions = new EntityCollection<PermissionEntity>();
            _currentPermissions = new EntityCollection<ProfilePermissionEntity>();
            _objects = new EntityCollection<ObjectEntity>();
        }

        #endregion

        #region Class Property Declarations

        public ProfileEntity ProfileEntity
        {
            get
            {
                return (_profileEntity);
            }
            set
            {
                _profileEntity = value;
            }
        }

        public EntityCollection<ObjectEntity> Objects
        {
            get
            {
                return (_objects);
            }
        }

        public EntityCollection<ProfilePermissionEntity> CurrentPermissions
        {
            get
            {
                return (_currentPermissions);
            }
        }

        public EntityCollection<PermissionEntity> AvailablePermissions
        {
            get
            {
                return (_availablePermissions);
            }
        }

        #endregion 

        #region Class Methods

        /// <summary>
        /// With false nothing is touched, so the collections are released only on the true path
        /// reached from the public Dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if(disposing)
            {
                _availablePermissions.Dispose();
                _currentPermissions.Dispose();
                _objects.Dispose();
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
