/*
 * Copies platform metadata (applications, global menus, multi-lookups and field dependencies) into
 * the client database, and reads object and service lists from the platform. Each save method runs
 * inside its own MyTransactionScope with a G4DataAdapter flagged IsForServiceInstallation, and
 * calls Complete only after all its saves return. Most savers collect the platform entities'
 * ClientID values, build an ID filter and hand the work to ProcessCollection. ProcessCollection
 * fetches the matching client rows, upgrades single matches through UpgradeClientEntity, converts
 * the rest through ConvertPlatformEntityToClient, and saves each one. SaveApplications and
 * SaveGlobalMenu add their own steps: profile rows for new applications, and menu actions for
 * newly inserted menus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyteVio.G4Client.DAL;
using SyteVio.G4Platform.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Platform;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class PlatformServiceBL
    {
#region UpgradeClientApplications

        /// <summary>
        /// Returns at once when Applications is null. New apps must be worked out before
        /// ProcessCollection runs, because ProcessCollection adds every saved entity to clientData,
        /// and after that each app would find a match.
        /// </summary>
        static void SaveApplications(ApplicationMetadata metadata)
        {
            if (metadata.Applications == null)
            {
                return;
            }

            // Platform entities are matched to client rows through their ClientID, so the filter
            // is built from those values and not from platform keys.
            List<Guid> appIds = new List<Guid>();
            foreach (SyteVio.G4Platform.DAL.EntityClasses.ApplicationEntity app in metadata.Applications)
            {
                appIds.Add(app.ClientID);
            }

            using (MyTransactionScope scope = new MyTransactionScope())
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.IsForServiceInstallation = true;
                SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ApplicationEntity> clientData = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ApplicationEntity>();
                RelationPredicateBucket clientFilter = new RelationPredicateBucket();
                clientFilter.PredicateExpression.Add(ApplicationFields.ID == appIds);

                // fetch the global menu for testing to see if it needs to be removed from new apps
                PrefetchPath2 prefetch = new PrefetchPath2((int)SyteVio.G4Client.DAL.EntityType.ApplicationEntity);
                // Loading each application's ApplicationObject collection lets
                // RemoveDuplicateMenuObjects tell persisted objects apart from incoming ones.
                prefetch.Add(ApplicationEntity.PrefetchPathApplicationObject);
                
	        adapter.FetchEntityCollection(clientData, clientFilter, 0, null, prefetch);

                SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ApplicationEntity>  newApps = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ApplicationEntity>();

                //Create a list of apps that aren't in GAM's list, these will need profiles for GAM
                foreach (SyteVio.G4Platform.DAL.EntityClasses.ApplicationEntity app in metadata.Applications)
                {
                    // Shell-type apps never count as new, so they never get profile rows. Any
                    // other app is new when no fetched client application has its ClientID as ID.
                    if ((app.ApplicationType != (int)ApplicationType.Shell) && (!(clientData.FindMatches(ApplicationFields.ID == app.ClientID).Count > 0)))
                        newApps.Add(app);                      
                }

                //do special handling for menu objects
                MyDelegate del = new MyDelegate(RemoveDuplicateMenuObjects);

                // Passes recurse true, refetch false, the duplicate-menu hook and skipExisting
                // false, so related collections are saved with each application.
                ProcessCollection(adapter, metadata.Applications, clientData, clientFilter, true, false, del, false);

                //Add profiles for the new apps
                if (newApps.Count > 0)
                {
                    SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ProfileEntity> AdminProfile = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ProfileEntity>();
                    // Profiles of both the Standard and the Administrator type are selected.
                    // clientFilter can be replaced here because ProcessCollection no longer uses
                    // it.
                    clientFilter = new RelationPredicateBucket(ProfileFields.ProfileTypeID == (int)ProfileType.Standard | ProfileFields.ProfileTypeID == (int)ProfileType.Administrator);
               
                    adapter.FetchEntityCollection(AdminProfile, clientFilter);

                    SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ApplicationProfileEntity> collProfileToSave = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ApplicationProfileEntity>();
                    
                    // Each new app gets one non-default ApplicationProfile row per fetched
                    // profile. For example, 2 new apps and 3 profiles give 6 rows, written by the
                    // single collection save below.
                    foreach (SyteVio.G4Platform.DAL.EntityClasses.ApplicationEntity app in newApps)
                    {
                        // for each new app added above, add any admin profiles to it

                        foreach (ProfileEntity profile in AdminProfile)
                        {
                            ApplicationProfileEntity appProfile = new ApplicationProfileEntity();
                            appProfile.ApplicationId = app.ClientID;
                            appProfile.ProfileId = profile.ID;
                            appProfile.IsDefault = false;

                            collProfileToSave.Add(appProfile);                   

                        }        
                    }

                    adapter.SaveEntityCollection(collProfileToSave);
                }

                scope.Complete();
            }
        }

        /// <summary>
        /// Runs as the before-save hook. It ignores non-application entities, new apps and apps
        /// with no objects. It drops incoming ApplicationObject entries whose Object_ID already
        /// belongs to a persisted entry, then sorts by Order and renumbers. Example: persisted A
        /// (Order 0) and B (Order 1) plus incoming B and C leave A, B and C, numbered 0, 1 and 2.
        /// </summary>
        static void RemoveDuplicateMenuObjects(IEntity2 entity)
        {
            ApplicationEntity app = entity as ApplicationEntity;

            if (app == null)
            {
                return;
            }

            if (app.ApplicationObject.Count > 0 && !app.IsNew)
            {
                HashSet<Guid> existingObjects = new HashSet<Guid>();
                foreach(ApplicationObjectEntity obj in app.ApplicationObject)
                {
                    if (!obj.IsNew)
                    {
                        existingObjects.Add(obj.Object_ID);
                    }
                }
                ApplicationObjectEntity appObj = null;
                // Walks backwards so that RemoveAt does not shift the indexes of entries still to
                // be checked.
                for (int i = app.ApplicationObject.Count - 1; i >= 0; i--)
                {
                    appObj = app.ApplicationObject[i];
                    if (appObj.IsNew && existingObjects.Contains(appObj.Object_ID))
                    {
                        app.ApplicationObject.RemoveAt(i);
                    }
                }

                // fix the order to be sensible
                app.ApplicationObject.Sort((int)SyteVio.G4Client.DAL.ApplicationObjectFieldIndex.Order,
                    System.ComponentModel.ListSortDirection.Ascending);
                // Renumbering removes gaps and ties left after the removals. For example, orders
                // 0, 2 and 2 become 0, 1 and 2 in sorted sequence.
                for (int i = 0; i < app.ApplicationObject.Count; i++)
                {
                    app.ApplicationObject[i].Order = i;
                }
            }
        }

#endregion

#region UpgradeGlobalMenu

        /// <summary>
        /// Returns when GlobalMenus is null. Otherwise it fetches every client menu with no filter
        /// and matches each platform menu by ClientID. Exactly one match is upgraded in place; zero
        /// matches, or more than one, take the insert branch.
        /// </summary>
        static void SaveGlobalMenu(ApplicationMetadata metadata)
        {
            if (metadata.GlobalMenus == null)
            {
                return;
            }

            using (MyTransactionScope scope = new MyTransactionScope())
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.IsForServiceInstallation = true;

                SyteVio.G4Client.DAL.HelperClasses.EntityCollection<MenuEntity> clientData = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<MenuEntity>();

                adapter.FetchEntityCollection(clientData, null);
                foreach (SyteVio.G4Platform.DAL.EntityClasses.MenuEntity platformMenu in metadata.GlobalMenus)
                {
                    List<int> foundIndex = clientData.FindMatches(SyteVio.G4Client.DAL.HelperClasses.MenuFields.ID == platformMenu.ClientID);
                    if (foundIndex.Count == 1)
                    {
                        //we can't rely on making a new entity and copying it because SaveEntity assumes the PK
                        // is set and won't populate it.
                        MenuEntity clientMenu = clientData[foundIndex[0]];
                        // Recurse is true here. DisplayName and IsSystem are then set explicitly
                        // after the upgrade.
                        UpgradeClientEntity(clientMenu, platformMenu, true, adapter);
                        // Fixes issue where the global menu gets out of synch due to changing the display name
                        clientMenu.DisplayName = platformMenu.DisplayName;
                        clientMenu.IsSystem = true; // we added a new column and the platform needs to tell us that its a system menu
                        // Saves with refetch false and recurse true, so related entities changed
                        // by the upgrade are written too.
                        adapter.SaveEntity(clientMenu, false, true);
                    }
                    else
                    {
                        // Set the entity to be "new" but don't clear entity fields since we need the PK value intact
                        platformMenu.IsNew = true;

                        platformMenu.IsSystem = true; // we added a new column and the platform needs to tell us that its a system menu

                        // The single-argument conversion is used for the menu. Its actions are
                        // then converted and saved one at a time in the loop below, each flagged
                        // IsSystem.
                        MenuEntity newGlobalMenu = (MenuEntity)ConvertPlatformEntityToClient((SyteVio.G4Platform.DAL.EntityClasses.CommonEntityBase)platformMenu);
                        adapter.SaveEntity(newGlobalMenu);

                        // need to do something special for the actions here since they are off
                        // of the menus, not the applications. The entities are identical
                        // so we can reference the actions entities from the menus.
                        MenuActionEntity clientAction = null;

                        // Only newly inserted menus save their actions here. Matched menus get
                        // recurse true in UpgradeClientEntity instead.
                        foreach (SyteVio.G4Platform.DAL.EntityClasses.MenuActionEntity platformAction in platformMenu.MenuAction)
                        {
                            clientAction = (MenuActionEntity)ConvertPlatformEntityToClient((SyteVio.G4Platform.DAL.EntityClasses.CommonEntityBase)platformAction);
                            clientAction.IsSystem = true;
                            adapter.SaveEntity(clientAction);
                        }
                    }
                }

                scope.Complete();
            }
        }

        #endregion

#region SaveMultiLookups
        /// <summary>
        /// Returns on a null or empty list. The caller's recurse flag goes straight to
        /// ProcessCollection.
        /// </summary>
        static void SaveMultiLookups(ApplicationMetadata metadata, bool recurse)
        {
            if (metadata.MultiLookups == null || metadata.MultiLookups.Count == 0)
            {
                return;
            }

            List<Guid> ids = new List<Guid>();
            foreach (SyteVio.G4Platform.DAL.EntityClasses.MultiLookupEntity entity in metadata.MultiLookups)
            {
                ids.Add(entity.ClientID);
            }
            using (MyTransactionScope scope = new MyTransactionScope())
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.IsForServiceInstallation = true;
                SyteVio.G4Client.DAL.HelperClasses.EntityCollection<MultiLookupEntity> clientData = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<MultiLookupEntity>();

                RelationPredicateBucket clientFilter = new RelationPredicateBucket();
                clientFilter.PredicateExpression.Add(SyteVio.G4Client.DAL.HelperClasses.MultiLookupFields.ID == ids);

                ProcessCollection(adapter, metadata.MultiLookups, clientData, clientFilter, recurse);

                scope.Complete();
            }
        }
#endregion

        /// <summary>
        /// Follows the same pattern as SaveMultiLookups but always recurses and checks only for
        /// null. An empty list still opens a transaction and runs ProcessCollection, which then
        /// saves nothing.
        /// </summary>
        static void SaveFieldDependency(ApplicationMetadata metadata)
        {
            List<Guid> ids = new List<Guid>();
            if (metadata.FieldDependencies == null)
                return ;

            foreach (SyteVio.G4Platform.DAL.EntityClasses.FieldDependencyEntity entity in metadata.FieldDependencies)
            {
                ids.Add(entity.ClientID);
            }

            using (MyTransactionScope scope = new MyTransactionScope())
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.IsForServiceInstallation = true;
                SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldDependencyEntity> clientData = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldDependencyEntity>();

                RelationPredicateBucket clientFilter = new RelationPredicateBucket();
                clientFilter.PredicateExpression.Add(SyteVio.G4Client.DAL.HelperClasses.FieldDependencyFields.ID == ids);

                ProcessCollection(adapter, metadata.FieldDependencies, clientData, clientFilter, true);

                scope.Complete();
            }
        }

        #region Helpers

        /// <summary>
        /// The shorter overloads set refetch to false and pass no hook. This one also sets
        /// skipExisting to false.
        /// </summary>
        static void ProcessCollection(G4DataAdapter adapter, IEntityCollection2 platformData, IEntityCollection2 clientData, RelationPredicateBucket clientFilter, bool recurse)
        {
            ProcessCollection(adapter, platformData, clientData, clientFilter, recurse, false, null, false);
        }
        static void ProcessCollection(G4DataAdapter adapter, IEntityCollection2 platformData, IEntityCollection2 clientData, RelationPredicateBucket clientFilter, bool recurse, bool skipExisting)
        {
            ProcessCollection(adapter, platformData, clientData, clientFilter, recurse, false, null, skipExisting);
        }
        /// <summary>
        /// The primary-key field of the first fetched client row is the match key. When the fetch
        /// returns nothing, no matching is tried and every platform entity is converted and
        /// inserted. Platform entities match on their ClientID field when they have one, and
        /// otherwise on ID.
        /// </summary>
        static void ProcessCollection(G4DataAdapter adapter, IEntityCollection2 platformData, IEntityCollection2 clientData, RelationPredicateBucket clientFilter, bool recurse, bool refetch, MyDelegate onBeforeSaveEntity, bool skipExisting)
        {
            // fetch existing entity data
            adapter.FetchEntityCollection(clientData, clientFilter);

            EntityField2 pkField = null;

            if (clientData.Count > 0)
            {
                // Only the first primary-key field is used, so matching works on single-column
                // keys.
                pkField = (EntityField2)clientData[0].Fields.PrimaryKeyFields[0];
            }

            // for each entity, find the amtching client entity
            foreach (IEntity2 entity in platformData)
            {
                // Go look through clientData to see if we find a match
                IEntity2 saveEntity = null;

                if (!object.ReferenceEquals(pkField, null))
                {
                    List<int> found = new List<int>();

                    // The named-field indexer yields null when the entity has no such field, which
                    // makes the check fall back to ID.
                    if (!object.ReferenceEquals(entity.Fields["ClientID"], null))
                    {
                        found = clientData.FindMatches(pkField == ((IEntityFieldCore)entity.Fields["ClientID"]).CurrentValue);
                    }
                    else if (!object.ReferenceEquals(entity.Fields["ID"], null))
                    {
                        found = clientData.FindMatches(pkField == ((IEntityFieldCore)entity.Fields["ID"]).CurrentValue);
                    }

                    // A match needs exactly one hit. Zero or several hits both fall through to
                    // conversion and insert.
                    if (found.Count == 1)
                    {
                        // a match, update the found entity
                        
                        if (skipExisting)
                        {
                            // some entities, we want to only add the fields to the fieldconversion
                            // we don't want to change clientdata setting (global views)
                            AddFieldConversions(entity, recurse);
                            // With skipExisting, the matched client row is neither changed, nor
                            // passed to the hook, nor saved; only its field conversions are
                            // recorded.
                            continue;
                        }

                        saveEntity = clientData[found[0]];
                        UpgradeClientEntity((CommonEntityBase)saveEntity, (SyteVio.G4Platform.DAL.EntityClasses.CommonEntityBase)entity, recurse, adapter);

                    }
                }                    
                if (saveEntity == null)
                {
                    // no match, save this entity as is
                    saveEntity = ConvertPlatformEntityToClient((SyteVio.G4Platform.DAL.EntityClasses.CommonEntityBase)entity, recurse);
                    // A null conversion result skips the entity entirely: no hook call and no
                    // save.
                    if (saveEntity == null)
                    {
                        continue;
                    }
                }
                if (onBeforeSaveEntity != null)
                {
                    onBeforeSaveEntity(saveEntity);
                }

                // Any false return aborts the whole batch with an exception before the caller
                // reaches scope.Complete.
                bool saved = adapter.SaveEntity(saveEntity, refetch, recurse);

                if (!saved)
                {
                    throw new Exception("Process Collection, Error number 0x1E1AF098");
                }

                // Adding the saved entity lets a later platform entity with the same key in this
                // batch update it instead of inserting again. That only happens when pkField was
                // set, meaning the first fetch returned rows.
                clientData.Add(saveEntity);
            }

        }

        /// <summary>
        /// Maps the entity's first primary-key value to its ClientID in fieldConversion,
        /// overwriting any earlier entry for the same key. With recurse, it walks every member
        /// collection the same way. Entities without a ClientID field, and their children, are
        /// skipped.
        /// </summary>
        static void AddFieldConversions(IEntity2 entity, bool recurse)
        {
             if (entity.Fields["ClientID"] != null)
            {
                Guid value = (Guid)(((IEntityFieldCore)entity.Fields["ClientID"]).CurrentValue);

                fieldConversion[(Guid)(((IEntityFieldCore)entity.PrimaryKeyFields[0]).CurrentValue)] = value;

                if (recurse)
                {
                    foreach (IEntityCollection2 coll in entity.GetMemberEntityCollections())
                    {
                        foreach (IEntity2 member in coll)
                        {
                            AddFieldConversions(member, recurse);
                        }
                    }
                }
            }           
        }
        #endregion

        /// <summary>
        /// Calls ListObjects at most twice. The first exception is swallowed and the second is
        /// rethrown. A null result without an exception also triggers the second try, and null is
        /// returned if that one yields null too.
        /// </summary>
        internal static IEntityCollection2 FetchAllObjects()
        {
            IEntityCollection2 objects = null;
            for (int attempt = 0; objects == null && attempt <= 1; attempt++)
            {
                try
                {
                    objects = PlatformManager.Instance.ListObjects();
                }
                catch
                {
                    if (attempt == 1)
                    {
                        throw;
                    }
                }
            }
            return objects;
        }

        internal static Dictionary<string, string> FetchMaintenanceNotificationInfo()
        {
            // Passes the platform's maintenance notification dictionary straight through.
            return PlatformManager.Instance.ListMaintenanceNotificationInfo();
        }

        public static SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity> FetchAvailableServices()
        {
            SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity> services = null;
            // Uses the same two-attempt retry as FetchAllObjects.
            for (int attempt = 0; services == null && attempt <= 1; attempt++)
            {
                try
                {
                    services = PlatformManager.Instance.ListAvailableServices();
                }
                catch
                {
                    if (attempt == 1)
                    {
                        throw;
                    }
                }
            }

            SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ServiceEntity> installedServices = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ServiceEntity>();
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // Only client services with a DeploymentID count as installed.
                RelationPredicateBucket filter = new RelationPredicateBucket(SyteVio.G4Client.DAL.HelperClasses.ServiceFields.DeploymentID != DBNull.Value);
                adapter.FetchEntityCollection(installedServices, filter);
            }

            foreach (ServiceEntity clientService in installedServices)
            {
                // Client service IDs are compared directly with platform service Ids.
                List<int> found = services.FindMatches(SyteVio.G4Platform.DAL.HelperClasses.ServiceFields.Id == clientService.ID);
                if (found.Count == 1)
                {
                    SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity service = services[found[0]];
                    service.IsInstalledOnClient = true;
                    Guid? clientDeploymentId = (Guid?)((CommonEntityBase)clientService)["DeploymentID"];
                    // An upgrade is flagged when the client deployment differs from the first
                    // entry in the platform's Deployment collection. A null client deployment
                    // never equals a Guid, so it is flagged too, and Guid.Empty is stored as its
                    // id.
                    service.IsUpgradeAvailable = clientDeploymentId != service.Deployment[0].ID;
                    service.ClientDeploymentId = clientDeploymentId.HasValue ? clientDeploymentId.Value : Guid.Empty;
                }
            }

            return services;
        }
    }
}
