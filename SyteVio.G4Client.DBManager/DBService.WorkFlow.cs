/*
 * Exposes workflow, business-process, user and log-on operations of a per-call WCF service, mostly
 * by handing each request straight to a helper service and returning its result. The larger pieces
 * of logic handle scanning. GetClosestBookedEvents first finds which workflow function a scanned
 * object triggers by walking its workflows' rules and actions. It then uses a popup helper to list
 * the record's unattended events that are in a valid time window, and marks the ones already
 * booked. The log-on overloads all end in one method that sets the static offline flags, prefixes
 * the caller's remote address, loads permission types if none are loaded yet, and then either
 * initializes custom fields or clears the session and logs off.
 */
#region USING DIRECTIVES
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Threading;
#endregion

namespace SyteVio.G4Client.DBManager
{
    [ErrorBehaviorAttribute(typeof(ServiceErrorHandler))]
    [SessionInfoAttribute]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Single, AddressFilterMode = AddressFilterMode.Any, IncludeExceptionDetailInFaults = true)]
    public partial class DBService : IDBService, IDisposable
    {
        #region WorkFlow
        /// <summary>
        /// Returns the workflow loaded by WorkFlowDBService; isForProcess is passed through
        /// unchanged.
        /// </summary>
        public G4Client.DAL.EntityClasses.WorkFlowEntity FetchWorkFlowEntity(Guid workFlowID, bool isForProcess)
        {
            return WorkFlowDBService.FetchWorkFlowEntity(workFlowID, isForProcess);
        }

        public bool IsWorkFlowUsedByCustomButton(Guid workFlowID)
        {
            return WorkFlowDBService.IsWorkFlowUsedByCustomButton(workFlowID);
        }

        /// <summary>
        /// Passes the workflow and the four collections of child rows to delete through to
        /// WorkFlowDBService in a single call, and returns its result.
        /// </summary>
        public bool SaveWorkFlow(G4Client.DAL.EntityClasses.WorkFlowEntity workFlowEntity,
                                 G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.RuleEntity> ruleCollectionToBeDeleted,
                                 G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FilterFieldEntity> filterFieldCollectionToBeDeleted,
                                 G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ActionEntity> actionCollectionToBeDelete,
                                 G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FilterFieldEntity> advancedFilterFieldCollectionToBeDeleted)
        {
            return WorkFlowDBService.SaveWorkFlow(workFlowEntity, ruleCollectionToBeDeleted, filterFieldCollectionToBeDeleted, actionCollectionToBeDelete, advancedFilterFieldCollectionToBeDeleted);
        }

        public bool DeleteWorkFlowEntity(G4Client.DAL.EntityClasses.WorkFlowEntity workFlowEntity)
        {
            return WorkFlowDBService.DeleteWorkFlowEntity(workFlowEntity);
        }

        public G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.WorkFlowEntity> GetAllWorkFlows()
        {
            return WorkFlowDBService.GetAllWorkFlows();
        }

        public G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.WorkFlowEntity> GetObjectCustomButtonWorkflows(Guid objectId)
        {
            return WorkFlowDBService.GetObjectCustomButtonWorkflows(objectId);
        }

        /// <summary>
        /// Despite the query-like name this returns nothing: it forwards the flag to
        /// WorkFlowDBService.RunWorkFlow.
        /// </summary>
        public void IsWorkFlowEnabled(bool isEnabled)
        {
            WorkFlowDBService.RunWorkFlow(isEnabled);
        }

        #region WorkFlow Engine
        /// <summary>
        /// Builds a new WorkflowEngineService for this call, so no engine instance is shared
        /// between requests, and returns the engine's bool.
        /// </summary>
        public bool RunWorkFlow(Guid WorkflowId,  SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase entity)
        {
            Workflow.WorkflowEngineService workFlowEngineService = new Workflow.WorkflowEngineService();
            return workFlowEngineService.RunWorkflow(WorkflowId, entity);
        }

        /// <summary>
        /// Same per-call engine pattern as RunWorkFlow, but returns the entity that the synchronous
        /// run yields.
        /// </summary>
        public SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 RunWorkflowSynchronous(Guid WorkflowId, SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase entity)
        {
            Workflow.WorkflowEngineService workFlowEngineService = new Workflow.WorkflowEngineService();
            return workFlowEngineService.RunWorkflowSynchronous(WorkflowId, entity);
        }

        /// <summary>
        /// Finds the workflows linked to the scan object whose Object_Id is objectId (through
        /// Custom.ScanObjectAction), loads each one, and walks its rules and their actions in
        /// order. The first action whose FunctionId equals one of the two fixed ids decides the
        /// result, and later actions are not checked. Example: if the first action has no
        /// FunctionId and the second carries bookEventFunctionId, the method returns AttendMeMA.
        /// </summary>
        private int GetFunctionNumberFromPScanObject(Guid objectId)
        {
            // These two ids are only compared against each action's FunctionId field; no other
            // meaning is taken from them here.
            Guid perfectAttendanceFunctionId = new Guid("F76CB801-AA3F-4E2D-A271-C3C157801C5E");
            Guid bookEventFunctionId = new Guid("79AA1DAE-8850-40F5-9F4C-C4295F41293E");
            // objectId is a Guid, so the text placed inside the quotes contains only hex digits
            // and hyphens.
            DataTable workflows = ExecuteSQL(string.Format("select ID from Framework.WorkFlow where ID in (select WorkFlowId from Custom.ScanObjectAction where ScanObject = (select ID from Custom.ScanObject where [Object_Id] = '{0}'))", objectId.ToString()));
            if (workflows != null && workflows.Rows.Count > 0)
            {
                string workflowId;
                G4Client.DAL.EntityClasses.WorkFlowEntity workflow;
                foreach (DataRow workflowRow in workflows.Rows)
                {
                    workflowId = workflowRow[0].ToString();
                    // Loaded with isForProcess false so that its Rule and Action graphs can be
                    // walked below.
                    workflow = FetchWorkFlowEntity(new Guid(workflowId), false);
                    foreach (var rule in workflow.Rule)
                    {
                        foreach (var action in rule.Action)
                        {
                            // Actions without a FunctionId are skipped. A non-null value must
                            // parse as a Guid, or new Guid throws a FormatException.
                            if (action.Fields["FunctionId"].CurrentValue == null)
                                continue;
                            Guid functionId = new Guid(action.Fields["FunctionId"].CurrentValue.ToString());
                            if (functionId == perfectAttendanceFunctionId)
                            {
                                return (int)Workflow.FunctionNumber.AttendMeWithoutBooking;
                            }
                            else if (functionId == bookEventFunctionId)
                            {
                                return (int)Workflow.FunctionNumber.AttendMeMA;
                            }
                        }
                    }
                }
            }
            // 0 means no linked workflow has a matching action; GetClosestBookedEvents handles it
            // in its default branch.
            return 0;
        }

        /// <summary>
        /// Returns an object array in one of two shapes. Early exits give three items: 0, a list of
        /// BookEventInfo and a flag that is true only when a permission or location check fails.
        /// Success gives six items: the setting value, the event list, false, the record's
        /// FullName, the AttendMeMaResult and the popup's ZeroSessionStyles.
        /// </summary>
        public object[] GetClosestBookedEvents(Guid recordId, Guid objectId)
        {
            var multipleResultsSetup = 0;
            var multipleResultsSetupStr = GetSetting("PScanMultipleResultsSetup");
            // TryParse sets the value to 0 on failure, so a missing or non-numeric setting
            // disables the lookup. Example: "abc" gives 0 and the three-item empty result.
            int.TryParse(multipleResultsSetupStr, out multipleResultsSetup);
            if (multipleResultsSetup <= 0)
            {
                return new object[] { 0, new List<DataDefinition.BookEventInfo>(), false };
            }

            var functionNumber = GetFunctionNumberFromPScanObject(objectId);
            switch (functionNumber)
            {
                // Both function numbers share the same flow; they differ only in which popup
                // helper is built below.
                case (int)Workflow.FunctionNumber.AttendMeMA:
                case (int)Workflow.FunctionNumber.AttendMeWithoutBooking:
                    PopupInfo popupInfo = null;
                    DataDefinition.AttendMeMaResult amResult = new DataDefinition.AttendMeMaResult();
                    List<DataDefinition.BookEventInfo> bookEventInfos = new List<DataDefinition.BookEventInfo>(4);
                    string recordName = string.Empty;
                    var idList = new List<Guid>(1) { recordId };
                    // Looks up the scanned record in the Contact table by id. If nothing is found,
                    // an empty result is returned with the flag false.
                    var studentRecords = GetObjectRecordsById("Contact", idList);
                    if (studentRecords == null || studentRecords.Count == 0)
                    {
                        return new object[] { 0, bookEventInfos, false };
                    }
                    // AttendMeMA uses ClassPopupInfo; AttendMeWithoutBooking uses EventPopupInfo.
                    if (functionNumber == (int)Workflow.FunctionNumber.AttendMeMA)
                    {
                        popupInfo = new ClassPopupInfo();
                    }
                    else
                    {
                        popupInfo = new EventPopupInfo();
                    }
                    // The permission set must be assigned before GetObjectPermissions runs on it;
                    // a false result returns early with the flag true.
                    popupInfo.CurrentPermissionsBL = CurrentPermissionsBL;
                    if (!popupInfo.GetObjectPermissions())
                        return new object[] { 0, bookEventInfos, true };
                    // Global admins skip the location check. Any other user needs the contact's
                    // LocationId to fall among their profile locations, which are resolved by
                    // UserProfileLocationsContain.
                    if (!UserServiceDBService.IsGlobalAdmin(G4Client.DAL.HelperClasses.SessionInfo.Current.User) && !UserProfileLocationsContain((Guid)studentRecords[0].Fields["LocationId"].CurrentValue))
                    {
                        return new object[] { 0, bookEventInfos, true };
                    }
                    // The calls from here to SetObjectId all run in this order on the same
                    // popupInfo instance. Its ZeroSessionStyles is read from that same instance
                    // when the result is built.
                    popupInfo.FindZeroRemainingSessions(recordId, this);

                    recordName = studentRecords[0]["FullName"].ToString();
                    popupInfo.SetAttendanceStatusValues();
                    // The second list goes to IsAttended to drop events already attended. The
                    // first goes to IsBooked to find an existing booking.
                    var list = popupInfo.FindAttendances(recordId, objectId);
                    var attendances = list[0];
                    var attendancesRegardlessOfEvents = list[1];
                    var events = popupInfo.GetEventsInRange(this, studentRecords);
                    popupInfo.SetObjectId(this);
                    if (events.Count > 0)
                    {
                        // Each event is skipped if already attended and kept only if IsValidTime
                        // passes. A kept event starts unbooked with an empty AttendanceId and is
                        // switched to booked when IsBooked returns a non-empty id. Example: three
                        // events where one is attended, one is out of time and one is booked give
                        // a one-item list with IsBooked true.
                        foreach (var item in events)
                        {
                            if (popupInfo.IsAttended(attendancesRegardlessOfEvents, item))
                            {
                                continue;
                            }
                            if (popupInfo.IsValidTime(item))
                            {
                                DataDefinition.BookEventInfo bookEventInfo = new DataDefinition.BookEventInfo();
                                bookEventInfo.AttendanceId = Guid.Empty;
                                bookEventInfo.IsBooked = false;
                                bookEventInfo.StartTime = (DateTime)item.Fields["StartTime"].CurrentValue;
                                bookEventInfo.EndTime = (DateTime)item.Fields["EndTime"].CurrentValue;
                                bookEventInfo.EventName = popupInfo.GetEventName(item);
                                // The entity's first field is read as the event's Guid id.
                                bookEventInfo.EventId = (Guid)item.Fields[0].CurrentValue;

                                Guid attendanceId = popupInfo.IsBooked(attendances, item);
                                if (attendanceId != Guid.Empty)
                                {
                                    bookEventInfo.AttendanceId = attendanceId;
                                    bookEventInfo.IsBooked = true;
                                }
                                bookEventInfos.Add(bookEventInfo);
                            }
                        }
                    }
                    popupInfo.SetMessageResultValues(ref amResult, recordId, objectId);
                    // The first item is the parsed setting value, not the number of events in the
                    // list.
                    return new object[] { multipleResultsSetup, bookEventInfos, false, recordName, amResult, popupInfo.ZeroSessionStyles };
                default:
                    return new object[] { 0, new List<DataDefinition.BookEventInfo>(), false };
            }
        }

        /// <summary>
        /// Checks each profile entry of the current session user. An entry with a LocationID
        /// matches only that exact location and never falls through to its region. An entry with no
        /// location but with a RegionID matches any location that FranchisingDBService lists for
        /// that region. Entries with neither are ignored, and an empty profile gives false.
        /// </summary>
        private bool UserProfileLocationsContain(Guid studentLocation)
        {
            foreach (var item in G4Client.DAL.HelperClasses.SessionInfo.Current.User.UserProfile)
            {
                if (item.LocationID != null)
                {
                    if (item.LocationID != null && (Guid)item.LocationID == studentLocation)
                    {
                        return true;
                    }
                    continue;
                }
                if (item.RegionID != null)
                {
                    var locationList = FranchisingDBService.GetRegionLocationIds((Guid)item.RegionID);
                    foreach (var location in locationList)
                    {
                        if (location == studentLocation)
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Two entries count as duplicates when EventName, StartTime and EndTime all match.
        /// AttendanceId and IsBooked are not compared.
        /// </summary>
        private static bool ContainsDuplicateBookEventInfo(List<DataDefinition.BookEventInfo> input, DataDefinition.BookEventInfo compare)
        {
            foreach (var item in input)
            {
                if (item.EventName == compare.EventName && item.StartTime == compare.StartTime && item.EndTime == compare.EndTime)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a BookEventInfo from an attendance-style entity whose Event field points into
        /// tableName. It returns null when Event is null. If the event row is not found, the name
        /// and times keep their defaults, but the attendance id and booked flag are still filled.
        /// </summary>
        private DataDefinition.BookEventInfo GetEventInfo(string tableName, G4Client.DAL.EntityClasses.CommonEntityBase item)
        {
            DataDefinition.BookEventInfo eventInfo = new DataDefinition.BookEventInfo();

            if (item.Fields["Event"].CurrentValue == null)
            {
                return null;
            }
            var eventId = (Guid)item.Fields["Event"].CurrentValue;
            var idList = new List<Guid>(1) { eventId };
            var records = GetObjectRecordsById(tableName, idList);
            if (records.Count > 0)
            {
                // When Fields["Name"] yields null, the event's Title field is used as the name
                // instead.
                if (records[0].Fields["Name"] == null)
                {
                    eventInfo.EventName = records[0].Fields["Title"].CurrentValue.ToString();
                }
                else
                {
                    eventInfo.EventName = records[0].Fields["Name"].CurrentValue.ToString();
                }
                eventInfo.StartTime = (DateTime)records[0].Fields["StartTime"].CurrentValue;
                eventInfo.EndTime = (DateTime)records[0].Fields["EndTime"].CurrentValue;
            }
            eventInfo.AttendanceId = (Guid)item.Fields[0].CurrentValue;
            // IsBooked is true only when the Status text is exactly "Booked".
            eventInfo.IsBooked = item.Fields["Status"].CurrentValue.ToString() == "Booked";

            return eventInfo;
        }

        public List<object> RunWorkflowSynchronousWithClientInfo(Guid WorkflowId, SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase entity)
        {
            Workflow.WorkflowEngineService workFlowEngineService = new Workflow.WorkflowEngineService();
            List<object> runResult = workFlowEngineService.RunWorkflowSynchronousWithClientInfo(WorkflowId, entity);
            return runResult;
        }

        /// <summary>
        /// Stores eventDataList in the thread's named data slot "ATTENDMEWORKFLOWDATA" before
        /// running, so that workflow code on this same thread can read it from that slot. The
        /// synchronous run keeps the work on the calling thread.
        /// </summary>
        public List<object> RunWorkflowSynchronousWithClientInfoUsingGuidListForAttendMeMA(Guid WorkflowId, SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase entity, List<DataDefinition.BookEventData> eventDataList)
        {
            var slot = Thread.GetNamedDataSlot("ATTENDMEWORKFLOWDATA");
            Thread.SetData(slot, eventDataList);
            return RunWorkflowSynchronousWithClientInfo(WorkflowId, entity);
        }

        /// <summary>
        /// Fetches with the given filter and returns a result only on exactly one match; zero or
        /// several matches give null. The list's first item holds two Guids, the record id and then
        /// the LocationId, each Guid.Empty when that field is absent. A second item, the
        /// scanCodeName field's value, is added only when scanCodeName names an existing field. The
        /// fetched collection must be an EntityCollection of CommonEntityBase, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public List<object> FetchPerfectScanIDLocationWorkflow(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter, Guid WorkflowId, G4Client.DAL.EntityClasses.CommonEntityBase entity, string scanCodeName)
        {
            G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.CommonEntityBase> collectionCommon = (G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.CommonEntityBase>)FetchEntityCollection(collection, filter);
            if (collectionCommon.Count == 1)
            {
                List<Object> list = new List<Object>();
                List<Guid> idList = new List<Guid>();
                Guid recordID = Guid.Empty;
                // The null checks test whether the field exists; an existing field is then cast on
                // the assumption that it holds a Guid.
                if (collectionCommon[0].Fields[0] != null)
                {
                    recordID = (Guid)collectionCommon[0].Fields[0].CurrentValue;
                }
                Guid locationId = Guid.Empty;
                if (collectionCommon[0].Fields["LocationId"] != null)
                {
                    locationId = (Guid)collectionCommon[0].Fields["LocationId"].CurrentValue;
                }
                idList.Add(recordID);
                idList.Add(locationId);
                list.Add(idList);

                if(scanCodeName != null && collectionCommon[0].Fields[scanCodeName] != null)
                {
                    var value = collectionCommon[0][scanCodeName];
                    list.Add(value);
                }
                return list;
            }
            return null;
        }
        #endregion
        #endregion

        #region BusinessProcess
        public G4Client.DAL.EntityClasses.BusinessProcessEntity SaveBusinessProcess(G4Client.DAL.EntityClasses.BusinessProcessEntity businessProcess)
        {
            return BusinessProcessDBService.SaveBusinessProcess(businessProcess);
        }
        #endregion

        #region UserService

        public G4Client.DAL.EntityClasses.UserEntity FetchUserEntity(Guid userId)
        {
            return UserServiceDBService.GetUserEntity(userId, true);
        }

        public G4Platform.DAL.EntityClasses.UserEntity FetchUserFromPlatform(Guid userID)
        {
            G4Platform.DAL.HelperClasses.EntityCollection<G4Platform.DAL.EntityClasses.UserEntity> collection = new G4Platform.DAL.HelperClasses.EntityCollection<G4Platform.DAL.EntityClasses.UserEntity>();
            // Filters the platform user table on ID; the exclude list created with true leaves the
            // BackgroundImage column out of the fetch.
            SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(G4Platform.DAL.HelperClasses.UserFields.ID == userID);

            SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList excludeFields = new SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList(true);
            excludeFields.Add(G4Platform.DAL.HelperClasses.UserFields.BackgroundImage);
            collection = PlatformService.PlatformManager.Instance.FetchEntityCollection(collection, filter, null, null, 0, excludeFields) as G4Platform.DAL.HelperClasses.EntityCollection<G4Platform.DAL.EntityClasses.UserEntity>;
            //if found
            if (collection.Count == 1)
            {
                // Returned only when exactly one row matches; no match gives null.
                return collection[0];
            }
            return null;
        }
        /// <summary>
        /// Judge whether user is admin of particular location
        /// </summary>
        public bool IsAdminOfLocation(G4Client.DAL.EntityClasses.UserEntity user, Guid locationId)
        {
            return UserServiceDBService.IsAdminOfLocation(user, locationId);
        }
        public G4Client.DAL.EntityClasses.AddressEntity FetchAddressById(Guid Id)
        {
            return UserServiceDBService.FetchAddressById(Id);
        }
        public UserServiceCacheData FetchUserServiceCacheData()
        {
            return FrameworkDBService.GetUserServiceCacheData();
        }
        public G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.UserEntity> FetchAllUsersInfo()
        {
            return FranchisingDBService.FetchAllUsersInfo();
        }

        public G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.PermissionTypeEntity> FetchAllPermissionTypes()
        {
            return UserServiceDBService.FetchAllPermissionTypes();
        }

        public G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.ServiceEntity> FetchAllServices()
        {
            // The collection is created here and filled in place by the helper, which returns
            // nothing.
            G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.ServiceEntity> serviceCollection = new G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.ServiceEntity>();
            UserServiceDBService.FetchAllServices(serviceCollection);
            return serviceCollection;
        }

        public G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.SkinEntity> FetchAllSkins()
        {
            G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.SkinEntity> skinCollection = new G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.SkinEntity>();
            UserServiceDBService.FetchAllSkins(skinCollection);
            return skinCollection;
        }

        public G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.ThemeEntity> FetchAllThemes()
        {
            G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.ThemeEntity> themeCollection = new G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.ThemeEntity>();
            UserServiceDBService.FetchAllThemes(themeCollection);
            return themeCollection;
        }
        #endregion

        #region Framework

        public Guid GetPrimaryLocationId()
        {
            Guid primaryLocationId = FranchisingDBService.GetPrimaryLocationID();
            return primaryLocationId;
        }

        /// <summary>
        /// Reads the caller's remote endpoint from the current WCF OperationContext, so it must be
        /// called inside a service operation. The result has the form "remote/ipAddress", or
        /// ipAddress unchanged when the message carries no remote-endpoint property.
        /// </summary>
        private string AddExternalIPAddress(string ipAddress)
        {
            OperationContext context = OperationContext.Current;
            System.ServiceModel.Channels.MessageProperties properties = context.IncomingMessageProperties;
            object prop_remote_address = null;
            System.ServiceModel.Channels.RemoteEndpointMessageProperty endpoint_property;
            properties.TryGetValue(System.ServiceModel.Channels.RemoteEndpointMessageProperty.Name, out prop_remote_address);
            endpoint_property = prop_remote_address as System.ServiceModel.Channels.RemoteEndpointMessageProperty;

            if (endpoint_property == null)
            {
                return ipAddress;
            }
            return endpoint_property.Address + "/" + ipAddress;
        }

        public bool IsUserLoggedIn(Guid userId)
        {
            return LogOnDBService.IsUserLoggedIn(userId);
        }

        public void resetAccessLog(Guid userID)
        {
            LogOnDBService.resetAccessLog(userID);
        }
        
        #region LogOn

        /// <summary>
        /// Plain log-on: not PM2, no organization, and cache-user creation left enabled.
        /// </summary>
        public LogOnInfo LogOn(string username, string password, string ipAddress, int triedTimes, bool onlyUseUserName, System.Version version, bool isOffline)
        {
            return LogOnDefineCacheUser(username, password, ipAddress, triedTimes, onlyUseUserName, version, isOffline, false);
        }

        /// <summary>
        /// PM2 log-on: isPM2 is true and the organization id is passed through.
        /// </summary>
        public LogOnInfo LogOnPM2(string username, string password, string ipAddress, int triedTimes, bool onlyUseUserName, System.Version version, bool isOffline, Guid? organizationID)
        {
            return LogOnDefineCacheUser(username, password, ipAddress, triedTimes, onlyUseUserName, version, isOffline, false, true, organizationID);
        }

        /// <summary>
        /// The overloads chain down to the ten-argument version, filling isPM2 with false and
        /// organizationID with null.
        /// </summary>
        public LogOnInfo LogOnDefineCacheUser(string username, string password, string ipAddress, int triedTimes, bool onlyUseUserName, System.Version version, bool isOffline, bool notAddCacheUser)
        {
            return LogOnDefineCacheUser(username, password, ipAddress, triedTimes, onlyUseUserName, version, isOffline, notAddCacheUser, false);
        }

        public LogOnInfo LogOnDefineCacheUser(string username, string password, string ipAddress, int triedTimes, bool onlyUseUserName, System.Version version, bool isOffline, bool notAddCacheUser, bool isPM2)
        {
            return LogOnDefineCacheUser(username, password, ipAddress, triedTimes, onlyUseUserName, version, isOffline, notAddCacheUser, isPM2, null);
        }

        public LogOnInfo LogOnDefineCacheUser(string username, string password, string ipAddress, int triedTimes, bool onlyUseUserName, System.Version version, bool isOffline, bool notAddCacheUser, bool isPM2, Guid? organizationID)
        {
            // Both offline flags are static, so setting them here affects every later use of those
            // types in the process.
            G4Client.DAL.DatabaseSpecific.DataChangeMonitor.IsOffline = isOffline;
            G4Client.DAL.HelperClasses.OrganizationData.IsOffline = isOffline;

            // The client-supplied address is prefixed with the remote endpoint address before
            // LogOnDBService records it.
            LogOnInfo logOnResult = LogOnDBService.LogOnDefineCacheUser(username, password, AddExternalIPAddress(ipAddress), triedTimes, onlyUseUserName, version, isOffline, notAddCacheUser, isPM2, organizationID);
            // Permission types are loaded into the static adapter list only when that list is
            // empty and a session exists. After that, later log-ons reuse the list.
            if (G4Client.DAL.DatabaseSpecific.DataAccessAdapter.PermissionTypes == null || G4Client.DAL.DatabaseSpecific.DataAccessAdapter.PermissionTypes.Count == 0)
            {
                if (G4Client.DAL.HelperClasses.SessionInfo.Current != null)
                {
                    G4Client.DAL.DatabaseSpecific.DataAccessAdapter.PermissionTypes = UserServiceDBService.FetchAllPermissionTypes();
                }
            }

            // The success and failure handling below runs only when no DBManagerAddress came back;
            // otherwise the result is returned as it is.
            if (String.IsNullOrEmpty(logOnResult.DBManagerAddress))
            {
                // Only these four states count as success and trigger CustomFields.Initialize; any
                // other state clears the session id and calls LogOff.
                if (logOnResult.State == LogOnState.Success || logOnResult.State == LogOnState.CreateCacheUserSuccess
                     || logOnResult.State == LogOnState.GetUserInfoSuccess || logOnResult.State == LogOnState.OnlyUseUserNameSuccess)
                {
                    G4Client.DAL.HelperClasses.CustomFields.Initialize();
                }
                else
                {
                    //As logOn is unsuccess, clearup sessionId;
                    logOnResult.SessionId = null;
                    LogOff();//abort communication channel to DBManager after LogOn fails
                }
            }

            return logOnResult;
        }
        #endregion
        #endregion
    }
}
