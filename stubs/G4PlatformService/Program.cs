// Stand-in for the G4Platform server, which is not part of this code: a console program that hosts IPlatformService
// (the contract in 007) on the endpoints of its App.config, as PlatformManager reaches it over "PlatformDB_TCP".
// Each operation the organization servers call does its work on the G4Platform catalog through the 007 DAL
// (SyteVio.G4Platform.DAL and its DatabaseSpecific adapter), on the connection "Main.ConnectionString" of App.config.
// Written from the callers in 002 (what they pass and what they read back). The platform keeps no maintenance notices
// in the catalog that the 007 mappings describe, so it lists none; the billing-registration questions answer "not
// registered" (unpaid) for every organization. Operations that nothing calls are not stood in and fail.
// Usage: mono G4PlatformServiceStandIn.exe (runs until Ctrl+C)
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.DatabaseSpecific;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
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

        public bool SaveEntity(CommonEntityBase entity)
        {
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
        public EntityCollection<ServiceEntity> ListAvailableServices() { throw NotStoodIn(); }
        public EntityCollection<ObjectEntity> ListObjects() { throw NotStoodIn(); }
        public bool DeleteEntity(CommonEntityBase entity) { throw NotStoodIn(); }
        public ApplicationMetadata FetchApplicationMetadata(Guid deploymentId) { throw NotStoodIn(); }
        public int Test() { throw NotStoodIn(); }
        public void TestServiceAvailablity() { throw NotStoodIn(); }
        public ServiceSyncInfo FetchServiceSyncInfo(Guid serviceId, Guid deploymentId) { throw NotStoodIn(); }
        public SyncData GetSyncInfo() { throw NotStoodIn(); }
        public Guid FetchPrimaryReportFolderID(Guid deploymentId) { throw NotStoodIn(); }
        public List<Guid> FetchApplications(Guid deploymentId) { throw NotStoodIn(); }
        public HashSet<Guid> FetchClientRecordIDs(Guid deploymentId) { throw NotStoodIn(); }
        public Dictionary<string, int> FetchFieldSyncTypes(Guid objectId) { throw NotStoodIn(); }
        public EntityCollection<OrganizationEntity> FetchUpdatedOrganizations(DateTime updatedDate) { throw NotStoodIn(); }
        public DateTime HasChangesToSync(string databaseName, DateTime lastSyncDate) { throw NotStoodIn(); }
        public HashSet<Guid> GetServiceChanges() { throw NotStoodIn(); }
        public EntityCollection<DeploymentEntity> FetchNewerDeployments(Guid deploymentId) { throw NotStoodIn(); }
        public Dictionary<Guid, List<Guid>> FetchServiceDependencies(List<Guid> deploymentIDs, bool filterByDeployments) { throw NotStoodIn(); }
        public void SaveMetaData(ServiceEntity service, ApplicationMetadata metaData) { throw NotStoodIn(); }
        public void SaveLastSyncDate(Guid orgId, DateTime dateTime) { throw NotStoodIn(); }
        public DateTime GetLastSyncDate(Guid orgId) { throw NotStoodIn(); }
    }
}
