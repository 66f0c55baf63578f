/*
 * Exposes the log-on, log-off, user and profile, permission, report, error, recycle-bin,
 * dashboard, attachment, home-page, custom object and field, form-layout and image-listing
 * operations of this partial DBService, mostly by forwarding each call unchanged to a matching
 * service member such as LogOnDBService, UserServiceDBService or ReportDBService. The log-on
 * methods add work after the call: when the result has no DBManagerAddress, a usable State
 * triggers CustomFields.Initialize and, for organization and system log-on, any other State
 * triggers LogOff. Organization log-on also fills the permission-type list held on
 * DataAccessAdapter once a session exists. FetchLogOnUserInfo and FetchLogOnInfo are documented as
 * needing an organization log-on first, and GetImageList reads the current session's organization
 * folder from disk using two application settings.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Data;
using System.IO;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.Azure;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.DBManager.Report;
using SyteVio.G4Client.DBManager.UserServiceAndFranchising;

#endregion /Using Directives

namespace SyteVio.G4Client.DBManager
{
    #region Top Level Class

    /// <summary>
    /// The Main DBService class. 
    /// </summary>
    public partial class DBService : IDBService, IDisposable
    {
        #region LogOn Methods

        /// <summary>
        /// Organization log on
        /// </summary>
        public LogOnInfo OrganizationLogOn(string username, string password, string ipAddress, int triedTimes, Version version, Guid organizationId, string prevSessionId, bool isOffline)
        {
            // The credential check itself happens in LogOnDBService.LogOn, and the rest of this
            // method only acts on the returned State and DBManagerAddress.
            LogOnInfo result = LogOnDBService.LogOn(username, password, ipAddress, triedTimes,
                                                             version, organizationId, prevSessionId, isOffline);

            // The permission-type list is loaded only while it is null or empty and a current
            // session exists, whatever the log-on State. A rejected attempt that leaves no session
            // keeps the list empty so a later log-on retries. Once it is filled, later log-ons
            // reuse it without fetching again.
            if (DataAccessAdapter.PermissionTypes == null || DataAccessAdapter.PermissionTypes.Count == 0)
                if (SessionInfo.Current != null)
                    DataAccessAdapter.PermissionTypes = UserServiceDBService.FetchAllPermissionTypes();


            // When the result carries a DBManagerAddress, neither custom-field initialization nor
            // log-off runs here and the result is passed back as returned by the service.
            if (string.IsNullOrEmpty(result.DBManagerAddress))
            {
                // Four states count as usable for an organization log-on. For example,
                // PasswordExpiring or SetPassword still initialize custom fields, while every
                // other State falls through to LogOff.
                if (result.State == LogOnState.Success ||
                    result.State == LogOnState.PasswordExpiring ||
                    result.State == LogOnState.DBManagerUpdated ||
                    result.State == LogOnState.SetPassword)
                {
                    // Custom fields are initialized only after a usable log-on, so the call
                    // depends on the session the log-on just set up.
                    CustomFields.Initialize();
                }
                else
                {
                    // Calls the parameterless LogOff of this class, which forwards to
                    // LogOnDBService.LogOff, so a rejected attempt ends in a log-off before the
                    // result is returned.
                    LogOff();
                }
            }

            return result;
        }

        /// <summary>
        /// platform log on, including sessionTimeout
        /// </summary>
        private LogOnInfo SystemLogOnIncludingIgnoreExpired(string username, string orgPassword, string systemPassword, string ipAddress,
            int triedTimes, Guid orgNum, Version version, bool ignoreExpired, int sessionTimeout)
        {
            // Shared body of the two public SystemLogOn overloads and SystemLogOnIgnoreExpired,
            // which differ only in the ignoreExpired and sessionTimeout values they pass.
            LogOnInfo result = SystemLogOnDBService.SystemLogOn(username, orgPassword, systemPassword, ipAddress, triedTimes,
                                                                orgNum, version, ignoreExpired, sessionTimeout);

            if (string.IsNullOrEmpty(result.DBManagerAddress))
            {
                // Narrower than organization log-on: only Success and PasswordExpiring count here,
                // so DBManagerUpdated or SetPassword lead to LogOff on this path.
                if (result.State == LogOnState.Success || result.State == LogOnState.PasswordExpiring)
                {
                    CustomFields.Initialize();
                }
                else
                {
                    LogOff();
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike the other system log-ons, a result that is not usable is returned without calling
        /// LogOff, and no permission types are loaded.
        /// </summary>
        public LogOnInfo SystemLogOnForPublic(int orgID, string systemPassword)
        {
            // Takes only an integer organization id and the system password, with no username, IP
            // address or attempt count.
            LogOnInfo result = SystemLogOnDBService.PublicLogOn(orgID, systemPassword);

            if (string.IsNullOrEmpty(result.DBManagerAddress))
                if (result.State == LogOnState.Success || result.State == LogOnState.PasswordExpiring)
                    CustomFields.Initialize();

            return result;
        }

        /// <summary>
        /// Passes a sessionTimeout of 0 and lets the caller choose ignoreExpired.
        /// </summary>
        public LogOnInfo SystemLogOnIgnoreExpired(string username, string orgPassword, string systemPassword, string ipAddress,
            int triedTimes, Guid orgNum, Version version, bool ignoreExpired)
        {
            return SystemLogOnIncludingIgnoreExpired(username, orgPassword, systemPassword, ipAddress, triedTimes,
                                                     orgNum, version, ignoreExpired, 0);
        }

        /// <summary>
        /// Passes ignoreExpired false and a sessionTimeout of 0.
        /// </summary>
        public LogOnInfo SystemLogOn(string username, string orgPassword, string systemPassword, string ipAddress,
            int triedTimes, Guid orgNum, Version version)
        {
            return SystemLogOnIncludingIgnoreExpired(username, orgPassword, systemPassword, ipAddress, triedTimes,
                                                     orgNum, version, false, 0);
        }

        /// <summary>
        /// Passes ignoreExpired false with the caller's sessionTimeout.
        /// </summary>
        public LogOnInfo SystemLogOn(string username, string orgPassword, string systemPassword, string ipAddress,
            int triedTimes, Guid orgNum, Version version, int sessionTimeout)
        {
            return SystemLogOnIncludingIgnoreExpired(username, orgPassword, systemPassword, ipAddress, triedTimes,
                                                     orgNum, version, false, sessionTimeout);
        }

        public LogOnInfo WebLogOn(Guid organizationId, string orgDatabaseServerName, string orgDatabaseName,
                                  string username, string password, string ipAddress, int triedTimes, bool isTemporaryPassword)
        {
            // Web log-on does no post-processing here: neither custom-field initialization nor
            // LogOff. For the web path, FetchWebLogOnCache is where custom fields get initialized.
            var logOnInfo = WebLogOnDBService.WebLogOn(organizationId, orgDatabaseServerName, orgDatabaseName, username, password, ipAddress, triedTimes, isTemporaryPassword);
            return logOnInfo;
        }

        public LogOnInfo FetchWebLogOnCache()
        {
            LogOnInfo logOnInfo = WebLogOnDBService.FetchWebLogOnCache();
            // Initializes custom fields on Success or PasswordExpiring without checking
            // DBManagerAddress, and never calls LogOff when the State is anything else.
            if (logOnInfo.State == LogOnState.Success || logOnInfo.State == LogOnState.PasswordExpiring)
            {
                CustomFields.Initialize();
            }
            return logOnInfo;
        }

        /// <summary>
        /// This can only be called after Organization LogOn
        /// </summary>
        public LogOnUserInfo FetchLogOnUserInfo()
        {
            // Forwards to LogOnDBService, so the session state it relies on comes from the earlier
            // OrganizationLogOn.
            return LogOnDBService.FetchLogOnUserInfo();
        }

        /// <summary>
        /// This can only be called after Organization LogOn
        /// </summary>
        public LogOnInfo FetchLogOnInfo()
        {
            // Same precondition as FetchLogOnUserInfo: an organization log-on must already have
            // happened.
            return LogOnDBService.FetchLogOnInfo();
        }

        /// <summary>
        /// Logging off when the client side timeout, 
        /// in this way track the user's last log on in the database
        /// </summary>
        public void TimeOutLogOff(Guid userId)
        {
            // Takes the user id explicitly rather than reading the current session.
            LogOnDBService.TimeOutLogOff(userId);
        }

        public void LogOff()
        {
            LogOnDBService.LogOff();
        }

        /// <summary>
        /// The flag is passed through to LogOnDBService.LogOff, which decides what is kept for the
        /// cached user.
        /// </summary>
        public void LogOff(bool keepCacheUser)
        {
            LogOnDBService.LogOff(keepCacheUser);
        }

        /// <summary>
        /// Forwarded to its own LogOnDBService member, separate from both LogOff overloads.
        /// </summary>
        public void LogOffKeepOrgData()
        {
            LogOnDBService.LogOffKeepOrgData();
        }

        #endregion /LogOn Methods

        #region User Methods

        /// <summary>
        /// Returns a DataTable rather than entities, as built by UserServiceDBService.
        /// </summary>
        public DataTable FetchLocationSummary(Guid locationId)
        {
            return UserServiceDBService.FetchLocationSummary(locationId);
        }

        public AddEditUserData FetchUserData(Guid userId)
        {
            return UserServiceDBService.FetchUserData(userId);
        }


        public AddEditProfileData FetchProfileData(Guid profileId)
        {
            return UserServiceDBService.FetchProfileData(profileId);
        }

        public UserEntity FetchUserAndUserProfiles(Guid userId)
        {
            return UserServiceDBService.FetchUserAndUserProfiles(userId);
        }

        /// <summary>
        /// Profiles and members that the caller removed are passed as separate collections.
        /// sendPassword is forwarded unchanged.
        /// </summary>
        public bool UpdateUser(UserEntity userEntity,
            EntityCollection<UserProfileEntity> userProfilesToDelete,
            EntityCollection<UserMemberEntity> userMembersToDelete,
            bool sendPassword)
        {
            return UserServiceDBService.UpdateUser(userEntity, userProfilesToDelete, userMembersToDelete, sendPassword);
        }

        public void UpdateUserPasswordOnPlatform(string newPassword, string oldPassword, Guid userId)
        {
            UserServiceDBService.UpdateUserPasswordOnPlatform(newPassword, oldPassword, userId);
        }


        /// <summary>
        /// Each kind of child row to remove (forms, access dates, access IPs) is passed as its own
        /// collection, and access times are removed through a flag instead.
        /// </summary>
        public bool UpdateProfile(ProfileEntity profile,
            EntityCollection<ProfileFormEntity> profileFormToBeDeleted,
            EntityCollection<ProfileAccessDateEntity> profileAccessDatesToBeDeleted,
            EntityCollection<ProfileAccessIPEntity> profileAccessIPsToBeDeleted,
            bool deleteProfileAccessTime)
        {
            return UserServiceDBService.UpdateProfile(
                profile, profileFormToBeDeleted, profileAccessDatesToBeDeleted, profileAccessIPsToBeDeleted, deleteProfileAccessTime);
        }

        /// <summary>
        /// Checks whether numberOfUsersToAdd more users fit at the given location before any are
        /// added.
        /// </summary>
        public bool CanAddMoreUsers(Guid locationId, int numberOfUsersToAdd)
        {
            return UserServiceDBService.CanAddMoreUsers(locationId, numberOfUsersToAdd);
        }

        /// <summary>
        /// referralUserID may be null. Password generation and sign-up credits are both left to the
        /// service through the two flags.
        /// </summary>
        public bool AddNewUser(UserEntity userEntity, bool generatePassword, Guid? referralUserID, bool addSignupCredits)
        {
            return UserServiceDBService.AddNewUser(userEntity, generatePassword, referralUserID, addSignupCredits);
        }

        /// <summary>
        /// Returns AddEditUserData for a clone of the user for the given location rather than a
        /// saved entity.
        /// </summary>
        public AddEditUserData CloneUser(Guid userId, Guid locationId)
        {
            return UserServiceDBService.CloneUser(userId, locationId);
        }

        public ViewUserPageData FetchViewUserPageData(Guid userId)
        {
            return UserServiceDBService.FetchViewUserPageData(userId);
        }

        public EntityCollection<PermissionEntity> FetchAllEffectivePermissions(Guid userId)
        {
            // A new empty collection is filled in place by PermissionLoader, so callers receive
            // this same instance, which may be empty but is not null.
            EntityCollection<PermissionEntity> permissions = new EntityCollection<PermissionEntity>();
            PermissionLoader.FetchUserAllEffectivePermissions(userId, permissions);
            return permissions;
        }

        public EntityCollection<PermissionEntity> FetchEffectivePermissions(Guid? userId, IList<string> profiles, Guid regionOrLocationId, bool isForLocation)
        {
            // Guid cannot be null, so Guid.Empty stands for a missing region or location and is
            // rejected with ArgumentNullException before any lookup.
            if (regionOrLocationId == Guid.Empty)
            {
                throw new ArgumentNullException("regionOrLocationId");
            }

            // Without a user id, permissions come from the named profiles alone. With one, the
            // user's id is passed along with the same profiles, region or location and
            // isForLocation flag.
            if (userId == null)
            {
                return PermissionLoader.FetchProfileEffectivePermissions(profiles, regionOrLocationId, isForLocation);
            }
            else
            {
                return PermissionLoader.FetchUserEffectivePermissions(userId.Value, profiles, regionOrLocationId, isForLocation);
            }
        }

        public EntityCollection<ProfileEntity> FetchProfiles(Guid regionOrLocationId, bool isForLocation)
        {
            return UserServiceDBService.FetchProfiles(regionOrLocationId, isForLocation);
        }

        public EntityCollection<UserProfileEntity> FetchUserProfiles(Guid profileId, Guid locationId)
        {
            return UserServiceDBService.FetchUserProfiles(profileId, locationId);
        }

        public EntityCollection<UserProfileEntity> FetchAllUserProfiles()
        {
            return UserServiceDBService.FetchAllUserProfiles();
        }

        public bool AddNewProfile(ProfileEntity profile)
        {
            return UserServiceDBService.AddNewProfile(profile);
        }

        /// <summary>
        /// The service receives the profile together with the user-profile rows to save and the
        /// rows to delete.
        /// </summary>
        public bool DeleteProfile(
            ProfileEntity profileEntity,
            EntityCollection<UserProfileEntity> userProfileToSave,
            EntityCollection<UserProfileEntity> userProfileToDelete)
        {
            return UserServiceDBService.DeleteProfile(profileEntity, userProfileToSave, userProfileToDelete);
        }

        public bool SendPassword(string username, Guid senderId)
        {
            // SendPassword and SendTemporaryPassword share one service call and differ only in the
            // last flag: false here, true in the temporary variant.
            return UserServiceDBService.SendPassword(username, senderId, false);
        }

        public bool SendTemporaryPassword(string username, Guid senderId)
        {
            return UserServiceDBService.SendPassword(username, senderId, true);
        }

        public UserEntity RegeneratePasswordForGivenUserNameAndReturnEntity(string username)
        {
            // Returns the user entity for the given username, unlike SendPassword, which returns
            // only a bool.
            return UserServiceDBService.RegeneratePasswordForGivenUserNameAndReturnEntity(username);
        }

        public ProfileEntity GetGlobalAdminProfileForAUser(UserEntity user)
        {
            return UserServiceDBService.GetGlobalAdminProfileForAUser(user);
        }

        /// <summary>
        /// Can be called before any log-on, given only a username.
        /// </summary>
        public string GetSecurityQuestionSettingBeforeLogin(string username)
        {
            return UserServiceDBService.GetSecurityQuestionSettingBeforeLogin(username);
        }

        public Dictionary<Guid, DateTime> FetchUserLastLogOns(Collection<string> userIds)
        {
            // Forwards to FetchUserLastLogOnTime. Ids go in as strings and the result is keyed by
            // Guid.
            return UserServiceDBService.FetchUserLastLogOnTime(userIds);
        }

        #endregion

        #region LogOff

        /// <summary>
        /// return true when user request logout is denied
        /// </summary>
        public bool DenyLogoutRequest(string currentIP)
        {
            // The caller's current IP address is the only input, and the result is true when the
            // logout request is denied.
            return LogOnDBService.DenyLogoutRequest(currentIP);
        }

        public void HandlingLogoutRequest()
        {
            LogOnDBService.HandlingLogoutRequest();
        }

        /// <summary>
        /// Checks the given user by id, unlike HandlingLogoutRequest above, which takes no user.
        /// </summary>
        public bool IsUserHandlingLogoutRequest(Guid userId)
        {
            return LogOnDBService.IsUserHandlingLogoutRequest(userId);
        }

        public RequestLogoutResult GetLogoutRequestResult(Guid userId)
        {
            // Returns the RequestLogoutResult that LogOnDBService records for the given user.
            return LogOnDBService.GetLogoutRequestResult(userId);
        }

        /// <summary>
        /// SA request this user to logout
        /// </summary>
        public void RequestUserLogout(Guid userId)
        {
            // Request and force each come with a matching cancel method, and all four forward the
            // user id to their own LogOnDBService member.
            LogOnDBService.RequestUserLogout(userId);
        }

        /// <summary>
        /// SA cancel request this user to logout
        /// </summary>
        public void CancelRequestUserLogout(Guid userId)
        {
            LogOnDBService.CancelRequestUserLogout(userId);
        }

        /// <summary>
        /// SA force this user to logout
        /// </summary>
        public void ForceUserLogout(Guid userId)
        {
            LogOnDBService.ForceUserLogout(userId);
        }

        /// <summary>
        /// SA cancel force this user to logout
        /// </summary>
        public void CancelForceUserLogout(Guid userId)
        {
            LogOnDBService.CancelForceUserLogout(userId);
        }

        #endregion

        #region SMTPAccount

        /// <summary>
        /// Reads the logged-on user from the service side, so it needs an active log-on.
        /// </summary>
        public EntityCollection<SMTPAccountEntity> GetSMTPAccountsforLogOnUser()
        {
            return UserServiceDBService.GetSMTPAccountsforLogOnUser();
        }

        #endregion

        #region ReportMethods

        public bool DeleteReportFolder(Guid reportFolderId, Guid replacementFolderId)
        {
            return ReportDBService.DeleteReportFolder(reportFolderId, replacementFolderId);
        }

        /// <summary>
        /// The one-argument overload fixes prefetchAll to true, and the three-argument overload
        /// adds includePlugins.
        /// </summary>
        public EntityCollection<FolderEntity> GetAllReportFolders(Guid userId)
        {
            return ReportDBService.GetAllReportFolders(userId, true); // keep with the previous behavior
        }

        public EntityCollection<FolderEntity> GetAllReportFolders(Guid userId, bool prefetchAll)
        {
            return ReportDBService.GetAllReportFolders(userId, prefetchAll);
        }

        public EntityCollection<FolderEntity> GetAllReportFolders(Guid userId, bool prefetchAll, bool includePlugins)
        {
            return ReportDBService.GetAllReportFolders(userId, prefetchAll, includePlugins);
        }

        public DataSet RunSavedReport(Guid reportId, Guid recordId)
        {
            // Runs the stored report by id through RunReport, with the record id as the second
            // argument.
            return ReportDBService.RunReport(reportId, recordId);
        }

        public DataSet RunSavedReportChart(Guid reportId, Guid recordId, FilterEntity filter, int groupDatesBy)
        {
            // A fresh report entity is fetched and changed in memory. The caller's filter replaces
            // the stored one and every report field gets the same GroupDatesBy value before the
            // chart runs. No save call is made here.
            ReportEntity report = ReportDBService.FetchReportEntity(reportId);
            report.Filter = filter;

            foreach (var reportfield in report.ReportField)
            {
                reportfield.GroupDatesBy = groupDatesBy;
            }

            return ReportDBService.RunReportChart(report, recordId);
        }

        public DataSet RunReportChart(Guid reportId, Guid recordId)
        {
            // Same chart run as RunSavedReportChart, but with the filter and date grouping as
            // fetched from the stored report.
            var report = ReportDBService.FetchReportEntity(reportId);
            return ReportDBService.RunReportChart(report, recordId);
        }

        /// <summary>
        /// The quick variants take a primary object id, a report type, prompt record, parameters, a
        /// filter name and a location-filter flag, and forward all of them unchanged.
        /// </summary>
        public DataSet RunReportChartQuick(Guid primaryObjectId, int reportType, Guid reportId, Guid promptRecordId, ReportParameterInfo parameters, string filterName, bool useLocationFilter)
        {
            return ReportDBService.RunReportChartQuick(primaryObjectId, reportType, reportId, promptRecordId, parameters, filterName, useLocationFilter);
        }

        public DataSet RunReport(ReportEntity report, Guid recordId)
        {
            return ReportDBService.RunReport(report, recordId);
        }

        public DataSet RunReportQuick(Guid primaryObjectId, int reportType, Guid reportId, Guid promptRecordId, ReportParameterInfo parameters, string filterName, bool useLocationFilter)
        {
            return ReportDBService.RunReportQuick(primaryObjectId, reportType, reportId, promptRecordId, parameters, filterName, useLocationFilter);
        }

        /// <summary>
        /// Returns an array of DataSets, as built by ReportDBService.
        /// </summary>
        public DataSet[] RunMatrixSubReport(ReportEntity report, Guid promptRecordId)
        {
            return ReportDBService.RunMatrixSubReport(report, promptRecordId);
        }

        /// <summary>
        /// Returns an array of DataSets, as built by ReportDBService from the report id and prompt
        /// record id.
        /// </summary>
        public DataSet[] RunReportWithChart(Guid reportId, Guid promptRecordId)
        {
            return ReportDBService.RunReportWithChart(reportId, promptRecordId);
        }

        public DataSet[] RunReportWithChartQuick(Guid primaryObjectId, int reportType, Guid reportId, Guid promptRecordId, ReportParameterInfo parameters, string filterName, bool useLocationFilter)
        {
            return ReportDBService.RunReportWithChartQuick(primaryObjectId, reportType, reportId, promptRecordId, parameters, filterName, useLocationFilter);
        }

        public DataSet[] RunHomePageReport(Guid reportId)
        {
            return ReportDBService.RunHomePageReport(reportId);
        }

        /// <summary>
        /// Report fields and filter fields removed by the caller are passed as separate
        /// collections, and the saved report entity is returned.
        /// </summary>
        public ReportEntity SaveReport(ReportEntity report, EntityCollection<ReportFieldEntity> reportFieldsToDelete, EntityCollection<FilterFieldEntity> filterFieldsToDelete)
        {
            return ReportDBService.SaveReport(report, reportFieldsToDelete, filterFieldsToDelete);
        }

        public ReportEntity FetchReportEntity(Guid reportId)
        {
            return ReportDBService.FetchReportEntity(reportId);
        }

        public DataSet GetReportData(Guid reportId, Guid promptRecordId)
        {
            return ReportDBService.GetReportData(reportId, promptRecordId);
        }


        #endregion ReportMethods

        #region ErrorDBService methods

        public EntityCollection<CommonEntityBase> FetchSolutions(CommonEntityBase errorOccurance, CommonEntityBase error)
        {
            // Both arguments are typed as the common entity base, so any entity pair the service
            // accepts can be passed.
            return ErrorDBService.FetchSolutions(errorOccurance, error);
        }

        public bool SubmitVote(Guid solutionId)
        {
            return ErrorDBService.SubmitVote(solutionId);
        }



        public void LogError(Exception ex)
        {
            // Forwards the exception itself to ErrorDBService and returns nothing to the caller.
            ErrorDBService.LogError(ex);
        }

        #endregion

        #region Recycle Bin methods

        public PagingFetcherResult GetRecycleBinData(Guid userId, EntityCollection<UserLocationEntity> selLocations, int currentPageNumber)
        {
            // currentPageNumber selects the page. The service returns the rows together with
            // paging data in PagingFetcherResult.
            return RecycleBinDBService.GetRecycleBinData(userId, selLocations, currentPageNumber);
        }

        #endregion

        #region DashBoard
        public EntityCollection<ChartEntity> GetDashBoardComponents(Guid objectId)
        {
            return DashBoardDBService.GetDashBoardComponents(objectId);
        }

        /// <summary>
        /// Saving goes through ReportDBService, while reading dashboard components goes through
        /// DashBoardDBService.
        /// </summary>
        public DashboardEntity SaveDashboard(DashboardEntity dashboard, EntityCollection<DashboardChartEntity> dashboardComponentsToDelete)
        {
            return ReportDBService.SaveDashboard(dashboard, dashboardComponentsToDelete);
        }


        #endregion DashBoard

        #region FileAttachment

        public bool AddNewFileContent(string objectName, Guid recordId, string fieldName, byte[] attachment, string fileName)
        {
            // An attachment is addressed by the object name, record id and field name together.
            // The same three values read and remove it below.
            return AttachmentDBService.AddNewFileContent(objectName, recordId, fieldName, attachment, fileName);
        }

        public byte[] GetFileContent(string objectName, Guid recordId, string fieldName)
        {
            return AttachmentDBService.GetFileContent(objectName, recordId, fieldName);
        }

        public bool RemoveFileContent(string objectName, Guid recordId, string fieldName)
        {
            return AttachmentDBService.RemoveFileContent(objectName, recordId, fieldName);
        }
        
        #endregion FileAttachment

        #region HomePage

        /// <summary>
        /// Components are looked up by profile id.
        /// </summary>
        public EntityCollection<ComponentEntity> FetchAvailableComponents(Guid profileId)
        {
            return HomePageDBService.FetchAvailableComponents(profileId);
        }

        public bool SaveComponentData(ComponentEntity component)
        {
            return HomePageDBService.SaveComponentData(component);
        }

        public bool SaveHomePage(HomePageEntity homePage, EntityCollection<HomePageComponentEntity> componentsToDelete)
        {
            // Components removed from the home page are passed in their own collection alongside
            // the page.
            return HomePageDBService.SaveHomePage(homePage, componentsToDelete);
        }

        #endregion HomePage

        #region CustomObject

        public bool DeleteReportFolderWithContent(List<IEntity2> itemsToSave, Guid folderId)
        {
            // Deletes a folder with its contents through ReportDBService. Items the caller wants
            // kept are passed as itemsToSave.
            return ReportDBService.DeleteReportFolderWithContent(itemsToSave, folderId);
        }

        public EntityCollection<DashboardChartEntity> CheckCharts(EntityCollection<DashboardChartEntity> charts)
        {
            // Returns the collection that ReportDBService builds from the charts passed in.
            return ReportDBService.CheckCharts(charts);
        }

        public int GetRecordCount(Guid objectId)
        {
            return CustomObjectDBService.GetRecordCount(objectId);
        }

        public bool IsFieldWithNullValue(string tableName, string fieldName)
        {
            // The table and field are given by name here, while the other checks below take a
            // field id.
            return AppObjectDBService.IsFieldWithNullValue(tableName, fieldName);
        }

        public bool IsReportGroupingField(Guid fieldId)
        {
            return AppObjectDBService.IsReportGroupingField(fieldId);
        }

        public bool IsFieldPartOfFieldMapping(Guid fieldId)
        {
            return AppObjectDBService.IsFieldPartOfFieldMapping(fieldId);
        }

        public bool IsFieldMappedToARequiredField(Guid fieldId)
        {
            return AppObjectDBService.IsFieldMappedToARequiredField(fieldId);
        }

        public Guid GetFirstRecordID(Guid objectId)
        {
            return CustomObjectDBService.GetFirstRecordID(objectId);
        }

        /// <summary>
        /// with fields
        /// </summary>
        public ObjectEntity GetObjectEntity(Guid objectId)
        {
            return CustomObjectDBService.GetObjectEntity(objectId);
        }

        /// <summary>
        /// with fields
        /// </summary>
        public ObjectData GetObjectDataByNameWithFields(Guid profileId, string tableName)
        {
            // The table name is resolved through OrganizationData first. An unknown name gives
            // null, and a known one loads the object data by its ID for the given profile through
            // FrameworkDBService.
            IObjectEntity objectEntity = OrganizationData.FindObjectEntity(tableName);
            if (objectEntity == null)
                return null;
            else
                return FrameworkDBService.GetObjectDataById(profileId, objectEntity.ID);
        }

        /// <summary>
        /// no fields
        /// </summary>
        public ObjectEntity GetObjectEntityByName(string objTableName)
        {
            // Shares the GetObjectEntity service member with the id-based method above but passes
            // the table name.
            return CustomObjectDBService.GetObjectEntity(objTableName);
        }

        public FieldEntity GetFieldEntityByTableNameAndUniqueKey(string objTableName, string uniqueKeyName)
        {
            return CustomObjectDBService.GetFieldEntityByTableNameAndUniqueKey(objTableName, uniqueKeyName);
        }

        /// <summary>
        /// Adding goes to AddCustomObject and updating goes to SaveCustomObject. Both return
        /// SaveDataResult.
        /// </summary>
        public SaveDataResult AddCustObject(ObjectEntity obj)
        {
            return CustomObjectDBService.AddCustomObject(obj);
        }

        public bool CreateMultiLookupField(Guid baseObjectId, Guid lookupObjectId, Guid lookupDisplayFieldId, string serviceCodeName, bool addToPageLayout, int maxSelectedItems, int displayColumns)
        {
            // The lookup display field, service code name, layout flag and the two count limits
            // are all forwarded unchanged.
            return CustomObjectDBService.CreateMultiLookupField(baseObjectId, lookupObjectId, lookupDisplayFieldId, serviceCodeName, addToPageLayout, maxSelectedItems, displayColumns);
        }

        public bool DeleteMultiLookupField(Guid baseObjectId, Guid lookupObjectId)
        {
            return CustomObjectDBService.DeleteMultiLookupField(baseObjectId, lookupObjectId);
        }

        /// <summary>
        /// Checks the table name against the given object id.
        /// </summary>
        public bool IsObjectTableNameUnique(Guid objectId, string tableName)
        {
            return CustomObjectDBService.IsObjectTableNameUnique(objectId, tableName);
        }

        public SaveDataResult UpdateCustObject(ObjectEntity obj)
        {
            return CustomObjectDBService.SaveCustomObject(obj);
        }

        public bool DeleteCustObject(Guid objectId)
        {
            return CustomObjectDBService.DeleteCustomObject(objectId);
        }
        #endregion CustomObject

        #region CustomField

        public bool AddCustomField(string tableName, FieldEntity field)
        {
            // The field is added to the table named by tableName.
            return CustomFieldDBService.AddCustomField(tableName, field);
        }

        /// <summary>
        /// create calculated field Reminder
        /// </summary>
        public void AddReminderField(Guid profileId, Guid objectId, SyteVio.G4Client.G4Shared.CodeList list)
        {
            // Takes a CodeList from the shared G4 namespace along with the profile and object ids.
            CustomFieldDBService.AddReminderField(profileId, objectId, list);
        }

        public bool UpdateCustomField(string tableName, string orgColName, FieldEntity field)
        {
            // orgColName is passed next to the changed field so the service can find the column as
            // it was before the update.
            return CustomFieldDBService.UpdateCustomField(tableName, orgColName, field);
        }

        /// <summary>
        /// Logic for getting next sequence number.
        /// </summary>
        public int GetNextSequenceNumber(Guid FieldId)
        {
            // Forwards to the lower-case getNextSequenceNumber member of CustomFieldDBService.
            return CustomFieldDBService.getNextSequenceNumber(FieldId);
        }

        public bool UpdateCustomFieldWithSharingRule(string tableName, string orgColName, FieldEntity field,
            EntityCollection<SharingRuleEntity> sharingRuleToBeDeleted,
            EntityCollection<SharingRuleProfileEntity> sharingRuleProfileToBeDeleted)
        {
            // Sharing rules and their profile links that the caller removed are passed as separate
            // collections.
            return CustomFieldDBService.UpdateCustomFieldWithSharingRule(
                tableName, orgColName, field, sharingRuleToBeDeleted, sharingRuleProfileToBeDeleted);
        }

        public bool DeleteCustomField(string tableName, Guid fieldId, Guid objectId)
        {
            return CustomFieldDBService.DeleteCustomField(tableName, fieldId, objectId);
        }

        public bool ChangeCustomField(string tableName, Guid sourceFieldId, FieldEntity field, bool keepData)
        {
            // keepData is passed through to the service when the field identified by sourceFieldId
            // is changed into the new field definition.
            return CustomFieldDBService.ChangeCustomField(tableName, sourceFieldId, field, keepData);
        }

        #endregion CustomField

        #region FieldDependency

        public bool AddFieldDependency(FieldDependencyEntity fieldDependency)
        {
            // Add, update and delete each forward to their own FieldDependencyDBService member.
            // Delete takes only the dependency id.
            return FieldDependencyDBService.AddFieldDependency(fieldDependency);
        }

        public bool UpdateFieldDependency(FieldDependencyEntity fieldDependency)
        {
            return FieldDependencyDBService.UpdateFieldDependency(fieldDependency);
        }

        public bool DeleteFieldDependency(Guid fieldDependencyId)
        {
            return FieldDependencyDBService.DeleteFieldDependency(fieldDependencyId);
        }

        #endregion FieldDependency

        #region FormLayout

        public bool SaveFormLayout(FormEntity form,
            IEntityCollection2 sections, IEntityCollection2[] sectionShapes,
            IEntityCollection2 delFormObjectTabs, IEntityCollection2 delTabFields, IEntityCollection2 delFormButtons)
        {
            // sectionShapes is an array of collections, one per section. The three del collections
            // hold tabs, tab fields and buttons to remove.
            return FormLayoutDBService.SaveFormLayout(form, sections, sectionShapes, delFormObjectTabs, delTabFields, delFormButtons);
        }


        #endregion /FormLayout

        #region Component Customisation

        /// <summary>
        /// Get All Files From Azure Storage
        /// </summary>
        public List<KeyValuePair<string, string>> GetImageListFromAzure(string blobPath)
        {
            // The blob path is passed as given to AzureStorage.GetOrgnizationFolder.
            return AzureStorage.GetOrgnizationFolder(blobPath);
        }

        /// <summary>
        /// Get All Files In Files Folder of Orgnization
        /// </summary>
        public List<KeyValuePair<string, string>> GetImageList()
        {
            // The folder name is the current session's organization id, so this needs
            // SessionInfo.Current to be set.
            string orgFolderName = SessionInfo.Current.OrganizationId.ToString();
            if (orgFolderName == null) return null;
            var result = new List<KeyValuePair<string, string>>();

            // The folder is root + "/Data/" + organization id + "/Images/". For example, root "R"
            // and id text "abc" give "R/Data/abc/Images/".
            var root = ConfigurationManager.AppSettings["ImageUploadPath"];
            string serverFolder = root + "/Data/" + orgFolderName + "/Images/";
            var serverName = ConfigurationManager.AppSettings["ServerName"];
            // A missing folder returns null, while a folder with no files returns an empty list.
            if (!Directory.Exists(serverFolder)) return null;

            // Directory.GetFiles returns only files directly in the folder, without subfolders,
            // and each path starts with serverFolder.
            string[] fileList = Directory.GetFiles(serverFolder);
            foreach (string path in fileList)
            {
                FileInfo fileInfo = new FileInfo(path);
                // The key is the bare file name. The value replaces every occurrence of root in
                // the path with the ServerName setting. For example, root "R" and ServerName "S"
                // turn "R/Data/abc/Images/a.png" into "S/Data/abc/Images/a.png".
                result.Add(new KeyValuePair<string, string>(fileInfo.Name, path.Replace(root, serverName)));
            }
            return result;
        }

        /// <summary>
        /// Upload image to Platform
        /// </summary>
        public void UploadImageFileToAzure(Collection<DataToSave> extraDataToSave)
        {
            // A null collection saves nothing, and a non-null one is handed whole to
            // AppObjectDBService.SaveAzureChanges.
            if (extraDataToSave != null)
                AppObjectDBService.SaveAzureChanges(extraDataToSave);
        }
        #endregion

    }
    #endregion /Top Level Class

}
