/*
 * Authenticates users against a central platform database and per-organization databases, builds
 * the session and cache entries for each login, and enforces account lock, disabled accounts,
 * profile date, IP and hour restrictions and password expiry. LogOn and LogOnDefineCacheUser find
 * the organization's database, create a session that carries its server and database name, refresh
 * cached data, check the required client version and resolve the user, then hand off to
 * GetLogOnResult. GetLogOnResult runs the restriction checks in a fixed order and fills the
 * session. Each check returns the same LogOnInfo with State changed and writes a failed access-log
 * row, so callers stop at the first failing state. Session state is shared through
 * SessionInfo.Current and CacheRefreshManager; helper queries open short-lived temporary sessions
 * only to point the data adapter at another database, and log-off and session expiry remove the
 * user from the cache again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Web.Security;
using System.Xml.Serialization;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Client.DBManager.PlatformService;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4SharedBL.CommonUtil;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ServiceModel.Activation;
using System.Configuration;
using System.Net;
using System.Net.Mail;

namespace SyteVio.G4Client.DBManager
{
    public static class LogOnDBService
    {

        /// <summary>
        /// Rebuilds all seven day ranges on every call and returns the one whose Index equals
        /// dayOfWeek, or null when the profile has no access-time record or no index matches.
        /// </summary>
        public static LogOnHourRange GetLogOnHourRange(ProfileEntity profile, int dayOfWeek)
        {
			Collection<LogOnHourRange> hourRanges = new Collection<LogOnHourRange>();
            LogOnDBService.GetLogOnHourRanges(profile, hourRanges);

			foreach (LogOnHourRange range in hourRanges)
			{
				if (range.Index == dayOfWeek)
				{
					return range;
				}
			}

			return null;
        }

		/// <summary>
		/// Appends rather than replaces, so a caller passing a non-empty collection gets extra
		/// entries. Index 0 is Sunday through 6 for Saturday, which matches the numbering of
		/// System.DayOfWeek used by ValidateLogOnHour.
		/// </summary>
		public static void GetLogOnHourRanges(ProfileEntity profileEntity, Collection<LogOnHourRange> hourRanges)
		{
			// A profile without an access-time record adds no ranges, which later reads as "no
			// hour restriction".
			if (profileEntity.ProfileAccessTime == null)
			{
				return;
			}

			hourRanges.Add(new LogOnHourRange(0, profileEntity.ProfileAccessTime.SuTime1, profileEntity.ProfileAccessTime.SuTime2));
			hourRanges.Add(new LogOnHourRange(1, profileEntity.ProfileAccessTime.MoTime1, profileEntity.ProfileAccessTime.MoTime2));
			hourRanges.Add(new LogOnHourRange(2, profileEntity.ProfileAccessTime.TuTime1, profileEntity.ProfileAccessTime.TuTime2));
			hourRanges.Add(new LogOnHourRange(3, profileEntity.ProfileAccessTime.WeTime1, profileEntity.ProfileAccessTime.WeTime2));
			hourRanges.Add(new LogOnHourRange(4, profileEntity.ProfileAccessTime.ThTime1, profileEntity.ProfileAccessTime.ThTime2));
			hourRanges.Add(new LogOnHourRange(5, profileEntity.ProfileAccessTime.FrTime1, profileEntity.ProfileAccessTime.FrTime2));
			hourRanges.Add(new LogOnHourRange(6, profileEntity.ProfileAccessTime.SaTime1, profileEntity.ProfileAccessTime.SaTime2)); 
		}
        
        /// <summary>
        /// Maps the stored AccountLockedPeriod setting code to a lock duration in minutes: "0"
        /// gives 15, "1" gives 30, "2" gives 60 and "3" gives 0. Any other value, including null,
        /// gives -1, and IsUserLocked treats every value of 0 or less as a lock with no expiry.
        /// </summary>
        private static int AccountLockedPeriod(string index) 
        { 
            int val = -1;

			switch (index)
			{ 
				case "0": 
					val = 15; 
					break; 
				case "1": 
					val = 30; 
					break; 
				case "2": 
					val = 60; 
					break; 
				case "3": 
					val = 0; 
					break; 
			} 
			return val; 
		}

		/// <summary>
		/// Maps the AllowedInvalidLoginAttempts setting code to an attempt limit: "0" gives 3, "1"
		/// gives 5, "2" gives 10 and "3" gives 0. Unknown codes give -1; callers only lock when the
		/// result is above 0, so 0 and -1 both turn lockout off.
		/// </summary>
		internal static int AllowedInvalidLoginAttempts(string index)
		{ 
            int val = -1;
			switch (index)
			{ 
				case "0": 
					val = 3; 
					break; 
				case "1": 
					val = 5; 
					break; 
				case "2": 
					val = 10; 
					break; 
				case "3": 
					val = 0; 
					break; 
			} 
			return val; 
		}

        /// <summary>
        /// Maps the PasswordExpireIn setting code to a password lifetime in days: "0" gives 30, "1"
        /// gives 60, "2" gives 90, "3" gives 365 and "4" gives 0. Unknown codes give -1, and
        /// ValidatePasswordExpire only enforces values above 0.
        /// </summary>
        private static int Expiredays(string index)
        { 
            int val = -1;
			switch (index)
			{ 
				case "0": 
					val = 30; 
					break; 
				case "1": 
					val = 60; 
					break; 
				case "2": 
					val = 90;  
					break; 
				case "3": 
					val = 365;  
					break; 
                case "4": 
					val = 0;  
					break; 

			} 
			return val; 
		}

        /// <summary>
        /// Produces one range per access-date row of the profile; an empty result means the profile
        /// has no date restriction.
        /// </summary>
        private static Collection<LogOnDateRange> GetLogOnDateRanges(ProfileEntity profileEntity)
        { 
           Collection<LogOnDateRange> dateRanges = new Collection<LogOnDateRange>();

            foreach (ProfileAccessDateEntity profileAccessDateEntity in profileEntity.ProfileAccessDate)
            {
                dateRanges.Add(new LogOnDateRange(profileAccessDateEntity.ID, 
                    profileAccessDateEntity.StartDate,
                    profileAccessDateEntity.EndDate));
            }

           return dateRanges;
        }

		/// <summary>
		/// Produces one range per access-IP row of the profile, keeping the start and end as
		/// strings; IP2Integer converts them later during the comparison.
		/// </summary>
		private static Collection<LogOnIPRange> GetLogOnIPRanges(ProfileEntity profileEntity)
		{
			Collection<LogOnIPRange> ipRanges = new Collection<LogOnIPRange>();

            foreach (ProfileAccessIPEntity profileAccessIPEntity in profileEntity.ProfileAccessIP)
			{
                ipRanges.Add(new LogOnIPRange(profileAccessIPEntity.ID,
                    profileAccessIPEntity.IPStart,
                    profileAccessIPEntity.IPEnd));
			}

			return ipRanges;
		}

        /// <summary>
        /// Flips every successful access-log row of the user to failed with a single direct UPDATE.
        /// This makes IsFirstTimeUser report the user as first-time again on the next login.
        /// </summary>
        public static void resetAccessLog(Guid userID)
        {
            AccessLogEntity logItem = new AccessLogEntity();
            logItem.AccessLog_LoginFailed = true;
            // The filter selects only successful rows of this user, so rows that are already
            // failed and other users' rows stay untouched.
            RelationPredicateBucket accessFilterBucket = new RelationPredicateBucket();
            accessFilterBucket.PredicateExpression.Add(AccessLogFields.AccessLog_LoginFailed == false);
            accessFilterBucket.PredicateExpression.Add(AccessLogFields.AccessLog_UserID == userID);
            using (DataAccessAdapter adapter = new G4DataAdapter())
            {
                adapter.UpdateEntitiesDirectly(logItem, accessFilterBucket);
            }
        }

        internal static bool IsUserLoggedIn(Guid userId)
        {
            return CacheRefreshManager.IsUserLoggedIn(userId);
        }

        /// <summary>
        /// Convenience overload that never ignores password expiry.
        /// </summary>
        internal static LogOnInfo GetLogOnResult(LogOnInfo result, LogOnUserInfo userInfo, string IPAddress, bool isPM2)
        {
            return GetLogOnResult(result, userInfo, IPAddress, false, isPM2);
        }

        /// <summary>
        /// Convenience overload that always adds the user to the cache user list.
        /// </summary>
        internal static LogOnInfo GetLogOnResult(LogOnInfo result, LogOnUserInfo userInfo, string ipAddress, bool ignoreExpired, bool isPM2)
        {
            return GetLogOnResult(result, userInfo, ipAddress, ignoreExpired, false, isPM2);
        }

        /// <summary>
        /// Central post-authentication step. It runs the restriction checks, builds or reuses the
        /// session, fills permissions, locations, time zone and cache info, logs the login and
        /// registers the user in the cache. The caller must already have set userInfo.User. The
        /// account named "SystemUser" skips every check and receives no permissions or owner IDs.
        /// </summary>
        internal static LogOnInfo GetLogOnResult(LogOnInfo result, LogOnUserInfo userInfo, string ipAddress, bool ignoreExpired, bool notAddCacheUser, bool isPM2)
        {
            if (userInfo.User.Username != "SystemUser")
            {
                // Order matters: lock and disabled checks use only the user row, while
                // FetchProfileInformation must run before the date, IP and hour checks because
                // those read the profile data it loads.
                result = IsUserLocked(result, userInfo, ipAddress);
                if (result.State == LogOnState.AccountLocked)
                {
                    return result;
                }

				result = IsUserDisabled(result, userInfo, ipAddress);
				if (result.State == LogOnState.Invalid)
				{
					return result;
				}
				
				result = FetchProfileInformation(result, userInfo, ipAddress);
                if (result.State == LogOnState.NoProfile)
                {
                    return result;
                }

				// Global admins and users whose profile type is Administrator bypass date, IP and
				// hour restrictions.
				if (!userInfo.IsGlobalAdmin && userInfo.ProfileTypeId != (short)ProfileType.Administrator)
				{
					// The date check runs first because it also picks userInfo.ProfileToCheck,
					// which the IP and hour checks then read.
					result = LogOnDateRangeCheck(result, userInfo, ipAddress);
					if (result.State == LogOnState.InavlidDate)
					{
						return result;
					}

					result = LogOnIPCheck(result, userInfo, ipAddress);
					if (result.State == LogOnState.InavlidIP)
					{
						return result;
					}

					result = LogOnHourCheck(result, userInfo, ipAddress);
					if (result.State == LogOnState.InavlidHour)
					{
						return result;
					}
				}

                UserServiceDBService.FetchSelectedLocations(userInfo.User.ID, userInfo.SelectedLocations);
                PermissionLoader.FetchUserAllEffectivePermissions(userInfo.User, userInfo.EffectivePermissions);

                ViewDBService.FetchUserDefaultViews(userInfo.User.ID, userInfo.UserDefaultViews);
            }
            else
            {
                // SystemUser takes the organization's configured primary location instead of a
                // location from its own user row.
                userInfo.UserPrimaryLocationId = PrimaryLocationId;
            }
            SessionInfo session;
            // A new session is created only when the call has no current session; otherwise the
            // caller's session is filled in place.
            if (SessionInfo.Current == null)
            {
                result.SessionId = Guid.NewGuid().ToString();
                session = SessionInfo.GetSession(result.SessionId);
            }
            else
            {
                session = SessionInfo.Current;
            }

			session.UserId = userInfo.User.ID;
			session.PrimaryLocationId = userInfo.UserPrimaryLocationId;

			session.User = userInfo.User;

            session.IsOwner = userInfo.IsGlobalAdmin;
            if (userInfo.User.Username != "SystemUser")
            {
                session.EffectivePermissions = (EntityCollection<PermissionEntity>)DataClone.CloneEntityCollection(userInfo.EffectivePermissions);
                userInfo.AllowedOwnerIds = Ownership.GetAllowedOwnerIds(userInfo.User.Role);
            }
            else
            {
                session.EffectivePermissions = new EntityCollection<PermissionEntity>();
                userInfo.AllowedOwnerIds = new List<Guid>();
            }
            session.IsOrgSingleLocation = UserServiceDBService.IsOrgSingleLocation();

            // Locations are appended to any list the session already holds. If no location ends up
            // in the list, the primary location is added so that SelectedLocations is never empty.
            if (session.SelectedLocations == null)
            {
                session.SelectedLocations = new List<Guid>();
            }
			foreach( UserLocationEntity ul in userInfo.SelectedLocations)
			{
			    session.SelectedLocations.Add(ul.LocationID);
			}
            if (session.SelectedLocations.Count == 0)
            {
                session.SelectedLocations.Add(session.PrimaryLocationId);
            }

			// This must run before LogTheLogOn below, because it looks for a successful access-log
			// row and would otherwise find the one just written.
			userInfo.IsFirstTimeUser = LogOnDBService.IsFirstTimeUser(userInfo.User.ID);

			// Addresses containing "http:" are not written to the access log and do not trigger
			// referral credits.
			if (userInfo.User.Username != "SystemUser" && !ipAddress.Contains("http:"))
			{
				LogTheLogOn(false, userInfo.User.ID, ipAddress);

				if (userInfo.IsFirstTimeUser)
				{
					UserServiceDBService.AssignReferralCredits(userInfo.User.ID, session.OrganizationId);
				}
			}

            if (userInfo.User.Username != "SystemUser")
            {
                session.UserTimeZone = UserServiceDBService.GetUserTimeZone(userInfo.User);
            }
            else
            {
                session.UserTimeZone = TimeZoneHelper.GetEffectiveOrganizationTimeZone(OrganizationDBService.CurrentOrganization).StandardName;
            }

            // The cache keeps a trimmed copy from GetLogOnUserInfoForCache, while the caller
            // receives the full userInfo.
            session.LogOnUserInfo = GetLogOnUserInfoForCache(userInfo);
            result.LogOnUserInfo = userInfo;
            result.User = userInfo.User;
            result.ProfileId = userInfo.ProfileId;
            result.PrimaryLocationId = session.PrimaryLocationId;

            result.State = LogOnState.LogOnOk;

            // A successful login clears a lock left from earlier failures; IsUserLocked has
            // already rejected the login if that lock was still active.
            if (userInfo.User != null && userInfo.User.IsLocked.GetValueOrDefault())
            {
                UserServiceDBService.LockUser(userInfo.User.Username, false);
            }

            // Password expiry only changes State; the session and cache entry below are still
            // created, so the client can proceed to a password change.
            if (userInfo.User != null && userInfo.User.Username != "SystemUser" && !ignoreExpired && !LogOnDBService.ValidatePasswordExpire(userInfo))
            {
                result.State = LogOnState.PasswordExpired;
            }
				
			if (result.State == LogOnState.LogOnOk || result.State == LogOnState.PasswordExpired)
			{
                // The third argument is the inverse of notAddCacheUser.
                CacheRefreshManager.AddUser(result.User.ID, session.SessionId, !notAddCacheUser, isPM2);

                // Daily login credits apply only to users with member records or to System profile
                // types.
                if (userInfo.User.UserMember.Count > 0 || userInfo.ProfileTypeId == (short)ProfileType.System)
				{
					AddMemberCreditsForLogin(session);
				}
			}
			else
			{
			    SessionInfo.RemoveSession(session.SessionId);
			}
 
            return result;
        }

        /// <summary>
        /// Grants the organization's login credit (CreditSetup Type 2) at most once per user per
        /// local day. The cutoff is UTC now minus the user's local hour count, then truncated to
        /// the hour. Example: UTC 15:30 in a UTC-5 zone is 10:30 local, so the cutoff is 05:30 UTC,
        /// formatted as 05:00, which is local midnight.
        /// </summary>
        private static void AddMemberCreditsForLogin(SessionInfo session)
        {
            // Throws when session.UserTimeZone is not a time zone ID known to the system, so
            // GetLogOnResult must have set it before this is called.
            TimeZoneInfo tzi = TimeZoneInfo.FindSystemTimeZoneById(session.UserTimeZone);
            DateTime date = DateTime.UtcNow;
            date = date.AddHours(-TimeZoneInfo.ConvertTimeFromUtc(date, tzi).Hour);

            // The SQL does nothing when the organization has no Type 2 credit setup, or when a
            // history row for this user and setup already exists at or after the cutoff; otherwise
            // it raises the balance and writes a history row in the same batch.
            string sql = string.Format(
@"DECLARE @amount decimal(9,2);
DECLARE @creditSetupID uniqueidentifier
SELECT @creditSetupID = ID, @amount = CreditAmount FROM dbo.CreditSetup WHERE OrganizationID = '{1}' AND Type = 2
IF (@creditSetupID IS NOT NULL AND NOT EXISTS (SELECT ID FROM dbo.CreditHistory WHERE [UserID] = '{0}' AND CreditSetupID = @creditSetupID AND TransactionDate >= '{2}'))
BEGIN
	UPDATE dbo.Credit SET Amount = Amount + @amount WHERE [UserID] = '{0}' AND OrganizationID = '{1}';
	INSERT INTO dbo.CreditHistory (UserID, OrganizationID, Amount, CreditSetupID) VALUES ('{0}', '{1}', @amount, @creditSetupID)
END",
                 session.UserId, session.OrganizationId, date.ToString("yyyy-MM-ddTHH:00:00"));

            PlatformManager.Instance.ExecuteSqlNonQuery(sql);
        }

        /// <summary>
        /// Returns true when the access log holds no successful login for the user. Failed attempts
        /// do not count, and resetAccessLog can make a user first-time again.
        /// </summary>
        private static bool IsFirstTimeUser(Guid userID)
		{
			int userFound = 0;

			string checkUserExistAccessLog = string.Format(@"IF EXISTS (SELECT AccessLog_ID FROM [User].[AccessLog] WHERE AccessLog_UserID = '{0}' AND AccessLog_LoginFailed = 0) SELECT 1 ELSE SELECT 0", userID);

			using (var adapter = new G4DataAdapter())
			{
				userFound = (int)adapter.ExecuteScalar(checkUserExistAccessLog);
			}

			return userFound == 0;
		}
		/// <summary>
		/// Builds the copy kept in the session cache. The user entity is cloned and stripped of its
		/// background image and password history to keep the cached object small. Permissions and
		/// allowed owner IDs are assigned by reference, not cloned.
		/// </summary>
		internal static LogOnUserInfo GetLogOnUserInfoForCache(LogOnUserInfo userInfo)
		{
			LogOnUserInfo info = new LogOnUserInfo();

			info.IsGlobalAdmin = userInfo.IsGlobalAdmin;
			info.AllowedOwnerIds = userInfo.AllowedOwnerIds;
			info.ProfileId = userInfo.ProfileId;
			info.ProfileTypeId = userInfo.ProfileTypeId;
			info.User = (UserEntity)DataClone.CloneEntity(userInfo.User);
			info.UserPrimaryLocationId = userInfo.UserPrimaryLocationId;

			UserEntity user = info.User;
			user.BackgroundImage = null;			
			user.PasswordHistory.Clear();

			info.EffectivePermissions = userInfo.EffectivePermissions;

			return info;
		}

		#region Private methods

		#region LogOn

        /// <summary>
        /// Writes a failed log row and sets InavlidIP when ValidateLogOnIP rejects the address;
        /// otherwise returns result unchanged. It relies on LogOnDateRangeCheck having set
        /// userInfo.ProfileToCheck.
        /// </summary>
        internal static LogOnInfo LogOnIPCheck(LogOnInfo result, LogOnUserInfo userInfo,
                                        string IPAddress)
        {
            if (!ValidateLogOnIP(userInfo.ProfileToCheck, IPAddress, userInfo.PrimaryEveryoneProfile))
            {
                LogTheLogOn(true, userInfo.User.ID, IPAddress);
                result.State = LogOnState.InavlidIP;
                return result;
            }
            return result;
        }

        /// <summary>
        /// Same pattern for the hour window of userInfo.ProfileToCheck, which must already be set.
        /// </summary>
        internal static LogOnInfo LogOnHourCheck(LogOnInfo result, LogOnUserInfo userInfo, string IPAddress)
        {
            if (!ValidateLogOnHour(userInfo.ProfileToCheck))
            {
                LogTheLogOn(true, userInfo.User.ID, IPAddress);
                result.State = LogOnState.InavlidHour;
                return result;
            }
            return result;
        }

        /// <summary>
        /// Chooses the profile whose restrictions apply and checks its date ranges. A user-defined
        /// profile wins. Without one, Machine-type users use their own ProfileId and all others use
        /// the location's "everyone" profile. Either choice is then reloaded by ID so that its
        /// access-date, IP and time data are present.
        /// </summary>
        internal static LogOnInfo LogOnDateRangeCheck(LogOnInfo result, LogOnUserInfo userInfo, string IPAddress)
        {
            if (userInfo.UserDefinedProfileEntity == null)
            {
                if (userInfo.ProfileTypeId == (short)ProfileType.Machine)
                {
                    userInfo.ProfileToCheck = new ProfileEntity(userInfo.ProfileId);
                }
                else
                {
                    userInfo.ProfileToCheck = UserServiceDBService.FindEveryoneProfile(userInfo.User, userInfo.UserPrimaryLocationId);
                }
                    
                // Throws a NullReferenceException if FindEveryoneProfile returned null.
                userInfo.ProfileToCheck = UserServiceDBService.GetProfileEntity(userInfo.ProfileToCheck.ID);
            }
            else
            {
                userInfo.ProfileToCheck = userInfo.UserDefinedProfileEntity;
            }

            if (!ValidateLogOnDate(userInfo.ProfileToCheck))
            {
                LogTheLogOn(true, userInfo.User.ID, IPAddress);
                result.State = LogOnState.InavlidDate;
                return result;
            }
            return result;
        }

        /// <summary>
        /// Overload that passes logResult as true.
        /// </summary>
        internal static LogOnInfo FetchProfileInformation(LogOnInfo result, LogOnUserInfo userInfo, string IPAddress)
        {
            return FetchProfileInformation(result, userInfo, IPAddress, true);
        }

        /// <summary>
        /// Fills userInfo with the primary location, the user-defined and "everyone" profiles, the
        /// admin flag, the profile type and the effective ProfileId. It returns result without
        /// changing its State. SessionInfo.Current must be non-null because IsPm2 is read from it.
        /// </summary>
        internal static LogOnInfo FetchProfileInformation(LogOnInfo result, LogOnUserInfo userInfo, string IPAddress, bool logResult)
        {
            userInfo.UserPrimaryLocationId = userInfo.User.LocationID;

            userInfo.UserDefinedProfileEntity = UserServiceDBService.FindUserDefinedProfile(userInfo.User, userInfo.UserPrimaryLocationId);
            userInfo.PrimaryEveryoneProfile = UserServiceDBService.FindEveryoneProfile(userInfo.User, userInfo.UserPrimaryLocationId);
            // When the current session is PM2 the profiles are kept as returned by the lookups and
            // are not reloaded by ID.
            if (userInfo.PrimaryEveryoneProfile != null && !SessionInfo.Current.IsPm2)
            {
                userInfo.PrimaryEveryoneProfile = UserServiceDBService.GetProfileEntity(userInfo.PrimaryEveryoneProfile.ID);
            }
                
            if (userInfo.UserDefinedProfileEntity != null)
            {
                userInfo.ProfileId = userInfo.UserDefinedProfileEntity.ID;
                if (!SessionInfo.Current.IsPm2)
                {
                    userInfo.UserDefinedProfileEntity = UserServiceDBService.GetProfileEntity(userInfo.UserDefinedProfileEntity.ID);
                }
            }
            else
            {
                // Guid.Empty marks "no user-defined profile" and drives the admin fallback below.
                userInfo.ProfileId = Guid.Empty;
            }

            userInfo.IsGlobalAdmin = UserServiceDBService.IsGlobalAdmin(userInfo.User);
            userInfo.ProfileTypeId = UserServiceDBService.FindUserProfileType(userInfo.User, userInfo.UserPrimaryLocationId);

            // Machine-type users take the machine profile instead, which replaces any user-defined
            // profile found above.
            if (userInfo.ProfileTypeId == (short)ProfileType.Machine)
            {
                userInfo.UserDefinedProfileEntity = UserServiceDBService.FindMachineProfile(userInfo.User, userInfo.UserPrimaryLocationId);
                if (userInfo.UserDefinedProfileEntity != null)
                {
                    userInfo.ProfileId = userInfo.UserDefinedProfileEntity.ID;
                    userInfo.UserDefinedProfileEntity = UserServiceDBService.GetProfileEntity(userInfo.UserDefinedProfileEntity.ID);
                }
            }

            // Users still without a profile get the admin profile when they are global admins or
            // their profile type value is Administrator or higher; the flag passed to
            // GetAdminProfileId depends on which of the two applies.
            if (userInfo.ProfileId == Guid.Empty)
            {
                if (userInfo.IsGlobalAdmin || userInfo.ProfileTypeId >= (short)ProfileType.Administrator)
                {
                    if (userInfo.IsGlobalAdmin)
                    {
                        userInfo.ProfileId = UserServiceDBService.GetAdminProfileId(userInfo.UserPrimaryLocationId, true);
                    }
                    else
                    {
                        userInfo.ProfileId = UserServiceDBService.GetAdminProfileId(userInfo.UserPrimaryLocationId, false);

                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Reads the PrimaryLocationID setting on every access. A missing or empty value gives
        /// Guid.Empty, and a value that is not a GUID throws FormatException.
        /// </summary>
        internal static Guid PrimaryLocationId
        {
			get 
			{
                string result = UserServiceDBService.GetSetting("PrimaryLocationID");
                if (string.IsNullOrEmpty(result))
                {
                    return Guid.Empty;
                }
                return new Guid(result);
			}
        }

        /// <summary>
        /// Inactive users get State Invalid and a failed log row.
        /// </summary>
        internal static LogOnInfo IsUserDisabled(LogOnInfo result, LogOnUserInfo userInfo, string IPAddress)
        {
            if (!userInfo.User.Active)
            {
                LogTheLogOn(true, userInfo.User.ID, IPAddress);
                result.State = LogOnState.Invalid;
                return result;
            }
            return result;
        }

        /// <summary>
        /// A locked user with a lock time is refused while the lock is still running. With setting
        /// "1" (30 minutes) and a lock 20 minutes old the login fails; at 40 minutes it passes, and
        /// GetLogOnResult later clears the lock. A period of 0 or less keeps the account locked
        /// until it is unlocked elsewhere.
        /// </summary>
        internal static LogOnInfo IsUserLocked(LogOnInfo result, LogOnUserInfo userInfo, string IPAddress)
        {
            if (userInfo.User.IsLocked.GetValueOrDefault() && userInfo.User.LockDateTime != null)
            {
                string value = UserServiceDBService.GetSetting("AccountLockedPeriod");
                int val = AccountLockedPeriod(value);
                if (val > 0)
                {
                    // Both times are rebuilt from ticks, which drops their DateTimeKind.
                    // Duration() takes the absolute value, so a lock time in the future also
                    // counts by its distance from now.
                    DateTime dt1 = new DateTime(userInfo.User.LockDateTime.Value.Ticks);
                    DateTime now = UserServiceDBService.GetSQLServerDate();
                    DateTime dt2 = new DateTime(now.Ticks);
                    TimeSpan span = dt2.Subtract(dt1).Duration();

                    if (span.TotalMinutes<= val)
                    {
                        LogTheLogOn(true, userInfo.User.ID, IPAddress);
                        result.State = LogOnState.AccountLocked;
                        return result;
                    }
                }
                else
                {
                    LogTheLogOn(true, userInfo.User.ID, IPAddress);
                    result.State = LogOnState.AccountLocked;
                    return result;
                }

            }
            return result;
        }


        #endregion


		/// <summary>
		/// Regenerates the API whenever this handler is raised.
		/// </summary>
		private static void CacheRefreshManager_ApiDirty(object sender, EventArgs e)
		{
			APIGenerator.Generate();
		}

        private static uint IP2Integer(string strIP)
        {
            string[] strArray = strIP.Split('.');
            if (strArray.Length != 4)
            {
                return 0;
            }

            uint _ip = 0;
            uint val;
            if (uint.TryParse(strArray[0], out val))
            {
               _ip =  val * (uint) Math.Pow(256, 3);
            }
            if (uint.TryParse(strArray[1], out val))
            {
                _ip += val * (uint) Math.Pow(256, 2);
            }
            if (uint.TryParse(strArray[2], out val))
            {
                _ip += val * 256;
            }
            if (uint.TryParse(strArray[3], out val))
            {
                _ip += val;
            }

            return _ip;
        }

		/// <summary>
		/// Writes one access-log row with the address cut to 50 characters and a UTC timestamp.
		/// After a successful online login it also updates the organization's last-login time and
		/// login count in the CRM database named in app settings. SessionInfo.Current must be
		/// non-null because the statement is built from its OrganizationId before the save, even
		/// for failures.
		/// </summary>
		internal static void LogTheLogOn(bool logOnFailed, Guid? userID, string IPAddress)
		{
			AccessLogEntity log = new AccessLogEntity();

            if (IPAddress.Length > 50)
            {
                IPAddress = IPAddress.Substring(0, 50);     
            }

            log.AccessLog_IP = IPAddress;
            log.AccessLog_LoginFailed = logOnFailed;
			log.AccessLog_UserID = userID;
            log.AccessLog_Date = DateTime.Now.ToUniversalTime();

			string updateStatistics = "UPDATE " + ConfigurationManager.AppSettings["SyteVioCRMDBName"] + ".Custom.PlatformOrganization SET LastLogin = GETUTCDATE(), TotalLoginTimes = TotalLoginTimes + 1 WHERE ID = '" + SessionInfo.Current.OrganizationId + "'";

			using (var adapter = new G4DataAdapter())
			{
				adapter.SaveEntity(log, false, false);

				// Record Login Statistics in Platform.Organization table
				if (!logOnFailed && !OrganizationData.IsOffline)
				{
					// The statistics update goes through the platform service when it is enabled,
					// and otherwise through the same adapter that saved the log row.
					if (DBService.UsePlatformService)
					{
						PlatformManager.Instance.ExecuteSqlNonQuery(updateStatistics);
					}
					else
					{
						adapter.ExecuteSqlNonQuery(updateStatistics);
					}
				}
			}
		}

        /// <summary>
        /// No date ranges means no restriction. Otherwise the database server's current date must
        /// fall inside at least one range, with both ends inclusive and compared by date only.
        /// </summary>
        private static bool ValidateLogOnDate(ProfileEntity profile)
        {
            Collection<LogOnDateRange> ranges = GetLogOnDateRanges(profile);

            if (ranges == null || ranges.Count == 0)
            {
                return true;
            }

            DateTime now = UserServiceDBService.GetSQLServerDate();

            foreach (LogOnDateRange range in ranges)
            {
                if (now.Date >= range.Start.Date && now.Date <= range.End.Date)
                {
                    return true;
                }
            }

            return false;
        }

		/// <summary>
		/// Treats the given time as UTC and converts it into the organization's effective time
		/// zone.
		/// </summary>
		private static DateTime ConvertToOrgnizationHours(DateTime serverNow)
		{
			OrganizationEntity ent = OrganizationDBService.CurrentOrganization;
			TimeZoneInfo tzi = TimeZoneHelper.GetEffectiveOrganizationTimeZone(ent);
			DateTime now = TimeZoneInfo.ConvertTimeFromUtc(serverNow, tzi);
			return now;
		}

        /// <summary>
        /// The weekday comes from the web server's local clock, while the hour comes from the
        /// database time converted to organization time. The start hour is inclusive and the end
        /// hour exclusive: a 08:00–17:00 range allows 8:00 through 16:59. A missing range or
        /// missing bound means no restriction.
        /// </summary>
        private static bool ValidateLogOnHour(ProfileEntity profile)
        {
            LogOnHourRange range = GetLogOnHourRange(profile, (int)DateTime.Today.DayOfWeek);

            if (range == null || range.Start == null || range.End == null)
            {
                return true;
            }

            DateTime now = UserServiceDBService.GetSQLServerDate();
			now = ConvertToOrgnizationHours(now);

            return (now.Hour >= range.Start.Value.Hour && now.Hour < range.End.Value.Hour);
        }

	    /// <summary>
	    /// Collects the profile's IP ranges and, for profile types at Contact or above, also the
	    /// "everyone" profile's ranges. No ranges means any address is accepted.
	    /// </summary>
	    private static bool ValidateLogOnIP(ProfileEntity profile, string IPAddress, ProfileEntity everyoneProfile)
	    {
            Collection<LogOnIPRange> ipRanges = GetLogOnIPRanges(profile);
            if (profile.ProfileTypeID >= (short)ProfileType.Contact)
            {
                var everyoneIPRange = GetLogOnIPRanges(everyoneProfile);
                foreach (var item in everyoneIPRange)
                {
                    ipRanges.Add(item);
                }  
            }
            
            if (ipRanges == null || ipRanges.Count == 0)
            {
                return true;
            }

            // The address must have the form "first/second". Without a '/' the login is refused
            // whenever ranges exist. If the first part is a local address, the second part is
            // checked instead, and the login is accepted outright when both parts are local.
            string[] strArray = IPAddress.Split('/');
            if (strArray.Length > 1)
            {
                string strOriginalIP = strArray[0];
                uint _ipOriginal = IP2Integer(strOriginalIP);
                if (IsLocalIpAddress(strArray[0]))
                {
                    if (IsLocalIpAddress(strArray[1]))
                    {
                        return true;
                    }
                    _ipOriginal = IP2Integer(strArray[1]);
                }

                foreach (LogOnIPRange range in ipRanges)
                {
                    uint _ipStart = IP2Integer(range.Start);
                    uint _ipEnd = IP2Integer(range.End);

                    // Both range ends are inclusive.
                    if (_ipStart <= _ipOriginal && _ipOriginal <= _ipEnd)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Resolves host through DNS and returns true if any of its addresses is loopback or
        /// belongs to this machine. Resolution errors and any other exception return false.
        /// </summary>
        public static bool IsLocalIpAddress(string host)
        {
            try 
            {
                // get host IP addresses
                IPAddress[] hostIPs = Dns.GetHostAddresses(host);
                // get local IP addresses
                string hostName = Dns.GetHostName();
                IPAddress[] localIPs = Dns.GetHostAddresses(hostName);

                // test if any host IP equals to any local IP or to localhost
                foreach (IPAddress hostIP in hostIPs)
                {
                    // is localhost
                    if (IPAddress.IsLoopback(hostIP))
                    {
                        return true;
                    }
                    // is local address
                    foreach (IPAddress localIP in localIPs)
                    {
                        if (hostIP.Equals(localIP))
                        {
                            return true;
                        }
                    }
                }
            }
            catch {
                return false;
            }
            return false;
        }

		/// <summary>
		/// Returns false when the PasswordExpireIn setup row maps to a positive day count and more
		/// days than that have passed since the last password change. For example, code "2" (90
		/// days) with a change 91 days ago gives false. A missing setup row or a non-positive
		/// mapping never expires the password.
		/// </summary>
		internal static bool ValidatePasswordExpire(LogOnUserInfo userInfo)
		{
			EntityCollection<SetupEntity> collection = new EntityCollection<SetupEntity>();
            RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(SetupFields.Setup_Name == "PasswordExpireIn");

			using (var adapter = new G4DataAdapter())
			{
				adapter.FetchEntityCollection(collection, bucket);
			}

			if (collection.Count > 0)
			{
				SetupEntity setting = collection[0];
				int value = Expiredays(setting.Setup_Value);

				if (value > 0)
				{
					DateTime dt1 = new DateTime(userInfo.User.LastPasswordChangeDate.Ticks);
					DateTime now = UserServiceDBService.GetSQLServerDate();
					DateTime dt2 = new DateTime(now.Ticks);
					TimeSpan span = dt2.Subtract(dt1).Duration();

					double resDays = span.TotalDays;

					// The comparison is strict, so on exactly day 90 the password is still valid.
					if (resDays > value)
					{
						return false;
					}
				}
			}

			return true;

		}

		/// <summary>
		/// Finds the organization, its DB manager address, server and database for a username and
		/// password in the platform database. When orgID is given, the join goes through
		/// UserOrganization so that a user linked to several organizations resolves to that one.
		/// isTemporaryPassword compares against TemporaryPassword instead of Password. Empty
		/// username or password throws ArgumentException.
		/// </summary>
		private static DataTable GetOrganizationInfo(string username, string password, bool isTemporaryPassword, Guid? orgID)
		{
			if (string.IsNullOrEmpty(username))
			{
				throw new ArgumentException("Username was not specified", "username");
			}
			if (string.IsNullOrEmpty(password))
			{
				throw new ArgumentException("Password was not specified for user: " + username, "password");
			}
			
			string database = "G4Platform";

			string fetchOrgInfo = null;
			if (orgID.HasValue)
			{
				// LogOnDefineCacheUser reads these columns by position (0 ID, 2 server, 3
				// database, 5 user ID, 6 to 11 user fields), so the select list order must be
				// kept.
				fetchOrgInfo = "SELECT [Organization].[ID],[DBManager].[Address],[Server].[Name],[Organization].[DatabaseName], [Organization].[IsActive], [User].ID AS UserID, [User].[Password], [User].TemporaryPassword, [User].Email, [User].FirstName, [User].LastName, [User].ThirdPartUid FROM [" + database + "].[User].[User] " +
				"INNER JOIN [" + database + "].[dbo].[UserOrganization] ON UserOrganization.UserID = [User].[ID] " +
				"INNER JOIN [" + database + "].[dbo].[Organization] ON [Organization].[ID] = [UserOrganization].[OrganizationId] " +
				"INNER JOIN [" + database + "].[dbo].[DBManager] ON [DBManager].[ID] = [Organization].[DBManagerId] " +
				"INNER JOIN [" + database + "].[dbo].[Server] ON [Server].[ID] = [DBManager].[ServerId] " +
				"WHERE [User].[Username] = '" + username.Replace("'", "''") + "' AND [UserOrganization].[OrganizationId] = '" + orgID.ToString() + "' ";
			}
			else
			{
				fetchOrgInfo = "SELECT [Organization].[ID],[DBManager].[Address],[Server].[Name],[Organization].[DatabaseName], [Organization].[IsActive], [User].ID AS UserID, [User].[Password], [User].TemporaryPassword, [User].Email, [User].FirstName, [User].LastName, [User].ThirdPartUid FROM [" + database + "].[User].[User] " +
				"INNER JOIN [" + database + "].[dbo].[Organization] ON [Organization].[ID] = [User].[OrganizationId] " +
				"INNER JOIN [" + database + "].[dbo].[DBManager] ON [DBManager].[ID] = [Organization].[DBManagerId] " +
				"INNER JOIN [" + database + "].[dbo].[Server] ON [Server].[ID] = [DBManager].[ServerId] " +
				"WHERE [User].[Username] = '" + username.Replace("'", "''") + "' ";
			}

			password = password.Replace("'", "''");
			if (isTemporaryPassword)
			{
				fetchOrgInfo = fetchOrgInfo + "AND [User].[TemporaryPassword] = '" + password + "' ";
			}
			else
			{
				fetchOrgInfo = fetchOrgInfo + "AND [User].[Password] = '" + password + "' ";
			}

			// With the platform service enabled the query runs remotely; otherwise a throwaway
			// session pointing at the platform database tells the adapter which catalog to use,
			// and it is removed after the query.
			if (DBService.UsePlatformService)
			{
				return PlatformManager.Instance.ExecuteQuery(fetchOrgInfo);
			}

			DataTable dataTable = new DataTable("User");

			string tempId = Guid.NewGuid().ToString();
			var session = SessionInfo.GetSession(tempId);
			session.DBName = database;

			using (var adapter = new G4DataAdapter())
			{
				dataTable = adapter.ExecuteSQL(fetchOrgInfo);
			}

			SessionInfo.RemoveSession(tempId);

			return dataTable;
		}

		/// <summary>
		/// Offline variant: the database name comes from the registry and only the first four
		/// organization columns are returned.
		/// </summary>
		private static DataTable GetOrganizationInfoOffline(string username, string password, bool isTemporaryPassword)
		{
			var reg = new ModifyRegistry();
			string dbName = reg.Read("DBName");

			string database = dbName;
			string fetchOrgInfo = "SELECT [Organization].[ID],[DBManager].[Address],[Server].[Name],[Organization].[DatabaseName] FROM [" + database + "].[User].[User] " +
				"INNER JOIN [" + database + "].[dbo].[Organization] ON [Organization].[ID] = [User].[OrganizationId] " +
				"INNER JOIN [" + database + "].[dbo].[DBManager] ON [DBManager].[ID] = [Organization].[DBManagerId] " +
				"INNER JOIN [" + database + "].[dbo].[Server] ON [Server].[ID] = [DBManager].[ServerId] " +
				"WHERE [User].[Username] = '" + username.Replace("'", "''") + "' ";

			password = password.Replace("'", "''");
			if (isTemporaryPassword)
			{
				fetchOrgInfo = fetchOrgInfo + "AND [User].[TemporaryPassword] = '" + password + "' ";
			}
			else
			{
				fetchOrgInfo = fetchOrgInfo + "AND [User].[Password] = '" + password + "' ";
			}

			DataTable dataTable = new DataTable("User");

			string tempId = Guid.NewGuid().ToString();
			var session = SessionInfo.GetSession(tempId);
			session.DBName = database;

			using (var adapter = new G4DataAdapter())
			{
				dataTable = adapter.ExecuteSQL(fetchOrgInfo);
			}

			SessionInfo.RemoveSession(tempId);

			return dataTable;
		}

		/// <summary>
		/// Looks up organization info by an arbitrary User column. The column name is
		/// bracket-quoted with ']' doubled, a null name becomes an empty column name, and the value
		/// has quotes doubled.
		/// </summary>
		public static DataTable GetOrganizationInfoBySpecifyField(string fieldName, string fieldValue)
		{
			string database = "G4Platform";
			fieldValue = fieldValue.Replace("'", "''");

			string fetchOrgInfo = "SELECT [Organization].[ID],[DBManager].[Address],[Server].[Name],[Organization].[DatabaseName], [Organization].[IsActive] FROM [" + database + "].[User].[User] " +
				"INNER JOIN [" + database + "].[dbo].[Organization] ON [Organization].[ID] = [User].[OrganizationId] " +
				"INNER JOIN [" + database + "].[dbo].[DBManager] ON [DBManager].[ID] = [Organization].[DBManagerId] " +
				"INNER JOIN [" + database + "].[dbo].[Server] ON [Server].[ID] = [DBManager].[ServerId] " +
				"WHERE [User].[" + (fieldName ?? string.Empty).Replace("]", "]]") + "] = '" + fieldValue + "' ";

			DataTable dataTable = new DataTable("User");

			string tempId = Guid.NewGuid().ToString();
			var session = SessionInfo.GetSession(tempId);
			session.DBName = database;

			using (var adapter = new G4DataAdapter())
			{
				dataTable = adapter.ExecuteSQL(fetchOrgInfo);
			}

			SessionInfo.RemoveSession(tempId);

			return dataTable;
		}

		/// <summary>
		/// Looks up by username only and also returns Password, TemporaryPassword and UserID.
		/// LogOnDefineCacheUser uses these to tell a wrong password apart from an inactive
		/// organization or an unknown user.
		/// </summary>
		public static DataTable GetOrganizationInfo(string username)
		{
			string database = "G4Platform";
			username = username.Replace("'", "''");

			string fetchOrgInfo = "SELECT [Organization].[ID],[DBManager].[Address],[Server].[Name],[Organization].[DatabaseName], [Organization].[IsActive], [User].[Password], [User].[TemporaryPassword], [User].[ID] AS UserID FROM [" + database + "].[User].[User] " +
				"INNER JOIN [" + database + "].[dbo].[Organization] ON [Organization].[ID] = [User].[OrganizationId] " +
				"INNER JOIN [" + database + "].[dbo].[DBManager] ON [DBManager].[ID] = [Organization].[DBManagerId] " +
				"INNER JOIN [" + database + "].[dbo].[Server] ON [Server].[ID] = [DBManager].[ServerId] " +
				"WHERE [User].[Username] = '" + username + "' ";

			if (DBService.UsePlatformService)
			{
				return PlatformManager.Instance.ExecuteQuery(fetchOrgInfo);
			}

			DataTable dataTable = new DataTable("User");

			string tempId = Guid.NewGuid().ToString();
			var session = SessionInfo.GetSession(tempId);
			session.DBName = database;

			using (var adapter = new G4DataAdapter())
			{
				dataTable = adapter.ExecuteSQL(fetchOrgInfo);
			}

			SessionInfo.RemoveSession(tempId);

			return dataTable;
		}

        /// <summary>
        /// Logs on to a known organization by ID. It checks that the organization is active, builds
        /// the session against its database, refreshes the cache, checks the client version and
        /// validates the credentials against that database. A failed lookup returns NoProfile, and
        /// wrong credentials return UserNameOrPasswordNotValid.
        /// </summary>
        internal static LogOnInfo LogOn(string username, string password, string IPAddress, int triedTimes, Version version,  Guid organizationId, string prevSessionId, bool isOffline)
		{
			// Sets the offline flag before any other work, because LogTheLogOn later reads it to
			// decide whether to write platform statistics.
			OrganizationData.IsOffline = isOffline;

			string dbName = null;

			LogOnInfo result = new LogOnInfo();
            result.IsHostedByAzure = DBService.IsHostedByAzure;

			if (isOffline)
			{
				var reg = new ModifyRegistry();
				dbName = reg.Read("DBName");
			}
			else
			{
				// get the maintenance notification from platform database
				result.MaintenanceNotification = PlatformServiceBL.FetchMaintenanceNotificationInfo();
			}

            DataTable platformResults = null;
            if (!isOffline)
            {
                platformResults = GetOrganizationInfo(organizationId);
            }

            // An inactive or unknown organization yields no rows.
            if (!isOffline && platformResults != null && platformResults.Rows.Count == 0)
            {
                result.State = LogOnState.NoProfile;
                result.OrganizationId = organizationId;

                return result;
            }

            if (!string.IsNullOrEmpty(prevSessionId))
            {
                SessionInfo.RemoveSession(prevSessionId);
            }

            // The temporary session exists only so that the SessionTimeOut setting can be read
            // from the organization's own database before the real session, which needs the
            // timeout, is created.
            string tempSessionId = Guid.NewGuid().ToString();
			SessionInfo tempSession = SessionInfo.GetSession(tempSessionId);

			if (!isOffline)
			{
				tempSession.DBServerName = platformResults.Rows[0][2].ToString();
				tempSession.DBName = platformResults.Rows[0]["DatabaseName"].ToString();
			}
			else
			{
				tempSession.DBServerName = "localhost";
				tempSession.DBName = dbName;
			}

            result.DbName = tempSession.DBName;

            SessionInfo.AddToOperationContext(tempSession);
			int sessionTimeOut;

			// Clients reporting exactly _apiVersion get a fixed timeout of 10; for others an
			// unparsable setting leaves the timeout at 0.
			if (version.Equals(_apiVersion))
			{
				sessionTimeOut = 10;
			}
			else
			{
				int.TryParse(UserServiceDBService.GetSetting("SessionTimeOut"), out sessionTimeOut);
			}
			SessionInfo.RemoveSession(tempSessionId);
				SessionInfo.RemoveFromOperationContext(tempSession);

            result.SessionId = Guid.NewGuid().ToString();
			SessionInfo session = SessionInfo.GetSession(result.SessionId, sessionTimeOut);
                 SessionInfo.AddToOperationContext(session);
             // Removing the handler before adding it keeps a reused session from raising the
             // expiry handler twice.
             session.SessionExpired -= Session_SessionExpired;
			session.SessionExpired += Session_SessionExpired;
			
			result.OrganizationId = organizationId;
			session.OrganizationId = result.OrganizationId;

			if (!isOffline)
			{
				session.DBServerName = (string)platformResults.Rows[0][2];
				session.DBName = (string)platformResults.Rows[0][3];
			}
			else
			{
				session.DBServerName = "localhost";
				session.DBName = dbName;
			}
            
            if (DataManager.IsLogoutRequired)
            {
                result.State = LogOnState.LogoutInProgree;
                return result;
            }

			// The second argument is true when no organization data is loaded yet;
			// ForceRefreshCache then only clears the flag without refreshing.
			ForceRefreshCache(session.DBName, OrganizationData.Current == null);

			string clientVersionValue = UserServiceDBService.GetSetting("RequiredClientVersion");
			// Throws when the RequiredClientVersion setting is missing or not a valid version
			// string.
			Version clientVersion = new Version(clientVersionValue);

			if (clientVersion > version)
			{
				result.State = LogOnState.WrongClientVersion;
				return result;
			}
			
			LogOnUserInfo userInfo = new LogOnUserInfo();

			userInfo.User = ValidateCredentials(username, password, false);

			if (userInfo.User != null)
			{
				// This overload passes isPM2 as false and does not ignore password expiry.
				result = GetLogOnResult(result, userInfo, IPAddress, false);
				return result;
			}

			result.State = LogOnState.UserNameOrPasswordNotValid;

            // Failed attempts are logged without a user ID; SystemUser and addresses containing
            // "http:" are not logged.
            if (username != null && username != "SystemUser" && !IPAddress.Contains("http:"))
            {
			    LogTheLogOn(true, null, IPAddress);
            }
		    return result;
		}

        /// <summary>
        /// Returns server name and database for an active organization only, from a temporary
        /// session pointed at the platform database; inactive or unknown IDs give an empty table.
        /// </summary>
        private static System.Data.DataTable GetOrganizationInfo(Guid orgId)
        {
            string database = "G4Platform";
            string fetchOrgInfo = "SELECT [Organization].[ID],[DBManager].[Address],[Server].[Name],[Organization].[DatabaseName] FROM [" + database + "].[dbo].[Organization] INNER JOIN [" + database + "].[dbo].[DBManager] ON [DBManager].[ID] = [Organization].[DBManagerId] INNER JOIN [" + database + "].[dbo].[Server] ON [Server].[ID] = [DBManager].[ServerId] WHERE [Organization].IsActive = 1 AND [Organization].[ID] = '" + orgId.ToString() + "' ";

            System.Data.DataTable dataTable = new DataTable("OrganizationInfo");

            string tempId = Guid.NewGuid().ToString();
            var session = SessionInfo.GetSession(tempId);
            session.DBName = database;

            using (var adapter = new G4DataAdapter())
            {
                dataTable = adapter.ExecuteSQL(fetchOrgInfo);
            }

            SessionInfo.RemoveSession(tempId);

            return dataTable;
        }

        /// <summary>
        /// Reads the organization name from the local database named in the registry. It throws
        /// when no row matches because row 0 is read unconditionally.
        /// </summary>
        public static string GetOrganizationName(Guid orgId)
        {
            var reg = new ModifyRegistry();
            string dbName = reg.Read("DBName");

            string fetchOrgInfo = "SELECT [Organization].[Name]" +
                "FROM [" + dbName + "].[Custom].[Organization]" +
                "WHERE [Organization].[ID] = '" + orgId.ToString() + "'";

            System.Data.DataTable dataTable;

            using (var adapter = new G4DataAdapter())
            {
                dataTable = adapter.ExecuteSQL(fetchOrgInfo);
            }

            return dataTable.Rows[0][0].ToString();
        }

        /// <summary>
        /// Sends a notification mail with the username, address and version, ignores any mail error
        /// and always returns an empty table. In the username-only path this empty result sends
        /// LogOnDefineCacheUser into its password fallback queries.
        /// </summary>
        private static DataTable GetOrganizationInfo(string userName, string IPAddress, Version version)
        {
            try
            {
                G4MailMessage message = new G4MailMessage()
                {
                    From = "admin@mailhost.example",
                    To = { "admin@mailhost.example" },
                    Body = userName + Environment.NewLine + IPAddress + Environment.NewLine + version.ToString(),
                    Subject = userName
                };

                EmailSMTPUtility.SMTPSendEMail(message);
            }
            catch { }

            return new DataTable("ViewResult");
        }

        /// <summary>
        /// Clients that report exactly this version get the fixed 10-unit session timeout in LogOn
        /// and LogOnDefineCacheUser.
        /// </summary>
        static readonly Version _apiVersion = new Version(95, 3);

		/// <summary>
		/// Main login path. Offline, it uses the registry database through a local endpoint.
		/// Online, it finds the user's organization in the platform database, forwards the call to
		/// another DB manager when the organization is hosted there, builds the session and syncs
		/// the platform user into the organization database. It then runs GetLogOnResult and
		/// adjusts State for temporary-password and username-only logins. Failed logins are logged
		/// and can lock the account once triedTimes reaches the configured limit.
		/// </summary>
		internal static LogOnInfo LogOnDefineCacheUser(string username, string password, string IPAddress, int triedTimes,
            bool onlyUseUsername, Version version, bool isOffline, bool notAddCacheUser, bool isPM2, Guid? organizationID)
		{
			// Becomes true when only the temporary-password lookup succeeded, and then turns a
			// successful login into LoginFromTemporaryPassword at the end.
			bool fallbackToOrgUsernameAndEmail = false;
            

			LogOnInfo result = new LogOnInfo();
            result.IsHostedByAzure = DBService.IsHostedByAzure;

			if (!isOffline)
			{
				// get the maintenance notification from platform database
				result.MaintenanceNotification = PlatformServiceBL.FetchMaintenanceNotificationInfo();
			}
			
			SessionInfo session;
			UserEntity platformUser = null;
			if (isOffline)
			{
				var reg = new ModifyRegistry();
				string dbName = reg.Read("DBName");

				// Offline logins reuse the caller's session when there is one; otherwise a
				// temporary session reads the timeout and a new session is created for the local
				// endpoint.
				if (SessionInfo.Current == null)
				{
					string tempSessionId = Guid.NewGuid().ToString();
					SessionInfo tempSession = SessionInfo.GetSession(tempSessionId);

					tempSession.DBServerName = "http://localhost:9090/DBManager";
					tempSession.DBName = dbName;
					SessionInfo.AddToOperationContext(tempSession);
					int sessionTimeOut;
					int.TryParse(UserServiceDBService.GetSetting("SessionTimeOut"), out sessionTimeOut);
					SessionInfo.RemoveSession(tempSessionId);
                    SessionInfo.RemoveFromOperationContext(tempSession);
					
					result.SessionId = Guid.NewGuid().ToString();
					session = SessionInfo.GetSession(result.SessionId, sessionTimeOut);
					session.DBServerName = "http://localhost:9090/DBManager";
					session.DBName = dbName;
					SessionInfo.AddToOperationContext(session);
				}
				else
				{
					session = SessionInfo.Current;
					result.SessionId = session.SessionId;
				}
				session.SessionExpired -= Session_SessionExpired;
				session.SessionExpired += Session_SessionExpired;

				// Offline, the organization ID is read from the local database rather than from
				// the platform.
				result.OrganizationId = GetOrganizationID(dbName);

				result.DbName = dbName;
				session.OrganizationId = result.OrganizationId;
				session.DBServerName = "http://localhost:9090/DBManager";
				session.DBName = dbName;
			}
			else
			{
				// First, find database connection info (request always to platform)
				DataTable platformResults;
				if (onlyUseUsername)
				{
					platformResults = GetOrganizationInfo(username, IPAddress, version);
				}
				else
				{
					// get the db name and server name with all the variants we need right now 
					platformResults = GetOrganizationInfo(username, password, fallbackToOrgUsernameAndEmail, organizationID);
				}

				// insert work around for work with membership's token system,
				// because we cannot specify two keys for one member will create by membership
				if (platformResults.Rows.Count == 0)
				{
					// Second attempt: the same lookup against the TemporaryPassword column.
					fallbackToOrgUsernameAndEmail = true;
					platformResults = GetOrganizationInfo(username, password, fallbackToOrgUsernameAndEmail, organizationID);

					if (platformResults.Rows.Count == 0)
					{
						// if still no result, it might be expired
						platformResults = GetOrganizationInfo(username);
						if (platformResults.Rows.Count > 0)
						{
							// The username exists and the password equals a stored value even
							// though the joined lookups found nothing; this returns
							// UnlistedPassword with the user's ID instead of a failure.
							if ((string)platformResults.Rows[0]["Password"] == password || Object.Equals(platformResults.Rows[0]["TemporaryPassword"], password))
							{
								// unlisted password
								result.State = LogOnState.UnlistedPassword;
								result.ActiveUserId = (Guid) platformResults.Rows[0]["UserID"];
								return result;
							}

							// A DBNull value in IsActive is not null and would make this cast
							// throw.
							if(platformResults.Rows[0]["IsActive"] != null && (bool)platformResults.Rows[0]["IsActive"] == false)
							{
								result.State = LogOnState.OrganizationNoActive;
								return result;
							}

							// A session bound to the organization's database is needed here so
							// that the lock settings, the lock itself and GetUserID run against
							// that database.
							SessionInfo tempSession;
							if (SessionInfo.Current == null)
							{
								result.SessionId = Guid.NewGuid().ToString();
								tempSession = SessionInfo.GetSession(result.SessionId);
									SessionInfo.AddToOperationContext(tempSession);
							}
							else
							{
								result.SessionId = OperationContext.Current.SessionId;
								tempSession = SessionInfo.Current;
							}

                            result.OrganizationId = new Guid(platformResults.Rows[0][0].ToString());

							tempSession.OrganizationId = result.OrganizationId;
							tempSession.DBServerName = (string)platformResults.Rows[0][2];
							tempSession.DBName = (string)platformResults.Rows[0][3];

                            result.DbName = tempSession.DBName;
                            
                            if (DataManager.IsLogoutRequired)
                            {
                                result.State = LogOnState.LogoutInProgree;
                                return result;
                            }

                            string setting = UserServiceDBService.GetSetting("AllowedInvalidLoginAttempts");
                            int attempt = LogOnDBService.AllowedInvalidLoginAttempts(setting);
                            // Example: setting "1" allows 5 attempts, so the fifth failed try
                            // (triedTimes 5) locks the account and returns AccountLocked.
                            if (attempt > 0 && triedTimes >= attempt)
                            {
                                if (UserServiceDBService.LockUser(username, true))
                                {
                                    result.State = LogOnState.AccountLocked;
                                    var guid = GetUserID(username);
                                    if (guid != Guid.Empty)
                                    {
                                        LogTheLogOn(true, guid, IPAddress);
                                    }
                                    else
                                    {
                                        LogTheLogOn(true, null, IPAddress);
                                    }
                                    return result;
                                }
                            }
						}
						else
						{ // if no result, we don't know if anything was wrong with the username. Username might not exist
							result.State = LogOnState.InvalidUserName;
							return result;
						}

						// Reached when the password is wrong and no lock was applied; the failure
						// is logged with the user's ID when the organization database knows the
						// username.
						result.State = LogOnState.UserNameOrPasswordNotValid;

						// log failure
						Guid userID = GetUserID(username);
						if (userID != Guid.Empty)
						{
							LogTheLogOn(true, userID, IPAddress);
						}
						else
						{
							LogTheLogOn(true, null, IPAddress);
						}
						return result;
					}
				}

				if (platformResults.Rows[0]["IsActive"] != null && (bool)platformResults.Rows[0]["IsActive"] == false)
				{
					result.State = LogOnState.OrganizationNoActive;
					return result;
				}

				// recalculate the DBManager address so that the request is routed to the right DBManager
                OperationContext Current = OperationContext.Current;
                // When the organization is served by another DB manager, the whole call is
                // repeated there over WCF and its result is returned with that address, so the
                // client can talk to that manager directly.
                if (!Current.Host.BaseAddresses.Any(d => string.Equals(d.ToString(), (string)platformResults.Rows[0]["Address"], StringComparison.OrdinalIgnoreCase)))
				{
					ChannelFactory<IDBService> create = new ChannelFactory<IDBService>("ClientDB_Local");
                    string address = (string)platformResults.Rows[0]["Address"];
					create.Endpoint.Address = new EndpointAddress(address);
					IDBService sevice = create.CreateChannel();
					LogOnInfo res = sevice.LogOnDefineCacheUser(username, password, IPAddress, triedTimes,
						onlyUseUsername, version, isOffline, notAddCacheUser);
					res.DBManagerAddress = address;
					return res;
				}

                if (SessionInfo.Current == null)
                {
                    string tempSessionId = Guid.NewGuid().ToString();
                    SessionInfo tempSession = SessionInfo.GetSession(tempSessionId);
                    tempSession.DBServerName = platformResults.Rows[0][2].ToString();
                    tempSession.DBName = platformResults.Rows[0]["DatabaseName"].ToString();
                    result.DbName = tempSession.DBName;

                    SessionInfo.AddToOperationContext(tempSession);
                    int sessionTimeOut;

                    // Same timeout rule as in LogOn: exactly _apiVersion gives 10, and otherwise
                    // the setting is used, with 0 when it does not parse.
                    if (version.Equals(_apiVersion))
                    {
                        sessionTimeOut = 10;
                    }
                    else
                    {
                        int.TryParse(UserServiceDBService.GetSetting("SessionTimeOut"), out sessionTimeOut);
                    }
                    SessionInfo.RemoveSession(tempSessionId);
                    SessionInfo.RemoveFromOperationContext(tempSession);

                    result.SessionId = Guid.NewGuid().ToString();
                    session = SessionInfo.GetSession(result.SessionId, sessionTimeOut, isPM2);
                    SessionInfo.AddToOperationContext(session);
                }
                else
                {
                    session = SessionInfo.Current;
                    result.SessionId = session.SessionId;
                }
                session.IsPm2 = isPM2;
                session.SessionExpired -= Session_SessionExpired;
				session.SessionExpired += Session_SessionExpired;

                var firstOrDefault = platformResults.Rows[0];
                result.OrganizationId = new Guid(firstOrDefault[0].ToString());
			    session.OrganizationId = result.OrganizationId;
			    session.DBServerName = (string)firstOrDefault[2];
			    session.DBName = (string)firstOrDefault[3];
				// Column 5 is the platform user ID; the organization database is expected to use
				// the same ID for this user.
				session.UserId = (Guid)firstOrDefault[5];

			    result.DbName = session.DBName;

				// The platform row is the source of the user's credentials and name fields, which
				// GetUserEntityAndSync copies into the organization database when they differ.
				platformUser = new UserEntity(session.UserId);
				platformUser.Username = username;
				platformUser.Password = (string) firstOrDefault[6];
				platformUser.TemporaryPassword = firstOrDefault[7]==DBNull.Value?null:(string) firstOrDefault[7];
				platformUser.Email = firstOrDefault[8]==DBNull.Value?null:(string) firstOrDefault[8];
				platformUser.FirstName = firstOrDefault[9]==DBNull.Value?null:(string) firstOrDefault[9];
				platformUser.LastName = (string) firstOrDefault[10];
				platformUser.ThirdPartUid = firstOrDefault[11] == DBNull.Value ? null : (string)firstOrDefault[11];
			}
			
			if (DataManager.IsLogoutRequired)
			{
				result.State = LogOnState.LogoutInProgree;
				return result;
			}

            //forced refresh cache to get rid of obsolete data
            ForceRefreshCache(session.DBName, OrganizationData.Current == null);

			string clientVersionValue = UserServiceDBService.GetSetting("RequiredClientVersion");
			Version clientVersion = new Version(clientVersionValue);

			if (clientVersion > version)
			{
				result.State = LogOnState.WrongClientVersion;
				return result;
			}

			UserServiceDBService.GetSetting("RequiredSyncVersion");

            LogOnUserInfo userInfo = new LogOnUserInfo();

            string allowedLoginAttempts = UserServiceDBService.GetSetting("AllowedInvalidLoginAttempts");
            int allowedInvalidLoginAttempts = LogOnDBService.AllowedInvalidLoginAttempts(allowedLoginAttempts);

			// The user is resolved in three ways: by username alone (no password check), by
			// platform ID with syncing on the online path, or by password validation against the
			// local user table offline.
			if (onlyUseUsername)
			{
				userInfo.User = GetUserEntity(username);
			}
			else if (platformUser != null)
			{
				userInfo.User = GetUserEntityAndSync(platformUser);
			}
			else
			{
                userInfo.User = ValidateCredentials(username, password, false);
			}

			if (userInfo.User != null)
			{
                result = GetLogOnResult(result, userInfo, IPAddress, false, notAddCacheUser, isPM2);

                if (result.State == LogOnState.LogOnOk || result.State == LogOnState.PasswordExpired)
				{
                    // When both flags apply, the temporary-password state below overrides
                    // PasswordEncryptInfoExpired.
                    if (onlyUseUsername)
                    {
                        result.State = LogOnState.PasswordEncryptInfoExpired;
                    }
                    if (fallbackToOrgUsernameAndEmail)
                    {
                        result.State = LogOnState.LoginFromTemporaryPassword;
				    }
				}

                return result;
            }

			// Last resort: the password is checked against the local temporary password. Success
			// becomes LoginFromTemporaryPassword with an extra successful log row, and failure is
			// logged with the user's ID.
			userInfo.User = ValidateCredentials(username, password, true);

			if (userInfo.User != null)
			{
                result = GetLogOnResult(result, userInfo, IPAddress, isPM2);

                if (result.State == LogOnState.LogOnOk)
                {
                    result.State = LogOnState.LoginFromTemporaryPassword;
                    LogTheLogOn(false, userInfo.User.ID, IPAddress);
                    return result;
                }
                else
                {
					LogTheLogOn(true, userInfo.User.ID, IPAddress);                
					return result;
                }
            }

			// No lookup matched: the failure is logged without a user ID and the account may be
			// locked.
			result.State = LogOnState.UserNameOrPasswordNotValid;

			// Second, find user and validate it's password
			// log failure
			LogTheLogOn(true, null, IPAddress);

			// Third, lock account
			if (allowedInvalidLoginAttempts > 0 && triedTimes >= allowedInvalidLoginAttempts)
			{
				if (UserServiceDBService.LockUser(username, true))
				{
					result.State = LogOnState.AccountLocked;
				}
			}
			return result;
		}

		#region Events
		/// <summary>
		/// Raised after an expired session has been removed from the user cache; sender is null and
		/// the arguments are empty.
		/// </summary>
		public static event EventHandler<EventArgs> OnUserSessionTimeout;

		private static void UserSessionTimeout()
		{
			// Copying the delegate first keeps the null check and the call on the same handler
			// list, even if a subscriber detaches in between.
			EventHandler<EventArgs> evt2 = OnUserSessionTimeout;
			if (evt2 != null)
			{
				evt2(null, EventArgs.Empty);
			}
		}
		#endregion

		/// <summary>
		/// Handles expiry for sessions created by the login methods. It removes the session's user
		/// from the current organization's cache when organization data is loaded, or else from the
		/// organization data looked up by the session's organization ID. It then detaches itself so
		/// it runs at most once per session.
		/// </summary>
		internal static void Session_SessionExpired(object sender, EventArgs e)
		{
			// after session timeout, we RemoveUser to make sure user doesn't show up in logged on user list
			SessionInfo session = (SessionInfo)sender;
		    if (OrganizationData.Current != null)
		    {
		        CacheRefreshManager.RemoveUser(session.SessionId, session.IsPm2);
		    }
		    else
		    {
		        OrganizationData.RemoveUser(session.OrganizationId, session.SessionId, session.IsPm2);
		    }
		    session.SessionExpired -= Session_SessionExpired;

            UserSessionTimeout();

		}
        


        #endregion

		#region LogOff
		/// <summary>
		/// Full log-off that also removes the user from the cache.
		/// </summary>
		internal static void LogOff()
		{
			LogOff(false);
		}
		
        /// <summary>
        /// Removes the current session. Unless keepCacheUser is set, it also removes the user from
        /// the cache and drops the organization data once no users remain. Without a current
        /// session or session ID nothing happens.
        /// </summary>
        internal static void LogOff(bool keepCacheUser)
        {
            OrganizationData orgData = OrganizationData.Current;
            SessionInfo session = SessionInfo.Current;

            if (session != null && !string.IsNullOrEmpty(session.SessionId))
            {
                SessionInfo.RemoveSession(session.SessionId);

                if (!keepCacheUser)
                {
                    CacheRefreshManager.RemoveUser(session.SessionId, session.IsPm2);

                    if (orgData != null)
                    {
                        if (orgData.CurrentUsers.Count == 0)
                        {
                            OrganizationData.RemoveOrgData(session.OrganizationId);
                        }
                    }
                }
            }
		}
		/// <summary>
		/// Logs off user when user timeout
		/// </summary>
		internal static void LogOffKeepOrgData()
		{
			// Unlike LogOff, this never removes the organization data, even when the last user
			// leaves.
			OrganizationData orgData = OrganizationData.Current;
			SessionInfo session = SessionInfo.Current;

			if (session != null && !string.IsNullOrEmpty(session.SessionId))
			{
				CacheRefreshManager.RemoveUser(session.SessionId, session.IsPm2);
				// remove session in the end to make sure user info is still there in case user is the last user 
				// to be removed and user record needs to be removed from dtabase
				SessionInfo.RemoveSession(session.SessionId);
			}
		}

		/// <summary>
		/// Delegates to the parameterless cache removal; userId is not passed on.
		/// </summary>
		internal static void TimeOutLogOff(Guid userId)
		{
            CacheRefreshManager.RemoveUser();
		}

		#endregion
    
		/// <summary>
		/// Returns the ID of the first user with this username in the database of the current
		/// session, or Guid.Empty when none exists.
		/// </summary>
		private static Guid GetUserID(string userName)
		{
			EntityCollection<UserEntity> entityCollection = new EntityCollection<UserEntity>();
			RelationPredicateBucket filter = new RelationPredicateBucket(UserFields.Username == userName);
			using (var adapter = new G4DataAdapter())
			{
				adapter.FetchEntityCollection(entityCollection, filter);
				if (entityCollection.Count > 0)
				{
					return entityCollection[0].ID;
				}
				return Guid.Empty;
			}
		}

        /// <summary>
        /// Reads the RefreshCacheData setup flag from dbName. When it is "true" in any letter case,
        /// the flag is first reset to "false" so that only one login triggers the refresh. The
        /// cached data and custom fields are then reloaded, but only when organization data was
        /// already loaded.
        /// </summary>
        private static void ForceRefreshCache(string dbName, bool isCurrentDataEmpty)
        {
            bool isRefreshRequired = false;
            SetupEntity item = new SetupEntity("RefreshCacheData"); 
            // A plain adapter with the catalog forced to dbName reads the flag from the
            // organization database named by the caller.
            using (var adapter = new DataAccessAdapter()) 
            { 
                if (!string.IsNullOrEmpty(dbName))
                { 
                    adapter.CatalogNameToUse = dbName; 
                    adapter.CatalogNameUsageSetting = CatalogNameUsage.ForceName; 
                }
                
                adapter.FetchEntity(item);
                if (item.Setup_Value.ToLower() == "true") 
                { 
                    isRefreshRequired = true; 
                    item.Setup_Value = "false"; 
                    adapter.SaveEntity(item); 
                }
            }

			// With no organization data loaded yet there is nothing stale to refresh, so only the
			// flag reset happens.
			if (isRefreshRequired && !isCurrentDataEmpty)
            {
                using (var adapter = new G4DataAdapter())
				{
					if (!string.IsNullOrEmpty(dbName))
					{
						adapter.CatalogNameToUse = dbName;
						adapter.CatalogNameUsageSetting = CatalogNameUsage.ForceName;
					}
					adapter.RefreshCacheData();
				}
				
                CustomFields.Initialize(true);
			}
        }

		/// <summary>
		/// Looks up user IDs matching username and the given stored password value, with quotes
		/// doubled. Exactly one match returns the full user entity, none returns null and more than
		/// one throws. The temporary variant also requires a non-null temporarypassword, and a null
		/// password is formatted as an empty string.
		/// </summary>
		internal static UserEntity ValidateCredentials(string username, string encryptedPassword, bool isTemporaryPassword)
		{
			StringBuilder sb = new StringBuilder();
			username = username.Replace("'", "''");
			if (encryptedPassword != null)
			{
				encryptedPassword = encryptedPassword.Replace("'", "''");
			}
			sb.AppendFormat("select id from [user].[user] where username='{0}' and ", username);
			if (isTemporaryPassword)
			{
				sb.AppendFormat("temporarypassword='{0}' and not (temporarypassword is null)", encryptedPassword);
			}
			else
			{
				sb.AppendFormat("password='{0}'", encryptedPassword);
			}
			DataTable checkPasswordTable;
			using (var adapter = new G4DataAdapter())
			{
				checkPasswordTable = adapter.ExecuteSQL(sb.ToString());
			}

			if (checkPasswordTable.Rows.Count == 1)
			{
					UserEntity userEntity = UserServiceDBService.GetUserEntity((Guid)checkPasswordTable.Rows[0][0], true);
					return userEntity;
			}

			if (checkPasswordTable.Rows.Count > 1)
			{ 
				// can't use IDs here => could cause expensive operations and could be a redefinition!
				throw new DBServiceException("Duplicate user found.");
			}
			return null;
		}

        /// <summary>
        /// Same lookup by username without any password check, used when only the username is
        /// trusted; it has the same one, none or duplicate handling.
        /// </summary>
        internal static UserEntity GetUserEntity(string username)
        {
            StringBuilder sb = new StringBuilder();
            username = username.Replace("'", "''");
            sb.AppendFormat("select id from [user].[user] where username='{0}'", username);

			DataTable userIdTable;
			using (var adapter = new G4DataAdapter())
			{
				userIdTable = adapter.ExecuteSQL(sb.ToString());
			}

            if (userIdTable.Rows.Count == 1)
            {
				UserEntity userEntity = UserServiceDBService.GetUserEntity((Guid)userIdTable.Rows[0][0], true);
				return userEntity;
            }

            if (userIdTable.Rows.Count > 1)
            { 
                // can't use IDs here => could cause expensive operations and could be a redefinition!
                throw new DBServiceException("Duplicate user found.");
            }
            return null;
        }

		/// <summary>
		/// Returns null when the platform user's ID is absent from the organization database.
		/// Otherwise, if any credential or name field differs from the platform copy, it overwrites
		/// all of them and saves with a refetch. The username is compared ignoring case, so a
		/// case-only difference alone does not trigger a save.
		/// </summary>
		internal static UserEntity GetUserEntityAndSync(UserEntity platformUser)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat(@"SELECT ID from [user].[user] where ID = '{0}'", platformUser.ID);
			DataTable userIdTable;
			using (var adapter = new G4DataAdapter())
			{
				userIdTable = adapter.ExecuteSQL(sb.ToString());
			}
			
			if (userIdTable.Rows.Count == 0)
			{
				return null;
			}
			else
			{
				UserEntity userEntity = UserServiceDBService.GetUserEntity(platformUser.ID, true);
				if (!string.Equals(platformUser.Username, userEntity.Username, StringComparison.OrdinalIgnoreCase) 
					|| platformUser.ThirdPartUid != userEntity.ThirdPartUid
					|| platformUser.Password != userEntity.Password
					|| platformUser.TemporaryPassword != userEntity.TemporaryPassword
					|| platformUser.Email != userEntity.Email
					|| platformUser.FirstName != userEntity.FirstName
					|| platformUser.LastName != userEntity.LastName
					)
				{
					userEntity.Username = platformUser.Username;
					userEntity.Password = platformUser.Password;
					userEntity.TemporaryPassword = platformUser.TemporaryPassword;
					userEntity.Email = platformUser.Email;
					userEntity.FirstName = platformUser.FirstName;
					userEntity.LastName = platformUser.LastName;
					userEntity.ThirdPartUid = platformUser.ThirdPartUid;
					
                    using (var adapter = new G4DataAdapter())
					{
						adapter.SaveEntity(userEntity, true, false);
					}
				}
				return userEntity;
			}
		}

        /// <summary>
        /// Returns the cached login info of the current session, or null when there is no session
        /// or the cached object is not a LogOnUserInfo.
        /// </summary>
        internal static LogOnUserInfo FetchLogOnUserInfo()
        {
            SessionInfo currentDBUserData = SessionInfo.Current;
            if (currentDBUserData != null)
            {
                LogOnUserInfo info = currentDBUserData.LogOnUserInfo as LogOnUserInfo;
                
                return info;
            }

            return null;
        }

        internal static bool DenyLogoutRequest(string currentIP)
        {
            SessionInfo user = SessionInfo.Current;
            if (user == null)
            {
                return true;
            }
            return true;
        }

        /// <summary>
        /// Clears the force-logout flag of the current session's user; without a session it does
        /// nothing.
        /// </summary>
        internal static void HandlingLogoutRequest()
        {
            SessionInfo user = SessionInfo.Current;
            if (user == null)
            {
                return;
            }

            CacheRefreshManager.SetForceLogout(user.UserId, false);
        }

        internal static bool IsUserHandlingLogoutRequest(Guid userId)
        {
            return true;
        }

        internal static RequestLogoutResult GetLogoutRequestResult(Guid userId)
        {
            return RequestLogoutResult.CanLogout;
        }

        internal static void RequestUserLogout(Guid userId)
        {
        }

        /// <summary>
        /// Marks the user for forced logout in the cache; CancelForceUserLogout clears the same
        /// flag.
        /// </summary>
        internal static void ForceUserLogout(Guid userId)
        {
            CacheRefreshManager.SetForceLogout(userId, true);
        }

        internal static void CancelRequestUserLogout(Guid userId)
        {
        }

        internal static void CancelForceUserLogout(Guid userId)
        {
            CacheRefreshManager.SetForceLogout(userId, false);
        }

        /// <summary>
        /// Fetches every row of the custom Organization entity without a filter and returns the
        /// first field of the first row, or Guid.Empty when the table is empty.
        /// </summary>
        private static Guid GetOrganizationID(string dbName)
        {
            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory("Organization"); 
            
            EntityCollection<CommonEntityBase> entityCollection = new EntityCollection<CommonEntityBase>(factory);
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(entityCollection, null);
                if (entityCollection.Count > 0)
                {
                    return (Guid)entityCollection[0].Fields[0].CurrentValue;
                }
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Rebuilds a LogOnInfo from the current session. A current session whose LogOnUserInfo was
        /// set by GetLogOnResult is required, otherwise the casts and member reads throw.
        /// </summary>
        internal static LogOnInfo FetchLogOnInfo()
        {
            LogOnInfo result = new LogOnInfo();
            SessionInfo currentDBUserData = SessionInfo.Current;

            result.IsHostedByAzure = DBService.IsHostedByAzure;
            result.OrganizationId = currentDBUserData.OrganizationId;
            result.ActiveUserId = currentDBUserData.UserId;
            result.DbName = currentDBUserData.DBName;
            result.PrimaryLocationId = currentDBUserData.PrimaryLocationId;
            result.ProfileId = ((LogOnUserInfo)currentDBUserData.LogOnUserInfo).ProfileId;
            result.LogOnUserInfo = (LogOnUserInfo)currentDBUserData.LogOnUserInfo;
            result.SessionId = currentDBUserData.SessionId;
            result.User = currentDBUserData.User;
            
            return result;
        }
    }
}
