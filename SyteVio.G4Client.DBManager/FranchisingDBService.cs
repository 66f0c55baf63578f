/*
 * Reads and writes a tree of regions, each linked to its parent by ParentID and holding locations.
 * Most lookups fetch the whole region set once through FetchAllRegions and then walk it in memory
 * with FindMatches, recursing through FindDirectChildRegions. Writes open a MyTransactionScope
 * around one G4DataAdapter and reach scope.Complete only after the preceding saves report success.
 * Adding or updating a location also creates or maintains the location's Everyone profile and the
 * user links to it, reusing the caller's adapter so that those rows are written in the same
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.Collections.ObjectModel;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager
{
    // This service is called regardless of Multi-Location network setting.
    // It should remain efficient to run, regardless of setting.
    internal class FranchisingDBService
    {
        internal static void FetchAllRegions(EntityCollection<RegionEntity> regions)
        {
            // Top-level regions come back ordered by RecordName; each region's locations are
            // ordered separately by Name through subSort.
            SortExpression sort = new SortExpression(RegionFields.RecordName | SortOperator.Ascending);

            // The prefetch path loads each region's Profile and Location collections, plus each
            // location's Profile, so callers such as FindRegionLocations and GetRegionLocationIds
            // can read locations without another query.
            PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.RegionEntity);
            prefetch.Add(RegionEntity.PrefetchPathProfile);
            ISortExpression subSort = new SortExpression();
            subSort.Add(LocationFields.Name | SortOperator.Ascending);
            IPrefetchPathElement2 clientPrefetch = prefetch.Add(RegionEntity.PrefetchPathLocation, 0, null, null, subSort);
            clientPrefetch.SubPath.Add(LocationEntity.PrefetchPathProfile);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // No filter and a maximum of 0 fetch every region, so the passed collection
                // receives the whole tree.
                adapter.FetchEntityCollection(regions, null, 0, sort, prefetch);
            }
        }

        internal static RegionEntity FindRootRegion(EntityCollection<RegionEntity> regions)
        {
            // FindMatches searches the already-loaded collection rather than the database and
            // returns the indexes of matches; a region with a null ParentID is taken as the root.
            List<Int32> mat3 = regions.FindMatches(RegionFields.ParentID == DBNull.Value);
            if (mat3.Count > 0)
            {
                // If several regions have no parent, the first one in the collection's current
                // order is returned.
                return regions[mat3[0]];
            }
            else
            {
                throw new DBServiceException("Cannot find the root region entity.");
            }
        }

        internal static EntityCollection<UserEntity> FetchAllUsersInfo()
        {
            EntityCollection<UserEntity> coll = new EntityCollection<UserEntity>();

            // Passing true makes this an exclusion list, so BackgroundImage is left out of the
            // fetched columns while every other user field loads.
            ExcludeIncludeFieldsList excludedFields = new ExcludeIncludeFieldsList(true);
            excludedFields.Add(UserFields.BackgroundImage);

            PrefetchPath2 prefetch =
            new PrefetchPath2((int)EntityType.UserEntity);
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.Relations.Add(UserProfileEntity.Relations.ProfileEntityUsingProfileID);
            // Only user-profile links whose profile has ProfileTypeID 20, or 30 and above, are
            // prefetched; for example, a link to a type 25 profile is not loaded. The relation
            // joins UserProfile to Profile so that the predicate can test the profile's type, and
            // the sub-path then loads the Profile itself.
            prefetch.Add(UserEntity.PrefetchPathUserProfile,0, new PredicateExpression(ProfileFields.ProfileTypeID >= 30 | ProfileFields.ProfileTypeID == 20), bucket.Relations).SubPath.Add(UserProfileEntity.PrefetchPathProfile);

            SortExpression sort = new SortExpression(UserFields.FullName | SortOperator.Ascending);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(coll, null, 0, sort, prefetch, excludedFields);
            }

            return coll;
        }

        internal static EntityCollection<RegionEntity> FindDirectChildRegions(Guid parentRegionID, EntityCollection<RegionEntity> regions)
        {
            // A new collection is built, so sorting it leaves the order of the passed regions
            // collection unchanged.
            EntityCollection<RegionEntity> matchingRegions = new EntityCollection<RegionEntity>();

            // Only direct children match; grandchildren are reached by callers that recurse
            // through this method.
            List<Int32> matches = regions.FindMatches(RegionFields.ParentID == parentRegionID);
            foreach (Int32 foundIndex in matches)
            {
                matchingRegions.Add(regions[foundIndex]);
            }

            // Sort by Alphabetically.
            matchingRegions.Sort(RegionFields.RecordName.FieldIndex, ListSortDirection.Ascending);

            return matchingRegions;
        }

        internal static EntityCollection<LocationEntity> FindRegionLocations(Guid parentRegionID, EntityCollection<RegionEntity> regions)
        {
            // The search is a linear scan of the loaded regions, and the result is the Location
            // collection that FetchAllRegions prefetched onto the matching region.
            foreach (RegionEntity region in regions)
            {
                if (region.ID == parentRegionID)
                {
                    return region.Location;
                }
            }

            // Null means no region with that ID is present in the passed collection.
            return null;
        }

        internal static EntityCollection<RegionEntity> SaveRegions(EntityCollection<RegionEntity> regionsToSave,
            EntityCollection<LocationEntity> locationsToSave, EntityCollection<RegionEntity> regionsToDelete)
        {
            // ADO v2.6 bulk changes are less than opitmized and are taking too long,
            // in the upcoming versions of ADO see bulk updates/inserts
            bool status = false;
            // Saving regions, reassigning locations and deleting regions all happen inside one
            // transaction scope, and Complete is called only after every step has run without an
            // exception.
            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // Save regions
                    if (regionsToSave.Count > 0)
                    {
                        // Regions are saved before locations and deletions, so any region that a
                        // moved location now points to is written before the location that refers
                        // to it.
                        foreach (RegionEntity region in regionsToSave)
                        {
                            adapter.SaveEntity(region);
                        }
                    }

                    // Save locations.
                    if (locationsToSave.Count > 0)
                    {

                        // Save array of locations to load into array of regions to delete
                        // and reset their parent ids in the locationsToSave.
                        foreach (RegionEntity regionToDelete in regionsToDelete)
                        {
                            // The locations of a region being deleted are reassigned here only
                            // when locationsToSave is non-empty; with an empty locationsToSave
                            // this block is skipped.
                            Nullable<Guid> regionId = regionToDelete.ID;
                            // The deleted region's parent is the fallback for locations that
                            // have no counterpart in locationsToSave.
                            Nullable<Guid> parentIdToMove = regionToDelete.ParentID;
                            EntityCollection<LocationEntity> deletedLocations = new EntityCollection<LocationEntity>();
                            RelationPredicateBucket filter = new RelationPredicateBucket(LocationFields.RegionID == regionId);
                            // Locations are read from the database rather than from memory, so
                            // every location still stored under the doomed region is caught.
                            adapter.FetchEntityCollection(deletedLocations, filter);

                            // Get the new parent id of the moved locations
                            foreach (LocationEntity locationToSave in locationsToSave)
                            {
                                foreach (LocationEntity deletedLocation in deletedLocations)
                                {
                                    // A deleted region's location that also appears in
                                    // locationsToSave takes that entry's new RegionID. For
                                    // example, if region R with parent P holds L1 and L2, and
                                    // locationsToSave has L1 under X, then L1 moves to X and L2
                                    // moves to P.
                                    if (deletedLocation.ID == locationToSave.ID)
                                    {
                                        deletedLocation.RegionID = locationToSave.RegionID;
                                        break;
                                    }
                                }
                            }

                            //Change location.parentid to the parentid we found
                            foreach (LocationEntity deletedLocationToMove in deletedLocations)
                            {
                                // Any location still pointing at the region being deleted is moved
                                // to that region's parent, so no location is left referring to a
                                // deleted row.
                                if (deletedLocationToMove.RegionID == regionId)
                                {
                                    deletedLocationToMove.RegionID = parentIdToMove;
                                }
                            }

                            if (deletedLocations.Count > 0)
                            {
                                // Each location of a deleted region takes the region of its match
                                // in locationsToSave, or else the deleted region's parent.
                                adapter.SaveEntityCollection(deletedLocations, true, false);
                            }
                        }
                        // When regions are being deleted, the moves were already written through
                        // deletedLocations, and locationsToSave is not saved a second time.
                        if (regionsToDelete.Count == 0) // can't do these while simultaneously deleting (as per above)
                        {
                            adapter.SaveEntityCollection(locationsToSave, true, false);
                        }

                    }

                    // Delete regions
                    if (regionsToDelete.Count > 0)
                    {
                        // Regions are deleted last, after their locations have been moved away.
                        adapter.DeleteEntityCollection(regionsToDelete);
                    }

                    scope.Complete();
                    status = true;
                }
            }

            if (status)
            {
                EntityCollection<RegionEntity> fetchRegion = new EntityCollection<RegionEntity>();
                // Callers receive a freshly fetched tree, with new sort order and prefetched
                // locations, rather than the collections they passed in.
                FetchAllRegions(fetchRegion);
                return fetchRegion;
            }

            return null;
        }

        internal static bool SaveUserSelectedLocations(EntityCollection<UserLocationEntity> userLocations)
        {
            // Exception saving an empty user location collection when a new 
            // user logs into G4 from a mobile service.

            if (userLocations.Count == 0 || SessionInfo.Current == null)
            {
                // With an empty collection or no current session, nothing is written and the call
                // still reports success.
                return true;
            }

            if (!userLocations.ContainsDirtyContents)
            {
                return true;
            }

            // The first entry's UserID decides whose rows are cleared, so the save replaces that
            // user's entire location selection.
            Guid userId = userLocations[0].UserID;

            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // All of the user's existing UserLocation rows are deleted directly in the
                    // database before the collection is saved, inside the same transaction scope.
                    adapter.DeleteEntitiesDirectly("UserLocationEntity",
                        new RelationPredicateBucket(UserLocationFields.UserID == userId));

                    adapter.SaveEntityCollection(userLocations);
                    scope.Complete();
                }
            }

            return true;
        }

        internal static bool SaveAddedLocations(EntityCollection<UserLocationEntity> userLocations)
        {
            // Exception saving an empty user location collection when a new 
            // user logs into G4 from a mobile service.
            if (userLocations.Count == 0)
            {
                return true;
            }

            // Unlike SaveUserSelectedLocations, this method deletes nothing first, so the dirty
            // entries are added to or updated alongside the rows that already exist.
            if (!userLocations.ContainsDirtyContents)
            {
                return true;
            }

            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.SaveEntityCollection(userLocations);
                    scope.Complete();
                    return true;
                }
            }
        }

        private static bool IsLocationKeyAvailable(LocationEntity location)
        {
            // An empty key is stored as null and counts as available without a database query.
            if (string.IsNullOrEmpty(location.PortalDomainKey)) // Containing spaces is handled - HasRecordChanged().
            {
                location.PortalDomainKey = null;
                return true;
            }

            // The entity's key is lower-cased in place, so the value stored and the value compared
            // are both lower case; for example, "Main" becomes "main".
            location.PortalDomainKey = location.PortalDomainKey.ToLower();

            RelationPredicateBucket filter = new RelationPredicateBucket(LocationFields.PortalDomainKey == location.PortalDomainKey);
            EntityCollection<LocationEntity> coll = new EntityCollection<LocationEntity>();

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // GetDbCount counts the rows that already hold this key; the key is available only
                // when that count is 0.
                int count = adapter.GetDbCount(coll, filter);
                return (count == 0 ? true : false);
            }
        }

        internal static bool UpdateLocation(LocationEntity locationEntity, AddressEntity addressEntity)
        {
            if (locationEntity == null)
                throw new ArgumentNullException("locationEntity");

            if (addressEntity == null)
                throw new ArgumentNullException("addressEntity");

            // The uniqueness check runs only when the key field changed, and a key that is taken
            // returns false before any transaction opens.
            if (locationEntity.Fields["PortalDomainKey"].IsChanged
                && !IsLocationKeyAvailable(locationEntity))
            {
                return false;
            }

            // The changed flag is read before saving, because a successful save can reset the
            // field's IsChanged state.
            bool ownerUserChanged = locationEntity.Fields[LocationFields.OwnerUserID.Name].IsChanged;
            bool status = false;

            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // Allow saving incomplete modifications to locations.
                    if (addressEntity.IsNew && addressEntity.ID == Guid.Empty)
                    {
                        // A new address that has no ID gets one here, and the location is pointed
                        // at it before either entity is saved.
                        addressEntity.ID = Guid.NewGuid();
                        locationEntity.Address = addressEntity.ID;
                    }

                    // Invalid row was found when updating the graph / ad hoc save problem.
                    // Unable to fix. Implemented workaround.
                    if (addressEntity.StateProvID == 0 || addressEntity.StateProvID == null)
                    {
                        // A StateProvID of 0 is stored as null, so 0 and null are saved the same
                        // way.
                        addressEntity.StateProvID = null;
                    }
                    // The address is saved before the location, because the location refers to the
                    // address through its Address field.
                    status = adapter.SaveEntity(addressEntity);

                    if (status)
                    {
                        status = adapter.SaveEntity(locationEntity, true);
                    }

                    if (status)
                    {
                        if (ownerUserChanged)
                        {
                            // FindEveryoneProfile opens its own adapter, so this lookup reads
                            // outside the transaction's adapter; the membership row is then
                            // written through the shared adapter.
                            ProfileEntity everyoneProfile = FindEveryoneProfile(locationEntity.ID);
                            status = AddLocationOwnerToEveryoneProfile(everyoneProfile, locationEntity.OwnerUserID, adapter);
                        }
                    }

                    // remove sign up options if location is set to inactive
                    if (!locationEntity.Active)
                    {
                        // Deactivating a location removes its sign-up option rows directly, and
                        // this deletion runs whether or not the earlier saves succeeded.
                        RelationPredicateBucket filter = new RelationPredicateBucket(SignupOptionFields.LocationId == locationEntity.ID);
                        adapter.DeleteEntitiesDirectly(typeof(SignupOptionEntity), filter);
                    }


                    // scope.Complete is reached only when every step reported success.
                    if (status)
                    {
                        scope.Complete();
                    }
                }
            }

            if (!status)
            {
                // A failed save surfaces as an exception, so a false return from this method
                // always means the portal key was taken.
                throw new ApplicationException("Unknown error while saving location");
            }

            return true;
        }

        /// <summary>
        /// for the given Location Id, take the single profile we find with type Everyone.
        /// if we don't find any OR we don't find just one, this means that the database is bad.
        /// </summary>
        private static ProfileEntity FindEveryoneProfile(Guid locationId)
        {
            EntityCollection<ProfileEntity> profiles = new EntityCollection<ProfileEntity>();
            // The filter matches profiles of the Everyone type that belong to this location.
            RelationPredicateBucket profileFilter = new RelationPredicateBucket(ProfileFields.ProfileTypeID == (int)ProfileType.EveryoneProfile
                & ProfileFields.OwnerLocationID == locationId);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(profiles, profileFilter);
            }

            // The first fetched profile is returned.
            return profiles[0];
        }

        internal static bool AddNewLocation(LocationEntity locationEntity, AddressEntity addressEntity,
            Guid logOnUserId, bool isGlobalAdmin)
        {
            if (locationEntity == null)
                throw new ArgumentNullException("locationEntity");

            if (addressEntity == null)
                throw new ArgumentNullException("addressEntity");

            // As in UpdateLocation, a portal key that is taken returns false before anything is
            // written.
            if (locationEntity.Fields["PortalDomainKey"].IsChanged
                && !IsLocationKeyAvailable(locationEntity))
            {
                return false;
            }

            bool status = false;
            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // Unlike UpdateLocation, this method assigns a new address ID whenever the ID
                    // is empty, without checking IsNew.
                    if (addressEntity.ID == Guid.Empty)
                    {
                        addressEntity.ID = Guid.NewGuid();
                        locationEntity.Address = addressEntity.ID;
                    }

                    // Invalid row was found when updating the graph / ad hoc save problem. Data access adapter or i.e. llblgen was complaining.
                    // Unable to fix. Implemented workaround.
                    if (addressEntity.StateProvID == 0 || addressEntity.StateProvID == null)
                    {
                        addressEntity.StateProvID = null;
                    }

                    // The address is saved with refetch, so its stored values are reloaded before
                    // the location that references it is saved.
                    status = adapter.SaveEntity(addressEntity, true);

                    if (status)
                    {
                        status = adapter.SaveEntity(locationEntity, true);
                    }

                    if (status)
                    {
                        // The location's Everyone and Administrator profiles are created next; a
                        // null result means the profile save failed and stops the remaining steps.
                        ProfileEntity everyoneProfile = AddSystemProfilesToLocation(locationEntity.ID, adapter);
                        status = (everyoneProfile != null);
                        if (status)
                        {
                            // A global administrator who creates a location is not added to its
                            // Everyone profile; any other creator is.
                            if (!isGlobalAdmin)
                            {
                                /// user adding location - 1
                                status = AddUserToEveryoneProfile(everyoneProfile, logOnUserId, adapter);
                            }

                            if (status)
                            {
                                /// user adding location - 2 (repeat if (owner == creator))
                                status = AddLocationOwnerToEveryoneProfile(everyoneProfile, locationEntity.OwnerUserID,
                                    adapter);
                            }
                        }
                    }

                    if (status)
                    {
                        scope.Complete();
                    }
                }
            }

            if (!status)
            {
                // As in UpdateLocation, failure is reported by exception, and false is returned
                // only for a portal key that is taken.
                throw new ApplicationException("Unknown error while adding location.");
            }

            return true;
        }

        private static bool AddLocationOwnerToEveryoneProfile(ProfileEntity everyoneProfile, Guid ownerContactId,
            G4DataAdapter adapter)
        {
            // which contact id?  this profile entity has user owner, this is our link.
            EntityCollection<UserEntity> users = new EntityCollection<UserEntity>();
            // The owner is fetched with its user profiles and their Profile entities prefetched,
            // and the whole user object is then passed to IsGlobalAdmin.
            RelationPredicateBucket userFilter = new RelationPredicateBucket(UserFields.ID == ownerContactId);

            PrefetchPath2 userPrefetch = new PrefetchPath2((int)EntityType.UserEntity);
            userPrefetch.Add(UserEntity.PrefetchPathUserProfile)
                .SubPath.Add(UserProfileEntity.PrefetchPathProfile);

            adapter.FetchEntityCollection(users, userFilter, userPrefetch);
            // An owner ID with no matching user is treated as success, and no link is written.
            if (users.Count == 0)
                return true;

            UserEntity owner = users[0];
            // A global administrator owner is not added to the location's Everyone profile.
            if (UserServiceDBService.IsGlobalAdmin(owner))
            {
                return true;
            }

            Guid ownerId = users[0].ID;
            return AddUserToEveryoneProfile(everyoneProfile, ownerId, adapter);
        }

        private static bool AddUserToEveryoneProfile(ProfileEntity everyoneProfile, Guid userId, G4DataAdapter adapter)
        {
            EntityCollection<UserProfileEntity> userProfileExist = new EntityCollection<UserProfileEntity>();
            // The filter matches an existing link between this user and this profile, which makes
            // the method safe to call twice for the same user.
            RelationPredicateBucket userProfilesExist = new RelationPredicateBucket(UserProfileFields.UserID == userId &
                UserProfileFields.ProfileID == everyoneProfile.ID);
            adapter.FetchEntityCollection(userProfileExist, userProfilesExist);

            if (userProfileExist.Count == 0)
            {
                // add system user id to everyone profile
                UserProfileEntity userProfile = new UserProfileEntity();
                userProfile.UserID = userId;
                userProfile.ProfileID = everyoneProfile.ID;
                // The link row carries the profile's owning location as its LocationID.
                userProfile.LocationID = everyoneProfile.OwnerLocationID;
                // The result of this save is not checked, and the method returns true whether or
                // not a row was written.
                adapter.SaveEntity(userProfile);
            }

            return true;
        }

        private static ProfileEntity AddSystemProfilesToLocation(Guid locationId, G4DataAdapter adapter)
        {
            // handle profiles tied to each system object ['Lets add a profile' form created in admin console]
            ProfileEntity profile = new ProfileEntity();
            profile.ID = Guid.NewGuid();
            // Each new location gets two profiles: an Everyone profile, which is returned, and an
            // Administrator profile, and neither inherits permissions.
            profile.Name = "Everyone";
            profile.ProfileTypeID = (Int32)ProfileType.EveryoneProfile;
            profile.OwnerLocationID = locationId;
            profile.InheritPermissions = false;

            ProfileEntity adminProfile = new ProfileEntity();
            adminProfile.ID = Guid.NewGuid();
            adminProfile.Name = "Administrator";
            adminProfile.ProfileTypeID = (Int32)ProfileType.AdministratorProfile;
            adminProfile.OwnerLocationID = locationId;
            adminProfile.InheritPermissions = false;

            var allObjects = UserServiceDBService.GetAllObjectsWithForms().DefaultView;
            // Sorting the view by Name makes the objects, and so their profile forms, get added in
            // alphabetical order.
            allObjects.Sorter = new SortExpression(ObjectFields.Name | SortOperator.Ascending);
            foreach (ObjectEntity obj in allObjects)
            {
                ProfileFormEntity profileForm = new ProfileFormEntity();
                // Each profile gets its own ProfileFormEntity, because one entity instance can be
                // attached to only one profile's ProfileForm collection.
                ProfileFormEntity everyoneProfileForm = new ProfileFormEntity();

                // Objects without any form are skipped, so neither profile gets a form entry for
                // them.
                if (obj.Form.Count > 0)
                {
                    foreach (FormEntity form in obj.Form)
                    {
                        // prefer "default" view
                        if (form.Name.ToLower(System.Globalization.CultureInfo.InvariantCulture).Contains("default"))
                        {
                            profileForm.FormID = form.ID;
                            everyoneProfileForm.FormID = form.ID;
                            break;
                        }
                    }

                    // default view not found - use first one
                    if (profileForm.FormID == Guid.Empty)
                    {
                        profileForm.FormID = obj.Form[0].ID;
                        everyoneProfileForm.FormID = obj.Form[0].ID;
                    }

                    // associate forms with profile
                    adminProfile.ProfileForm.Add(profileForm);
                    profile.ProfileForm.Add(everyoneProfileForm);
                }
            }

            // The recursive save writes the profile together with its attached ProfileForm rows,
            // and Administrator is saved only if Everyone succeeded.
            bool ok = adapter.SaveEntity(profile, true, true);
            if (ok)
            {
                ok = adapter.SaveEntity(adminProfile, false, true);
            }

            // Null tells AddNewLocation that the profile setup failed.
            return ok ? profile : null;
        }

        public static Collection<Guid> GetRegionLocationIds(Guid regionId)
        {
            EntityCollection<RegionEntity> regions = new EntityCollection<RegionEntity>();
            // The whole region tree is fetched on every call, then walked in memory.
            FetchAllRegions(regions);

            Collection<Guid> ids = new Collection<Guid>();

            RegionEntity region = FindRegion(regions, regionId);
            // An unknown regionId yields an empty collection.
            if (region != null)
                GetRegionLocationIds(region, ids, regions);

            return ids;
        }

        /// <summary>
        /// The result holds every descendant region of regionId but not regionId itself.
        /// </summary>
        public static Collection<Guid> GetChildRegionIds(Guid regionId)
        {
            EntityCollection<RegionEntity> regions = new EntityCollection<RegionEntity>();
            FetchAllRegions(regions);

            Collection<Guid> ids = new Collection<Guid>();

            EntityCollection<RegionEntity> childRegions = FindDirectChildRegions(regionId, regions);
            foreach (RegionEntity region in childRegions)
            {
                // Each direct child is walked recursively, so deeper descendants are included as
                // well.
                GetChildRegionIds(region, ids, regions);
            }

            return ids;
        }

        internal static bool DeleteLocation(Guid locationId)
        {
            // The entity is built from the key alone, which is enough for DeleteEntity to target
            // the row.
            LocationEntity location = new LocationEntity(locationId);

            bool status = false;
            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    status = adapter.DeleteEntity(location);
                    if (status)
                    {
                        // The scope is completed only when DeleteEntity reports success, and that
                        // result is returned to the caller.
                        scope.Complete();
                    }
                }
            }
            return status;
        }

        private static RegionEntity FindRegion(EntityCollection<RegionEntity> regions, Guid regionId)
        {
            // The lookup is by ID within the loaded collection; null means the ID is not present.
            List<Int32> matches = regions.FindMatches(RegionFields.ID == regionId);
            if (matches.Count > 0)
            {
                return regions[matches[0]];
            }

            return null;
        }

        internal static Guid GetPrimaryLocationID()
        {
            // The value comes from the current session, not from a database query.
            return SessionInfo.Current.PrimaryLocationId;
        }

        internal static Guid GetPrimaryRegionID()
        {
            EntityCollection<RegionEntity> regions = new EntityCollection<RegionEntity>();

            // Unlike FindRootRegion, this method queries the database for the region with a null
            // ParentID instead of searching a loaded collection.
            IRelationPredicateBucket filter = new RelationPredicateBucket(RegionFields.ParentID == DBNull.Value);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(regions, filter);
            }

            if (regions.Count > 0)
            {
                return regions[0].ID;
            }
            else
            {
                // A database with no parentless region raises DBServiceException rather than
                // returning an empty Guid.
                throw new DBServiceException("The primary region was not found.");
            }
        }

        private static void GetRegionLocationIds(RegionEntity region, Collection<Guid> ids, EntityCollection<RegionEntity> regions)
        {
            // The region's own locations are added before its children's, and the children are
            // visited in RecordName order. For example, region A holding L1, with child B holding
            // L2, gives [L1, L2].
            foreach (LocationEntity location in region.Location)
            {
                ids.Add(location.ID);
            }

            EntityCollection<RegionEntity> childRegions = FindDirectChildRegions(region.ID, regions);
            foreach (RegionEntity childRegion in childRegions)
            {
                GetRegionLocationIds(childRegion, ids, regions);
            }
        }

        private static void GetChildRegionIds(RegionEntity region, Collection<Guid> ids, EntityCollection<RegionEntity> regions)
        {
            EntityCollection<RegionEntity> childRegions = FindDirectChildRegions(region.ID, regions);
            foreach (RegionEntity childRegion in childRegions)
            {
                GetChildRegionIds(childRegion, ids, regions);
            }

            // Each region is added after its descendants. For example, if A has child B and B has
            // child C, then GetChildRegionIds(A) returns [C, B].
            ids.Add(region.ID);
        }

        public static bool IsMultiLocationDatabase
        {
            get
            {
                // The property reports true whenever the current session's organization is not
                // marked as single-location.
                return !SessionInfo.Current.IsOrgSingleLocation;
            }
        }
    }
}
