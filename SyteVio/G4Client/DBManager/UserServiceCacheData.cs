using System;

using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// A storage class for the data related to the UserServiceClient.
    /// Can reduce what came across from the wire and reduce loading times.
    /// </summary>
    [Serializable]
    public class UserServiceCacheData : IDisposable
    {
        #region private vars
        /// <summary>
        /// Created once in the constructor and never replaced. Because the class is [Serializable],
        /// these collections are serialized along with it.
        /// </summary>
        private readonly EntityCollection<UserEntity> _allUsersInfo;
        private readonly EntityCollection<PermissionTypeEntity> _permissionTypes;
        private readonly EntityCollection<RegionEntity> _regions;
        private readonly EntityCollection<ServiceEntity> _services;
        private readonly EntityCollection<SkinEntity> _skins;
        private readonly EntityCollection<ThemeEntity> _themes;
        private readonly EntityCollection<RoleEntity> _roles;

	    /// <summary>
	    /// Nothing in this class loads this value. It stays at default(Guid) until a caller sets
	    /// it.
	    /// </summary>
	    private Guid _primaryLocationId;
        private Guid _franchingPrimaryLocationId;
        #endregion 

        #region public properties
        

        /// <summary>
        /// A cache of all of the users information including their roles and franchise permissions.
        /// </summary>
        public EntityCollection<UserEntity> AllUsersInfo
        {
            get
            {
                return _allUsersInfo;
            }
        }

        /// <summary>
        /// A cache of all possible services.
        /// </summary>
        public EntityCollection<ServiceEntity> Services
        {
            get
            {
                return _services;
            }
        }

        /// <summary>
        /// A cache ofall of the permission types / names and their associated permissionIds.
        /// </summary>
        public EntityCollection<PermissionTypeEntity> PermissionTypes
        {
            get
            {
                return _permissionTypes;
            }
        }

        /// <summary>
        /// This is a field that is specific to a given franchise and used when loading the mobile app.
        /// It stores the primary location for the current user.
        /// </summary>
        public Guid PrimaryLocationId
        {
            get { return _primaryLocationId; }
            set { _primaryLocationId = value; }
        }

        /// <summary>
        /// This is a field that is specific to a given franchise and used when loading the mobile app.
        /// It stores the primary location for the current user.
        /// </summary>
        public Guid FranchingPrimaryLocationId
        {
            get { return _franchingPrimaryLocationId; }
            set { _franchingPrimaryLocationId = value; }
        }

        /// <summary>
        /// A cache of all regions.
        /// </summary>
        public EntityCollection<RegionEntity> Regions
        {
            get
            {
                return _regions;
            }
        }

        /// <summary>
        /// A cache of all skins.
        /// </summary>
        public EntityCollection<SkinEntity> Skins
        {
            get
            {
                return _skins;
            }
        }
        
        /// <summary>
        /// A cache of all themes.
        /// </summary>
        public EntityCollection<ThemeEntity> Themes
        {
            get
            {
                return _themes;
            }
        }

        /// <summary>
        /// A cache of all roles.
        /// </summary>
        public EntityCollection<RoleEntity> Roles
        {
            get
            {
                return _roles;
            }
        }
        #endregion

        #region dispose
        public void Dispose()
        {
            Dispose(true);
            // Follows the standard dispose pattern, so a derived class that adds a finalizer will
            // not have it run after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // disposing is false only when called from a finalizer; managed collections are not
            // touched then, because they may already have been finalized.
            if (disposing)
            {
                // The fields are readonly and are not cleared, so the properties keep returning
                // these same, now disposed, instances after Dispose.
                _permissionTypes.Dispose();
                _regions.Dispose();
                _services.Dispose();
                _skins.Dispose();
                _themes.Dispose();
                _roles.Dispose();
            }
        }
        #endregion dispose
        
        #region CTOR
        
        /// <summary>
        /// Every collection starts empty here, so the properties never return null. There are no
        /// setters, so callers fill the returned collections in place.
        /// </summary>
        public UserServiceCacheData()
        {
            _allUsersInfo = new EntityCollection<UserEntity>();
            _permissionTypes = new EntityCollection<PermissionTypeEntity>();
            _regions = new EntityCollection<RegionEntity>();
            _services = new EntityCollection<ServiceEntity>();
            _skins = new EntityCollection<SkinEntity>();
            _themes = new EntityCollection<ThemeEntity>();
            _roles = new EntityCollection<RoleEntity>();
        }
        #endregion 
    }
}
