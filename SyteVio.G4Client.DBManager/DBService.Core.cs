using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.AuditArchive;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.G4SharedBL;
using SyteVio.G4Client.G4SharedBL.View;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// The core piece of the service: its construction, the members the other pieces share, the
    /// background work the service starts, and the generic unit-of-work, fetch and permission
    /// operations of IDBService.
    /// </summary>
    public partial class DBService : IDBService, IDisposable
    {
        #region Class Member Declarations

        private static readonly object _startLock = new object();
        private static bool _backgroundWorkStarted;
        private static Thread _workflowQueueThread;

        /// <summary>
        /// Created on first use by SetWorkflowEvents or WorkflowEngine, disposed with the service.
        /// </summary>
        private WorkflowEngineService workflowService;

        #endregion

        #region Constructors

        public DBService()
        {
        }

        #endregion

        #region Shared members

        /// <summary>
        /// The service instance of the running operation, or a new one outside an operation
        /// (background threads, server-side helpers).
        /// </summary>
        public static DBService CurrentInstance
        {
            get
            {
                if (OperationContext.Current != null && OperationContext.Current.InstanceContext != null)
                {
                    DBService service = OperationContext.Current.InstanceContext.GetServiceInstance() as DBService;
                    if (service != null)
                    {
                        return service;
                    }
                }
                return new DBService();
            }
        }

        /// <summary>
        /// The permissions of the user of the current session.
        /// </summary>
        public static PermissionBL CurrentPermissionsBL
        {
            get
            {
                SessionInfo session = SessionInfo.Current;
                return new PermissionBL(session.User, session.EffectivePermissions, GetPermissionTypes());
            }
        }

        /// <summary>
        /// appSettings "IsHostedByAzure": the service runs against SQL Azure and Azure storage.
        /// </summary>
        public static bool IsHostedByAzure
        {
            get { return ReadFlag("IsHostedByAzure"); }
        }

        /// <summary>
        /// appSettings "UsePlatformService": the G4Platform database is reached through the
        /// platform service (PlatformManager) instead of directly.
        /// </summary>
        public static bool UsePlatformService
        {
            get { return ReadFlag("UsePlatformService"); }
        }

        /// <summary>
        /// The workflow engine whose adapter events this service instance wires up.
        /// </summary>
        public WorkflowEngineService WorkflowEngine
        {
            get
            {
                if (workflowService == null)
                    workflowService = new WorkflowEngineService();
                return workflowService;
            }
        }

        /// <summary>
        /// The SMTP account of the logged-on user, the first one found; an empty account (no
        /// server, so the default SMTP settings apply) when the user has none.
        /// </summary>
        public SMTPAccountEntity SMTPAccount
        {
            get
            {
                EntityCollection<SMTPAccountEntity> accounts = SessionInfo.Current == null ? null : UserServiceDBService.GetSMTPAccountsforLogOnUser();
                return accounts != null && accounts.Count > 0 ? accounts[0] : new SMTPAccountEntity();
            }
        }

        private static bool ReadFlag(string key)
        {
            bool value;
            return bool.TryParse(ConfigurationManager.AppSettings[key], out value) && value;
        }

        private static IList<PermissionTypeEntity> GetPermissionTypes()
        {
            if (DataAccessAdapter.PermissionTypes == null || DataAccessAdapter.PermissionTypes.Count == 0)
                DataAccessAdapter.PermissionTypes = UserServiceDBService.FetchAllPermissionTypes();
            return DataAccessAdapter.PermissionTypes;
        }

        #endregion

        #region Background work

        /// <summary>
        /// Starts, once per process, the work the service runs beside its requests: the thread
        /// that drains the workflow background queue, the hourly audit archive timer, and the
        /// server-side view data provider. The host calls it once it has opened the service.
        /// </summary>
        public static void StartBackgroundWork()
        {
            lock (_startLock)
            {
                if (_backgroundWorkStarted)
                    return;
                _backgroundWorkStarted = true;

                ViewHelper.ViewDataProvider = new ServerSideViewDataProvider();

                _workflowQueueThread = new Thread(WorkflowEngineService.ProcessBackgroundQueue);
                _workflowQueueThread.IsBackground = true;
                _workflowQueueThread.Name = "Workflow background queue";
                _workflowQueueThread.Start();

                AuditArchiveWorker.StartAuditArchiveWorker();
            }
        }

        /// <summary>
        /// Readies a host of the service before it opens: Mono's ServiceHost takes only
        /// [ServiceBehavior] from the service class, so the class's other behaviors
        /// ([ErrorBehavior], [SessionInfo]) are added here.
        /// </summary>
        public static void PrepareHost(ServiceHostBase host)
        {
            foreach (IServiceBehavior behavior in typeof(DBService).GetCustomAttributes(typeof(IServiceBehavior), true))
            {
                if (!host.Description.Behaviors.Contains(behavior.GetType()))
                    host.Description.Behaviors.Add(behavior);
            }
        }

        #endregion

        #region Unit of work

        public bool SaveChanges(UnitOfWork2 data)
        {
            using (var adapter = new G4DataAdapter(true))
            {
                SetWorkflowEvents(adapter);
                data.Commit(adapter, true);
            }
            return true;
        }

        /// <summary>
        /// Saves and deletes the given entities and collections in one transaction, in order, as
        /// AppObjectDBService does for a record's extra data; the blob storage changes follow the
        /// commit.
        /// </summary>
        public void SaveDataToDatabase(Collection<DataToSave> data)
        {
            using (var adapter = new G4DataAdapter(true))
            {
                SetWorkflowEvents(adapter);
                adapter.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "SaveDataToDatabase");
                try
                {
                    AppObjectDBService.SaveDataToDatabase(data, adapter);
                    adapter.Commit();
                }
                catch
                {
                    adapter.Rollback();
                    throw;
                }
            }
            AppObjectDBService.SaveAzureChanges(data);
        }

        /// <summary>
        /// Runs every fetch request on one connection and hands the filled requests back under
        /// their keys.
        /// </summary>
        public Dictionary<string, FetchBase> FetchData(Dictionary<string, FetchBase> fetchRequests)
        {
            using (var adapter = new G4DataAdapter(true))
            {
                foreach (FetchBase request in fetchRequests.Values)
                {
                    if (request is FetchCollectionData)
                    {
                        var fetch = (FetchCollectionData)request;
                        adapter.FetchEntityCollection(fetch.EntityCollection, fetch.RelationPredicateBucket, fetch.MaxNumberOfItemsToReturn,
                                                      fetch.SortExpression, fetch.PrefetchPath, fetch.ExcludIncludeFieldsList);
                    }
                    else if (request is FetchEntity)
                    {
                        var fetch = (FetchEntity)request;
                        adapter.FetchEntity(fetch.Entity, fetch.PrefetchPath);
                    }
                    else if (request is FetchFirstEntity)
                    {
                        var fetch = (FetchFirstEntity)request;
                        adapter.FetchEntityCollection(fetch.EntityCollection, fetch.RelationPredicateBucket, 1, fetch.SortExpression, fetch.PrefetchPath);
                        fetch.FirstEntity = fetch.EntityCollection.Count > 0 ? fetch.EntityCollection[0] : null;
                    }
                }
            }
            return fetchRequests;
        }

        #endregion

        #region Generic fetch and update

        public IEntity2 FetchEntity(IEntity2 entity, IPrefetchPath2 prefetchPath)
        {
            return FetchEntity(entity, prefetchPath, null);
        }

        public IEntity2 FetchEntity(IEntity2 entity, IPrefetchPath2 prefetchPath, ExcludeIncludeFieldsList excludeIncludeFields)
        {
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntity(entity, prefetchPath, null, excludeIncludeFields);
            }
            return entity;
        }

        public int UpdateEntitiesDirectly(IEntity2 record, IRelationPredicateBucket filter)
        {
            using (var adapter = new G4DataAdapter())
            {
                return adapter.UpdateEntitiesDirectly(record, filter);
            }
        }

        public IEntityCollection2 FetchEntityCollection(IEntityCollection2 collection, IRelationPredicateBucket filters)
        {
            return FetchEntityCollection(collection, filters, null, null, 0);
        }

        /// <summary>
        /// forAllRecords true skips the session's location, ownership and sharing filters.
        /// </summary>
        public IEntityCollection2 FetchEntityCollection(IEntityCollection2 collection, IRelationPredicateBucket filters, bool forAllRecords)
        {
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(collection, filters, 0, null, null, null, 0, 0, forAllRecords);
            }
            return collection;
        }

        public IEntityCollection2 FetchEntityCollection(IEntityCollection2 collection, IRelationPredicateBucket filters, ISortExpression sorter, IPrefetchPath2 prefetch)
        {
            return FetchEntityCollection(collection, filters, sorter, prefetch, 0);
        }

        #endregion

        #region Cache, offline and permissions

        /// <summary>
        /// Takes a cache change made by another service instance and queues it for the users of
        /// that organization.
        /// </summary>
        public void RefreshCacheData(Guid organizationId, CacheChangeInfo changeInfo)
        {
            CacheRefreshManager.UpdateUsersCacheStates(organizationId, changeInfo);
        }

        /// <summary>
        /// Whether this service runs against an offline database.
        /// </summary>
        public bool Offline()
        {
            return OrganizationData.IsOffline;
        }

        /// <summary>
        /// Whether the user, through the given profile, may view records of the table at the
        /// session's primary location.
        /// </summary>
        public bool CheckUserPermission(Guid profileId, Guid userId, string tableName)
        {
            UserEntity user = UserServiceDBService.GetUserEntity(userId, true);
            return CheckOwnerPermission(user, SessionInfo.Current.PrimaryLocationId, profileId, tableName);
        }

        /// <summary>
        /// Whether the owner of a record, through the given profile, may view records of the table
        /// at the location.
        /// </summary>
        public bool CheckOwnerPermission(UserEntity owner, Guid locationId, Guid profileId, string tableName)
        {
            if (owner == null)
                return false;
            var profiles = new List<string> { profileId.ToString() };
            EntityCollection<PermissionEntity> permissions = PermissionLoader.FetchUserEffectivePermissions(owner.ID, profiles, locationId, true);
            var permissionBL = new PermissionBL(owner, permissions, GetPermissionTypes());
            return permissionBL.CheckPermission(tableName, PermissionBits.View, locationId);
        }

        #endregion
    }
}
