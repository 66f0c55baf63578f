// Stand-in for the G4Platform server, which is not part of this code: a console program that hosts IPlatformService
// (the contract in 007) on the endpoints of its App.config, as PlatformManager reaches it over "PlatformDB_TCP".
// Each operation the organization servers call does its work on the G4Platform catalog through the 007 DAL
// (SyteVio.G4Platform.DAL and its DatabaseSpecific adapter), on the connection "Main.ConnectionString" of App.config.
// Written from the callers in 002 (what they pass and what they read back). The platform keeps no maintenance notices
// in the catalog that the 007 mappings describe, so it lists none; the billing-registration questions answer "not
// registered" (unpaid) for every organization. SaveMetaData saves a service, its deployment and the published objects with
// their fields in the catalog, and keeps the deployment's whole ApplicationMetadata package (binary-serialized, in the
// folder ApplicationMetadata beside the program) for FetchApplicationMetadata and the lookups made from it. Operations
// that nothing calls are not stood in and fail.
// Usage: mono G4PlatformServiceStandIn.exe (runs until Ctrl+C)
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using System.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.DatabaseSpecific;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace G4PlatformServiceStandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class PlatformService : IPlatformService
    {
        private int _calls;

        public static void Main()
        {
            // As DBServiceHost, whose PlatformManager is the other end of the channel.
            SerializationHelper.Optimization = SerializationOptimization.Fast;
            var stopped = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stopped.Set(); };
            using (var host = new ServiceHost(new PlatformService()))
            {
                host.Open();
                foreach (var endpoint in host.Description.Endpoints)
                    Console.WriteLine("G4Platform service stand-in listening on " + endpoint.Address);
                stopped.WaitOne();
                host.Close();
            }
        }

        public int Dummy()
        {
            return Interlocked.Increment(ref _calls);
        }

        public Dictionary<string, string> ListMaintenanceNotificationInfo()
        {
            return new Dictionary<string, string>();
        }

        public DataTable ExecuteQuery(string sql)
        {
            using (var adapter = new DataAccessAdapter())
            {
                adapter.OpenConnection();
                IDbCommand command = adapter.GetActiveConnection().CreateCommand();
                command.CommandText = sql;
                var table = new DataTable("Result");
                using (IDataReader reader = command.ExecuteReader())
                    table.Load(reader);
                return table;
            }
        }

        public void ExecuteSqlNonQuery(string sql)
        {
            using (var adapter = new DataAccessAdapter())
            {
                adapter.OpenConnection();
                IDbCommand command = adapter.GetActiveConnection().CreateCommand();
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        public IEntityCollection2 FetchEntityCollection(IEntityCollection2 collection, IRelationPredicateBucket filters, ISortExpression sorter, IPrefetchPath2 prefetch, int maxNumbertoReturn, ExcludeIncludeFieldsList includeExcludeFields)
        {
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(collection, filters, maxNumbertoReturn, sorter, prefetch, includeExcludeFields);
            return collection;
        }

        /// <summary>Saves the entity and what hangs on it; a new record whose Guid key the caller left unset gets one here.</summary>
        public bool SaveEntity(CommonEntityBase entity)
        {
            foreach (IEntityField2 key in entity.PrimaryKeyFields)
            {
                if (entity.IsNew && key.DataType == typeof(Guid) && !key.IsChanged && (key.CurrentValue == null || (Guid)key.CurrentValue == Guid.Empty))
                    key.CurrentValue = Guid.NewGuid();
            }
            using (var adapter = new DataAccessAdapter())
                return adapter.SaveEntity(entity, true);
        }

        public EntityCollection<OrganizationEntity> FetchOrganizations()
        {
            return Fetch<OrganizationEntity>(null);
        }

        public List<Guid> FetchAddInIDs(Guid deploymentId)
        {
            return Fetch<AddInEntity>(AddInFields.DeploymentId == deploymentId).Select(addIn => addIn.ID).ToList();
        }

        public void DisposeDummyCallTimer()
        {
        }

        public bool OrganizationRegisteredBillingService(Guid orgId)
        {
            return false;
        }

        public bool OrganizationRegisteredBillingServiceAndActive(Guid orgId)
        {
            return false;
        }

        public EntityCollection<ObjectEntity> ListObjects()
        {
            var objects = new EntityCollection<ObjectEntity>();
            var path = new PrefetchPath2((int)EntityType.ObjectEntity);
            path.Add(ObjectEntity.PrefetchPathField);
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(objects, null, path);
            return objects;
        }

        /// <summary>The services with a deployment available online, each with those deployments, the newest first.</summary>
        public EntityCollection<ServiceEntity> ListAvailableServices()
        {
            var services = new EntityCollection<ServiceEntity>();
            var path = new PrefetchPath2((int)EntityType.ServiceEntity);
            path.Add(ServiceEntity.PrefetchPathDeployment, 0, new PredicateExpression(DeploymentFields.IsAvailableOnline == true),
                null, new SortExpression(DeploymentFields.CreatedDate | SortOperator.Descending));
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(services, null, path);
            foreach (ServiceEntity service in services.Where(service => service.Deployment.Count == 0).ToList())
                services.Remove(service);
            return services;
        }

        public void SaveMetaData(ServiceEntity service, ApplicationMetadata metaData)
        {
            using (var adapter = new DataAccessAdapter())
            {
                adapter.StartTransaction(IsolationLevel.ReadCommitted, "SaveMetaData");
                adapter.SaveEntity(service, false, true);
                adapter.SaveEntity(metaData.Deployment, false, false);
                foreach (ObjectEntity platformObject in metaData.Objects)
                {
                    adapter.SaveEntity(platformObject, false, false);
                    foreach (FieldEntity field in platformObject.Field)
                        adapter.SaveEntity(field, false, false);
                }
                adapter.Commit();
            }
            Directory.CreateDirectory(MetadataFolder);
            using (FileStream file = File.Create(MetadataFile(metaData.Deployment.ID)))
                new BinaryFormatter().Serialize(file, metaData);
        }

        /// <summary>The package SaveMetaData kept for the deployment; null when none was published.</summary>
        public ApplicationMetadata FetchApplicationMetadata(Guid deploymentId)
        {
            if (!File.Exists(MetadataFile(deploymentId)))
                return null;
            using (FileStream file = File.OpenRead(MetadataFile(deploymentId)))
                return (ApplicationMetadata)new BinaryFormatter().Deserialize(file);
        }

        /// <summary>The deployments of the same service as the given one and not older, the newest first, with their service.</summary>
        public EntityCollection<DeploymentEntity> FetchNewerDeployments(Guid deploymentId)
        {
            var given = new DeploymentEntity(deploymentId);
            var deployments = new EntityCollection<DeploymentEntity>();
            var path = new PrefetchPath2((int)EntityType.DeploymentEntity);
            path.Add(DeploymentEntity.PrefetchPathService);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(given);
                adapter.FetchEntityCollection(deployments, new RelationPredicateBucket(DeploymentFields.ServiceId == given.ServiceId), 0,
                    new SortExpression(DeploymentFields.CreatedDate | SortOperator.Descending), path);
            }
            // Compared here, on the values read: a datetime parameter is rounded on its way to the server.
            foreach (DeploymentEntity older in deployments.Where(deployment => deployment.CreatedDate < given.CreatedDate).ToList())
                deployments.Remove(older);
            return deployments;
        }

        /// <summary>
        /// For each given deployment, its service and the services its deployment requirements name (EntityId Entities.Service,
        /// as publishing writes them); with filterByDeployments,
        /// only the required services among the given deployments'.
        /// </summary>
        public Dictionary<Guid, List<Guid>> FetchServiceDependencies(List<Guid> deploymentIDs, bool filterByDeployments)
        {
            var deployments = new EntityCollection<DeploymentEntity>();
            var path = new PrefetchPath2((int)EntityType.DeploymentEntity);
            path.Add(DeploymentEntity.PrefetchPathDeploymentRequirement, 0, new PredicateExpression(DeploymentRequirementFields.EntityId == (int)Entities.Service));
            var dependencies = new Dictionary<Guid, List<Guid>>();
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(deployments, new RelationPredicateBucket(DeploymentFields.ID == deploymentIDs), path);
                List<Guid> given = deployments.Select(deployment => deployment.ServiceId).ToList();
                foreach (DeploymentEntity deployment in deployments)
                {
                    List<Guid> required = deployment.DeploymentRequirement.Select(requirement => requirement.RecordId).ToList();
                    var requiredDeployments = new EntityCollection<DeploymentEntity>();
                    if (required.Count > 0)
                        adapter.FetchEntityCollection(requiredDeployments, new RelationPredicateBucket(DeploymentFields.ID == required));
                    dependencies[deployment.ServiceId] = requiredDeployments.Select(requirement => requirement.ServiceId).Distinct()
                        .Where(serviceId => !filterByDeployments || given.Contains(serviceId)).ToList();
                }
            }
            return dependencies;
        }

        /// <summary>The client ids of the applications the deployment's package holds.</summary>
        public List<Guid> FetchApplications(Guid deploymentId)
        {
            ApplicationMetadata metaData = FetchApplicationMetadata(deploymentId);
            return metaData == null || metaData.Applications == null ? new List<Guid>() : metaData.Applications.Select(application => application.ClientID).ToList();
        }

        /// <summary>The client id of the top report folder of the deployment's package; empty when it has none.</summary>
        public Guid FetchPrimaryReportFolderID(Guid deploymentId)
        {
            ApplicationMetadata metaData = FetchApplicationMetadata(deploymentId);
            FolderEntity primary = metaData == null || metaData.Folders == null ? null : metaData.Folders.FirstOrDefault(folder => folder.ParentFolderID == null);
            return primary == null ? Guid.Empty : primary.ClientID;
        }

        /// <summary>The client ids of every record the deployment's package holds.</summary>
        public HashSet<Guid> FetchClientRecordIDs(Guid deploymentId)
        {
            var ids = new HashSet<Guid>();
            ApplicationMetadata metaData = FetchApplicationMetadata(deploymentId);
            if (metaData == null)
                return ids;
            foreach (var property in typeof(ApplicationMetadata).GetProperties().Where(property => typeof(IEntityCollection2).IsAssignableFrom(property.PropertyType)))
            {
                var records = (IEntityCollection2)property.GetValue(metaData);
                if (records == null)
                    continue;
                foreach (IEntity2 record in records)
                {
                    IEntityField2 clientId = record.Fields["ClientID"];
                    if (clientId != null && clientId.CurrentValue is Guid)
                        ids.Add((Guid)clientId.CurrentValue);
                }
            }
            return ids;
        }

        /// <summary>How each field of the platform object syncs, by the field's code name.</summary>
        public Dictionary<string, int> FetchFieldSyncTypes(Guid objectId)
        {
            return Fetch<FieldEntity>(FieldFields.Object_ID == objectId).ToDictionary(field => field.CodeName, field => field.SyncType);
        }

        private static string MetadataFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ApplicationMetadata"); }
        }

        private static string MetadataFile(Guid deploymentId)
        {
            return Path.Combine(MetadataFolder, deploymentId.ToString("N") + ".bin");
        }

        private static EntityCollection<TEntity> Fetch<TEntity>(IPredicate filter) where TEntity : EntityBase2, IEntity2
        {
            var collection = new EntityCollection<TEntity>();
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(collection, filter == null ? null : new RelationPredicateBucket(filter));
            return collection;
        }

        private static NotSupportedException NotStoodIn()
        {
            return new NotSupportedException("The G4Platform service stand-in does not stand in for this operation.");
        }

        public string HelloWorld(string input) { throw NotStoodIn(); }
        public bool DeleteEntity(CommonEntityBase entity) { throw NotStoodIn(); }
        public int Test() { throw NotStoodIn(); }
        public void TestServiceAvailablity() { throw NotStoodIn(); }
        public ServiceSyncInfo FetchServiceSyncInfo(Guid serviceId, Guid deploymentId) { throw NotStoodIn(); }
        public SyncData GetSyncInfo() { throw NotStoodIn(); }
        public EntityCollection<OrganizationEntity> FetchUpdatedOrganizations(DateTime updatedDate) { throw NotStoodIn(); }
        public DateTime HasChangesToSync(string databaseName, DateTime lastSyncDate) { throw NotStoodIn(); }
        public HashSet<Guid> GetServiceChanges() { throw NotStoodIn(); }
        public void SaveLastSyncDate(Guid orgId, DateTime dateTime) { throw NotStoodIn(); }
        public DateTime GetLastSyncDate(Guid orgId) { throw NotStoodIn(); }
    }
}
