/*
 * Carries the state for adding or editing a user as one serializable object: settable user and
 * address entities, two read-only collections for the user's current and available permissions,
 * and three integers for an admin count and the organization's language and country ids. The
 * collections are built in the constructor and are the only members Dispose releases; the entities
 * and integers are plain values a caller sets and reads.
 */
namespace SyteVio.G4Client.DBManager
{
    using System;
    using SyteVio.G4Client.DAL.EntityClasses;
    using SyteVio.G4Client.DAL.HelperClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    [Serializable]
    public class AddEditUserData : IDisposable
    {
        #region Class Member Declarations

        private UserEntity _userEntity;
        private AddressEntity _addressEntity;
        /// <summary>
        /// Both collections hold PermissionEntity, unlike the profile holder, whose current list
        /// holds ProfilePermissionEntity rows.
        /// </summary>
        private readonly EntityCollection<PermissionEntity> _currentPermissions;
        private readonly EntityCollection<PermissionEntity> _availablePermissions;

        /// <summary>
        /// Each starts at 0 until set and nothing here checks or derives them, so a 0 read back
        /// cannot be told apart from an unset value.
        /// </summary>
        private int _adminCount, _organizationLanguageId, _organizationCountryId;

        #endregion

        #region Constructors

        /// <summary>
        /// Only the collections are created; UserEntity and AddressEntity stay null until assigned.
        /// </summary>
        public AddEditUserData()
        {
            _availablePermissions = new EntityCollection<PermissionEntity>();
            _currentPermissions = new EntityCollection<PermissionEntity>();
        }

        #endregion

        #region Class Property Declarations

        public UserEntity UserEntity
        {
            get
            {
                return (_userEntity);
            }
            set
            {
                _userEntity = value;
            }
        }

        public AddressEntity AddressEntity
        {
            get
            {
                return (_addressEntity);
            }
            set
            {
                _addressEntity = value;
            }
        }

        public EntityCollection<PermissionEntity> CurrentPermissions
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

        public int AdminCount
        {
            get
            {
                return (_adminCount);
            }
            set
            {
                _adminCount = value;
            }
        }

        public int OrganizationLanguageId
        {
            get
            {
                return (_organizationLanguageId);
            }
            set
            {
                _organizationLanguageId = value;
            }
        }

        public int OrganizationCountryId
        {
            get
            {
                return (_organizationCountryId);
            }
            set
            {
                _organizationCountryId = value;
            }
        }
        #endregion

        #region Class Methods

        /// <summary>
        /// Releases the two collections when called with true; the user and address entities are
        /// left as they are.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if(disposing)
            {
                _availablePermissions.Dispose();
                _currentPermissions.Dispose();
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            // Skips finalization, since the collections have already been released.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
