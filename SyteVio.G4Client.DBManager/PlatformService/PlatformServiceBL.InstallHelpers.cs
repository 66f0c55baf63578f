/*
 * Installs service data into the client database and prepares the lookups that installation relies
 * on. Quick Guide rows are read from a PM service catalog and inserted into a client table,
 * skipping IDs the client already has. Other helpers mark other services' objects for a cache
 * refresh, save PM profiles under a root owner, fetch client list-value IDs and installed
 * services, and clone object entities with their fields. InitFieldConversion rebuilds the static
 * fieldConversion dictionary, mapping platform object, sharing and field IDs to client IDs.
 * GetClientObjectsNeedToRefreshCache builds the collection that RefreshLabelChangedObjects takes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class PlatformServiceBL
    {
        /// <summary>
        /// Installs the default Quick Guide into the client database.
        /// </summary>
        private static void RunInstallQuickGuide(
            Guid serviceID,
            string pmServiceDbName,
            string pmQuickGuideTableName,
            string clientQuickGuideTableName)
        {
            // Stays null only if ExecuteSQL yields null, which the check below turns into an early
            // return.
            DataTable table = null;

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // Set adapter for the PM service database
                adapter.CatalogNameToUse = pmServiceDbName;
                // ForceName makes the adapter use pmServiceDbName as the catalog instead of the
                // catalog in the generated mappings.
                adapter.CatalogNameUsageSetting = SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.ForceName;

                // Any ] in the table name is doubled so the name stays inside its brackets, e.g.
                // "Guide]x" becomes "Guide]]x". serviceID is a Guid, so its formatted text has
                // only hex digits and hyphens.
                table = adapter.ExecuteSQL(
                    string.Format("SELECT * FROM Custom.[{0}] WHERE AppStore = '{1}'", (pmQuickGuideTableName ?? string.Empty).Replace("]", "]]"), serviceID)
                );
            }

            if (table == null)
            {
                return;
            }

            EntityCollection<CommonEntityBase> quickGuideColl;
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // The second adapter targets the client catalog named by the current session,
                // where the rows are written.
                adapter.CatalogNameToUse = SessionInfo.Current.DBName;
                adapter.CatalogNameUsageSetting = SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.ForceName;

                // The factory is found by the client table name; the collection and each per-row
                // entity come from it, so they share one entity type.
                var newEntityFactory = CustomObjectEntityFactory.GetEntityFactory(clientQuickGuideTableName);
                quickGuideColl = new EntityCollection<CommonEntityBase>(newEntityFactory);
                foreach (DataRow row in table.Rows)
                {
                    IEntity2 quickGuide = newEntityFactory.Create();

                    // h4x: set the primary key value to the ID, so calling FetchEntity will not result in the New flag
                    ((IEntityFieldCore)quickGuide.Fields.PrimaryKeyFields[0]).CurrentValue = (Guid)row["ID"];

                    // fetch only the PK
                    ExcludeIncludeFieldsList excludes = new ExcludeIncludeFieldsList(false);
                    excludes.Add((IEntityFieldCore)quickGuide.Fields.PrimaryKeyFields[0]);
                    // If the client table already holds a row with this ID, the entity's state
                    // becomes Fetched and the row is skipped below.
                    adapter.FetchEntity(quickGuide, null, null, excludes);

                    // we don't want to overwrite existing values so we just update the entities that were not fetched
                    if (quickGuide.Fields.State != SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched)
                    {
                        // Values come from the source row, except LocationId and both user IDs,
                        // which come from the current session rather than from PM.
                        quickGuide.SetNewFieldValue("ID", (Guid)row["ID"]);
                        quickGuide.SetNewFieldValue("RecordName", row["RecordName"]);
                        quickGuide.SetNewFieldValue("LocationId", SessionInfo.Current.PrimaryLocationId);
                        quickGuide.SetNewFieldValue("CreatedByUserID", SessionInfo.Current.User.ID);
                        quickGuide.SetNewFieldValue("ModifiedByUserID", SessionInfo.Current.User.ID);

                        // Actions, DIY and Item are set only when the source holds a value;
                        // RecordName and Status are copied even when DBNull.
                        if (row["Actions"] != DBNull.Value)
                        {
                            quickGuide.SetNewFieldValue("Actions", row["Actions"]);
                        }

                        if (row["DIY"] != DBNull.Value)
                        {
                            quickGuide.SetNewFieldValue("DIY", row["DIY"]);
                        }

                        if (row["Item"] != DBNull.Value)
                        {
                            quickGuide.SetNewFieldValue("Item", row["Item"]);
                        }

                        quickGuide.SetNewFieldValue("Status", row["Status"]);

                        // Only rows missing from the client table reach the collection, so the
                        // save below never touches rows that already exist.
                        quickGuideColl.Add((CommonEntityBase)quickGuide);
                    }
                }

                // check if we have something to save
                if (quickGuideColl.Count > 0)
                {
                    // save them back to the db
                    adapter.SaveEntityCollection(quickGuideColl);
                }
            }
        }

        /// <summary>
        /// Refresh Labels cache with changed objects and set them dirty.
        /// </summary>
        /// <param name="clientObjectsNeedToRefreshCache">Changed Objects</param>
        /// <param name="adapter">Adapter to update client db</param>
        private static void RefreshLabelChangedObjects(EntityCollection<ObjectEntity> clientObjectsNeedToRefreshCache, G4DataAdapter adapter)
        {
            // Check objects
            if (clientObjectsNeedToRefreshCache == null || clientObjectsNeedToRefreshCache.Count == 0)
            {
                // A null or empty collection does nothing, which also covers the null that
                // GetClientObjectsNeedToRefreshCache returns.
                return;
            }

            foreach (ObjectEntity obj in clientObjectsNeedToRefreshCache)
            {
                // The caller's adapter is used; this method neither opens nor disposes one.
                CacheRefreshManager.SetEntityCacheDirtyInfo(obj, adapter);
            }
        }

        /// <summary>
        /// Get client objects need to refresh cache.
        /// </summary>
        /// <param name="pObjects">Objects</param>
        /// <param name="serviceID">Service ID</param>
        /// <returns>Changed Objects</returns>
        private static EntityCollection<ObjectEntity> GetClientObjectsNeedToRefreshCache(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ObjectEntity> pObjects, Guid serviceID)
        {
            // Check objects
            if (pObjects == null || pObjects.Count == 0)
            {
                // Returns null here rather than an empty collection.
                return null;
            }

            // Get changes on client objects
            EntityCollection<ObjectEntity> objectsNeedToRefreshCache = new EntityCollection<ObjectEntity>();
            foreach (SyteVio.G4Platform.DAL.EntityClasses.ObjectEntity obj in pObjects)
            {
                // Only objects owned by another service are queued. Example: with serviceID A and
                // objects whose ServiceId is Empty, A and B, only the B object is added.
                if (obj.ServiceId == Guid.Empty || obj.ServiceId == serviceID)
                {
                    continue;
                }

                // The client entity is built from the platform object's ClientID, and only IsNew
                // is copied across.
                ObjectEntity cloneObj = new ObjectEntity(obj.ClientID);
                cloneObj.IsNew = obj.IsNew; // For update cache timestamp
                objectsNeedToRefreshCache.Add(cloneObj);
            }

            return objectsNeedToRefreshCache;
        }

        /// <summary>
        /// Save profile to client.
        /// </summary>
        /// <param name="metadata">Metadata from PM</param>
        private static void SaveProfile(ApplicationMetadata metadata)
        {
            // Check
            if (metadata.Profiles == null || metadata.Profiles.Count == 0)
            {
                // Without profiles nothing is fetched or saved.
                return;
            }

            // Get list client ID
            List<Guid> profileIDs = (from a in metadata.Profiles select a.ClientID).ToList();

            // Find owner location or region
            Guid ownerRegionLocationID = SessionInfo.Current.PrimaryLocationId; 
            // A single-location organization owns the profiles through its primary location;
            // otherwise the owner is the root region.
            if (!SessionInfo.Current.IsOrgSingleLocation)
            {
                // Fetch root region
                EntityCollection<RegionEntity> regions = new EntityCollection<RegionEntity>();
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                // The root region is the one with a null ParentID; if several match, the first one
                // returned is used.
                bucket.PredicateExpression.Add(RegionFields.ParentID == DBNull.Value);
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // Fetch
                    adapter.FetchEntityCollection(regions, bucket);
                }

                if (regions == null || regions.Count == 0)
                {
                    // With no root region the profiles are not saved at all.
                    return;
                }
                else
                {
                    ownerRegionLocationID = regions[0].ID;
                }
            }


            // Update profile to client
            using (var transaction = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // To avoid throw privilege error
                    adapter.IsForServiceInstallation = true;

                    // Fetch profile from client
                    EntityCollection<ProfileEntity> clientProfiles = new EntityCollection<ProfileEntity>();
                    RelationPredicateBucket bucket = new RelationPredicateBucket();
                    // Client profiles are matched by the ClientID values of the PM profiles,
                    // through an IN predicate on the client ID column.
                    bucket.PredicateExpression.Add(ProfileFields.ID == profileIDs);

                    // Only one owner field is set per profile, OwnerLocationID or OwnerRegionID,
                    // chosen by the same organization mode as above.
                    foreach (SyteVio.G4Platform.DAL.EntityClasses.ProfileEntity profile in metadata.Profiles)
                    {
                        if (SessionInfo.Current.IsOrgSingleLocation)
                        {
                            profile.OwnerLocationID = ownerRegionLocationID;
                        }
                        else
                        {
                            profile.OwnerRegionID = ownerRegionLocationID;
                        }
                    }

                    // Update
                    ProcessCollection(adapter, metadata.Profiles, clientProfiles, bucket, true);

                    // Complete if everything is fine, else, can use as rollback
                    transaction.Complete();
                }
            }
        }

        /// <summary>
        /// Fill field conversion to convert client ID and server ID.
        /// </summary>
        /// <param name="metadata">Metadata info from PM</param>
        private static void InitFieldConversion(ApplicationMetadata metadata)
        {
            // Init conversion
            fieldConversion = new Dictionary<Guid, Guid>();

            // Check
            if (metadata.Objects == null || metadata.Objects.Count == 0)
            {
                // When there are no objects, fieldConversion is left empty, not null.
                return;
            }

            // Get list of relevant objects
            List<Guid> relevantObjectIDs = new List<Guid>();
            foreach (SyteVio.G4Platform.DAL.EntityClasses.ObjectEntity obj in metadata.Objects)
            {
                relevantObjectIDs.Add(obj.ID);

                // Add to conversion
                fieldConversion.Add(obj.ID, obj.ClientID);
                // The sharing ID maps to the ClientID of the ObjectSharing navigation entity, so
                // that entity must be loaded whenever ObjectSharingId has a value. Keys must be
                // unique across object, sharing and field IDs, since Dictionary.Add throws on a
                // repeated key.
                if (obj.ObjectSharingId != null)
                {
                    fieldConversion.Add(obj.ObjectSharingId.Value, obj.ObjectSharing.ClientID);
                }
            }

            // Fetch
            IEntityCollection2 platformFields = new G4Platform.DAL.HelperClasses.EntityCollection<G4Platform.DAL.EntityClasses.FieldEntity>();
            var bucket = new RelationPredicateBucket();
            // The fields of every listed object are fetched with one IN predicate.
            bucket.PredicateExpression.Add(G4Platform.DAL.HelperClasses.FieldFields.Object_ID == relevantObjectIDs);
            ExcludeIncludeFieldsList excludes = new ExcludeIncludeFieldsList(false);
            // The include list names only ClientID, so the fetch loads no other field columns
            // beyond what the framework always reads.
            excludes.Add(G4Platform.DAL.HelperClasses.FieldFields.ClientID);
            platformFields = PlatformManager.Instance.FetchEntityCollection(platformFields, bucket, null, null, 0, excludes);

            // Update conversion
            foreach (G4Platform.DAL.EntityClasses.FieldEntity field in platformFields)
            {
                // Each platform field ID maps to its client ID, next to the object mappings added
                // above.
                fieldConversion.Add(field.ID, field.ClientID);
            }
        }

        /// <summary>
        /// Get list value IDs in client
        /// </summary>
        /// <returns>List value IDs</returns>
        private static HashSet<Guid> GetClientFieldListValueIDs()
        {
            // Define a set to update
            HashSet<Guid> clientIDCache = new HashSet<Guid>();

            // Fetch
            EntityCollection<FieldListValueEntity> clientFieldListOptions = new EntityCollection<FieldListValueEntity>();
            // The include list holds only ID, and no filter is passed, so every client list value
            // is read with just its key.
            var excludes = new ExcludeIncludeFieldsList(false);
            excludes.Add(FieldListValueFields.ID);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(clientFieldListOptions, excludes, null);
            }

            // Update
            foreach (FieldListValueEntity opt in clientFieldListOptions)
            {
                // The HashSet gives constant-time lookups by ID and drops any repeated ID.
                clientIDCache.Add(opt.ID);
            }

            return clientIDCache;
        }

        /// <summary>
        /// Fetch service installed in client
        /// </summary>
        /// <returns>List of services</returns>
        private static EntityCollection<ServiceEntity> FetchInstalledServices()
        {
            EntityCollection<ServiceEntity> installedServices = new EntityCollection<ServiceEntity>();
            RelationPredicateBucket bucket = new RelationPredicateBucket();

            List<string> excludedServices = new List<string>();
            // Services with these code names are never returned, even when deployed.
            excludedServices.Add("Feedback");
            excludedServices.Add("Knowledgebase");

            // A service counts as installed only when it has a DeploymentID.
            bucket.PredicateExpression.Add(ServiceFields.DeploymentID != DBNull.Value);
            // Comparing a field with a list through != yields a NOT IN predicate on CodeName.
            bucket.PredicateExpression.Add(ServiceFields.CodeName != excludedServices);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(installedServices, bucket);
            }

            return installedServices;
        }

        /// <summary>
        /// Clone an object entity with its fields to a new object
        /// </summary>
        /// <param name="obj">Object entity need cloning</param>
        /// <returns>Cloned object entity</returns>
        private static ObjectEntity CloneObjectEntity(ObjectEntity obj)
        {
            // Clone object
            ObjectEntity newInstallerObj = (ObjectEntity)DataClone.CloneEntityShallow(obj);
            // Marking the clone as not new means saving it updates the existing row instead of
            // inserting one.
            newInstallerObj.IsNew = false;

            // Clone fields
            foreach (FieldEntity field in obj.Field)
            {
                // Each field is cloned on its own and added to the clone's Field collection, and
                // each is flagged as existing just like the object.
                FieldEntity newInstallerField = (FieldEntity)DataClone.CloneEntityShallow(field);
                newInstallerField.IsNew = false;
                newInstallerObj.Field.Add(newInstallerField);
            }

            // Clone object sharing
            if (obj.ObjectSharing != null)
            {
                // The sharing entity is cloned only when present and is likewise flagged as not
                // new.
                newInstallerObj.ObjectSharing = (ObjectSharingEntity)DataClone.CloneEntityShallow(obj.ObjectSharing);
                newInstallerObj.ObjectSharing.IsNew = false;
            }

            return newInstallerObj;
        }
    }
}
