/*
 * Logs a client into an organization. The organization's server and database are looked up in the
 * G4Platform database, a session is attached to the current WCF operation, and credentials are
 * validated through LogOnDBService. PublicLogOn serves a fixed public account for an organization
 * given by number. SystemLogOn handles a named user for an organization given by GUID. It checks
 * the required client version and tries the organization password, then the system password as a
 * temporary one. It locks the user after too many failed attempts. Both point the session at the
 * organization's database before checking credentials.
 */
using System;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using System.ServiceModel;
using System.Data;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using System.Data.SqlClient;
using SyteVio.G4Client.DBManager.PlatformService;

namespace SyteVio.G4Client.DBManager.UserServiceAndFranchising
{
    public static class SystemLogOnDBService
    {
        internal static LogOnInfo PublicLogOn(int orgID, string systemPassword)
        {
            LogOnInfo info = new LogOnInfo();
            info.IsHostedByAzure = DBService.IsHostedByAzure;
            // Starting at InnerInvalid makes every early return that has not succeeded report that
            // state.
            info.State = LogOnState.InnerInvalid;

            // Any other password returns InnerInvalid at once, without a lookup or session.
            if (systemPassword == "PUBLIC_SYSTEM_PASSWORD_PLACEHOLDER")
            {
                // Here the logout check runs before any lookup or session is created.
                if (DataManager.IsLogoutRequired)
                {
                    info.State = LogOnState.RequestTryLater;
                    return info;
                }

                DataTable orgTable = GetOrganizationInfo(orgID);

                if (orgTable.Rows.Count == 0)
                {
                    return info;
                }


                SessionInfo currentSession;
                // A new session gets a fixed 30-minute timeout; when a session is already current,
                // it and the WCF session ID are reused.
                if (SessionInfo.Current == null)
                {
                    int timeOutInMinutes = 30;

                    info.SessionId = Guid.NewGuid().ToString();
                    currentSession = SessionInfo.GetSession(info.SessionId, timeOutInMinutes, true);

                    SessionInfo.AddToOperationContext(currentSession);
                }
                else
                {
                    info.SessionId = OperationContext.Current.SessionId;
                    currentSession = SessionInfo.Current;
                }

                info.State = LogOnState.Success;

                // Removing the handler before adding it keeps it attached only once when a session
                // is reused; removing a handler that was never attached does nothing.
                currentSession.SessionExpired -= new EventHandler<EventArgs>(LogOnDBService.Session_SessionExpired);
                currentSession.SessionExpired += new EventHandler<EventArgs>(LogOnDBService.Session_SessionExpired);
                // Columns follow the SELECT order: 0 is the organization ID, 2 the server name and
                // 3 the database name; the DBManager address at 1 is not used.
                info.OrganizationId = new Guid(orgTable.Rows[0][0].ToString());
                currentSession.OrganizationId = info.OrganizationId;
                currentSession.DBServerName = (string)orgTable.Rows[0][2];
                currentSession.DBName = (string)orgTable.Rows[0][3];
                //Set default info
                currentSession.IsPm2 = true;

                LogOnUserInfo userInfo = new LogOnUserInfo();

                userInfo.User = LogOnDBService.ValidateCredentials("Public", systemPassword, false);
                // If validation fails, the organization ID is cleared and the session is logged
                // off before InnerInvalid is returned.
                if (userInfo.User == null)
                {
                    info.State = LogOnState.InnerInvalid;
                    info.OrganizationId = Guid.Empty;
                    LogOnDBService.LogOff();
                }
                else
                {
                    info = LogOnDBService.GetLogOnResult(info, userInfo, "http:",true, true);
                    info.DbName = currentSession.DBName;                    
                }
            }

            return info;
        }

        internal static LogOnInfo SystemLogOn(string username, string orgPassword, string systemPassword, string IPAddress, int triedTimes, Guid orgNum, System.Version version)
        {
            // The shorter overloads pass ignoreExpired false and a sessionTimeout of 0, which
            // means the timeout is read from settings.
            return SystemLogOn(username, orgPassword, systemPassword, IPAddress, triedTimes, orgNum, version, false, 0);
        }

