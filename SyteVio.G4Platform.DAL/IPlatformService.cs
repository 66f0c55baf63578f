/*
 * Declares a WCF service contract, since every member is marked [OperationContract] and so can be
 * called remotely through a client proxy. The operations cover listing services and objects,
 * saving and deleting entities, fetching deployment metadata and sync data, checking organization
 * billing, and running SQL text. Results come back as LLBLGen EntityCollection types, framework
 * collections, a DataTable, or types such as ApplicationMetadata and SyncData. The interface holds
 * no state and declares no call order.
 */
using System;
using System.ServiceModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using System.Data;
using SyteVio.G4Platform.DAL.EntityClasses;
using System.Collections.Generic;

namespace SyteVio.G4Platform.DAL
{
    [ServiceContract]
    public interface IPlatformService
	{
        [OperationContract]
        string HelloWorld(string input);

        [OperationContract]
        int Dummy();

        [OperationContract]
        void DisposeDummyCallTimer();

        [OperationContract]
        EntityCollection<ServiceEntity> ListAvailableServices();

        [OperationContract]
        EntityCollection<ObjectEntity> ListObjects();

        [OperationContract]
        Dictionary<string, string> ListMaintenanceNotificationInfo();

        /// <summary>
        /// SaveEntity and DeleteEntity take the CommonEntityBase base class rather than a concrete
        /// entity type. Together with FetchEntityCollection, they are the only operations that also
        /// carry [NetDataContract].
        /// </summary>
        [OperationContract]
        [NetDataContract]
        bool SaveEntity(CommonEntityBase entity);

        [OperationContract]
        [NetDataContract]
        bool DeleteEntity(CommonEntityBase entity);

        [OperationContract]
        ApplicationMetadata FetchApplicationMetadata(Guid deploymentId);

        [OperationContract]
        int Test();

        [OperationContract]
        void TestServiceAvailablity();

        [OperationContract]
        ServiceSyncInfo FetchServiceSyncInfo(Guid serviceId, Guid deploymentId);

        [OperationContract]
        SyncData GetSyncInfo();

        [OperationContract]
        Guid FetchPrimaryReportFolderID(Guid deploymentId);

        [OperationContract]
        List<Guid> FetchApplications(Guid deploymentId);

        [OperationContract]
        List<Guid> FetchAddInIDs(Guid deploymentId);

        [OperationContract]
        HashSet<Guid> FetchClientRecordIDs(Guid deploymentId);

        [OperationContract]
        Dictionary<string, int> FetchFieldSyncTypes(Guid objectId);

        [OperationContract]
        EntityCollection<OrganizationEntity> FetchOrganizations();

        [OperationContract]
        EntityCollection<OrganizationEntity> FetchUpdatedOrganizations(DateTime updatedDate);

        [OperationContract]
        DateTime HasChangesToSync(string databaseName, DateTime lastSyncDate);

        [OperationContract]
        HashSet<Guid> GetServiceChanges();

        [OperationContract]
        EntityCollection<DeploymentEntity> FetchNewerDeployments(Guid deploymentId);

        [OperationContract]
        Dictionary<Guid, List<Guid>> FetchServiceDependencies(List<Guid> deploymentIDs, bool filterByDeployments);

        [OperationContract]
        void SaveMetaData(ServiceEntity service, ApplicationMetadata metaData);

        /// <summary>
        /// Both SQL operations take a complete SQL string from the caller. The non-query form
        /// returns nothing, while ExecuteQuery hands its rows back as a DataTable.
        /// </summary>
        [OperationContract]
        void ExecuteSqlNonQuery(string sql);

        [OperationContract]
        DataTable ExecuteQuery(string sql);

        /// <summary>
        /// The parameters follow an LLBLGen adapter fetch: the collection to fill, a predicate
        /// bucket, a sort expression, a prefetch path, a row cap and an include or exclude field
        /// list. Parameters are serialized across the service boundary, so the caller must use the
        /// returned collection, not the instance it passed in.
        /// </summary>
        [OperationContract]
        [NetDataContract]
        SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 FetchEntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filters, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sorter, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 prefetch, int maxNumbertoReturn, SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList includeExcludeFields);

        [OperationContract]
        bool OrganizationRegisteredBillingService(Guid orgId);

        [OperationContract]
        bool OrganizationRegisteredBillingServiceAndActive(Guid orgId);

        /// <summary>
        /// This operation and GetLastSyncDate both take the organization's Guid as the key for the
        /// stored sync date.
        /// </summary>
        [OperationContract]
        void SaveLastSyncDate(Guid orgId, DateTime dateTime);

        [OperationContract]
        DateTime GetLastSyncDate(Guid orgId);
    }
}
