/*
 * Builds a SQL WHERE clause, as a string, that limits the rows of a source table to what the
 * current session may see. Reports get a special path that filters by the IDs of allowed folders.
 * For other objects, a single-location organisation gets either a shared-ID filter or an owner
 * filter and returns early. A multi-location organisation sorts each reachable location into lists
 * through CheckLocation and then joins location, owner and shared-ID conditions with OR. An empty
 * result means no restriction, and "WHERE 1 < 0" matches no rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using SyteVio.G4Client.DBManager.Report;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.G4SharedBL;

namespace SyteVio.G4Client.DBManager.UserServiceAndFranchising
{
    public static class LocationAndOwnerFilterHelper
    {
        #region Private Methods
        /// <summary>
        /// True when any field of the entity has the code name LocationID, compared
        /// case-insensitively; only such objects get a location-based clause in the multi-location
        /// path.
        /// </summary>
        private static bool hasLocatinFiled(IObjectEntity objectEntity)
        {
            return objectEntity.MyFields.Any(f => string.Equals(f.CodeName, "LocationID", StringComparison.OrdinalIgnoreCase));
        }
        #endregion

        /// <summary>
        /// Gets Location and Owner filter for the passed object
        /// </summary>
        internal static string GetLocationAndOwnerFilter(string sourceTable, IObjectEntity primaryObjectEntity, bool useLocationFilter)
        {
            var locationAndOwnerFilter = string.Empty;
            var sessionInfo = SessionInfo.Current;
            var roles = OrganizationData.Current.Roles;
            var userRole = roles.FindMatches(RoleFields.ID == sessionInfo.User.RoleId);
            // The role is used only when exactly one role matches the user's RoleId; zero or
            // several matches leave currentRole null for the later role checks.
            var currentRole = userRole.Count == 1 ? roles[userRole[0]] : null;

            if (primaryObjectEntity.TableName == "Report"
                && primaryObjectEntity.SchemaName == "Report")
            {
                var reportFilter = new StringBuilder();
                // Starts from every folder the user may open; in a multi-location organisation the
                // list is narrowed in place below.
                var allowedfolders = ReportDBService.GetAllReportFolders(sessionInfo.User.ID, false);
                var reportFolders = new EntityCollection<FolderEntity>();
                var specialReportFolders = new EntityCollection<FolderEntity>();

                if (allowedfolders.Count > 0)
                {
                    // A single-location organisation skips the narrowing and filters by all
                    // allowed folders.
                    if (!sessionInfo.IsOrgSingleLocation)
                    {
                        // Folders with no owning location stay visible regardless of the location
                        // selection.
                        foreach (var folder in allowedfolders)
                        {
                            if (!folder.OwnerLocationID.HasValue)
                            {
                                reportFolders.Add(folder);
                            }
                        }

                        if (sessionInfo.SelectedLocations != null
                            && sessionInfo.SelectedLocations.Count > 0)
                        {
                            // A location-owned folder is kept only when its owner is one of the
                            // selected locations; a folder can be added once per matching selected
                            // ID, which the IN list tolerates.
                            foreach (var selectedLocationID in sessionInfo.SelectedLocations)
                            {
                                foreach (var folder2 in allowedfolders)
                                {
                                    if (folder2.OwnerLocationID.HasValue
                                        && folder2.OwnerLocationID == selectedLocationID)
                                    {
                                        specialReportFolders.Add(folder2);
                                    }
                                }
                            }
                        }

                        // Rebuilds allowedfolders so that it holds the unowned folders first and
                        // then the ones owned by selected locations.
                        allowedfolders.Clear();
                        allowedfolders.AddRange(reportFolders);
                        allowedfolders.AddRange(specialReportFolders);

                        if (allowedfolders.Count <= 0)
                        {
                            // 1 < 0 is never true, so the query returns no reports when narrowing
                            // leaves no folder.
                            reportFilter.Append("WHERE 1 < 0");
                            locationAndOwnerFilter = reportFilter.ToString();
                            return locationAndOwnerFilter;
                        }
                    }

                    // Each folder ID is quoted, giving for two folders " WHERE FolderID in
                    // ('f1','f2') ".
                    reportFilter.Append(" WHERE FolderID in (");

                    var isFirst = true;
                    foreach (var reportfolder in allowedfolders)
                    {
                        // The first ID is written without a leading comma and every later one with
                        // one, so the list has no stray separator.
                        if (isFirst)
                            reportFilter.Append(string.Format("'{0}'", reportfolder.ID.ToString()));
                        else
                            reportFilter.Append(string.Format(",'{0}'", reportfolder.ID.ToString()));

                        isFirst = false;

                    }

                    reportFilter.Append(") ");
                }
                else
                {
                    reportFilter.Append("WHERE 1 < 0");
                    locationAndOwnerFilter = reportFilter.ToString();
                    return locationAndOwnerFilter;
                }

                locationAndOwnerFilter = reportFilter.ToString();
                return locationAndOwnerFilter;
            }

            List<Guid> sharedLocationIds = null;

            // Every case in this branch returns, so the multi-location code below runs only for
            // organisations with more than one location.
            if (sessionInfo.IsOrgSingleLocation)
            {
                // A member of the primary location is limited to the row IDs that GetUserMemberIDs
                // returns for this object.
                if (UserProfileBL.IsMember(sessionInfo.User, sessionInfo.PrimaryLocationId))
                {
                    sharedLocationIds = UserProfileBL.GetUserMemberIDs(sessionInfo.User, primaryObjectEntity.ID);

                    if (sharedLocationIds != null && sharedLocationIds.Count > 0)
                        locationAndOwnerFilter = String.Format("WHERE ([{0}].[ID] IN ({1}))", sourceTable, GetFormattedLocationIds(sharedLocationIds));
                    // If GetUserMemberIDs returns an empty list, the filter also stays empty,
                    // as it does for a location with no shared ids elsewhere.
                    return locationAndOwnerFilter;
                }
                else
                {
                    // The owner filter applies only to privately owned objects, when the role
                    // check passes and the user is neither owner nor admin; in any other case the
                    // empty string is returned and rows are not restricted.
                    if (ObjectHasPrivateOwnership(primaryObjectEntity)
                        && PermissionBL.CheckUserRole(currentRole)
                        && !DBService.CurrentPermissionsBL.IsOwnerOrAdmin())
                    {
                        // Starts from the owners the role allows; sharing rules can add more users
                        // to this list.
                        var allOwners = Ownership.GetAllowedOwnerIds(currentRole);

                        if (primaryObjectEntity.MyObjectSharing.SharingRules.Count > 0)
                        {
                            // The predicate captures the user's own profile at the primary
                            // location and matches rules that list that profile as a non-owned-by
                            // entry.
                            var currentUserProfile = UserProfileBL.FindUserDefinedProfileForUser(
                                sessionInfo.User, sessionInfo.PrimaryLocationId);
                            Func<ISharingRuleProfile, bool>
                                where = f => f.ProfileID == currentUserProfile.ID && !f.IsOwnedBy;

                            // Only a rule with permission above zero that names the user's profile
                            // adds owners: every user in each of that rule's owned-by profiles at
                            // the primary location joins allOwners.
                            foreach (var rule in primaryObjectEntity.MyObjectSharing.SharingRules)
                            {
                                if (rule.SharingPermission > 0)
                                {
                                    var rulesCollection = rule.SharingRuleProfiles;

                                    if (rulesCollection.Any(@where))
                                    {
                                        var dbCollection = rule.SharingRuleProfiles.Where(f => f.IsOwnedBy);

                                        foreach (var profile in dbCollection)
                                        {
                                            foreach (var profileItem in UserProfileBL.FetchUserProfiles(profile.ProfileID, sessionInfo.PrimaryLocationId))
                                            {
                                                allOwners.Add(profileItem.UserID);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Rows pass when their OwnerId is in the combined list, for example "WHERE
                        // ([T].[OwnerId] IN ('u1','u2'))".
                        locationAndOwnerFilter = String.Format("WHERE ([{0}].[OwnerId] IN ({1}))", sourceTable, GetFormattedOwnerIds(allOwners));
                    }
                    return locationAndOwnerFilter;
                }
            }
            // sharingRuleCanAccess receives locations that CheckLocation grants at Manager level,
            // and locationLevelAdminStaff receives locations granted through view permissions.
            var sharingRuleCanAccess = new List<Guid>();
            var locationLevelAdminStaff = new List<Guid>();
            var filterBySharedLocations = new List<Guid>();
            var whereClause = new StringBuilder();

            // An object without a LocationID field gets no clause here, so the method returns an
            // empty filter.
            if (hasLocatinFiled(primaryObjectEntity))
            {
                // With the location filter on, only the session's selected locations are checked,
                // each with the profile type the user holds there.
                if (useLocationFilter)
                {
                    if (sessionInfo.SelectedLocations != null)
                        foreach (var locationId in sessionInfo.SelectedLocations)
                        {
                            var profileType = UserProfileBL.FindProfileTypeForUser(sessionInfo.User, locationId);
                            CheckLocation(locationId, profileType, sharingRuleCanAccess, locationLevelAdminStaff, primaryObjectEntity);
                            // Member locations are also recorded so that their rows can later be
                            // limited to shared IDs.
                            if (profileType == (int)ProfileType.Member)
                            {
                                filterBySharedLocations.Add(locationId);
                            }
                        }
                }
                else
                {
                    // Without the location filter, every profile the user holds is checked if it
                    // has a location and a type ID of at least 20.
                    foreach (var profile in sessionInfo.User.UserProfile)
                    {
                        if (profile.Profile.ProfileTypeID >= 20 && profile.LocationID != null)
                        {
                            CheckLocation(
                                profile.LocationID.Value,
                                profile.Profile.ProfileTypeID,
                                sharingRuleCanAccess,
                                locationLevelAdminStaff,
                                primaryObjectEntity);
                            if (profile.Profile.ProfileTypeID == (int)ProfileType.Member)
                            {
                                filterBySharedLocations.Add(profile.LocationID.Value);
                            }
                        }
                    }
                }

                // Shared IDs are fetched once, and only when at least one Member location was
                // found; sharedLocationIds is still null at this point.
                if (filterBySharedLocations.Count > 0)
                {
                    sharedLocationIds = UserProfileBL.GetUserMemberIDs(sessionInfo.User, primaryObjectEntity.ID);
                }

                string sharingLocationFilter = null;
                // sharingLocationFilter stays null if no IDs were fetched, and
                // GetFormattedLocationIds also gives null for an empty list, so null means that no
                // ID restriction is available.
                if (sharedLocationIds != null)
                {
                    sharingLocationFilter = GetFormattedLocationIds(sharedLocationIds);
                }

                if (sharingRuleCanAccess.Count > 0
                    || locationLevelAdminStaff.Count > 0)
                {
                    // Three templates: location only, location plus owner, and location plus row
                    // ID, each qualified with the source table name.
                    var locationLevelCurrentUserCheck = "WHERE ([" + sourceTable + "].[LocationId] IN ({0}))";
                    var locationLevelAdminTemplate = "([" + sourceTable + "].[LocationId] = '{0}' AND ["
                                                              + sourceTable + "].[OwnerId] IN ({1}))";
                    var locationLevelNSADSharingtemplate = "([" + sourceTable + "].[LocationId] = '{0}' AND ["
                                                              + sourceTable + "].[ID] IN ({1}))";
                    // For privately owned objects under a passing role check, Manager-level
                    // locations get a plain location check, and each view-permission location gets
                    // its own OR'd clause.
                    if (ObjectHasPrivateOwnership(primaryObjectEntity) && PermissionBL.CheckUserRole(currentRole))
                    {
                        if (sharingRuleCanAccess.Count > 0)
                        {
                            whereClause.Append(string.Format(locationLevelCurrentUserCheck,
                                GetFormattedLocationIds(sharingRuleCanAccess)));
                        }

                        if (locationLevelAdminStaff.Count > 0)
                        {
                            foreach (var locationId in locationLevelAdminStaff)
                            {
                                // The first piece opens the clause with WHERE and every later
                                // piece is joined with OR.
                                if (whereClause.Length == 0)
                                    whereClause.Append("WHERE ");
                                else
                                    whereClause.Append(" OR ");

                                var allOwners = Ownership.GetAllowedOwnerIds(currentRole);
                                var ownerFormatter = new StringBuilder();

                                // For a Member location, or for the public user, owners are not
                                // restricted: rows are limited to the shared IDs when these exist,
                                // and otherwise to the location alone.
                                if (filterBySharedLocations.Contains(locationId) || (sessionInfo.UserId == SharedBLConstants.PublicUserId))
                                {
                                    allOwners = null;

                                    if (sharingLocationFilter != null)
                                        ownerFormatter.Append(String.Format(locationLevelNSADSharingtemplate, locationId, sharingLocationFilter));
                                    else
                                        ownerFormatter.Append(string.Format("(" + sourceTable + ".[LocationId] = '{0}')", locationId));
                                }
                                else
                                {
                                    // Otherwise the allowed owners grow through this location's
                                    // sharing rules, in the same way as the single-location owner
                                    // filter but with the rule's location in place of the primary
                                    // one.
                                    var predicate = primaryObjectEntity.MyObjectSharing.SharingRules
                                        .Where(f => f.LocationID == locationId);

                                    foreach (var rule in predicate)
                                    {
                                        if (rule.SharingPermission > 0)
                                        {
                                            var currentUserProfile = UserProfileBL.FindUserDefinedProfileForUser(
                                                sessionInfo.User, locationId);

                                            if (rule.SharingRuleProfiles.Any(
                                                f => f.ProfileID == currentUserProfile.ID && !f.IsOwnedBy))
                                            {
                                                var rulesCollection = rule.SharingRuleProfiles.Where(f => f.IsOwnedBy);

                                                foreach (var profile in rulesCollection)
                                                {
                                                    foreach (var profileItem in UserProfileBL.FetchUserProfiles(profile.ProfileID, locationId))
                                                    {
                                                        allOwners.Add(profileItem.UserID);
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Gives for location L "([T].[LocationId] = 'L' AND
                                    // [T].[OwnerId] IN ('u1',...))".
                                    ownerFormatter.Append(string.Format(locationLevelAdminTemplate, locationId, GetFormattedOwnerIds(allOwners)));
                                }

                                whereClause.Append(ownerFormatter);
                            }
                        }
                    }
                    else
                    {
                        // When no shared IDs apply, both lists are merged into one check, so
                        // sharingRuleCanAccess {A} and view list {B} give "WHERE ([T].[LocationId]
                        // IN ('A','B'))".
                        if (filterBySharedLocations.Count == 0 || sharingLocationFilter == null)
                        {
                            sharingRuleCanAccess.AddRange(locationLevelAdminStaff);
                            whereClause.Append(string.Format(locationLevelCurrentUserCheck,
                                GetFormattedLocationIds(sharingRuleCanAccess)));
                        }
                        else
                        {
                            // View-permission locations that are not Member locations get full
                            // location access; Member locations are limited by the bracketed
                            // location-and-ID template below.
                            foreach (var locationId in locationLevelAdminStaff)
                            {
                                if (!filterBySharedLocations.Contains(locationId))
                                {
                                    sharingRuleCanAccess.Add(locationId);
                                }
                            }

                            var inBracketsTemplate = "([" + sourceTable + "].[LocationId] IN ({0}) AND ["
                                                              + sourceTable + "].[ID] IN ({1}))";

                            var template = string.Format(inBracketsTemplate,
                                                         GetFormattedLocationIds(filterBySharedLocations), sharingLocationFilter);

                            // If no location has full access, the clause holds only the Member
                            // template; otherwise the location check and the template are joined
                            // with OR.
                            if (sharingRuleCanAccess.Count == 0)
                            {
                                whereClause.Append(" WHERE " + template);
                            }
                            else
                            {
                                whereClause.Append(string.Format(locationLevelCurrentUserCheck,
                                                                 GetFormattedLocationIds(sharingRuleCanAccess)));
                                whereClause.Append(" OR " + template);
                            }
                        }
                    }
                }
                else if (useLocationFilter)
                {
                    whereClause.Append("WHERE 1 < 0");
                }
                else if (!sessionInfo.IsOwner)
                {
                    whereClause.Append("WHERE 1 < 0");
                }
            }

            // "WHERE " is six characters long, so only a clause with content past that keyword is
            // returned; otherwise the empty string is returned.
            if (whereClause.Length > 6)
            {
                locationAndOwnerFilter = whereClause.ToString();
            }

            return locationAndOwnerFilter;
        }

        private static void CheckLocation(Guid locationId, int profileType, List<Guid> adminLocations, List<Guid> userLocations, IObjectEntity obj)
        {
            // Manager or higher profile types are granted the location at once, without any
            // permission check.
            if (profileType >= (int)ProfileType.Manager)
            {
                adminLocations.Add(locationId);
                return;
            }
            // Other profiles need View permission on the table, or for CartItem, CartItemTax and
            // SentEmailRecipient the Allow4 bit on a dedicated view permission.
            if (DBService.CurrentPermissionsBL.CheckPermission(obj.TableName, PermissionBits.View, locationId)
                || (obj.TableName == "CartItem" && DBService.CurrentPermissionsBL.CheckPermission("ViewCartItem", PermissionBits.Allow4, locationId))
                || (obj.TableName == "CartItemTax" && DBService.CurrentPermissionsBL.CheckPermission("ViewCartItem", PermissionBits.Allow4, locationId))
                || (obj.TableName == "SentEmailRecipient" && DBService.CurrentPermissionsBL.CheckPermission("ViewSentEmailRecipient", PermissionBits.Allow4, locationId))
               )
            {
                userLocations.Add(locationId);
            }
        }

        /// <summary>
        /// An object counts as privately owned only if it has a sharing configuration whose
        /// permission is zero; a null configuration counts as not private.
        /// </summary>
        internal static bool ObjectHasPrivateOwnership(IObjectEntity obj)
        {
            return obj.MyObjectSharing != null && obj.MyObjectSharing.SharingPermission == 0;
        }
        #region Locations and Owners Formatters

        /// <summary>
        /// Quotes and comma-joins the GUIDs, so {a, b} gives "'a','b'", with the trailing comma
        /// removed by shortening the builder; an empty list gives null, which callers treat as
        /// having no IDs.
        /// </summary>
        static string GetFormattedLocationIds(List<Guid> locationIds)
        {
            if (locationIds.Count == 0)
                return null;

            var sb = new StringBuilder();
            foreach (var guid in locationIds)
            {
                sb.Append("'" + guid.ToString() + "',");
            }
            sb.Length -= 1;
            return sb.ToString();
        }

        /// <summary>
        /// Builds the same quoted, comma-joined list as GetFormattedLocationIds, but without the
        /// null result for an empty list.
        /// </summary>
        static string GetFormattedOwnerIds(List<Guid> allOwners)
        {
            var sb = new StringBuilder();
            foreach (var guid in allOwners)
            {
                sb.AppendFormat("'{0}',", guid);
            }
            sb.Length -= 1;
            return sb.ToString();
        }
        #endregion
    }
}
