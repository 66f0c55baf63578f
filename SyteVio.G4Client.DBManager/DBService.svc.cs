/*
 * Implements part of a WCF service class whose public operations mostly forward client calls to
 * static business and data helpers for cache refresh, signup, e-mail, marketplace and platform
 * installs, filters and views, franchising locations, and roles. A few methods do their own work.
 * GetViewExecuter builds and runs a temporary view over an e-mail object's Email-type columns.
 * SendEmail chooses HTML mode and an SMTP host. The two signup methods log on as a system user
 * around the signup call and log off afterwards. Several operations read per-request state through
 * SessionInfo.Current, OrganizationData.Current or OperationContext.Current, so they must run
 * inside a service operation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.ServiceModel;
using System.Threading;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Client.DBManager.PlatformService;
using SyteVio.G4Client.DBManager.UserServiceAndFranchising;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4Shared.DataDefinition;
using SyteVio.G4Client.G4SharedBL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using DataAccessAdapter = SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter;
using ServiceEntity = SyteVio.G4Client.DAL.EntityClasses.ServiceEntity;
using AddEditFilterData = SyteVio.G4Client.DBManager.FilterAndView.AddEditFilterData;
using System.ServiceModel.Channels;
using System.Web;
using System.Transactions;
using System.Data.SqlTypes;
using System.Xml.Linq;
using System.Collections.ObjectModel;
namespace SyteVio.G4Client.DBManager
{
    public partial class DBService : IDBService, IDisposable
    {
        public Collection<CacheChangeInfo> GetRefreshCacheInfoAndKeep()
        {
            Collection<CacheChangeInfo> cacheInfoList = CacheRefreshManager.GetCurrentCacheInfoAndClear(true);
            return cacheInfoList;
        }

        public bool HasDuplicatedValue(string value, string fieldName)
        {
            return UserServiceDBService.HasDuplicatedValue(value, fieldName);
        }

        public string GetSMTPServer()
        {
            // Reads the setting stored under the key SMTPServer. SendEmail below does not call
            // this; it takes its host from SMTPAccount instead.
            return UserServiceDBService.GetSetting("SMTPServer");
        }

        /// <summary>
        /// The caller's viewFields collection acts as an output: GetViewExecuter appends one copied
        /// field per Email column to it, in addition to returning the query result.
        /// </summary>
        public DataTable GetEmailViewExecuterResult(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewFieldEntity> viewFields, Guid emailObjectID)
        {
            return GetViewExecuter(viewFields, emailObjectID);
        }

        /// <summary>
        /// Builds a throwaway view with one field per column whose ColumnType is Email and runs it
        /// as a SELECT over the e-mail object's table. Each matching column yields two separate
        /// ViewFieldEntity objects: one goes into the view that is executed, and an independent
        /// copy goes into the caller's viewFields. The two lists therefore never share entities or
        /// parent-info objects. Returns null, not an empty table, when the helper supplies no
        /// column list.
        /// </summary>
        internal static DataTable GetViewExecuter(
            SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewFieldEntity> viewFields, Guid emailObjectID)
        {
            EmailData2 emailDataHelper = new EmailData2(emailObjectID);
            SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase> objectColumns = emailDataHelper.EmailObjectColumns;
            
            // A null column list ends the method before any view is built, so callers must handle
            // a null DataTable as well as an empty one.
            if (objectColumns == null)
            {
                return null;
            }
            ViewEntity viewEntity = new ViewEntity();
            viewEntity.Filter = new FilterEntity();
            // The ad hoc filter has the location filter switched off, so rows are not narrowed by
            // the user's locations.
            viewEntity.Filter.UseLocationFilter = false;
            // The counter advances only for Email columns, so field orders stay contiguous from
            // zero; with Email columns at indexes 0 and 2, they get FieldOrder 0 and 1.
            short order = 0;

            for (int i = 0; i < objectColumns.Count; i++)
            {
                // The field value is cast to string, so a null ColumnType compares unequal and the
                // column is skipped; a non-string value would throw InvalidCastException.
                if ((string)((EntityBase2)objectColumns[i]).Fields["ColumnType"].CurrentValue == "Email")
                {
                    // The first field of the column entity is unboxed as the relation Guid, which
                    // keys both helper lookups below; a null or non-Guid value throws here.
                    Guid relationId = (Guid)((EntityBase2)objectColumns[i]).Fields[0].CurrentValue;

                    ViewFieldEntity viewField = new ViewFieldEntity();

                    viewField.ID = relationId;
                    // Unlike the parent-info lookup below, this lookup has no ContainsKey check,
                    // so every Email column is expected to have a field entry.
                    viewField.Field = emailDataHelper.EmailObjectColumn_Fields[relationId];
                    viewField.FieldOrder = order++;
                    viewField.Type = "o";

                    FieldParentInfoEntity clonedParentInfo = null;
                    // Parent info is optional per column; when present it is cloned so the view
                    // does not hold the helper's own entity.
                    if (emailDataHelper.EmailObjectColumn_FieldParentInfos.ContainsKey(relationId))
                    {
                        clonedParentInfo = emailDataHelper.EmailObjectColumn_FieldParentInfos[relationId];
                    }

                    if (clonedParentInfo != null)
                    {
                        viewField.FieldParentInfo = ObjectRelationPathBL.CloneFieldParentInfo(clonedParentInfo);
                    }
                    viewEntity.ViewField.Add(viewField);

                    // The second entity copies the scalar values and clones the parent info again,
                    // so changes the caller makes to viewFields cannot reach the executed view.
                    ViewFieldEntity newViewField = new ViewFieldEntity();
                    newViewField.ID = viewField.ID;
                    newViewField.Field = viewField.Field;
                    newViewField.FieldOrder = viewField.FieldOrder;
                    newViewField.Type = viewField.Type;
                    if (viewField.FieldParentInfo != null)
                    {
                        newViewField.FieldParentInfo = ObjectRelationPathBL.CloneFieldParentInfo(viewField.FieldParentInfo);
                    }

                    viewFields.Add(newViewField);
                }
            }

            // Selects every column of the object's table, with schema and table names in brackets;
            // for schema dbo and table Contacts this yields SELECT * FROM [dbo].[Contacts].
            string sql = "SELECT * FROM [" + emailDataHelper.Object.SchemaName + "].[" + emailDataHelper.Object.TableName + "]";
            // The executer gets its own fresh, empty field collection, not the caller's
            // viewFields, so running the query does not touch the list handed back to the caller.
            ViewExecuter viewExec = new ViewExecuter(emailDataHelper.Object.ID, sql, viewEntity, false, false, new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewFieldEntity>());
            return viewExec.Execute();
        }

        public void SetupCreditAccount(Guid userID, Guid organizationID, Guid? referralUserID, bool addSignupCredits)
        {
            UserServiceDBService.SetupCreditAccount(userID, organizationID, referralUserID, addSignupCredits);
        }

        /// <summary>
        /// Returns whatever EmailSMTPUtility reports. The sender always comes from SMTPAccount, and
        /// the body is sent as HTML only when it begins with one of the recognised HTML prefixes.
        /// </summary>
        public bool SendEmail(List<string> to, string subject, string body)
        {
            var mm = new G4MailMessage();
            mm.From = SMTPAccount.FromAddress;
            mm.To = to;
            mm.Body = body;
            // The first two prefixes are matched case-sensitively and the last ignores case:
            // "<!doctype html>" is sent as HTML, while "<HTML>" or a body with leading whitespace
            // is sent as plain text. An empty or null body is always plain text.
            mm.IsBodyHtml = !string.IsNullOrEmpty(body) && (body.StartsWith("<html") || body.StartsWith("<!-- DOCTYPE html") || body.StartsWith("<!DOCTYPE html", StringComparison.OrdinalIgnoreCase));
            mm.Subject = subject;
            string smtpHost = SMTPAccount.SMTPServer;

            // An empty configured host falls back to the overload without a host argument, leaving
            // the server choice to EmailSMTPUtility.
            if (string.IsNullOrEmpty(smtpHost))
            {
                return EmailSMTPUtility.SMTPSendEMail(mm);
            }
            else
            {
                return EmailSMTPUtility.SMTPSendEMail(smtpHost, mm);
            }
        }

        /// <summary>
        /// Links an existing user to an organization through Signup.ProcessSignup. It switches to a
        /// system logon only when the caller is logged on to a different organization. With no
        /// session at all, ProcessSignup runs with no logon performed here.
        /// </summary>
        public SignupResult LinkUserToOrg(Guid userID, Guid organizationID, Guid? locationID, Guid? referralUserID)
        {
            bool hasLoggedOn = false;
            // Both conditions must hold: a current session whose organization differs from
            // organizationID. A matching session or no session leaves hasLoggedOn false, and no
            // logoff happens at the end.
            if (SessionInfo.Current != null && SessionInfo.Current.OrganizationId != organizationID)
            {
                // The caller's session is removed before the system logon so that the new logon
                // establishes a session for the target organization.
                SessionInfo.RemoveFromOperationContext();
                hasLoggedOn = true;
            }
            var result = new SignupResult();
            // The instance is captured once so that the same object performs both the logon and
            // the later LogOff.
            var dataService = DBService.CurrentInstance;

            if (hasLoggedOn)
            {
                var systemPassword = ScheduledWorkFlowManager.SystemPassword;
                LogOnInfo logOnInfo = null;
                // An exception from the logon is treated like a failed logon: logOnInfo stays null
                // and the check below returns the error.
                try
                {
                    //FR-5211 logon as SystemUser with SystemPassword.
                    logOnInfo = dataService.SystemLogOn("SystemUser", systemPassword, systemPassword, null, 0, organizationID, ScheduledWorkFlowManager.SystemVersion, 2);
                }
                catch
                {
                }

                // Any failed or thrown logon ends the method here, before ProcessSignup runs and
                // without the logoff step below.
                if (logOnInfo == null || logOnInfo.State != LogOnState.Ok)
                {
                    result.ErrorMessage = "Invalid Organization ID";
                    return result;
                }
            }

            try
            {
                // On success ProcessSignup's result replaces the local one. On an exception, the
                // original empty result is kept and only its ErrorMessage is set.
                result = Signup.ProcessSignup(userID, locationID, referralUserID);
            }
            catch (Exception ex)
            {
                LogError(ex);
                result.ErrorMessage = ex.Message;
            }

            // Logoff and clearing the operation context's extensions happen only when this method
            // did the logon, and they happen even when ProcessSignup threw. LogOff runs before the
            // extensions are cleared.
            if (hasLoggedOn)
            {
                dataService.LogOff(false);
                OperationContext.Current.Extensions.Clear();
            }
            return result;
        }

        /// <summary>
        /// Creates a new signup from submitted field values. The system logon here triggers on the
        /// opposite condition to LinkUserToOrg: it happens only when no session exists. An existing
        /// session of any organization is used as is.
        /// </summary>
        public SignupResult SignUp(Dictionary<string, string> fieldValues, SignupOptions options)
        {
            var result = new SignupResult();
            // Null options are rejected before any logon, because the organization to log on to
            // comes from options.OrganizationID.
            if (options == null)
            {
                result.ErrorMessage = "Missing signup options";
                return result;
            }
            bool hasLoggedOn = false;
            DBService dataService = null;
            if (SessionInfo.Current == null) // no logon info present
            {
                dataService = DBService.CurrentInstance;
                var systemPassword = ScheduledWorkFlowManager.SystemPassword;
                LogOnInfo logOnInfo = null;
                try
                {
                    //FR-5211 logon as SystemUser with SystemPassword.
                    logOnInfo = dataService.SystemLogOn("SystemUser", systemPassword, systemPassword, null, 0, options.OrganizationID, ScheduledWorkFlowManager.SystemVersion, 2);
                }
                catch
                {
                }
                // A failed or thrown logon returns the error while hasLoggedOn is still false, so
                // no logoff is attempted for a session that was never created.
                if (logOnInfo == null || logOnInfo.State != LogOnState.Ok)
                {
                    result.ErrorMessage = "Invalid Organization ID";
                    return result;
                }
                // The flag is set only after a successful logon, which makes the cleanup below
                // conditional on this method owning the session.
                hasLoggedOn = true;
            }
            try
            {
                result = Signup.ProcessSignup(fieldValues, options);
            }
            catch (Exception ex)
            {
                LogError(ex);
                result.ErrorMessage = ex.Message;
            }
            // The cleanup mirrors LinkUserToOrg: log off through the captured instance, then clear
            // the operation context's extensions, whether or not ProcessSignup threw.
            if(hasLoggedOn)
            {
                dataService.LogOff(false);
                OperationContext.Current.Extensions.Clear();
            }
            return result;
        }
        public KeyValuePair<ResponseCode, string> CreateMemberAccount(Guid primaryObjectId, Guid primaryRecordId, Guid profileIdToAssign)
        {
            return Signup.CreateMemberAccount(primaryObjectId, primaryRecordId, profileIdToAssign);
        }

        #region Utility methods

        public int Dummy()
        {
            return 1;
        }

        /// <summary>
        /// Forces a full collection, waits for finalizers, pauses 100 ms, then collects again. The
        /// second pass can reclaim objects that were only released once their finalizers ran.
        /// </summary>
        public void GCCollect()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Thread.Sleep(100);
            GC.Collect();

        }

        #endregion

        /// <summary>
        /// Blocks the request thread for the given number of seconds, one second at a time, and
        /// returns the input. Zero or a negative value returns at once.
        /// </summary>
        public int ConcurrentTest(int seconds)
        {
            for (int i = 0; i < seconds; i++)
            {
                Thread.Sleep(1000);
            }
            return seconds;
        }

        #region Client Side Marketplace Methods
        public string InstallPrerequesit(ServiceEntity serviceEntity)
        {
            return AppStoreDBService.InstallPrerequesit(serviceEntity);
        }

        public string InstallService(Guid serviceID)
        {
            return AppStoreDBService.InstallService(serviceID);
        }

        /// <summary>
        /// Reports the installation-in-progress flag from the current organization's data, using
        /// the property name as it stands.
        /// </summary>
        public bool IsInstallServiceInProcess()
        {
            return OrganizationData.Current.ServiceInsatllationInProgress;
        }

        #endregion

        #region Platform Entity Methods

        /// <summary>
        /// Does nothing, and reports nothing, when there is no current session; the metadata
        /// conversion runs only for a logged-on caller.
        /// </summary>
        public void CreatePlatformApplication(SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity serviceEntity, PackageInfo packageInfo)
        {
            if (SessionInfo.Current != null)
            {
                ClientToPlatformBL.ConvertObjectMetadata(serviceEntity, packageInfo);
            }
        }

        public PackageInfo FindAvailablePackageItems(List<Guid> objectIDs, Guid? currentServiceID)
        {
            return ClientToPlatformBL.FindAvailablePackageItems(objectIDs, currentServiceID);
        }

        public SaveDataResult InstallService(SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity service, int selectedDeployment)
        {
            return PlatformServiceBL.InstallService(service, selectedDeployment);
        }

        public SaveDataResult InstallServiceForSignup(Guid signupID)
        {
            return PlatformServiceBL.InstallServicesForSignup(signupID);
        }

        public SaveDataResult UninstallService(SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity service)
        {
            return PlatformServiceBL.UninstallService(service);
        }

        public bool DeleteService(SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity service)
        {
            return PlatformServiceBL.DeleteService(service);
        }

        public SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity> FetchAvailableServices()
        {
            // In offline mode an empty collection is returned without contacting the platform, so
            // callers see no services rather than an error.
            if (OrganizationData.IsOffline)
            {
                return new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity>();
            }
            return PlatformServiceBL.FetchAvailableServices();
        }

        /// <summary>
        /// Passes null for the fields-to-fetch list, so the fetch uses PlatformManager's handling
        /// of a null field selection.
        /// </summary>
        public IEntityCollection2 FetchPlatformCollection(IEntityCollection2 collection, IRelationPredicateBucket filter, ISortExpression sorter, IPrefetchPath2 prefetch, int maxNumberToReturn)
        {
            return FetchPlatformCollection(collection, filter, sorter, prefetch, maxNumberToReturn, null);
        }

        public IEntityCollection2 FetchPlatformCollection(IEntityCollection2 collection, IRelationPredicateBucket filter, ISortExpression sorter, IPrefetchPath2 prefetch, int maxNumberToReturn, ExcludeIncludeFieldsList fieldsToFetch)
        {
            return PlatformManager.Instance.FetchEntityCollection(collection, filter, sorter, prefetch, maxNumberToReturn, fieldsToFetch);
        }

        public List<Guid> FetchAddInIDs(Guid deploymentId)
        {
            return PlatformManager.Instance.FetchAddInIDs(deploymentId);
        }

        public HashSet<Guid> FetchClientRecordIDs(Guid deploymentId)
        {
            return PlatformManager.Instance.FetchClientRecordIDs(deploymentId);
        }

        public void DisposePlatformDummyTimer()
        {
            PlatformServiceBL.DisposePlatformDummyTimer();
        }

        public bool SavePlatformEntity(SyteVio.G4Platform.DAL.EntityClasses.CommonEntityBase platformEntity)
        {
            return PlatformManager.Instance.SaveEntity(platformEntity);
        }

        public Dictionary<string, string> GetPortalSubdomains()
        {
            return PlatformServiceBL.GetPortalSubdomains();
        }

        public Dictionary<string, string> GetFulldomains()
        {
            return PlatformServiceBL.GetFulldomains();
        }
        #endregion

        #region FilterAndView

        public Dictionary<Guid, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FilterEntity>> FetchAllFilters()
        {
            return FilterDBService.FetchAllFilters();
        }

        public AddEditFilterData FetchFilterData(Guid filterId, Guid objectId)
        {
            return FilterDBService.FetchData(filterId, objectId);
        }

        public bool SaveFilterData(FilterEntity filterEntity, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FilterFieldEntity> filterFieldsToBeDeleted, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FilterProfileEntity> filterProfilesToBeDelete, string viewText)
        {
            return FilterDBService.SaveData(filterEntity, filterFieldsToBeDeleted, filterProfilesToBeDelete, viewText);
        }

        public bool DeleteFilterEntity(FilterEntity filterEntity, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewEntity> viewsToBeDeleted, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewEntity> viewsToBeSaved)
        {
            return FilterDBService.DeleteFilterEntity(filterEntity, viewsToBeDeleted, viewsToBeSaved);
        }

        public DataTable ExecuteView(SqlSelect sqlSelect)
        {
            return ViewDBService.ExecuteView(sqlSelect);
        }

        public bool ViewRecordsChanged(SqlSelect sqlSelect, string additionalWhereClause, int lastRecordCount)
        {
            return ViewDBService.ViewRecordsChanged(sqlSelect, additionalWhereClause, lastRecordCount);
        }

        /// <summary>
        /// These four overloads select a page either by page number or by the page containing a
        /// given record ID. They optionally re-sort by a field name and direction, and all are
        /// answered by FilterDBService.
        /// </summary>
        public PagingFetcherResult GetViewPage(SqlSelect sqlSelect, int rowsPerPage, int pageNumber)
        {
            return FilterDBService.GetViewPage(sqlSelect, rowsPerPage, pageNumber);
        }

        public PagingFetcherResult GetViewPage(SqlSelect sqlSelect, int rowsPerPage, Guid recordId)
        {
            return FilterDBService.GetViewPage(sqlSelect, rowsPerPage, recordId);
        }

        public PagingFetcherResult GetViewPage(SqlSelect sqlSelect, int rowsPerPage, int pageNumber, string fieldName, ListSortDirection direction)
        {
            return FilterDBService.GetViewPage(sqlSelect, rowsPerPage, pageNumber, fieldName, direction);
        }

        public PagingFetcherResult GetViewPage(SqlSelect sqlSelect, int rowsPerPage, Guid recordId, string fieldName, ListSortDirection direction)
        {
            return FilterDBService.GetViewPage(sqlSelect, rowsPerPage, recordId, fieldName, direction);
        }

        public PagingFetcherResult FetchViewPagingData(PagingFetcherBase fetcher)
        {
            // A null fetcher is rejected up front. The result of FetchData is cast, so a fetcher
            // returning anything other than a PagingFetcherResult throws InvalidCastException.
            if (fetcher == null)
            {
                throw new ArgumentNullException("fetcher");
            }
            return (PagingFetcherResult)fetcher.FetchData();
        }

        public string GetCodeNameFromName(string filterName)
        {
            return FilterDBService.GetCodeNameFromName(filterName);
        }

        public int GetNumberOfMatches(Guid filterId)
        {
            return FilterDBService.GetNumberOfMatches(filterId);
        }

        #endregion

        #region View
        public SaveViewErros UpdateView(ViewEntity viewEntity, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewFieldEntity> viewFieldsToBeDeleted, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewProfileEntity> viewProfilesToBeDelete, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FilterFieldEntity> filterFieldsToBeDeleted, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FieldParentInfoEntity> fieldParentInfosToDelete)
        {
            return ViewDBService.UpdateView(viewEntity, viewFieldsToBeDeleted, viewProfilesToBeDelete, filterFieldsToBeDeleted, fieldParentInfosToDelete);
        }

        public SaveViewErros AddNewView(ViewEntity viewEntity)
        {
            return ViewDBService.AddNewView(viewEntity);
        }

        public bool DeleteView(ViewEntity viewEntity)
        {
            return ViewDBService.DeleteView(viewEntity);
        }

        public int FetchCountOfViewsUseFilter(Guid filterId)
        {
            return ViewDBService.FetchCountOfViewsUseFilter(filterId);
        }

        /// <summary>
        /// ViewDBService fills the freshly created collection in place, and that same instance is
        /// returned.
        /// </summary>
        public SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewEntity> FetchLogOnUserViewsAndSharedViews(Guid objectId)
        {
            SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewEntity> ret = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewEntity>();
            ViewDBService.FetchLogOnUserViewsAndSharedViews(ret, objectId);
            return ret;
        }

        /// <summary>
        /// Collects view IDs in two stages. First it fetches every view whose filter belongs to
        /// objectID, with view profiles prefetched. It then passes that same collection to
        /// FetchLogOnUserViewsAndSharedViews and reads the IDs from whatever the collection holds
        /// afterwards.
        /// </summary>
        public List<Guid> FetchLogOnUserViewIDs(Guid objectID)
        {
            SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewEntity> views = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewEntity>();

            RelationPredicateBucket bucket = new RelationPredicateBucket();
            // The join to the filter entity is what allows the predicate on FilterFields.Object_ID
            // to restrict views by object.
            bucket.Relations.Add(ViewEntity.Relations.FilterEntityUsingFilterID);
            bucket.PredicateExpression.Add(FilterFields.Object_ID == objectID);

            // The prefetch path is rooted at the view entity type so that each fetched view
            // arrives with its ViewProfile entities loaded.
            PrefetchPath2 prefetchPath = new PrefetchPath2((int)SyteVio.G4Client.DAL.EntityType.ViewEntity);
            prefetchPath.Add(ViewEntity.PrefetchPathViewProfile);

            // The adapter is disposed as soon as the fetch ends, before the second-stage call
            // runs.
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(views, bucket, prefetchPath);
            }

            ViewDBService.FetchLogOnUserViewsAndSharedViews(views, objectID);
            List<Guid> ret = new List<Guid>();
            foreach (ViewEntity view in views)
            {
                ret.Add(view.ID);
            }

            return ret;
        }

        #endregion

        #region Franchising Methods

        public System.Collections.ObjectModel.Collection<ObjectParentRelation> GetObjectParentRelations(Guid primaryObjectId, bool isForMailMerge)
        {
            return ObjectParentRelationHelper.GetObjectParentRelations(primaryObjectId, isForMailMerge);
        }

        /// <summary>
        /// Counts matching rows in the database through GetDbCount with the given filter bucket,
        /// without loading any entities; the adapter is disposed after the count.
        /// </summary>
        public int GetEntityCollectionSize(IEntityCollection2 collection, IRelationPredicateBucket bucket)
        {
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                return adapter.GetDbCount(collection, bucket);
            }
        }

        public IEntityCollection2 FetchPagingEntityCollection(IEntityCollection2 collection, IRelationPredicateBucket bucket, ISortExpression sorter, IPrefetchPath2 prefetchPath, int rowsPerPage, int currentPageNo)
        {
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // A maximum of 0 places no item cap beyond the paging itself. The page number and
                // page size decide which rows land in the caller's collection, and that same
                // collection instance is returned filled.
                adapter.FetchEntityCollection(collection, bucket, 0, sorter, prefetchPath,
                           currentPageNo, rowsPerPage);

                return collection;
            }

        }

        public bool SaveUserSelectedLocations(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<UserLocationEntity> userLocations)
        {
            return FranchisingDBService.SaveUserSelectedLocations(userLocations);
        }

        public bool SaveAddedLocations(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<UserLocationEntity> userLocations)
        {
            return FranchisingDBService.SaveAddedLocations(userLocations);
        }

        public SyteVio.G4Client.DAL.HelperClasses.EntityCollection<RegionEntity> SaveRegions(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<RegionEntity> regionsToSave, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<LocationEntity> locationsToSave, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<RegionEntity> regionsToDelete)
        {
            return FranchisingDBService.SaveRegions(regionsToSave, locationsToSave, regionsToDelete);
        }

        public bool UpdateLocation(LocationEntity locationEntity, AddressEntity addressEntity)
        {
            return FranchisingDBService.UpdateLocation(locationEntity, addressEntity);
        }

        public bool AddNewLocation(LocationEntity locationEntity, AddressEntity addressEntity, Guid logOnUserId, bool isGlobalAdmin)
        {
            return FranchisingDBService.AddNewLocation(locationEntity, addressEntity, logOnUserId, isGlobalAdmin);
        }

        public bool DeleteLocation(Guid locationId)
        {
            return FranchisingDBService.DeleteLocation(locationId);
        }

        /// <summary>
        /// FranchisingDBService fills a new, empty collection in place, and that collection is
        /// returned.
        /// </summary>
        public SyteVio.G4Client.DAL.HelperClasses.EntityCollection<RegionEntity> FetchAllRegions()
        {
            SyteVio.G4Client.DAL.HelperClasses.EntityCollection<RegionEntity> regions = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<RegionEntity>();
            FranchisingDBService.FetchAllRegions(regions);
            return regions;
        }

        #endregion
        #region User Service and Franchising
        public SyteVio.G4Client.DAL.HelperClasses.EntityCollection<RoleEntity> FetchAllRoles()
        {
            return UserServiceDBService.FetchAllRoles();
        }

        /// <summary>
        /// The role list, deletions and the supplied change time are passed unchanged to
        /// UserServiceDBService, whose SaveDataResult is returned as is.
        /// </summary>
        public SaveDataResult SaveRoles(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<RoleEntity> roles, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<RoleEntity> rolesToDelete, DateTime roleChangedTime)
        {
            return UserServiceDBService.SaveRoles(roles, rolesToDelete, roleChangedTime);
        }

        public DateTime GetRoleChanedTime()
        {
            return UserServiceDBService.GetRoleChanedTime();
        }

        public Guid GetSystemUserID()
        {
            return UserServiceDBService.GetSystemUserID();
        }

        /// <summary>
        /// Stores the given time through UserServiceDBService and returns the value that service
        /// reports back.
        /// </summary>
        public DateTime SetRoleChanedTime(DateTime dt)
        {
            return UserServiceDBService.SetRoleChanedTime(dt);
        }
        #endregion
    }
}
