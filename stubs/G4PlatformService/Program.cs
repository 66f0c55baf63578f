// Stand-in for the G4Platform server, which is not part of this code: a console program that hosts IPlatformService
// (the contract in 007) on the endpoints of its App.config, as PlatformManager reaches it over "PlatformDB_TCP".
// It answers the calls that log-on makes with the platform service in between: Dummy (PlatformManager's keep-alive)
// and ListMaintenanceNotificationInfo (the platform keeps no maintenance notices in the G4Platform catalog that the
// 007 mappings describe, so it has none to list). Every other operation is not stood in and fails.
// Usage: mono G4PlatformServiceStandIn.exe (runs until Ctrl+C)
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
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

        private static NotSupportedException NotStoodIn()
        {
            return new NotSupportedException("The G4Platform service stand-in does not stand in for this operation.");
        }

        public string HelloWorld(string input) { throw NotStoodIn(); }
        public void DisposeDummyCallTimer() { throw NotStoodIn(); }
        public EntityCollection<ServiceEntity> ListAvailableServices() { throw NotStoodIn(); }
        public EntityCollection<ObjectEntity> ListObjects() { throw NotStoodIn(); }
        public bool SaveEntity(CommonEntityBase entity) { throw NotStoodIn(); }
        public bool DeleteEntity(CommonEntityBase entity) { throw NotStoodIn(); }
        public ApplicationMetadata FetchApplicationMetadata(Guid deploymentId) { throw NotStoodIn(); }
        public int Test() { throw NotStoodIn(); }
        public void TestServiceAvailablity() { throw NotStoodIn(); }
        public ServiceSyncInfo FetchServiceSyncInfo(Guid serviceId, Guid deploymentId) { throw NotStoodIn(); }
        public SyncData GetSyncInfo() { throw NotStoodIn(); }
        public Guid FetchPrimaryReportFolderID(Guid deploymentId) { throw NotStoodIn(); }
        public List<Guid> FetchApplications(Guid deploymentId) { throw NotStoodIn(); }
        public List<Guid> FetchAddInIDs(Guid deploymentId) { throw NotStoodIn(); }
        public HashSet<Guid> FetchClientRecordIDs(Guid deploymentId) { throw NotStoodIn(); }
        public Dictionary<string, int> FetchFieldSyncTypes(Guid objectId) { throw NotStoodIn(); }
        public EntityCollection<OrganizationEntity> FetchOrganizations() { throw NotStoodIn(); }
        public EntityCollection<OrganizationEntity> FetchUpdatedOrganizations(DateTime updatedDate) { throw NotStoodIn(); }
        public DateTime HasChangesToSync(string databaseName, DateTime lastSyncDate) { throw NotStoodIn(); }
        public HashSet<Guid> GetServiceChanges() { throw NotStoodIn(); }
        public EntityCollection<DeploymentEntity> FetchNewerDeployments(Guid deploymentId) { throw NotStoodIn(); }
        public Dictionary<Guid, List<Guid>> FetchServiceDependencies(List<Guid> deploymentIDs, bool filterByDeployments) { throw NotStoodIn(); }
        public void SaveMetaData(ServiceEntity service, ApplicationMetadata metaData) { throw NotStoodIn(); }
        public void ExecuteSqlNonQuery(string sql) { throw NotStoodIn(); }
        public DataTable ExecuteQuery(string sql) { throw NotStoodIn(); }
        public IEntityCollection2 FetchEntityCollection(IEntityCollection2 collection, IRelationPredicateBucket filters, ISortExpression sorter, IPrefetchPath2 prefetch, int maxNumbertoReturn, ExcludeIncludeFieldsList includeExcludeFields) { throw NotStoodIn(); }
        public bool OrganizationRegisteredBillingService(Guid orgId) { throw NotStoodIn(); }
        public bool OrganizationRegisteredBillingServiceAndActive(Guid orgId) { throw NotStoodIn(); }
        public void SaveLastSyncDate(Guid orgId, DateTime dateTime) { throw NotStoodIn(); }
        public DateTime GetLastSyncDate(Guid orgId) { throw NotStoodIn(); }
    }
}
