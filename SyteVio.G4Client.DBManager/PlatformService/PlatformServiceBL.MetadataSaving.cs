/*
 * Copies application metadata downloaded from the platform into the client database, one entity
 * kind per method: functions, buttons, field parent infos, field mappings, users, permissions,
 * add-ins and workflows. Six of the eight methods collect the incoming keys and build an LLBLGen
 * predicate that selects the client rows with those keys. They then pass the incoming list, an
 * empty client collection and that predicate to ProcessCollection. Field mappings and add-ins
 * instead match stored rows by content (the service/custom field pair, or author and name) and
 * save through the adapter directly. Each method opens its own MyTransactionScope and
 * G4DataAdapter, flags the adapter for service installation, and calls Complete only after its
 * writes inside the scope have been issued.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Transactions;
using System.Data;

using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using UserEntity = SyteVio.G4Client.DAL.EntityClasses.UserEntity;
using AddInEntity = SyteVio.G4Client.DAL.EntityClasses.AddInEntity;
using FunctionEntity = SyteVio.G4Client.DAL.EntityClasses.FunctionEntity;
using ApplicationMetadata = SyteVio.G4Platform.DAL.ApplicationMetadata;
using Platform = SyteVio.G4Platform.DAL.EntityClasses;

// All database access should be done using TransactionScope. This is required to make all the communications fall in
// the same transaction. The xml information downloaded from the web service is for a collection. This will be throwing
// exceptions if the transaction spans multiple connections

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class PlatformServiceBL
    {
        private static void SaveFunctions(ApplicationMetadata metadata)
        {
            // An absent or empty list returns before any scope or connection is opened.
            if (metadata.Functions == null || metadata.Functions.Count == 0) { return; }

            // The platform entities carry the client-side key in ClientID, so those values, not
            // the platform IDs, are what the client rows are matched against.
            List<Guid> myCollections = new List<Guid>();
            foreach (Platform.FunctionEntity e in metadata.Functions)
            {   
                myCollections.Add(e.ClientID);
            }
            using (MyTransactionScope transactionScope = new MyTransactionScope())
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.IsForServiceInstallation = true;
                EntityCollection<FunctionEntity> functions = new EntityCollection<FunctionEntity>();
                RelationPredicateBucket predicateBucket = new RelationPredicateBucket();
                // Comparing a field with a list builds an LLBLGen range (IN) predicate, so only
                // client rows whose ID is among the incoming ClientIDs are selected.
                predicateBucket.PredicateExpression.Add(FunctionFields.ID == myCollections);
                ProcessCollection(adapter, metadata.Functions, functions, predicateBucket, true);
                // Complete comes last, after ProcessCollection returns; an exception from that
                // call skips it.
                transactionScope.Complete();
            }
        }

        private static void SaveButtons(ApplicationMetadata metadata)
        {
            // Only null is checked here; an empty list still opens a scope and passes an empty ID
            // list on.
            if (metadata.Buttons == null) { return; }

            List<Guid> myCollections = new List<Guid>();
            foreach (Platform.ButtonEntity e in metadata.Buttons)
            {
                myCollections.Add(e.ClientID);
            }
            using (MyTransactionScope transactionScope = new MyTransactionScope())
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.IsForServiceInstallation = true;
                EntityCollection<ButtonEntity> buttons = new EntityCollection<ButtonEntity>();
                RelationPredicateBucket predicateBucket = new RelationPredicateBucket();
                predicateBucket.PredicateExpression.Add(ButtonFields.ID == myCollections);
                ProcessCollection(adapter, metadata.Buttons, buttons, predicateBucket, true);
                transactionScope.Complete();
            }
        }

        private static void SaveFieldParentInfos(ApplicationMetadata metadata)
        {
            if (metadata.FieldParentInfos == null || metadata.FieldParentInfos.Count == 0) { return; }

            List<Guid> myCollections = new List<Guid>();
            foreach (Platform.FieldParentInfoEntity e in metadata.FieldParentInfos)
            {
                myCollections.Add(e.ClientID);
            }
            using (MyTransactionScope transactionScope = new MyTransactionScope())
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.IsForServiceInstallation = true;
                EntityCollection<FieldParentInfoEntity> infos = new EntityCollection<FieldParentInfoEntity>();
                RelationPredicateBucket predicateBucket = new RelationPredicateBucket();
                predicateBucket.PredicateExpression.Add(FieldParentInfoFields.ID == myCollections);
                ProcessCollection(adapter, metadata.FieldParentInfos, infos, predicateBucket, true);
                transactionScope.Complete();
            }
        }

        private static void SaveFieldMappings(ApplicationMetadata metadata)
        {
            if(metadata.FieldMappings == null || metadata.FieldMappings.Count == 0) return;

            using (MyTransactionScope transactionScope = new MyTransactionScope())
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.IsForServiceInstallation = true;
                // One query reads every stored mapping's ID and a key made of its service and
                // custom field IDs joined as text; LOWER lines the case up with Guid.ToString,
                // which writes lowercase hex digits.
                DataTable matchingRows = adapter.ExecuteSQL("SELECT ID, LOWER(CAST(ServiceFieldId AS varchar(50)) + CAST(CustomFieldId AS varchar(50))) AS fieldIDs FROM Framework.FieldMapping");
                HashSet<Guid> existingKeys = new HashSet<Guid>();
                HashSet<string> existingFields = new HashSet<string>();
                foreach (DataRow row in matchingRows.Rows)
                {
                    // Column 0 is the ID and column 1 the combined field key, in the order of the
                    // SELECT.
                    existingKeys.Add((Guid) row[0]);
                    existingFields.Add(row[1] as string);
                }
                string lModifiedFieldIDs = null;

                var msFieldMappings = new EntityCollection<FieldMappingEntity>();

                foreach (Platform.FieldMappingEntity fieldMapEntity in metadata.FieldMappings)
                {
                    Guid serviceId = ConvertPlatformId(fieldMapEntity.ServiceFieldId);
                    Guid customId = ConvertPlatformId(fieldMapEntity.CustomFieldId);
                    // Two Guids in the default format are 36 characters each, so the key is 72
                    // characters with no separator between them, the same shape the SQL
                    // concatenation produces.
                    lModifiedFieldIDs = serviceId.ToString() + customId.ToString();
                    // A mapping whose field pair is already stored is skipped whatever its ID, so
                    // an existing pair is never rewritten.
                    if (existingFields.Contains(lModifiedFieldIDs)) continue;

                    // Conversion to the client entity happens only for mappings that will actually
                    // be saved.
                    var clientFieldMapEntity = (FieldMappingEntity)ConvertPlatformEntityToClient(fieldMapEntity);

                    // The pair is new but the ID is already taken: clearing IsNew makes the
                    // adapter update that row instead of inserting a second row with the same key.
                    if (existingKeys.Contains(clientFieldMapEntity.ID))
                    {
                        clientFieldMapEntity.IsNew = false;
                    }

                    msFieldMappings.Add(clientFieldMapEntity);
                }
                // The two flags are refetch-after-save and recurse, both false, so only the
                // mapping rows themselves are written and the entities are not reloaded.
                adapter.SaveEntityCollection(msFieldMappings, false, false);

                transactionScope.Complete();
            }
        }

        private static void SaveUsers(ApplicationMetadata metadata)
        {
            if (metadata.Users == null) { return; }
            List<Guid> myCollections = new List<Guid>();
            foreach (Platform.UserEntity user in metadata.Users)
            {
                // Users are matched on their ID, unlike the other kinds in this file, which use
                // ClientID.
                myCollections.Add(user.ID);
            }

            // machineProfileId and primaryLocationId are static fields shared across calls; they
            // are looked up only while machineProfileId is still empty, so later calls reuse the
            // first lookup.
            if (machineProfileId == Guid.Empty)
            {
                machineProfileId = UserServiceDBService.FindDefaultMachineProfileId();
                primaryLocationId = FranchisingDBService.GetPrimaryLocationID();
            }

            using (MyTransactionScope transactionScope = new MyTransactionScope())
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.IsForServiceInstallation = true;

                EntityCollection<UserEntity> users = new EntityCollection<UserEntity>();
                RelationPredicateBucket predicateBucket = new RelationPredicateBucket();
                predicateBucket.PredicateExpression.Add(UserFields.ID == myCollections);
                // SetSystemProfileForUser is passed to ProcessCollection as a callback, together
                // with extra flags that the other calls in this file don't pass.
                MyDelegate userUpdatedDelegate = SetSystemProfileForUser;
                ProcessCollection(adapter, metadata.Users, users, predicateBucket, true, false, userUpdatedDelegate, false);
                transactionScope.Complete();
            }
        }

        private static void SavePermissions(ApplicationMetadata metadata)
        {
            if (metadata.Permissions == null) { return; }

            List<Guid> myCollections = new List<Guid>();
            List<string> collectionNames = new List<string>();
            foreach (Platform.PermissionEntity e in metadata.Permissions)
            {
                myCollections.Add(e.ClientID);
                collectionNames.Add(e.CodeName);
            }
            using (MyTransactionScope transactionScope = new MyTransactionScope())
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.IsForServiceInstallation = true;

                // Before the upsert, rows that share a CodeName with an incoming permission but
                // have a different ID are deleted in the database; the two predicates are ANDed.
                // For example, an incoming (A, "Edit") removes a stored (B, "Edit") but leaves a
                // stored (A, "Edit") for ProcessCollection.
                RelationPredicateBucket predicateBucket3 = new RelationPredicateBucket();
                predicateBucket3.PredicateExpression.Add(PermissionFields.CodeName == collectionNames);
                predicateBucket3.PredicateExpression.Add(PermissionFields.ID != myCollections);
                adapter.DeleteEntitiesDirectly(typeof(PermissionEntity), predicateBucket3);

                EntityCollection<PermissionEntity> permission = new EntityCollection<PermissionEntity>();
                RelationPredicateBucket predicateBucket = new RelationPredicateBucket();
                predicateBucket.PredicateExpression.Add(PermissionFields.ID == myCollections);
                // Permissions pass false as the last argument, where functions, buttons, field
                // parent infos and workflows pass true.
                ProcessCollection(adapter, metadata.Permissions, permission, predicateBucket, false);
                transactionScope.Complete();
            }
        }

        private static void SaveAddIns(ApplicationMetadata metadata, Guid oldDeploymentID)
        {
            // Links to the previous deployment are removed first, through the class's own
            // DeleteEntitiesDirectly helper outside this method's scope. This happens before the
            // null check, so they are removed even when no add-ins arrive.
            if (oldDeploymentID != Guid.Empty)
            {
                var predicateForDelete = new RelationPredicateBucket(DeploymentAddInFields.DeploymentID == oldDeploymentID);
                DeleteEntitiesDirectly("DeploymentAddInEntity", predicateForDelete);
            }
            if (metadata.AddIns == null) { return; }



            using (var transactionScope = new MyTransactionScope())
            using (var adapter = new G4DataAdapter())
            {
                adapter.IsForServiceInstallation = true;

                foreach (Platform.AddInEntity ent in metadata.AddIns)
                {
                    var pred = new EntityCollection<AddInEntity>();
                    var predicateBucket = new RelationPredicateBucket();
                    // Add-ins are looked up by the Author and Name field values of the platform
                    // entity, not by ID.
                    predicateBucket.PredicateExpression.Add(AddInFields.Author == ent.Fields["Author"].CurrentValue);
                    predicateBucket.PredicateExpression.Add(AddInFields.Name == ent.Fields["Name"].CurrentValue);
                    adapter.FetchEntityCollection(pred, predicateBucket);

                    AddInEntity clientEntity = null;
                    // Only exactly one match counts as installed; zero or several matches fall to
                    // the else branch, which builds a new entity.
                    if (pred.Count == 1)
                    {
                        clientEntity = pred[0];
                        var installedVersion = new Version(clientEntity.Version);
                        var toBeUpgradedVersion = new Version(ent.Version);
                        // Version compares component by component, so 1.10.0 is newer than 1.9.0,
                        // where a string comparison would say the reverse. An equal or older
                        // incoming version leaves the stored Version, Filename and Status
                        // unchanged, and a string Version can't parse throws before Complete.
                        if (installedVersion < toBeUpgradedVersion)
                        {
                            clientEntity.Version = ent.Version;
                            clientEntity.Filename = ent.Filename;
                            clientEntity.Status = ent.Status;
                        }
                    }
                    else
                    {
                        // If not present in database, add the new entity
                        clientEntity = (AddInEntity)ConvertPlatformEntityToClient(ent);
                    }

                    // Irrespective of conflict or successful merge, deployment info should be updated
                    var deploymentAddInEntity = new DeploymentAddInEntity();
                    // The link points at the current deployment, so each add-in in the metadata
                    // ends up linked to the new deployment in place of the old one removed above.
                    deploymentAddInEntity.DeploymentID = metadata.Deployment.ID;
                    clientEntity.DeploymentAddIn.Add(deploymentAddInEntity);

                    // Each add-in is saved inside the loop, one save per entity, all within the
                    // same scope.
                    adapter.SaveEntity(clientEntity);
                }
                transactionScope.Complete();
            }
        }

        private static void SaveWorkflows(ApplicationMetadata metadata)
        {
            if (metadata.Workflows == null) { return; }

            List<Guid> myCollections = new List<Guid>();
            foreach (Platform.WorkFlowEntity e in metadata.Workflows)
            {
                myCollections.Add(e.ClientID);
                // IsSystem is set on the incoming platform entities before they reach
                // ProcessCollection, so every workflow from this metadata is marked as a system
                // workflow.
                e.IsSystem = true;
            }
            using (MyTransactionScope transactionScope = new MyTransactionScope())
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.IsForServiceInstallation = true;
                EntityCollection<WorkFlowEntity> workflow = new EntityCollection<WorkFlowEntity>();
                RelationPredicateBucket predicateBucket = new RelationPredicateBucket();
                predicateBucket.PredicateExpression.Add(WorkFlowFields.ID == myCollections);
                ProcessCollection(adapter, metadata.Workflows, workflow, predicateBucket, true);
                transactionScope.Complete();
            }
        }
    }
}
