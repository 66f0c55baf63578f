using System.Collections.Generic;
using System;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using System.Text;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Loads effective permissions by merging allow flags across rows and then clearing deny flags,
    /// so a deny on any row overrides an allow on any other row.
    /// </summary>
    public static class PermissionLoader
    {

        /// <summary>
        /// Fetches all the Permission Entities assigned to a profile
        /// </summary>
        /// <param name="profileID">the profile id</param>
        /// <param name="profilePermissions">the entity collection of all permission entities of a profile</param>
        internal static void FetchProfilePermissions(Guid profileID, EntityCollection<ProfilePermissionEntity> profilePermissions)
        {
            RelationPredicateBucket profileFilter = new RelationPredicateBucket();
            profileFilter.PredicateExpression.Add(ProfilePermissionFields.ProfileID == profileID);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(profilePermissions, profileFilter);
            }
        }

        /// <summary>
        /// Fetches collection of profile permissions based on a location or region id
        /// </summary>
        /// <param name="profileIDs">profile ids, passed to the stored procedure separated by spaces</param>
        /// <param name="regionOrLocationID">either location id or region id for the profile permission type</param>
        /// <param name="isForLocation">because the user can be set to current location or region</param>
        internal static EntityCollection<PermissionEntity> FetchProfileEffectivePermissions(IList<string> profileIDs, Guid regionOrLocationID, bool isForLocation)
        {
            // The id list is sent as one space-separated string; anything over 8000 characters is
            // rejected before the stored procedure is called.
            string idString = ConvertToParamString(profileIDs);
            if (idString.Length > 8000)
            {
                throw new DBServiceException("Too many groups selected!");
            }

            DataTable dt;
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                dt = RetrievalProcedures.Permissions_GetAllByProfileIDs(idString, regionOrLocationID, isForLocation, adapter);
            }
            return ConvertToEffectivePermissions(dt);
            
        }
        /// <summary>
        /// Fetches effective user permissions based on a location or region id and profile id
        /// </summary>
        /// <param name="userID">user id the promission is assignes to</param>
        /// <param name="profileIDString">profile ids, passed to the stored procedure separated by spaces</param>
        /// <param name="regionOrLocationID">either location id or region id for the profile permission type</param>
        /// <param name="isForLocation">because the user can be set to current location or region</param>
        internal static EntityCollection<PermissionEntity> FetchUserEffectivePermissions(Guid userID, IList<string> profileIDString, Guid regionOrLocationID, bool isForLocation)
        {
            // A null profile list is passed on as a null id string, so the procedure gets no
            // profile filter at all, not an empty one.
            string idString = null;
            if (profileIDString != null)
            {
                idString = ConvertToParamString(profileIDString);
                if (idString.Length > 8000)
                {
                    throw new DBServiceException("Too many profiles selected!");
                }
            }

            DataTable dt;
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                dt = RetrievalProcedures.Permissions_GetAllByUserID(userID, idString, regionOrLocationID, isForLocation, adapter);
            }
            return ConvertToEffectivePermissions(dt);

        }

        /// <summary>
        /// reads a datatable with effective permissions and adds it to a permissing entity collection
        /// </summary>
        /// <param name="dt">the data table with permissions, or profile objects</param>
        private static EntityCollection<PermissionEntity> ConvertToEffectivePermissions(DataTable dt)
        {
            EntityCollection<PermissionEntity> effectivePermissions = new EntityCollection<PermissionEntity>();
            PermissionEntity permission;
            List<int> foundPermissions;
            // Several rows can share a permission id (one per contributing profile), so each id
            // becomes a single entity and its allow masks are OR-ed together.
            foreach (DataRow row in dt.Rows)
            {
                permission = new PermissionEntity();
                // Column 0 of each row is taken to be the permission id.
                foundPermissions = effectivePermissions.FindMatches(PermissionFields.ID == row[0]);
                if (foundPermissions.Count == 0)
                {
                    for (int i = 0; i < permission.Fields.Count; i++)
                    {
                        // RowVersion is skipped, so every other entity field must exist as a
                        // column in the result, or the indexer throws.
                        if (permission.Fields[i].Name != "RowVersion")
                            permission.SetNewFieldValue(i, row[permission.Fields[i].Name] == DBNull.Value ? null : row[permission.Fields[i].Name]);
                    }
                    // A null location or region becomes Guid.Empty, never null.
                    permission.Permission_LocationID = (row["LocationID"] == DBNull.Value) ? Guid.Empty : (Guid)row["LocationID"];
                    permission.Permission_RegionID = (row["RegionID"] == DBNull.Value) ? Guid.Empty : (Guid)row["RegionID"];
                    // Marked as not new so the entity counts as loaded from the database rather
                    // than as an insert.
                    permission.IsNew = false;
                    effectivePermissions.Add(permission);
                }
                else
                {
                    permission = effectivePermissions[foundPermissions[0]];
                }

                // Example: allow masks 0b0101 and 0b0011 on two rows for the same id give 0b0111.
                permission.Permission_EffectiveBitMask |= (int)row["AllowBitMask"];
            }

            // Deny runs in a second pass after every allow has been merged, so row order cannot
            // let a later allow bring back a denied bit. Continuing the example, a deny of 0b0010
            // leaves 0b0101.
            if (dt.Columns.Contains("DenyBitMask"))
            {
                foreach (DataRow row in dt.Rows)
                {
                    foundPermissions = effectivePermissions.FindMatches(PermissionFields.ID == row[0]);

                    if (foundPermissions.Count > 0)
                    {
                        permission = effectivePermissions[foundPermissions[0]];
                        permission.Permission_EffectiveBitMask &= ~((int)row["DenyBitMask"]);
                    }
                }
            }

            return effectivePermissions;
        }



        /// <summary>
        /// makes an multiple-id id string with no spaces to be passed as a parameter for a stored procedure
        /// </summary>
        /// <param name="stringList">list of strings</param>
        private static string ConvertToParamString(IList<string> stringList)
        {

            // Null or empty input yields an empty string; for example, ["a","b"] yields "a b".
            if (stringList == null || stringList.Count == 0)
                return "";
            StringBuilder idString = new StringBuilder();
            foreach (string str in stringList)
            {
                idString.Append(str + " ");
                
            }
            return idString.ToString().Trim();
        }






        /// <summary>
        /// fetches all user permissions
        /// </summary>
        internal static void FetchUserAllEffectivePermissions(UserEntity user, EntityCollection<PermissionEntity> permissions)
        {
            // A head office profile takes precedence, and only the permissions for its owner
            // region are returned. OwnerRegionID.Value throws if the profile has no owner region.
            UserProfileEntity headOfficeProfile = user.UserProfile.FirstOrDefault(up => up.Profile.ProfileTypeID == (int)ProfileType.HeadOffice);
            
            if (headOfficeProfile != null)
            {
                List<string> profileIDs = new List<string>();
                profileIDs.Add(headOfficeProfile.ProfileID.ToString());
                EntityCollection <PermissionEntity> hoPermissions = FetchUserEffectivePermissions(user.ID, profileIDs, headOfficeProfile.Profile.OwnerRegionID.Value, false);
                permissions.AddRange(hoPermissions);
                return;
            }

            EntityCollection<LocationEntity> locations = new EntityCollection<LocationEntity>();
            UserServiceDBService.FetchUserLocations(user.ID, locations);
            EntityCollection<PermissionEntity> p;
            foreach (LocationEntity location in locations)
            {
                p = null;
                // A location without a franchise profile for this user is still queried, with no
                // profile filter.
                UserProfileEntity profile = user.UserProfile.FirstOrDefault(u => u.LocationID == location.ID &&
                                                                 u.Profile.ProfileTypeID == (int)ProfileType.Franchise);
                if (profile == null)
                    p = FetchUserEffectivePermissions(user.ID, null, location.ID, true);
                else
                {
                    List<string> profileIDs = new List<string>();
                    profileIDs.Add(profile.ProfileID.ToString());
                    p = FetchUserEffectivePermissions(user.ID, profileIDs, location.ID, true);
                }
                permissions.AddRange(p);
            }
        }


        /// <summary>
        /// Collects permissions for each of the user's locations, then for each region that
        /// contains none of those locations and is not a parent of another of the user's regions,
        /// so only the innermost assignments are queried.
        /// </summary>
        internal static void FetchUserAllEffectivePermissions(Guid userID, EntityCollection<PermissionEntity> permissions)
        {
            EntityCollection<LocationEntity> locations = new EntityCollection<LocationEntity>();
            UserServiceDBService.FetchUserLocations(userID, locations);
            
            // Add all permissions for locations that user has a profile assigned
            
            EntityCollection<PermissionEntity> p;
            foreach (LocationEntity location in locations)
            {
                p = FetchUserEffectivePermissions(userID, null, location.ID, true);
                permissions.AddRange(p);
            }

            EntityCollection<RegionEntity> regions = UserServiceDBService.FetchUserRegions(userID);
            bool isParentRegion;

            foreach (RegionEntity region in regions)
            {
                isParentRegion = false;
                foreach (LocationEntity location in locations)
                {
                    // The region's location ids are fetched again for every location tested, so
                    // the cost grows with locations times regions.
                    if (FranchisingDBService.GetRegionLocationIds(region.ID).Contains(location.ID))
                    {
                        isParentRegion = true;
                        break;
                    }
                }

                if (!isParentRegion)
                {
                    foreach (RegionEntity r in regions)
                    {
                        if (FranchisingDBService.GetChildRegionIds(region.ID).Contains(r.ID))
                        {
                            isParentRegion = true;
                            break;
                        }
                    }
                }

                if (!isParentRegion)
                {
                    p = FetchUserEffectivePermissions(userID, null, region.ID, false);
                    permissions.AddRange(p);
                }
            }
            
        }
    }
}