        internal static LogOnInfo SystemLogOn(string username, string orgPassword, string systemPassword, string IPAddress, int triedTimes, Guid orgNum, System.Version version, bool ignoreExpired)
        {
            return SystemLogOn(username, orgPassword, systemPassword, IPAddress, triedTimes, orgNum, version, ignoreExpired, 0);
        }

        internal static LogOnInfo SystemLogOn(string username, string orgPassword, string systemPassword, string IPAddress, int triedTimes, Guid orgNum, System.Version version, bool ignoreExpired, int sessionTimeout)
        {
            LogOnInfo info = new LogOnInfo();
            info.IsHostedByAzure = DBService.IsHostedByAzure;

            DataTable orgTable = GetOrganizationInfo(orgNum);

            if (orgTable.Rows.Count == 0)
            {
                info.State = LogOnState.InnerInvalid;
                return info;
            }

            SessionInfo currentSession;
            if (SessionInfo.Current == null)
            {
                // With a timeout of 0, a throwaway session pointing at the organization's database
                // is made current while "SessionTimeOut" is read, then removed again.
                if (sessionTimeout == 0)
                {
                    Guid g5 = Guid.NewGuid();
                    string sessionId = g5.ToString();

                    SessionInfo tempSession = SessionInfo.GetSession(sessionId);
                    tempSession.DBServerName = orgTable.Rows[0][2].ToString();
                    tempSession.DBName = orgTable.Rows[0]["DatabaseName"].ToString();
                    SessionInfo.AddToOperationContext(tempSession);

                    int minutes;
                    // The configured minutes become the timeout of the new session.
                    int.TryParse(UserServiceDBService.GetSetting("SessionTimeOut"), out minutes);
                    // A missing or non-numeric setting leaves minutes at 0, and that 0 becomes the
                    // new session's timeout.
                    sessionTimeout = minutes;
                    SessionInfo.RemoveSession(sessionId);
                    SessionInfo.RemoveFromOperationContext(tempSession);
                }

                info.SessionId = Guid.NewGuid().ToString();
                currentSession = SessionInfo.GetSession(info.SessionId, sessionTimeout);
                SessionInfo.AddToOperationContext(currentSession);
            }
            else
            {
                info.SessionId = OperationContext.Current.SessionId;
                currentSession = SessionInfo.Current;
            }

            currentSession.SessionExpired -= new EventHandler<EventArgs>(LogOnDBService.Session_SessionExpired);
            currentSession.SessionExpired += new EventHandler<EventArgs>(LogOnDBService.Session_SessionExpired);

            info.OrganizationId = new Guid(orgTable.Rows[0][0].ToString());
            info.DbName = orgTable.Rows[0]["DatabaseName"].ToString();
            currentSession.OrganizationId = info.OrganizationId;
            currentSession.DBServerName = (string)orgTable.Rows[0][2];
            currentSession.DBName = (string)orgTable.Rows[0][3];

            // Unlike PublicLogOn, this check comes after the session is set up, so a
            // RequestTryLater reply still carries the session ID and organization.
            if (DataManager.IsLogoutRequired)
            {
                info.State = LogOnState.RequestTryLater;
                return info;
            }

            string requiredClientVersionStr = UserServiceDBService.GetSetting("RequiredClientVersion");
            // The Version constructor throws on a null or malformed setting. With a required
            // "2.1", a client at 2.0.5 gets InvalidClientVersion; an equal version passes.
            System.Version requiredClientVersion = new System.Version(requiredClientVersionStr);

            if (requiredClientVersion > version)
            {
                info.State = LogOnState.InvalidClientVersion;
                return info;
            }

            LogOnUserInfo userInfo = new LogOnUserInfo();
            string maxTryTimesStr = UserServiceDBService.GetSetting("AllowedInvalidLoginAttempts");
            int maxTryTimes = LogOnDBService.AllowedInvalidLoginAttempts(maxTryTimesStr);


            // First attempt: orgPassword is checked as the normal password, with the flag false.
            userInfo.User = LogOnDBService.ValidateCredentials(username, orgPassword, false);
            if (userInfo.User != null)
            {
                info = LogOnDBService.GetLogOnResult(info, userInfo, IPAddress, ignoreExpired, false);
                if (info.State == LogOnState.Success && !string.IsNullOrEmpty(userInfo.User.TemporaryPassword))
                {
                    userInfo.User.TemporaryPassword = null;
                    using (G4DataAdapter adapter = new G4DataAdapter())
                    {
                        adapter.SaveEntity(userInfo.User, true); //We need return info even it failure
                    }
                }

                return info;
            }

            // Second attempt: systemPassword is checked with the flag true. On success, the
            // orgPassword sent by the client becomes the stored password and the temporary one is
            // cleared.
            userInfo.User = LogOnDBService.ValidateCredentials(username, systemPassword, true);
            if (userInfo.User != null)
            {
                info = LogOnDBService.GetLogOnResult(info, userInfo, IPAddress, ignoreExpired, false);
                // A non-Success result from this path falls through, and its state is replaced by
                // UsernameOrPasswordErorr below.
                if (info.State == LogOnState.Success)
                {
                    info.State = LogOnState.SuccessUsingTempPassword;

                    userInfo.User.Password = orgPassword;
                    userInfo.User.TemporaryPassword = null;
                    using (G4DataAdapter adapter = new G4DataAdapter())
                    {
                        adapter.SaveEntity(userInfo.User, true); //We need return info even it failure
                    }
                    return info;
                }

            }

            info.State = LogOnState.UsernameOrPasswordErorr;
            LogOnDBService.LogTheLogOn(true, null, IPAddress);


            // A limit of 0 never locks. With a limit of 5, a triedTimes of 5 locks the user and 4
            // does not. triedTimes comes from the caller, and the state changes only if LockUser
            // returns true.
            if (maxTryTimes > 0 && triedTimes >= maxTryTimes)
            {
                if (UserServiceDBService.LockUser(username, true))
                {
                    info.State = LogOnState.UsernameLockedByInvalidLoginAttempts;
                }
            }

            return info;
        }

