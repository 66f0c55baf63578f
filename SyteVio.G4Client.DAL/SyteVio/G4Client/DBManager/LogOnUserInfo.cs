/*
 * Holds the state of a logged-on user: the user entity, profile entities and ids, location
 * choices, allowed owner ids, admin and first-time flags, and the effective permissions. Each
 * value sits behind a plain get/set property with no checks. The instance owns three entity
 * collections and releases them together through Dispose. The permission collection is created in
 * the constructor and can be replaced only from inside the assembly, while the selected-location
 * and default-view collections are fixed for the object's life and filled through their getters.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DBManager
{
    [Serializable]
    public class LogOnUserInfo : IDisposable
    {
        #region constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public LogOnUserInfo()
        {
            // The permission collection is created up front, so readers of EffectivePermissions
            // and Dispose find a collection until the internal setter swaps it.
            _effectivePermissions = new EntityCollection<PermissionEntity>();
        }
        #endregion

        #region variables
        private bool _isFirstTimeUser;
        private UserEntity _user;
        private EntityCollection<PermissionEntity> _effectivePermissions;
        /// <summary>
        /// Created at declaration and readonly, with no setter, so callers add to this same
        /// collection through the getter.
        /// </summary>
        private readonly EntityCollection<UserLocationEntity> _selectedLocations = new EntityCollection<UserLocationEntity>();
        private Guid _userPrimaryLocationId;
        private bool _isGlobalAdmin;
        private readonly EntityCollection<ViewUserDefaultEntity> _userDefaultViews = new EntityCollection<ViewUserDefaultEntity>();
        private Guid _profileId;
        /// <summary>
        /// Unlike the collections, the Guid list fields start as null until a caller assigns them.
        /// </summary>
        private List<Guid> _allowedOwnerIds;
        private int _profileTypeId;
        private ProfileEntity _userDefinedProfileEntity;
        private ProfileEntity _profileToCheck;
        private ProfileEntity _PrimaryEveryoneProfile;
        private List<Guid> _AllLocationIds;
        private Guid _firstSelectedLocationId;
        #endregion

        #region properties
        public Guid FirstSelectedLocationId
        {
            get { return _firstSelectedLocationId; }
            set { _firstSelectedLocationId = value; }
        }
        
        public List<Guid> AllLocationIds
        {
            get { return _AllLocationIds; }
            set { _AllLocationIds = value; }
        }

        public bool IsFirstTimeUser
        {
            get { return _isFirstTimeUser; }
            set { _isFirstTimeUser = value; }
        }

        public int ProfileTypeId
        {
            get { return _profileTypeId; }
            set { _profileTypeId = value; }
        }

        public ProfileEntity UserDefinedProfileEntity
        {
            get { return _userDefinedProfileEntity; }
            set { _userDefinedProfileEntity = value; }
        }

        public ProfileEntity PrimaryEveryoneProfile
        {
            get { return _PrimaryEveryoneProfile; }
            set { _PrimaryEveryoneProfile = value; }
        }

        public ProfileEntity ProfileToCheck
        {
            get { return _profileToCheck; }
            set { _profileToCheck = value; }
        }

        public UserEntity User
        {
            get { return _user; }
            set { _user = value; }
        }

        public EntityCollection<PermissionEntity> EffectivePermissions
        {
            get { return _effectivePermissions; }
            // Only code in this assembly can replace the collection, and Dispose later releases
            // whichever collection the field holds at that time.
            internal set { _effectivePermissions = value; }
        }

        public Guid UserPrimaryLocationId
        {
            get { return _userPrimaryLocationId; }
            set { _userPrimaryLocationId = value; }
        }

        public bool IsGlobalAdmin
        {
            get { return _isGlobalAdmin; }
            set { _isGlobalAdmin = value; }
        }

        public EntityCollection<UserLocationEntity> SelectedLocations
        {
            get { return _selectedLocations; }
        }

        public List<Guid> AllowedOwnerIds
        {
            get { return _allowedOwnerIds; }
            set { _allowedOwnerIds = value; }
        }

        public Guid ProfileId
        {
            get { return _profileId; }
            set { _profileId = value; }
        }

        public EntityCollection<ViewUserDefaultEntity> UserDefaultViews
        {
            get { return _userDefaultViews; }
        }        
        #endregion

        #region IDispose
        /// <summary>
        /// With disposing false nothing is done, since the instance holds no unmanaged resources of
        /// its own.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the three entity collections are disposed; the entity fields and Guid lists
                // are left to the garbage collector.
                _effectivePermissions.Dispose();
                _selectedLocations.Dispose();
                _userDefaultViews.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime that finalization is not needed once disposal has run, as the
            // dispose pattern expects of a derived type that adds a finalizer.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
