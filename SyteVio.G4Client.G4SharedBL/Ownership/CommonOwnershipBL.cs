/*
 * Narrows a set of users to those the logged-on user may manage, then to those matching a
 * free-text search. A PermissionBL built from the current user and the permissions supplies the
 * caller's locations. A user qualifies when any of their profiles sits at one of those locations,
 * either directly or through a region resolved against srcRegions. Global admins skip the location
 * test, and one chosen user ID can be forced into the result past every other rule. The order of
 * srcList is kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;

namespace SyteVio.G4Client.G4SharedBL.Ownership
{
    public static class CommonOwnershipBL
    {
        public static IList<IUser> FilterToOwner(bool onlyFetchActive, string filter, IEnumerable<IUser> srcList, LogOnUserInfo currentUserInfo,
                                       IList<PermissionTypeEntity> permissions, EntityCollection<RegionEntity> srcRegions)
        {
            var result = FilterToOwner(onlyFetchActive, filter, srcList, currentUserInfo, permissions,
                                       srcRegions, Guid.Empty/*No user should be included*/);
            return result;
        }

        #region >>>>>>>>>>>>>>>>>>Validate Entities Privilege<<<<<<<<<<<<<<<<<<<<<<

        public static IList<IUser> FilterToOwner(bool onlyFetchActive, string filter, IEnumerable<IUser> srcList, LogOnUserInfo currentUserInfo,
                                                        IList<PermissionTypeEntity> permissions, EntityCollection<RegionEntity> srcRegions,
                                                        Guid includeThisUserId)
        {
            var result = new List<IUser>();

            var b = new PermissionBL(currentUserInfo, permissions);
            var myLocations = b.GetUserLocations();

            //Filter to owner
            foreach (var user in srcList)
            {
                // The forced user is added before any other check, so it appears even if inactive,
                // without profiles, or not matching the filter.
                if (user.ID == includeThisUserId)
                {
                    result.Add(user);
                    continue;
                }

                // A user with no profiles is dropped even when the caller is a global admin,
                // because this check comes before the admin test.
                if (user.MyUserProfiles.Count == 0)
                    continue;

                if (onlyFetchActive && !user.Active)
                    continue;

                if (Constants.PMSystemUsers.Contains(user.ID))
                    continue;

                var pass = false;
                if (currentUserInfo.IsGlobalAdmin)
                    pass = true;
                else
                {
                    foreach (IUserProfile userProfile in user.MyUserProfiles)
                    {
                        if (userProfile.LocationID != null)
                        {
                            if (myLocations.Contains((Guid)userProfile.LocationID))
                            {
                                pass = true;
                                break;
                            }
                        }

                        // A regional profile passes when any location of its region, as resolved
                        // by GetRegionLocationIds from srcRegions, is one of the caller's
                        // locations.
                        if (userProfile.RegionID != null)
                        {
                            //This is Regional Admin user
                            var locationIds = Franchising.CommonFranchisingBL.GetRegionLocationIds(
                                (Guid)userProfile.RegionID, srcRegions);
                            foreach (var locId in locationIds)
                            {
                                if (myLocations.Contains(locId))
                                {
                                    pass = true;
                                    break;
                                }
                            }

                            // The inner break only leaves the location loop, so this one stops the
                            // scan of further profiles.
                            if (pass)
                                break;
                        }
                    }
                }

                // The search is a case-insensitive substring test that keeps the user if any of
                // NickName, FullName or Username contains it, and a null name counts as no match.
                // For example, filter "DOE" keeps a user whose Username is "jdoe2". An empty or
                // null filter keeps everyone who passed the location test.
                if (pass && !string.IsNullOrEmpty(filter))
                {
                    // The parameter is lowered in place, and lowering it again on later users
                    // changes nothing.
                    filter = filter.ToLower();
                    if (user.NickName == null || !user.NickName.ToLower().Contains(filter))
                    {
                        if (user.FullName == null || !user.FullName.ToLower().Contains(filter))
                        {
                            if (user.Username == null || !user.Username.ToLower().Contains(filter))
                            {
                                pass = false;
                            }
                        }
                    }
                }

                if (pass)
                    result.Add(user);
            }

            return result;
        }

        #endregion
    }
}