        public static DataTable GetOrganizationInfo(Guid orgNumber)
        {
            string platformDBName = "G4Platform";
            // The organization GUID is formatted into the WHERE clause; the result has the four
            // columns read by the logon methods.
            string query = "SELECT [Organization].[ID],[DBManager].[Address],[Server].[Name],[Organization].[DatabaseName] FROM ["+platformDBName+"].[dbo].[Organization] INNER JOIN ["+platformDBName+"].[dbo].[DBManager] ON [DBManager].[ID] = [Organization].[DBManagerId] INNER JOIN ["+platformDBName+"].[dbo].[Server] ON [Server].[ID] = [DBManager].[ServerId] WHERE [Organization].[ID] = '" + orgNumber + "' ";

            DataTable table = null;
            if (DBService.UsePlatformService)
                table = PlatformManager.Instance.ExecuteQuery(query);
            else
            {
                //Use the platform DB
                string sessionId = Guid.NewGuid().ToString();
                // The throwaway session's DBName is set to the platform database for this query
                // and is removed afterwards.
                SessionInfo currentSession = SessionInfo.GetSession(sessionId);
                currentSession.DBName = platformDBName;

                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    table = adapter.ExecuteSQL(query);
                }

                SessionInfo.RemoveSession(sessionId);
            }


            return table;
        }

        public static DataTable GetOrganizationInfo(int orgNumber)
        {
            // This overload matches Organization.Number and creates no temporary session on its
            // direct path.
            string query = "SELECT [Organization].[ID],[DBManager].[Address],[Server].[Name],[Organization].[DatabaseName] FROM [G4Platform].[dbo].[Organization] INNER JOIN [G4Platform].[dbo].[DBManager] ON [DBManager].[ID] = [Organization].[DBManagerId] INNER JOIN [G4Platform].[dbo].[Server] ON [Server].[ID] = [DBManager].[ServerId] WHERE [Organization].[Number] = " + orgNumber.ToString();


            DataTable table = null;
            if (DBService.UsePlatformService)
                table = PlatformManager.Instance.ExecuteQuery(query);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    table = adapter.ExecuteSQL(query);
                }

            return table;
        }
    }
}
