/*
 * Handles web sign-on and rebuilds a session's cached user data, sharing state through
 * SessionInfo. WebLogOn creates and registers a session, then checks the credentials. On a match
 * it runs GetWebLogOnResult, where each check may set a failure state that stops the chain; on a
 * miss it logs the attempt and may lock the user. FetchWebLogOnCache rebuilds the cached user,
 * permissions, locations and views for the current session without repeating those checks.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DBManager.Report;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DBManager.FilterAndView;

namespace SyteVio.G4Client.DBManager
{
    public static class WebLogOnDBService
    {
        /// <summary>
        /// The outcome is carried in result.State. triedTimes is the caller's count of attempts and
        /// is compared against the AllowedInvalidLoginAttempts setting.
        /// </summary>
        internal static LogOnInfo WebLogOn(Guid organizationId, string orgDatabaseServerName, string orgDatabaseName, string username, string password, string IPAddress, int triedTimes, bool isTemporaryPassword)
        {
            LogOnInfo result = new LogOnInfo();
            result.IsHostedByAzure = DBService.IsHostedByAzure;

            // Returns before any session is created.
            if (DataManager.IsLogoutRequired)
            {
                result.State = LogOnState.LogoutRequired;
                return result;
            }

            // A fresh session id is made on each call. The session is registered in the operation
            // context and given the organization's database server and name before the settings
            // read and credential check that follow.
            result.SessionId = Guid.NewGuid().ToString();
            SessionInfo si = SessionInfo.GetSession(result.SessionId);
            SessionInfo.AddToOperationContext(si);

            result.OrganizationId = organizationId;
            si.OrganizationId = organizationId;
            si.DBServerName = orgDatabaseServerName;
            si.DBName = orgDatabaseName;
            LogOnUserInfo userInfo = new LogOnUserInfo();

            #region read how many invalid login attempts are allowed before the user gets locked
            int allowTimes;
            string timesStr = UserServiceDBService.GetSetting("AllowedInvalidLoginAttempts");
            // A parsed value of 0 or less turns off the lockout below.
            allowTimes = LogOnDBService.AllowedInvalidLoginAttempts(timesStr);
            #endregion
            userInfo.User = LogOnDBService.ValidateCredentials(username, password, isTemporaryPassword);
            if (userInfo.User != null)
            {
                result = GetWebLogOnResult(result, userInfo, IPAddress);
                // PasswordExpired still counts as accepted, and a temporary password turns an
                // accepted result into NeedsToChangePassword, e.g. OK with isTemporaryPassword
                // true gives NeedsToChangePassword.
                bool accepted = result.State == LogOnState.OK || result.State == LogOnState.PasswordExpired;
                if (isTemporaryPassword && accepted)
                    result.State = LogOnState.NeedsToChangePassword;
                if (accepted)
                    si.User = userInfo.User;
                return result;
            }
            else
            {
                result.State = LogOnState.InvalidUsernameOrPassword;
                LogOnDBService.LogTheLogOn(true, null, IPAddress);
                //test Allowed Invalid Login Attempts reach set value
                if (allowTimes > 0 && triedTimes >= allowTimes)
                {
                    if (UserServiceDBService.LockUser(username, true))
                        result.State = LogOnState.UserIsLocked;
                }
                // A failed attempt ends the session started above.
                LogOnDBService.LogOff();
            }
            return result;
        }
        /// <summary>
        /// Each check takes and returns the result, and the first failure state ends the chain.
        /// Global admins and external-app profiles skip the date-range, IP and logon-hour checks.
        /// </summary>
        private static LogOnInfo GetWebLogOnResult(LogOnInfo result, LogOnUserInfo userInfo, string IPAddress)
        {
            result = LogOnDBService.IsUserLocked(result, userInfo, IPAddress);
            if (result.State == LogOnState.UserIsLocked)
                return result;

            result = LogOnDBService.IsUserDisabled(result, userInfo, IPAddress);
            if (result.State == LogOnState.UserIsDisabled)
                return result;

            result = LogOnDBService.FetchProfileInformation(result, userInfo, IPAddress);
            if (result.State == LogOnState.ExceedGlobalUsersQuota)
                return result;

            if (!userInfo.IsGlobalAdmin &&
                userInfo.ProfileTypeId != (int)G4EntityType.ExternalAppTypeEntity)
            {
                result = LogOnDBService.LogOnDateRangeCheck(result, userInfo, IPAddress);
                if (result.State == LogOnState.UserExpired)
                    return result;

                result = LogOnDBService.LogOnIPCheck(result, userInfo, IPAddress);
                if (result.State == LogOnState.IPIsNotAllowed)
                    return result;

                result = LogOnDBService.LogOnHourCheck(result, userInfo, IPAddress);
                if (result.State == LogOnState.LogonHourConflict)
                    return result;

            }

            // Reaching here means every applicable check passed, so the success is logged with the
            // user's ID.
            SessionInfo si = SessionInfo.Current;
            si.User = userInfo.User;//cache user
            LogOnDBService.LogTheLogOn(false, userInfo.User.ID, IPAddress);

            //load Global Cache
            si.LogOnUserInfo = LogOnDBService.GetLogOnUserInfoForCache(userInfo);

            result.LogOnUserInfo = userInfo;
            result.User = userInfo.User;
            result.ProfileId = userInfo.ProfileId;
            result.State = LogOnState.OK;

            // A lock flag still on the user record is cleared after a logon that got past
            // IsUserLocked.
            if (userInfo.User != null &&
                userInfo.User.IsLocked == true)
                UserServiceDBService.LockUser(userInfo.User.Username, false);

            // An expired password changes only the state; the session and cache were already
            // filled above. Only a result that is still OK registers the user with
            // CacheRefreshManager.
            if (!LogOnDBService.ValidatePasswordExpire(userInfo))
                result.State = LogOnState.PasswordExpired;

            if (result.State == LogOnState.OK)
            {
                CacheRefreshManager.AddUser(result.User.ID, si.SessionId, true, false);
            }
            return result;
        }
        /// <summary>
        /// Needs SessionInfo.Current with User already set, otherwise the User.ID reads throw. The
        /// selected locations, effective permissions and default views are filled into userInfo's
        /// collections and then copied into the session.
        /// </summary>
        internal static LogOnInfo FetchWebLogOnCache()
        {
            LogOnInfo result = new LogOnInfo();
            LogOnUserInfo userInfo = new LogOnUserInfo();
            SessionInfo si = SessionInfo.Current;
            userInfo.User = si.User;
            // The result is replaced by what FetchProfileInformation returns, so IsHostedByAzure
            // is set only after this call.
            result = LogOnDBService.FetchProfileInformation(result, userInfo, string.Empty, false);

            result.IsHostedByAzure = DBService.IsHostedByAzure;
            UserServiceDBService.FetchSelectedLocations(userInfo.User.ID, userInfo.SelectedLocations);
            PermissionLoader.FetchUserAllEffectivePermissions(userInfo.User, userInfo.EffectivePermissions);
            ViewDBService.FetchUserDefaultViews(userInfo.User.ID, userInfo.UserDefaultViews);

            si.UserId = userInfo.User.ID;
            si.PrimaryLocationId = userInfo.UserPrimaryLocationId;
            si.IsOwner = userInfo.IsGlobalAdmin;
            si.EffectivePermissions = userInfo.EffectivePermissions;
            si.IsOrgSingleLocation = UserServiceDBService.IsOrgSingleLocation();
            //Load Global Cache
            si.LogOnUserInfo = LogOnDBService.GetLogOnUserInfoForCache(userInfo);

            result.LogOnUserInfo = userInfo;
            result.User = userInfo.User;
            result.ProfileId = userInfo.ProfileId;
            // Set to OK without the lock, disable, date, IP or hour checks that WebLogOn runs.
            result.State = LogOnState.OK;
            return result;

        }

    }

}
