/*
 * Copies client-side LLBLGen entities (applications, global menus, field dependencies, add-ins)
 * into platform-side entity collections and records which converted records the current deployment
 * requires. ConvertMenuAndFieldDependency fetches the client rows a package selects and passes
 * them to ConvertClientCollectionToPlatform, which converts each entity through
 * ConvertClientEntityToPlatform and can recurse into related collections. Every conversion shares
 * the static fieldConversion map from client primary keys to generated platform keys, so a Guid
 * reference is only rewritten if its target was converted earlier. Conversions and
 * SaveApplicationDependencies add DeploymentRequirement rows to _metaData.Deployment, which must
 * already be set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class ClientToPlatformBL
    {
        /// <summary>
        /// Fills metaData.Applications, metaData.GlobalMenus and metaData.FieldDependencies in
        /// three independent steps, each skipped when its package list is empty. All fetches share
        /// one adapter, which is disposed when the method ends.
        /// </summary>
        internal static void ConvertMenuAndFieldDependency(SyteVio.G4Platform.DAL.ApplicationMetadata metaData, SyteVio.G4Client.DBManager.DataDefinition.PackageInfo packageInfo)
        {
            using (var adapter = new DAL.DatabaseSpecific.G4DataAdapter())
            {
                // Reassigned in each step, because each prefetch path is built for a different
                // root entity type.
                SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2 prefetch = null;
                if (packageInfo.AppSuites.Count > 0)
                {
                    SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ApplicationEntity> applications = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ApplicationEntity>();
                    // Only applications whose ID is among the record IDs of the package's
                    // AppSuites are fetched.
                    SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(DAL.HelperClasses.ApplicationFields.ID == DataDefinition.PackageInfo.GetRecordIDs(packageInfo.AppSuites));
                    prefetch = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)DAL.EntityType.ApplicationEntity);
                    // The package's ObjectIDs are copied so that adding the fixed IDs below leaves
                    // the package list unchanged.
                    List<Guid> objectIDs = new List<Guid>(packageInfo.ObjectIDs);
                    objectIDs.Add(new Guid("1157b4db-910b-43d8-b40e-7d3d27aff525"));//user
                    objectIDs.Add(new Guid("e0b701ba-2564-418d-abdc-da3ab22227f3"));//Group
                    objectIDs.Add(new Guid("e5bccbc8-b8c2-4e1a-92c0-941563dc252f"));//Role
                    // The prefetch filter limits each application's ApplicationObject children to
                    // the listed objects; other children are not loaded and therefore not
                    // converted.
                    SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression predApp = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression(DAL.HelperClasses.ApplicationObjectFields.Object_ID == objectIDs);
                    prefetch.Add(DAL.EntityClasses.ApplicationEntity.PrefetchPathApplicationObject, 0, predApp);

                    // A maximum of 0 returns every matching row.
                    adapter.FetchEntityCollection(applications, bucket, 0, null, prefetch);
                    if (applications.Count > 0)
                    {
                        // Passing recurse as true also converts the prefetched application objects
                        // and attaches them to each platform application.
                        ConvertClientCollectionToPlatform(applications, metaData.Applications, true);
                    }
                }
                if (packageInfo.GlobalMenu.Count > 0)
                {
                    SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.MenuEntity> menus = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.MenuEntity>();
                    prefetch = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)DAL.EntityType.MenuEntity);
                    // MenuAction children are prefetched so that recursive conversion copies them
                    // along with their menu.
                    prefetch.Add(DAL.EntityClasses.MenuEntity.PrefetchPathMenuAction);
                    SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(DAL.HelperClasses.MenuFields.ID == DataDefinition.PackageInfo.GetRecordIDs(packageInfo.GlobalMenu));
                    adapter.FetchEntityCollection(menus, bucket, 0, null, prefetch);
                    if (menus.Count > 0)
                    {
                        ConvertClientCollectionToPlatform(menus, metaData.GlobalMenus, true);
                    }
                }
                // A fresh copy of the package's ObjectIDs, without the three fixed IDs added in
                // the application step. Field dependencies are handled only when the package names
                // at least one object.
                List<Guid> ids = new List<Guid>(packageInfo.ObjectIDs);
                if (ids.Count > 0)
                {
                    // Collects the ClientID of every platform field dependency that is a
                    // requirement of a deployment whose ServiceId is not _serviceId. These IDs are
                    // excluded from the fetch below.
                    String sql = "SELECT distinct ClientID from G4Platform.Framework.FieldDependency inner join"
        	        + " G4Platform.Framework.DeploymentRequirement ON RecordId = FieldDependency.ID "
                    	+ "\r\nINNER JOIN G4Platform.Framework.[Deployment] ON DeploymentId = Deployment.ID WHERE ServiceId <> '"+_serviceId.ToString()+"'";

                    System.Data.DataTable matching;
                    // The same SQL runs either through the platform service or directly on the
                    // adapter. Both paths return a DataTable whose first column is ClientID.
                    if(DBService.UsePlatformService)
                    {
                        matching = PlatformService.PlatformManager.Instance.ExecuteQuery(sql);
                    }
                    else
                    {
                        matching = adapter.ExecuteSQL(sql);
                    }

                    List<Guid> matchids = new List<Guid>();
                    foreach(System.Data.DataRow row in matching.Rows)
                    {
                        // The first column is unboxed directly as a Guid.
                        matchids.Add((Guid)row[0]);
                    }
                    
                    {   
                        SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket 
                        = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
                        
                        // Field dependencies are filtered on the Object_ID of their control field,
                        // which is reached through the ControlFieldID relation.
                        bucket.Relations.Add(DAL.EntityClasses.FieldDependencyEntity.Relations.FieldEntityUsingControlFieldID);
                        bucket.PredicateExpression.Add(DAL.HelperClasses.FieldFields.Object_ID == ids);
                        // The NOT IN predicate is added only when there is at least one ID to
                        // exclude.
                        if (matchids.Count > 0)
                        {
                            // Drops client field dependencies that another service's deployment
                            // already holds under the same ClientID.
                            bucket.PredicateExpression.Add(DAL.HelperClasses.FieldDependencyFields.ID != matchids);
                        }
                        
                        DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FieldDependencyEntity> fds = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.FieldDependencyEntity>();
                        prefetch = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)DAL.EntityType.FieldDependencyEntity);
                        // Dependency values are prefetched so the recursive conversion copies them
                        // with each dependency.
                        prefetch.Add(DAL.EntityClasses.FieldDependencyEntity.PrefetchPathFieldDependencyValues);
                        
                        adapter.FetchEntityCollection(fds, bucket, 0, null, prefetch);
                        if (fds.Count > 0)
                        {
                            ConvertClientCollectionToPlatform(fds, metaData.FieldDependencies, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This id to set the properties of the deployment like overwrite and dependent on services
        /// </summary>
        /// <param name="serviceEntity"></param>
        /// <param name="packageInfo"></param>
        internal static void SaveApplicationDependencies(SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity serviceEntity, SyteVio.G4Client.DBManager.DataDefinition.PackageInfo packageInfo)
        {
            // For each dependent service, adds a DeploymentRequirement that is a non-optional
            // prerequisite and points at a deployment of that service.
            if (packageInfo.DependentServices != null)
            {
                foreach (SyteVio.G4Client.DAL.EntityClasses.ServiceEntity clientService in packageInfo.DependentServices)
                {
                    SyteVio.G4Platform.DAL.EntityClasses.DeploymentRequirementEntity platformRequirement = new SyteVio.G4Platform.DAL.EntityClasses.DeploymentRequirementEntity();
                    platformRequirement.DeploymentId = _metaData.Deployment.ID;
                    // The client's known deployment ID is used directly. If there is none, the
                    // newest platform deployment of the service is looked up.
                    if(clientService.DeploymentID.HasValue)
                    {
                        platformRequirement.RecordId = clientService.DeploymentID.Value;
                    }
                    else
                    {
                        SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.DeploymentEntity> serviceDeployment = 
                            new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.DeploymentEntity>();

                        SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket =
                            new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(SyteVio.G4Platform.DAL.HelperClasses.DeploymentFields.ServiceId == clientService.ID);
                        // Sorted newest first and limited to one row, so index 0 is the latest
                        // deployment of the service.
                        SD.LLBLGen.Pro.ORMSupportClasses.SortExpression sortDeploy = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(SyteVio.G4Platform.DAL.HelperClasses.DeploymentFields.CreatedDate | SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Descending);
                        serviceDeployment = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.DeploymentEntity>)PlatformService.PlatformManager.Instance.FetchEntityCollection(serviceDeployment, bucket, sortDeploy, null, 1, null);
                        if (serviceDeployment.Count == 0)
                        {
                            continue;//instead of failing the upgrade because the service cannot be found, just ignore it
                        }
                        platformRequirement.RecordId = serviceDeployment[0].ID;
                    }
                    // EntityId is set to the Service entity value, while RecordId holds the
                    // deployment ID found above.
                    platformRequirement.EntityId = (int)G4Platform.DAL.Entities.Service;
                    platformRequirement.IsOptional = false;
                    platformRequirement.IsPrerequisite = true;
                    _metaData.Deployment.DeploymentRequirement.Add(platformRequirement);
                }
            }
            if (packageInfo.Plugins != null && packageInfo.Plugins.Count > 0)
            {
                // The AddIns collection is created only when the package actually carries plugins.
                if (_metaData.AddIns == null)
                {
                    _metaData.AddIns = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.AddInEntity>();
                }
                foreach (SyteVio.G4Client.DBManager.DataDefinition.AddinInformation addinInfo in packageInfo.Plugins)
                {
                    // Converts recursively, so the add-in's related collections are copied and its
                    // own requirement is registered. AddInFile and DeploymentId are then
                    // overwritten on the converted entity.
                    SyteVio.G4Platform.DAL.EntityClasses.AddInEntity addin = (SyteVio.G4Platform.DAL.EntityClasses.AddInEntity)ConvertClientEntityToPlatform(addinInfo.Addin, true);
                    addin.AddInFile = addinInfo.AddInFile;
                    addin.DeploymentId = _metaData.Deployment.ID;

                    _metaData.AddIns.Add(addin);

                }
            }
        }

        /// <summary>
        /// This allows for saving only NEW records to the target database which is required for
        /// maintaining the dependencies between records.
        /// </summary>
        /// <param name="Entity"></param>
        internal static void ResetEntityAsNew(SD.LLBLGen.Pro.ORMSupportClasses.IEntity Entity)
        {
            // With IsNew set and every field flagged as changed, LLBLGen saves the entity as an
            // INSERT of all fields, primary key included, rather than an UPDATE.
            Entity.IsNew = true;
            Entity.IsDirty = true;
            Entity.Fields.IsDirty = true;
            // Every field is flagged, read-only ones included; SetEntityAndChildrenAsNew skips
            // read-only fields.
            for (int i = 0; i < Entity.Fields.Count; i++)
            {
                Entity.Fields[i].IsChanged = true;
            }
        }

        /// <summary>
        /// Returns the deep copy made by DataClone.CloneEntity, with the copy and every entity
        /// reachable from it reset as new, so saving the graph inserts fresh rows.
        /// </summary>
        internal static SD.LLBLGen.Pro.ORMSupportClasses.IEntity CloneEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity Entity)
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IEntity clonedEntity = G4Client.DAL.HelperClasses.DataClone.CloneEntity
                (Entity as SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2) as SD.LLBLGen.Pro.ORMSupportClasses.IEntity;
            SD.LLBLGen.Pro.ORMSupportClasses.ObjectGraphUtils graph
                = new SD.LLBLGen.Pro.ORMSupportClasses.ObjectGraphUtils();
            // ProduceTopologyOrderedList gathers the clone and its related entities in dependency
            // order. Each of them is then passed to ResetEntityAsNew.
            List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity> orderedChildren = graph.ProduceTopologyOrderedList(clonedEntity);

            for (int i = 0; i < orderedChildren.Count; i++)
            {
                ResetEntityAsNew(orderedChildren[i]);
            }
            return clonedEntity;

        }

        /// <summary>
        /// Works like ResetEntityAsNew but leaves read-only fields unflagged and recurses through
        /// related data. Only collection-valued entries are followed; single related entities are
        /// not visited.
        /// </summary>
        private static void SetEntityAndChildrenAsNew(CommonEntityBase clientEntity)
        {
            clientEntity.IsNew = true;
            clientEntity.IsDirty = true;
            clientEntity.Fields.IsDirty = true;
            for (int i = 0; i < clientEntity.Fields.Count; i++)
            {
                if (!clientEntity.Fields[i].IsReadOnly)
                {
                    clientEntity.Fields[i].IsChanged = true;
                }
            }

            Dictionary<String, Object> relatedEntities = clientEntity.GetRelatedData();

            foreach (String key in relatedEntities.Keys)
            {
                if (relatedEntities[key] is SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)
                {
                    SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 related = relatedEntities[key] as SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2;
                    if (related.Count > 0)
                    {
                        foreach (CommonEntityBase child in related)
                        {
                            SetEntityAndChildrenAsNew(child);
                        }
                    }
                }
            }
        }

        private static void ConvertClientCollectionToPlatform(
            SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 clientCollection, 
            SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 platformCollection)
        {
            ConvertClientCollectionToPlatform(clientCollection, platformCollection, false);
        }

        /// <summary>
        /// Appends each converted entity in the client collection's order. Because fieldConversion
        /// is filled as entities convert, that order decides which references can be rewritten.
        /// </summary>
        private static void ConvertClientCollectionToPlatform(
            SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 clientCollection,
            SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 platformCollection, bool recurse)
        {
            foreach (CommonEntityBase clientEntity in clientCollection)
            {
                platformCollection.Add(ConvertClientEntityToPlatform(clientEntity, recurse));
            }
        }

        private static SyteVio.G4Platform.DAL.EntityClasses.CommonEntityBase ConvertClientEntityToPlatform(CommonEntityBase clientEntity)
        {
            return ConvertClientEntityToPlatform(clientEntity, false);
        }

        private static SyteVio.G4Platform.DAL.EntityClasses.CommonEntityBase ConvertClientEntityToPlatform(CommonEntityBase clientEntity, bool recurse)
        {
            // The platform type is found by parsing the client entity name into the platform
            // EntityType enum. A name with no platform counterpart makes Enum.Parse throw
            // ArgumentException.
            SyteVio.G4Platform.DAL.EntityType entityType
                        = (SyteVio.G4Platform.DAL.EntityType)(Enum.Parse(typeof(SyteVio.G4Platform.DAL.EntityType), clientEntity.LLBLGenProEntityName));
            SyteVio.G4Platform.DAL.EntityClasses.CommonEntityBase platformEntity
                = (SyteVio.G4Platform.DAL.EntityClasses.CommonEntityBase)SyteVio.G4Platform.DAL.FactoryClasses.GeneralEntityFactory.Create(entityType);

            // Fields are matched by name. A client field that is missing on the platform entity,
            // or read-only there, is not copied.
            foreach (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 field in clientEntity.Fields)
            {
                SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 platformField = platformEntity.Fields[field.Name];
                if (platformField != null && !platformField.IsReadOnly)
                {
                    String name = field.Name.ToLower();
                    // Created and modified dates are never copied, so the platform values stay in
                    // effect.
                    if (name != "createddate" && name != "modifieddate")
                    {
                        // Guid fields other than "id" go through ConvertClientIdToPlatformId. For
                        // example, an Object_ID of A becomes B if A was already converted to B,
                        // and stays A otherwise.
                        if (field.CurrentValue is Guid && name != "id")
                        {
                            //assume the field is a reference
                            platformEntity[platformField.FieldIndex] = ConvertClientIdToPlatformId((Guid)field.CurrentValue);
                        }
                        else
                        {
                            // Non-Guid values and the "id" field are copied unchanged; the key is
                            // replaced below when a ClientID field exists.
                            platformEntity.SetNewFieldValue(field.Name, field.CurrentValue);
                        }
                    }
                }
            }

            //set the original id to the client id for reference
            if (platformEntity.Fields["ClientID"] != null)
            {
                // The copied client key is kept in ClientID and the key is then replaced. If a key
                // A was converted before, its stored B is reused; otherwise a new Guid is created
                // and recorded as A→B. Index 0 is taken to be the primary key.
                Guid clientSideId = (Guid)platformEntity.Fields.PrimaryKeyFields[0].CurrentValue;
                platformEntity["ClientID"] = clientSideId;
                Guid newId = Guid.Empty;

                if (fieldConversion.TryGetValue(clientSideId, out newId))
                {
                    platformEntity[0] = newId;
                }
                else
                {
                    newId = Guid.NewGuid();
                    platformEntity[0] = newId;
                    fieldConversion[clientSideId] = newId;
                }
            }

            //.if the serviceId is empty, assign it to the serviceId of the deployment (The Object instance has not serviceId)
            if (platformEntity.Fields["ServiceId"] != null)
            {
                // A null or empty ServiceId is filled from the deployment's ServiceId, subject to
                // the object check below.
                if (platformEntity["ServiceId"] == null || (Guid)platformEntity["ServiceId"] == Guid.Empty)
                {
                    // ONLY set the serviceID if the object is a service object, etc we don't set the serviceID for system objects
                    // this is important asit will ensure that we don't create a requirement for the object based on the serviceID
                    if ((!(clientEntity is SyteVio.G4Client.DAL.EntityClasses.ObjectEntity)) 
                        || (((SyteVio.G4Client.DAL.EntityClasses.ObjectEntity)clientEntity).AccessLevel == 0))
                    {
                        platformEntity["ServiceId"] = _metaData.Deployment.ServiceId;
                    }
                }
            }

            //new for wrinting custom fields into Shared framework
            if(clientEntity is  SyteVio.G4Client.DAL.EntityClasses.FieldEntity)
            {
                // The client Object_ID is passed on so IsCustomFieldOnSystemObject can look up the
                // owning object when the platform field has no Object loaded.
                SyteVio.G4Client.DAL.EntityClasses.FieldEntity field = clientEntity as SyteVio.G4Client.DAL.EntityClasses.FieldEntity;
                CreateDeploymentRequirement(platformEntity, field.Object_ID);
            }
            else
            {
                CreateDeploymentRequirement(platformEntity);
            }

            // Recursion matches related collections by their key name on both sides.
            // GetMemberEntityCollections is called on the platform entity before its related data
            // is read.
            if (recurse)
            {
                Dictionary<String, Object> clientRelatedEntities = clientEntity.GetRelatedData();
                platformEntity.GetMemberEntityCollections();
                Dictionary<String, Object> platformRelatedEntities = platformEntity.GetRelatedData();
              
                foreach (String key in clientRelatedEntities.Keys)
                {
                    if (clientRelatedEntities[key] is SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)
                    {
                        SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 clientRelated = clientRelatedEntities[key] as SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2;
                        if (clientRelated.Count > 0)
                        {
                            // Indexing with a client key that has no platform entry throws
                            // KeyNotFoundException.
                            SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 platformRelated = platformRelatedEntities[key] as SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2;
                            foreach (CommonEntityBase child in clientRelated)
                            {
                                SyteVio.G4Platform.DAL.EntityClasses.CommonEntityBase platformChild = ConvertClientEntityToPlatform(child, true);
                                if (platformChild != null)
                                {
                                    platformRelated.Add(platformChild);
                                }
                            }
                        }
                    }
                }
            }
            return platformEntity;
        }

        /// <summary>
        /// Determines which records are dependey records that need to first be loaded into the
        /// system before a deployment.
        /// </summary>
        /// <param name="platformEntity"></param>
        private static void CreateDeploymentRequirement(SyteVio.G4Platform.DAL.EntityClasses.CommonEntityBase platformEntity)
        {
            CreateDeploymentRequirement(platformEntity, Guid.Empty);
        }

        /// <summary>
        /// Determines which records are dependey records that need to first be loaded into the
        /// system before a deployment.
        /// </summary>
        /// <param name="platformEntity"></param>
        /// <param name="clientObjectID"></param>
        private static void CreateDeploymentRequirement(SyteVio.G4Platform.DAL.EntityClasses.CommonEntityBase platformEntity, Guid clientObjectID)
        {
            // The type name without its "Entity" suffix, so "FieldEntity" becomes "Field". This
            // name is used both for the lookup in _dependencyRequirements and for parsing the
            // Entities enum.
            String name = ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)platformEntity).LLBLGenProEntityName.Replace("Entity","");
            bool isOptional = IsCustomFieldOnSystemObject(name, platformEntity, clientObjectID);
            // A requirement is made for any entity type listed in _dependencyRequirements, and
            // also for a custom field on another service's system object; only the latter is
            // marked optional.
            if (_dependencyRequirements.Contains(name) || isOptional)
            {
                // Nothing is added when exactly one requirement already has this record's platform
                // key.
                List<int> existingRequirement = _metaData.Deployment.DeploymentRequirement.FindMatches(SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.RecordId == (Guid)platformEntity.Fields.PrimaryKeyFields[0].CurrentValue);
                if (existingRequirement.Count == 1)
                {
                    return;
                }
                else
                {
                    SyteVio.G4Platform.DAL.EntityClasses.DeploymentRequirementEntity requirement = new SyteVio.G4Platform.DAL.EntityClasses.DeploymentRequirementEntity();
                    requirement.DeploymentId = _metaData.Deployment.ID;
                    requirement.RecordId = (Guid)platformEntity.Fields.PrimaryKeyFields[0].CurrentValue;
                    requirement.EntityId = (int)Enum.Parse(typeof(SyteVio.G4Platform.DAL.Entities), name);
                    requirement.IsOptional = isOptional;
                    // An Object is a prerequisite only when its ServiceId is null or differs from
                    // the deployment's. An object whose ServiceId was filled from the deployment
                    // during conversion is not a prerequisite. Other entity types never are.
                    if (name == "Object")
                    {
                        Guid? objServiceId = (Guid?)platformEntity.Fields["ServiceId"].CurrentValue;
                        if (objServiceId != null && (Guid)objServiceId == _metaData.Deployment.ServiceId)
                        {
                            requirement.IsPrerequisite = false;
                        }
                        else
                        {
                            requirement.IsPrerequisite = true;
                        }
                    }
                    else
                    {
                        requirement.IsPrerequisite = false;
                    }

                    _metaData.Deployment.DeploymentRequirement.Add(requirement);
                }
            }
        }

        /// <summary>
        /// Returns true only for a non-system Field whose owning object has System access level and
        /// a ServiceId other than _serviceId. Every other entity returns false.
        /// </summary>
        private static bool IsCustomFieldOnSystemObject(String entityName, SyteVio.G4Platform.DAL.EntityClasses.CommonEntityBase entity, Guid clientObjectID)
        {
            if (entityName == "Field")
            {
                SyteVio.G4Platform.DAL.EntityClasses.FieldEntity field = entity as SyteVio.G4Platform.DAL.EntityClasses.FieldEntity;
                if (field.Object != null)
                {
                    if (!field.IsSystemField
                        && field.Object.AccessLevel == (int)SyteVio.G4Client.DAL.ObjectAccessLevel.System
                        && field.Object.ServiceId != _serviceId)
                    {
                        return true;
                    }
                }
                else
                {
                    // When the platform field has no Object loaded, the client object is looked up
                    // by the client Object_ID instead. A null ServiceId is compared as Guid.Empty.
                    SyteVio.G4Client.DAL.EntityClasses.IObjectEntity obj = SyteVio.G4Client.DAL.HelperClasses.OrganizationData.FindObjectEntity(clientObjectID);
                    if (!field.IsSystemField
                        && obj.AccessLevel == (int)SyteVio.G4Client.DAL.ObjectAccessLevel.System)
                    {
                        if (obj.ServiceId.GetValueOrDefault() != _serviceId)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the platform key recorded for a converted client record. An ID that was never
        /// converted, such as a reference to a record outside the package, is returned unchanged.
        /// </summary>
        private static Guid ConvertClientIdToPlatformId(Guid clientId)
        {
            Guid platformId = Guid.Empty;
            if (fieldConversion.TryGetValue(clientId, out platformId))
            {
                return platformId;
            }
            else
            {
                return clientId;
            }
        }

        /// <summary>
        /// Returns the MD5 of the string as 32 uppercase hex digits, two for each of the 16 hash
        /// bytes. A null or empty input returns an empty string. The bytes come from
        /// Encoding.Default, so the result depends on that encoding.
        /// </summary>
        public static string GetMd5Hashcode(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return "";
            }
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] dataBytes = Encoding.Default.GetBytes(data);
            byte[] hashBytes = md5.ComputeHash(dataBytes);
            StringBuilder hash = new StringBuilder(32);
            foreach (byte hashByte in hashBytes)
            {
                hash.Append(hashByte.ToString("x2").ToUpperInvariant());
            }
            return hash.ToString();
        }
    }
}
