/*
 * Answers permission queries for one user from a list of effective permission records, each
 * carrying a case-insensitive code name, a location or region ID and an effective bitmask. Callers
 * ask through CheckPermission or GetPermission. Owners and site admins are routed to a power-user
 * lookup that returns -1 (all bits set) unless a matching record marked for owners or admins
 * narrows it. Other users get the mask of the first record matching both alias and site. A
 * recursive read lock, exposed through Locker, guards the per-site scan, and static helpers walk a
 * role hierarchy by parent ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;

namespace SyteVio.G4Client.G4SharedBL
{
    public class PermissionBL
    {
        private bool _isOwner;
        private UserEntity _userEntity;
        private IList<PermissionEntity> _effectivePermissions;
        private IList<PermissionTypeEntity> _permissionTypeEntities;

        /// <summary>
        /// SupportsRecursion lets a thread that already holds Locker call the per-site lookup,
        /// which enters a read lock again, without throwing.
        /// </summary>
        private readonly ReaderWriterLockSlim _lockSlim = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

        public PermissionBL(LogOnUserInfo userInfo, IList<PermissionTypeEntity> permissionTypeEntities)
        {
            // Owner status comes straight from the global admin flag here, not from profile types
            // as in the other constructor.
            _isOwner = userInfo.IsGlobalAdmin;
            _userEntity = userInfo.User;
            _effectivePermissions = userInfo.EffectivePermissions;
            _permissionTypeEntities = permissionTypeEntities;
        }

        public PermissionBL(UserEntity user, IList<PermissionEntity> effectivePermissions, IList<PermissionTypeEntity> permissionTypeEntities)
        {
            _userEntity = user;
            _effectivePermissions = effectivePermissions;
            _permissionTypeEntities = permissionTypeEntities;

            // Owner status is set if any attached profile has profile type 60; otherwise the field
            // stays false.
            foreach (UserProfileEntity attachedProfile in _userEntity.UserProfile)
            {
                if (attachedProfile.Profile.ProfileTypeID == 60) // SystemOwner
                {
                    _isOwner = true;
                    break;
                }
            }
        }

        public ReaderWriterLockSlim Locker { get { return _lockSlim; } }

        public bool CheckPermission(string permissionAlias, PermissionBits permissionBits, Guid regionOrLocationID)
        {
            int userPermission = GetPermission(permissionAlias, regionOrLocationID);
            // The test passes when the mask shares any bit with the requested flags: mask 5 with
            // flags 4 gives 4, true; with flags 2 gives 0, false. A -1 mask passes for any
            // positive flag value.
            return (userPermission & (int)permissionBits) > 0;
        }

        public bool CheckPermission(string permissionAlias, PermissionBits permissionBits)
        {
            int userPermission = GetHighestPermission(permissionAlias);
            return (userPermission & (int)permissionBits) > 0;
        }

        public int GetPermission(string permissionAlias, Guid regionOrLocationID)
        {
            // Owners, and users with a profile of type 50 or higher at this exact site, skip the
            // per-site records.
            if (_isOwner || IsOwnerOrAdmin(regionOrLocationID))
            {
                return CheckPowerUserPermission(permissionAlias);
            }

            return CheckUserPermission(permissionAlias, regionOrLocationID);
        }

        public int GetPermissionForLocationCreation(string permissionAlias, Guid regionOrLocationID)
        {
            if (_isOwner)
            {
                // -1 has every bit set, so any bit test against it succeeds; unlike GetPermission,
                // site-level admin profiles do not elevate here and fall through to the per-site
                // records.
                return -1; //Owner can do anything
            }

            return CheckUserPermission(permissionAlias, regionOrLocationID);
        }

        public bool IsOwner()
        {
            return _isOwner;
        }

        public bool IsOwnerOrAdmin()
        {
            return IsOwnerOrAdmin(_userEntity.LocationID);
        }

        public bool IsOwnerOrAdmin(Guid locationId)
        {
            if (_isOwner)
            {
                return true;
            }

            foreach (UserProfileEntity attachedProfile in _userEntity.UserProfile)
            {
                // The profile must sit at exactly this location; a type 50 or higher profile
                // elsewhere does not count.
                if ((attachedProfile.LocationID == locationId) && (attachedProfile.Profile.ProfileTypeID >= 50))
                {
                    return true;
                }
            }

            return false;
        }

        public bool IsMemberOnly()
        {
            if (_isOwner)
            {
                return false;
            }

            foreach (UserProfileEntity attachedProfile in _userEntity.UserProfile)
            {
                // Any profile of type 30 or higher, at any location, means more than member-only;
                // a user with no profiles counts as member-only.
                if (attachedProfile.Profile.ProfileTypeID >= 30)
                {
                    return false;
                }
            }

            return true;
        }

        private int CheckUserPermission(string permissionAlias, Guid regionOrLocationID)
        {
            _lockSlim.EnterReadLock();
            try
            {
                foreach (PermissionEntity permission in _effectivePermissions)
                {
                    // A record matches if either its location ID or its region ID equals the given
                    // ID, so one Guid parameter serves both kinds of site.
                    if (permission.Permission_LocationID == regionOrLocationID || permission.Permission_RegionID == regionOrLocationID)
                    {
                        if (permission.CodeName.Equals(permissionAlias, StringComparison.OrdinalIgnoreCase))
                        {
                            // The first match wins; later records for the same alias and site are
                            // not combined.
                            return permission.Permission_EffectiveBitMask;
                        }
                    }
                }
            }
            finally
            {
                _lockSlim.ExitReadLock();
            }
            return 0; //No permission
        }

        private int CheckPowerUserPermission(string permissionAlias)
        {
            // With no permission types loaded, a power user gets -1, every bit.
            if (_permissionTypeEntities == null || _permissionTypeEntities.Count <= 0)
                return -1;

            // Unlike the per-site lookup, this alias match ignores location and region.
            PermissionEntity permissionEntity = _effectivePermissions.Where(e => string.Equals(e.CodeName, permissionAlias, StringComparison.OrdinalIgnoreCase) && e.ApplyToOwnerOrAdmin != null && e.ApplyToOwnerOrAdmin.Value).FirstOrDefault();

            // Without a record flagged for owners or admins, power users keep full access (-1).
            if (permissionEntity == null)
                return -1;

            return permissionEntity.Permission_EffectiveBitMask;
        }


        public List<Guid> GetUserLocations()
        {
            List<Guid> guidList = new List<Guid>();
            foreach (UserProfileEntity attachedProfile in _userEntity.UserProfile)
            {
                if (attachedProfile.LocationID != null)
                {
                    // The Contains check removes duplicates while keeping first-appearance order;
                    // profiles without a location are skipped.
                    if (!guidList.Contains(attachedProfile.LocationID.Value))
                    {
                        guidList.Add(attachedProfile.LocationID.Value);
                    }
                }
            }

            return guidList;
        }

        [Obsolete("Locations should be taken into account when checking permissions")]
        public int GetHighestPermission(string permissionAlias)
        {
            // The admin check uses the user's own LocationID, not any particular site.
            if (IsOwnerOrAdmin(_userEntity.LocationID))
            {
                return CheckPowerUserPermission(permissionAlias);
            }

            int result = 0;
            foreach(PermissionEntity permission in _effectivePermissions)
            {
                if(permission.CodeName.Equals(permissionAlias, StringComparison.OrdinalIgnoreCase))
                {
                    // Masks are ORed across all sites: 1 at one location and 4 at another gives 5.
                    result |= permission.Permission_EffectiveBitMask;
                }
            }
            return result;
        }

        public static List<Guid> GetChildRoles(Guid roleId, EntityCollection<RoleEntity> allRoles)
        {
            List<Guid> result = new List<Guid>();
            if (allRoles != null)
            {
                FindChildRoles(roleId, allRoles, result);
            }

            return result;
        }

        private static void FindChildRoles(Guid roleId, EntityCollection<RoleEntity> allRoles, ICollection<Guid> matchingRoles)
        {
            // The search is depth-first: each direct child is added, then all of its descendants,
            // before the next sibling.
            var matchIndexes = allRoles.FindMatches(RoleFields.ParentRoleId == roleId);
            foreach (var matchIndex in matchIndexes)
            {
                matchingRoles.Add(allRoles[matchIndex].ID);
                FindChildRoles(allRoles[matchIndex].ID, allRoles, matchingRoles);
            }
        }

        public static bool CheckUserRole(RoleEntity role)
        {
            if (role != null)
            {
                // A role passes only if it has a parent; a null role yields true.
                return role.ParentRoleId != null;
            }

            return true;
        }
    }
}
