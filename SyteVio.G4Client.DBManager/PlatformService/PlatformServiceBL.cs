/*
 * Installs platform services into an organization's database, either for every deployment picked
 * at signup or for one chosen service. For a signup, InstallServicesForSignup reads the
 * deployments and the new account's credentials, creates a storage container for the organization
 * and logs on as that account. It then orders the deployments with GetInstallOrder, installs each
 * through the three-argument InstallService overload, runs the template's post-install SQL and
 * links the new user as a contact. The per-organization ServiceInsatllationInProgress flag stops
 * overlapping installs. The thread-static ids are cleared before each run, and SetPreviousVersions
 * pairs old and new entity trees by ClientID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.DataDefinition;

using SyteVio.G4Client.DAL.DatabaseSpecific;
using OrganizationData = SyteVio.G4Client.DAL.HelperClasses.OrganizationData;
using SessionInfo = SyteVio.G4Client.DAL.HelperClasses.SessionInfo;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.G4SharedBL;
using System.Data.SqlClient;
using SyteVio.G4Client.G4Shared.DataDefinition;
using System.Web.Security;
using SyteVio.G4Client.G4Shared;
using System.Configuration;
using System.Net;
using System.Data.Sql;
using System.Net.Configuration;

using System.Security.Cryptography.X509Certificates;


namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class PlatformServiceBL
    {
        [ThreadStatic]
        private static Dictionary<Guid, Guid> fieldConversion = null;
        /// <summary>
        /// These ids are per thread and are reset to Guid.Empty at the start of both install entry
        /// points, so a run on a reused thread does not start with ids left by an earlier run. With
        /// [ThreadStatic], the initializer applies only on the thread that runs the type
        /// initializer, and other threads start at the default, which is the same value here.
        /// </summary>
        [ThreadStatic]
        private static Guid primaryLocationId = Guid.Empty;
        [ThreadStatic]
        private static Guid primaryRegionId = Guid.Empty;
        [ThreadStatic]
        private static Guid machineProfileId = Guid.Empty;

        /// <summary>
        /// Shared by all threads, unlike the fields above; it is filled once in the static
        /// constructor and not changed in this code.
        /// </summary>
        private static List<Guid> _taxableObjects = null;

        /// <summary>
        /// Runs once, before the first use of the type, so the list is complete before any method
        /// can read it.
        /// </summary>
        static PlatformServiceBL()
        {
            _taxableObjects = new List<Guid>();
            _taxableObjects.Add(new Guid("835E2315-51D5-46F5-A260-236E858A7534"));
            _taxableObjects.Add(new Guid("81F7F6B4-BC56-4912-9CAE-C6C2D29034E9"));
            _taxableObjects.Add(new Guid("F9822D6C-31ED-41D2-81C7-F8E8DE242E79"));
        }

        /// <summary>
        /// Links each entity in previousVersion to the single entity in currentVersion with the
        /// same ClientID, setting its PreviousVersion, then recurses into their child collections.
        /// It returns early when either collection is null, when previousVersion is empty, or when
        /// the entity type has no ClientID field. If an entity has zero matches, or two, it is
        /// skipped with its whole subtree.
        /// </summary>
        private static void SetPreviousVersions(IEntityCollection2 previousVersion, IEntityCollection2 currentVersion)
        {
            if (previousVersion == null || currentVersion == null || previousVersion.Count == 0)
            {
                return;
            }

            EntityField2 clientIdField = previousVersion.EntityFactoryToUse.CreateFields()["ClientID"] as EntityField2;
            // The cast to object forces a reference null test; EntityField2 overloads == to build
            // a predicate rather than compare.
            if ((object)clientIdField == null)
            {
                return;
            }

            foreach (CommonEntityBase prevEntity in previousVersion)
            {
                CommonEntityBase currEntity = null;

                // Here the overloaded == builds a field-equals-value predicate, and FindMatches
                // runs it in memory, returning the matching indexes.
                List<int> foundIndex = currentVersion.FindMatches(clientIdField == (Guid)prevEntity.Fields["ClientID"].CurrentValue);
                if (foundIndex.Count == 1)
                {
                    currEntity = currentVersion[foundIndex[0]] as CommonEntityBase;
                    currEntity.PreviousVersion = prevEntity;

                    foreach (IEntityCollection2 prevChildCollection in prevEntity.GetMemberEntityCollections())
                    {
                        // Only non-empty child collections of a type that has ClientID are walked.
                        // If the current entity has no collection for the same entity name, Find
                        // returns null and the recursive call returns at its null check.
                        if (prevChildCollection.Count > 0 && prevChildCollection.EntityFactoryToUse.CreateFields()["ClientID"] != null)
                        {
                            IEntityCollection2 currChildColleciton = currEntity.GetMemberEntityCollections().Find(collection => ((IEntityFactoryCore)collection.EntityFactoryToUse).ForEntityName == ((IEntityFactoryCore)prevChildCollection.EntityFactoryToUse).ForEntityName);
                            SetPreviousVersions(prevChildCollection, currChildColleciton);
                        }
                    }
                }


            }
        }

        public static void DisposePlatformDummyTimer()
        {
            PlatformManager.Instance.DisposeDummyCallTimer();
        }

        /// <summary>
        /// Returns the last InstallService result, a failure result when log-on fails or an install
        /// is already running, or null when the signup has no deployments and log-on succeeds. If
        /// several deployments run, an earlier failure can be overwritten by a later success.
        /// </summary>
        public static SaveDataResult InstallServicesForSignup(Guid signupID)
        {
            SaveDataResult result = null;
            DataTable deploymentsToInstall = null;
            DataTable orgInfo = null;
            string username = null;
            string password = null;
            Guid orgID = Guid.Empty;
            string subDomain = null;
            string orgNumber = null;
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                string selDeploymentSql = "SELECT DeploymentID FROM G4Platform.dbo.SignupDeployment WHERE SignupID = '" + signupID.ToString() + "'";
                string orginfoSql = "SELECT [username], [password], OrganizationID, Number, Signup.PortalSubdomain FROM G4Platform.dbo.Signup inner join G4Platform.dbo.Organization ON OrganizationID = Organization.ID WHERE Signup.ID = '" + signupID.ToString() + "'";
                // The same two queries go either through the platform manager or through a local
                // adapter, depending on DBService.UsePlatformService.
                if (DBService.UsePlatformService)
                {
                    deploymentsToInstall = PlatformManager.Instance.ExecuteQuery(selDeploymentSql);
                    orgInfo = PlatformManager.Instance.ExecuteQuery(orginfoSql);
                }
                else
                {
                    deploymentsToInstall = adapter.ExecuteSQL(selDeploymentSql);
                    orgInfo = adapter.ExecuteSQL(orginfoSql);
                }

                // Columns are read by position in the select order: username, password,
                // OrganizationID, Number, PortalSubdomain. An unknown signup id yields no rows,
                // and Rows[0] throws before anything is installed.
                DataRow orgInfoRow = orgInfo.Rows[0];
                username = orgInfoRow[0] as string;
                password = orgInfoRow[1] as string;
                orgID = (Guid)orgInfoRow[2];
                orgNumber = orgInfoRow[3].ToString();
                subDomain = orgInfoRow[4].ToString();
            }

            // The container is named by the organization id in "N" format, 32 hex digits without
            // hyphens.
            Azure.AzureStorage.CreateContainer(orgID.ToString("N"));

            if (!string.IsNullOrEmpty(subDomain))
            {
                try
                {
                    string serverName = ConfigurationManager.AppSettings["ServerName"];
                    // The domain request is sent only when ServerName is configured and starts
                    // with the given prefix (case ignored). Any error from the request is
                    // swallowed by the catch below, so signup continues.
                    if (serverName != null && serverName.StartsWith("http://live.example", StringComparison.OrdinalIgnoreCase))
                    {
                        string url = String.Format("http://apps.example/Menu/Admin/AddDomain?domainName={0}&orgNumber={1}",
                            subDomain, orgNumber);

                        using (WebClient client = new WebClient())
                        {
                            client.DownloadString(url);
                        }
                    }
                }
                catch
                {
                    //do nothing
                }
            }

            // Logs on as the new account's own user so installs run in that organization's
            // context; the access log entries this creates are deleted right after. A caller's
            // session is detached first, so the log-on and log-off below use a session of their own.
            SessionInfo.RemoveFromOperationContext();
            LogOnInfo logonInfo = DBService.CurrentInstance.LogOn(username, password, "127.0.0.1", 0, false, new Version(99, 9), false);
            DBService.CurrentInstance.DeleteEntitiesDirectly("AccessLogEntity", null);
            // ChangePasswordRequired is treated as a usable log-on, so installs still proceed for
            // such accounts.
            if (logonInfo.State != LogOnState.Success && logonInfo.State != LogOnState.ChangePasswordRequired)
            {
                result = new SaveDataResult();
                result.ErrorMessage = SaveDataResult.SaveDataErrors.BLError;
                result.ActualErrorMessage = "Unable to validate credientials.";
            }
            else
            {
                if (deploymentsToInstall != null && deploymentsToInstall.Rows.Count > 0)
                {
                    // When another install is already running, this branch returns BLError without
                    // post-install SQL or LogOff; control goes on to detach the session and link
                    // the user.
                    if (OrganizationData.Current.ServiceInsatllationInProgress)
                    {
                        result = new SaveDataResult() { ErrorMessage = SaveDataResult.SaveDataErrors.BLError };
                    }
                    else
                    {
                        try
                        {
                            OrganizationData.Current.ServiceInsatllationInProgress = true;

                            primaryLocationId = Guid.Empty;
                            primaryRegionId = Guid.Empty;
                            machineProfileId = Guid.Empty;

                            List<Guid> selectedDeploymentIds = new List<Guid>();
                            foreach (DataRow dr in deploymentsToInstall.Rows)
                            {
                                selectedDeploymentIds.Add((Guid)dr[0]);
                            }

                            EntityCollection<DeploymentEntity> selectedDeployments = new EntityCollection<DeploymentEntity>();
                            {
                                // Comparing a field with a list makes an IN predicate, so all
                                // selected deployments are fetched in one query.
                                RelationPredicateBucket bucket = new RelationPredicateBucket(DeploymentFields.ID == selectedDeploymentIds);
                                {
                                    PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.DeploymentEntity);
                                    {
                                        // Prefetching Service fills deployment.Service, which
                                        // InstallService receives below.
                                        prefetch.Add(DeploymentEntity.PrefetchPathService);
                                        selectedDeployments =
                                            (EntityCollection<DeploymentEntity>)PlatformManager.Instance.FetchEntityCollection(
                                            selectedDeployments, bucket, null, prefetch, 0, null);

                                    }

                                    // The map is keyed by service id, and each value lists the
                                    // service ids that service requires; GetInstallOrder and the
                                    // failure check below both rely on this shape.
                                    Dictionary<Guid, List<Guid>> dependencies = PlatformManager.Instance.FetchServiceDependencies(selectedDeploymentIds, false);
                                    if (dependencies.Count > 0)
                                    {
                                        // GetInstallOrder may append missing required deployments
                                        // to selectedDeployments, so the indexes in installOrder
                                        // refer to the grown collection.
                                        int[] installOrder = GetInstallOrder(selectedDeployments, dependencies);


                                        // Edges were added from each dependent service to its
                                        // requirement, and the sorted order is read from the end,
                                        // the same convention the dependency message in
                                        // InstallService uses.
                                        for (int i = installOrder.Length - 1; i >= 0; i--)
                                        {
                                            DeploymentEntity deployment = selectedDeployments[installOrder[i]];
                                            ApplicationMetadata appMetadata = PlatformManager.Instance.FetchApplicationMetadata(deployment.ID);
                                            result = InstallService(deployment.Service, 0, appMetadata);
                                            if (result.ErrorMessage != SaveDataResult.SaveDataErrors.None)
                                            {
                                                // A failure stops the loop only when the failed
                                                // service is required by some service in the map.
                                                // For example, if B fails and A requires B, nothing
                                                // further is installed; if A fails and nothing
                                                // requires A, the loop goes on.
                                                if (dependencies.Values.Any(requirements => requirements.Contains(deployment.ServiceId)))
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With no dependencies, deployments install in fetched
                                        // order and each failure is left behind without stopping
                                        // the loop.
                                        foreach (DeploymentEntity deployment in selectedDeployments)
                                        {
                                            ApplicationMetadata appMetadata = PlatformManager.Instance.FetchApplicationMetadata(deployment.ID);
                                            result = InstallService(deployment.Service, 0, appMetadata);
                                        }
                                    }
                                }
                            }
                        }
                        finally
                        {
                            // Runs even when an install throws, so the flag is cleared,
                            // post-install SQL runs and the session is logged off on every path
                            // through the try.
                            OrganizationData.Current.ServiceInsatllationInProgress = false;
                            postInstallServiceForSignup(signupID);
                            DBService.CurrentInstance.LogOff();
                        }
                    }
                }
                else
                {
                    // With no deployments, post-install SQL and log-off still run, and result
                    // stays null.
                    postInstallServiceForSignup(signupID);
                    DBService.CurrentInstance.LogOff();
                }

                SessionInfo.RemoveFromOperationContext();

                // Runs after the install session is detached, so the linking call does not act
                // under the new account's session.
                SignupNewAccountToInternal(signupID, logonInfo);
            }

            return result;
        }

        /// <summary>
        /// Exits early unless a Contact with this SignupGUID already exists in the internal
        /// database; when one does, SignUp is called with a duplicate filter on first name, last
        /// name and signup id. Errors are written to the event log under "DBManager". Failures of
        /// that logging are ignored, and no exception reaches the signup flow.
        /// </summary>
        private static void SignupNewAccountToInternal(Guid signupID, LogOnInfo userInfo)
        {
            try
            {
                string sql = String.Format("SELECT ID FROM {0}.Custom.Contact WHERE SignupGUID = '{1}'", "G4Internal", signupID);
                DataTable dupeCheckResult = DBService.CurrentInstance.ExecuteSQL(sql);
                if (dupeCheckResult.Rows.Count == 0)
                {
                    return;
                }

                SignupOptions options = new SignupOptions
                {
                    DuplicateFilter = "FirstName,LastName,SignupGUID",
                    OrganizationID = G4Shared.PMService.OrgID,
                    TableNameForNewRecord = "Contact",
                    PrimaryTableNames = new List<string> { "Contact" },
                    ContactMemberProfileID = new Guid("100949D0-36AE-4FD7-AC9B-75A01130195E"),
                    LinkPlatformUserID = userInfo.User.ID
                };

                Dictionary<string, string> body = new Dictionary<string, string>();
                body.Add("LocationId", "7EA5471C-8949-4947-808E-5E5F40DA3DA6");
                body.Add("FirstName", userInfo.User.FirstName);
                body.Add("LastName", userInfo.User.LastName);
                body.Add("Company", userInfo.User.Company);
                body.Add("Email", userInfo.User.Email);
                body.Add("WorkPhone", userInfo.User.WorkPhone);
                body.Add("Website", userInfo.User.WebsiteURL);
                body.Add("SignupGUID", signupID.ToString());
                SignupResult result = DBService.CurrentInstance.SignUp(body, options);

                if (!String.IsNullOrEmpty(result.ErrorMessage))
                {
                    try
                    {
                        System.Diagnostics.EventLog.WriteEntry("DBManager", "Unable to link new signup to SyteVio member: " + result.ErrorMessage + Environment.NewLine + "User ID: " + userInfo.User.ID);
                    }
                    catch { }
                }
            }
            catch(Exception exc)
            {
                try
                {
                    System.Diagnostics.EventLog.WriteEntry("DBManager", "Unknown error while linking user: " + exc.ToString());
                }
                catch { }
            }
        }

        /// <summary>
        /// Runs the signup template's sqlUpdate script when the template has one; the script's own
        /// errors are ignored. The cache refresh happens only when the join returned a row, while
        /// enabling the full-text index runs in every case. It always uses a local adapter,
        /// whatever DBService.UsePlatformService says.
        /// </summary>
        private static void postInstallServiceForSignup(Guid signupID)
        {
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                DataTable dataUpdate = adapter.ExecuteSQL(@"
                    SELECT	t.sqlUpdate
                    FROM	G4Platform.dbo.Signup s INNER JOIN G4Platform.dbo.TemplateDatabase t
		                    ON s.TemplateDatabaseID = t.ID 
                    WHERE   s.ID = '" + signupID.ToString() + @"'");

                if (dataUpdate != null && dataUpdate.Rows.Count > 0)
                {
                    DataRow typeRow = dataUpdate.Rows[0];
                    string typeName = typeRow[0] as string;
                    try
                    {
                        if (!string.IsNullOrEmpty(typeName))
                        {
                            adapter.ExecuteSqlNonQuery(typeName);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    adapter.RefreshCacheData();
                }

                adapter.ExecuteSqlNonQuery("EXEC [dbo].[sp_EnableFullTextIndex]  'ENABLE'");
            }
        }

        /// <summary>
        /// Mutates the caller's collection: a requirement whose service is not among the
        /// deployments but appears exactly once in the available services gets that service's first
        /// deployment appended. Because each check runs against the growing collection, a
        /// requirement shared by several services is added once. If anything was added,
        /// dependencies are fetched again for the larger id list.
        /// </summary>
        private static int[] GetInstallOrder(EntityCollection<DeploymentEntity> deploymentsToInstall, Dictionary<Guid, List<Guid>> dependencies)
        {
            EntityCollection<ServiceEntity> availableServices = PlatformManager.Instance.ListAvailableServices();
            bool requirementFound = false;
            foreach (List<Guid> requirements in dependencies.Values)
            {
                foreach (Guid requirement in requirements)
                {
                    List<int> foundIndex = deploymentsToInstall.FindMatches(DeploymentFields.ServiceId == requirement);
                    if (foundIndex.Count == 0)
                    {
                        foundIndex = availableServices.FindMatches(ServiceFields.Id == requirement);
                        if (foundIndex.Count == 1)
                        {
                            DeploymentEntity deployment = availableServices[foundIndex[0]].Deployment[0];
                            deploymentsToInstall.Add(deployment);
                            requirementFound = true;
                        }
                    }
                }
            }

            if (requirementFound)
            {
                List<Guid> selectedDeploymentIds = new List<Guid>();
                foreach (DeploymentEntity deployment in deploymentsToInstall)
                {
                    selectedDeploymentIds.Add(deployment.ID);
                }
                dependencies = PlatformManager.Instance.FetchServiceDependencies(selectedDeploymentIds, false);
            }

            // One vertex per deployment, keyed by ServiceId. For example, if deployment 0's
            // service requires deployment 1's service, edge 0→1 is added. Requirements with no
            // vertex are ignored, and if two deployments share a ServiceId the later index wins in
            // the map.
            TopologicalSorter sorter = new TopologicalSorter(deploymentsToInstall.Count);
            Dictionary<Guid, int> deploymentVertices = new Dictionary<Guid, int>();
            for (int i = 0; i < deploymentsToInstall.Count; i++)
            {
                deploymentVertices[deploymentsToInstall[i].ServiceId] = sorter.AddVertex(i);
            }
            int vertTo = 0;
            for (int i = 0; i < deploymentsToInstall.Count; i++)
            {
                List<Guid> deps = null;
                if (dependencies.TryGetValue(deploymentsToInstall[i].ServiceId, out deps))
                {
                    foreach (Guid dep in deps)
                    {
                        if(deploymentVertices.TryGetValue(dep, out vertTo))
                        {
                            sorter.AddEdge(i, vertTo);
                        }
                    }
                }
            }

            int[] installOrder = sorter.Sort();
            return installOrder;
        }

        /// <summary>
        /// Installs one service after two checks: the same deployment must not already be
        /// installed, and every required service must be installed at some version listed by
        /// FetchNewerDeployments. Any unmet requirement returns BLError with a message naming them,
        /// and nothing is installed. The flag set here blocks overlapping calls and is cleared in
        /// the finally block.
        /// </summary>
        public static SaveDataResult InstallService(ServiceEntity service, int selectedDeployment)
        {
            if (OrganizationData.Current.ServiceInsatllationInProgress)
            {
                return new SaveDataResult() { ErrorMessage = SaveDataResult.SaveDataErrors.BLError };
            }

            OrganizationData.Current.ServiceInsatllationInProgress = true;

            SaveDataResult result;
            try
            {
                // The client-side entity is fetched by the platform service id; when no row
                // exists, its state stays New.
                SyteVio.G4Client.DAL.EntityClasses.ServiceEntity existingService = new SyteVio.G4Client.DAL.EntityClasses.ServiceEntity(service.Id);
                DBService.CurrentInstance.FetchEntity(existingService, null);
                // The check compares with the service's first deployment, whichever
                // selectedDeployment is passed; an installed row with any other DeploymentID lets
                // the install go on.
                if (existingService.Fields.State != EntityState.New && 
                    existingService.DeploymentID != null && existingService.DeploymentID == service.Deployment[0].ID)
                {
                    result = new SaveDataResult
                    {
                        ErrorMessage = SaveDataResult.SaveDataErrors.BLError,
                        ActualErrorMessage = "This service has Already been installed.",
                    };
                    // Returning inside the try still runs the finally block, so the flag is
                    // cleared.
                    return result;
                }

                primaryLocationId = Guid.Empty;
                primaryRegionId = Guid.Empty;
                machineProfileId = Guid.Empty;

                ApplicationMetadata appMetadata = PlatformManager.Instance.FetchApplicationMetadata(service.Deployment[selectedDeployment].ID);

                SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ServiceEntity> currentServices = FetchInstalledServices();

                List<ServiceEntity> foundRequirements = new List<ServiceEntity>();
                List<Guid> reqDeploymentIds = new List<Guid>();
                // Only requirements on ServiceEntity records count. A requirement is met when any
                // deployment returned for it is installed. When none is, the first returned
                // deployment and its service are recorded for the message.
                foreach (DeploymentRequirementEntity req in appMetadata.Deployment.DeploymentRequirement)
                {
                    if (req.EntityId == (int)EntityType.ServiceEntity)
                    {
                        EntityCollection<DeploymentEntity> newerDeployments = PlatformManager.Instance.FetchNewerDeployments(req.RecordId);
                        List<Guid> deploymentIds = new List<Guid>();
                        foreach (DeploymentEntity dep in newerDeployments)
                        {
                            deploymentIds.Add(dep.ID);
                        }
                        List<int> found = currentServices.FindMatches(SyteVio.G4Client.DAL.HelperClasses.ServiceFields.DeploymentID == deploymentIds);
                        if (found.Count == 0)
                        {
                            foundRequirements.Add(newerDeployments[0].Service);
                            reqDeploymentIds.Add(newerDeployments[0].ID);
                        }
                    }

                }

                if (foundRequirements.Count > 0)
                {
                    SaveDataResult reqResult = new SaveDataResult();
                    reqResult.ErrorMessage = SaveDataResult.SaveDataErrors.BLError;

                    if (foundRequirements.Count > 1)
                    {
                        // With more than one unmet requirement, they are topologically sorted
                        // among themselves, so the message lists them in an order that respects
                        // their mutual dependencies.
                        Dictionary<Guid, List<Guid>> dependencies = PlatformManager.Instance.FetchServiceDependencies(reqDeploymentIds, true);
                        TopologicalSorter sorter = new TopologicalSorter(foundRequirements.Count);
                        Dictionary<Guid, int> deploymentVertices = new Dictionary<Guid, int>();
                        for (int i = 0; i < foundRequirements.Count; i++)
                        {
                            deploymentVertices[foundRequirements[i].Id] = sorter.AddVertex(i);
                        }
                        int vertTo = 0;
                        for (int i = 0; i < foundRequirements.Count; i++)
                        {
                            ServiceEntity serv = foundRequirements[i];
                            List<Guid> deps = null;
                            if (dependencies.TryGetValue(serv.Id, out deps))
                            {
                                foreach (Guid dep in deps)
                                {
                                    if (deploymentVertices.TryGetValue(dep, out vertTo))
                                    {
                                        sorter.AddEdge(i, vertTo);
                                    }
                                }
                            }
                        }

                        int[] sorted = sorter.Sort();
                        reqResult.ActualErrorMessage = "Before this application can be installed, you must install or upgrade these dependent applications in the following order:" + Environment.NewLine + Environment.NewLine;
                        // Read from the end, as in the signup install loop. Trim removes the
                        // trailing newline after the last name.
                        for (int i = sorted.Length - 1; i >= 0; i--)
                        {
                            reqResult.ActualErrorMessage += foundRequirements[sorted[i]].Name + Environment.NewLine;
                        }
                        reqResult.ActualErrorMessage = reqResult.ActualErrorMessage.Trim();
                    }
                    else
                    {
                        reqResult.ActualErrorMessage = "Before this application can be installed, you must first install or upgrade the " + foundRequirements[0].Name + " application.";
                    }
                    result = reqResult;
                    return result;
                }

                result = InstallService(service, selectedDeployment, appMetadata);
            }
            finally
            {
                // Clears the flag on every exit after it was set, including early returns and
                // exceptions, so later installs for the organization are not blocked.
                OrganizationData.Current.ServiceInsatllationInProgress = false;
            }


            return result;

        }
    }
}
