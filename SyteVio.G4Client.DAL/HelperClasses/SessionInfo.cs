/*
 * Holds per-session state for WCF calls, stored in the ASP.NET cache under the session id with a
 * sliding expiration and attached to the current OperationContext as an extension so Current can
 * find it. On a call, AddToOperationContext() reads the session id from a message header or the
 * channel session and fetches or creates the cached entry via GetSession. It then applies the
 * SelectedLocations header and adds the session and its organization data to the context. Static
 * counters rise when a session is created and fall in the cache removal callback; an expired
 * session with a user raises SessionExpired. A non-empty ServiceName marks a service database
 * session, which changes how CustomObjectEntityFactory creates entities.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web.Caching;
using SyteVio.G4Client.DAL.EntityClasses;
using System.Threading;
using SyteVio.G4Client.G4Shared;
using System.Security.Principal;
using System.Security.Authentication;
using System.Web.Security;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
    public class SessionInfo : IExtension<OperationContext>, ISessionInfo
    {
        private Guid _userId = Guid.Empty;
        private string _sessionId = null;
        private bool _isPM2 = false;
        private Guid _primaryLocationId = Guid.Empty;
        private Guid _organizationId = Guid.Empty;
        private UserEntity _userEntity;
        private bool _isOwner = false;
        private object _logOnUserInfo;
        private List<Guid> _selectedLocations = new List<Guid>();
        private EntityCollection<PermissionEntity> _effectivePermissions;
        /// <summary>
        /// Timeout in minutes; the default of 30 matches defaultSessionTimeout.
        /// </summary>
        private int _sessionTimeoutInterval = 30;
        /// <summary>
        /// One cache shared by all sessions; GetSessionByUserId and RemoveSessionByUserId scan
        /// every item in it.
        /// </summary>
        private static Cache cache = WebCache.Get();
        private static TimeSpan defaultSessionTimeout = new TimeSpan(0, 30, 0);
        /// <summary>
        /// Both counters are changed only through Interlocked, from GetSession and
        /// OnRemoveCallback.
        /// </summary>
        private static int _totalSessions = 0;
        private static int _totalPM2Sessions = 0;
        private WatchApiDll _apiWatcher = null;
        private string _dbServerName = null;
        private string _serviceName = null;
        private Guid _serviceId = Guid.Empty;
        private string _dbName = null;
        private string _userTimeZone;
        private string _dbManagerSessionId;
        private bool _runWorkflow;

        public static int TotalSessions
        {
            get { return _totalSessions; }
        }

        public static int TotalPM2Sessions
        {
            get { return _totalPM2Sessions; }
        }

        #region Other Session properties

        public string SessionId
        {
            get { return _sessionId; }
            set { _sessionId = value; }
        }

        public object LogOnUserInfo
        {
            get { return _logOnUserInfo; }
            set { _logOnUserInfo = value; }
        }

        public string DBName
        {
            get { return _dbName; }
            set { _dbName = value; }
        }

        public string DBServerName
        {
            get { return _dbServerName; }
            set { _dbServerName = value; }
        }

        public string ServiceName
        {
            get { return _serviceName; }
            set
            {
                if (_serviceName != value)
                {
                    _serviceName = value;
                }
            }
        }

        public Guid ServiceID
        {
            get { return _serviceId; }
            set
            {
                if (_serviceId != value)
                {
                    _serviceId = value;
                }
            }
        }

        public string DbManagerSessionId
        {
            get { return _dbManagerSessionId; }
            set { _dbManagerSessionId = value; }
        }

        /// <summary>
        /// Same test CustomObjectEntityFactory uses to skip its reflective type lookup.
        /// </summary>
        public static bool IsServiceDB
        {
            get { return SessionInfo.Current != null && !string.IsNullOrEmpty(SessionInfo.Current.ServiceName); }
        }

        #endregion

        #region Logon Members

        public EntityCollection<PermissionEntity> EffectivePermissions
        {
            get { return _effectivePermissions; }
            set { _effectivePermissions = value; }
        }

        public bool IsOrgSingleLocation { get; set; }

        public bool IsOwner
        {
            get { return _isOwner; }
            set { _isOwner = value; }
        }

        public Guid PrimaryLocationId
        {
            get { return _primaryLocationId; }
            set { _primaryLocationId = value; }
        }

        public UserEntity User
        {
            get { return _userEntity; }
            set { _userEntity = value; }
        }

        public Guid UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        public List<Guid> SelectedLocations
        {
            get { return _selectedLocations; }
            set { _selectedLocations = value; }
        }

        public string UserTimeZone
        {
            get { return _userTimeZone; }
            set { _userTimeZone = value; }
        }

        public int SessionTimeoutInterval
        {
            get { return _sessionTimeoutInterval; }
            set { _sessionTimeoutInterval = value; }
        }
        #endregion

        /// <summary>
        /// Null outside a WCF operation or when no SessionInfo has been added to the operation's
        /// extensions.
        /// </summary>
        public static SessionInfo Current
        {
            get
            {
                if (OperationContext.Current == null)
                    return null;
                if (OperationContext.Current.Extensions.Count > 0)
                {
                    SessionInfo op = OperationContext.Current.Extensions.Find<SessionInfo>() as SessionInfo;
                    if (op != null)
                        return op;
                }
                return null;
            }
        }

        /// <summary>
        /// expiresIn 0 selects the default 30-minute sliding timeout.
        /// </summary>
        public static SessionInfo GetSession(string sessionId)
        {
            return GetSession(sessionId, 0);
        }

        public static SessionInfo GetSession(string sessionId, int expiresIn)
        {
            return GetSession(sessionId, expiresIn, false);
        }

        public event EventHandler<EventArgs> SessionExpired;

        private void OnSessionExpired(SessionInfo session)
        {
            EventHandler<EventArgs> handle = SessionExpired;
            if (handle != null)
            {
                handle(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// An existing cached session is returned unchanged, so expiresIn and isPM2 apply only on
        /// creation and the counters are not touched. Example: expiresIn 15 stores the session with
        /// a 15-minute sliding expiration and sets SessionTimeoutInterval to 15. NotRemovable keeps
        /// the entry from being evicted under memory pressure, leaving expiry or explicit removal.
        /// </summary>
        public static SessionInfo GetSession(string sessionId, int expiresIn, bool isPM2)
        {
            SessionInfo currentSession = cache[sessionId] as SessionInfo;
            if (currentSession != null)
                return currentSession;

            currentSession = new SessionInfo();
            currentSession.SessionId = sessionId;
            if (expiresIn <= 0)
            {
                cache.Insert(sessionId, currentSession, null, System.Web.Caching.Cache.NoAbsoluteExpiration, defaultSessionTimeout, CacheItemPriority.NotRemovable, OnRemoveCallback);
            }
            else
            {
                currentSession.SessionTimeoutInterval = expiresIn;
                TimeSpan expireSpan = new TimeSpan(0, expiresIn, 0);

                cache.Insert(sessionId, currentSession, null, System.Web.Caching.Cache.NoAbsoluteExpiration, expireSpan, CacheItemPriority.NotRemovable, OnRemoveCallback);
            }
            Interlocked.Increment(ref _totalSessions);
            // The PM2 counter is raised from the isPM2 argument, while OnRemoveCallback lowers it
            // from the session's IsPm2 property.
            if (isPM2) { Interlocked.Increment(ref _totalPM2Sessions); };

            return currentSession;
        }

        /// <summary>
        /// Linear scan over the whole cache, skipping items that are not sessions; returns the
        /// first match in enumeration order, or null when the user has no session.
        /// </summary>
        public static SessionInfo GetSessionByUserId(Guid userId)
        {
            SessionInfo currentSession = null;
            foreach (DictionaryEntry currentItem in cache)
            {
                SessionInfo session = currentItem.Value as SessionInfo;
                if (session != null && session.UserId == userId)
                {
                    currentSession = session;
                    break;
                }
            }
            return currentSession;
        }


        #region SessionInfo Static Methods

        /// <summary>
        /// The session id comes from the SessionId header, or else from the channel session. No id
        /// counts as not expired; otherwise the session is expired when the cache no longer holds
        /// it, after sliding expiry or RemoveSession.
        /// </summary>
        public static bool IsSessionExpired
        {
            get
            {
                int index = OperationContext.Current.IncomingMessageHeaders.FindHeader("SessionId", "http://localhost:8080/DBManager");
                string sessionId;
                if (index >= 0)
                {
                    sessionId = OperationContext.Current.IncomingMessageHeaders.GetHeader<string>(index);
                }
                else
                {
                    sessionId = OperationContext.Current.SessionId;
                }

                if (string.IsNullOrEmpty(sessionId))
                {
                    return false;
                }

                return cache[sessionId] == null;
            }
        }

        /// <summary>
        /// Runs for every removal reason, so explicit removals lower the counters too;
        /// SessionExpired is raised only on expiry of a session with a user id set.
        /// </summary>
        private static void OnRemoveCallback(string key, object value, CacheItemRemovedReason reason)
        {
            Interlocked.Decrement(ref _totalSessions);
            SessionInfo session = value as SessionInfo;
            if (session != null && session.IsPm2)
            {
                Interlocked.Decrement(ref _totalPM2Sessions);
            }
            if (reason == CacheItemRemovedReason.Expired && session != null && session.UserId != Guid.Empty)
            {
                session.OnSessionExpired(session);
            }
        }

        /// <summary>
        /// A null id is ignored; removing an entry triggers OnRemoveCallback.
        /// </summary>
        public static void RemoveSession(string sessionID)
        {
            if (sessionID != null)
                SessionInfo.cache.Remove(sessionID);
        }

        /// <summary>
        /// Adds the session only when the operation has no SessionInfo yet, keeping at most one per
        /// operation.
        /// </summary>
        public static void AddToOperationContext(SessionInfo session)
        {
            if (OperationContext.Current != null)
            {
                if (OperationContext.Current.Extensions.Find<SessionInfo>() == null)
                    OperationContext.Current.Extensions.Add(session);
            }
        }
        /// <summary>
        /// Returns null and adds nothing when no session id is found in the header or the channel.
        /// </summary>
        public static SessionInfo AddToOperationContext()
        {
            int index = OperationContext.Current.IncomingMessageHeaders.FindHeader("SessionId", "http://localhost:8080/DBManager");
            string sessionId;
            if (index >= 0)
            {
                sessionId = OperationContext.Current.IncomingMessageHeaders.GetHeader<string>(index);
            }
            else
            {
                sessionId = OperationContext.Current.SessionId;
            }

            if (!string.IsNullOrEmpty(sessionId))
            {
                SessionInfo session = GetSession(sessionId);

                // The header replaces the list on every call; when it is absent, SelectedLocations
                // becomes null rather than keeping the previous value.
                int locIndex = OperationContext.Current.IncomingMessageHeaders.FindHeader("SelectedLocations", "http://localhost:8080/DBManager");
                if (locIndex >= 0)
                {
                    session.SelectedLocations = OperationContext.Current.IncomingMessageHeaders.GetHeader<List<Guid>>(locIndex);
                }
                else
                {
                    session.SelectedLocations = null;
                }
                OperationContext.Current.Extensions.Add(session);

                // A newly created session still has an empty OrganizationId at this point.
                OrganizationData organizationData = OrganizationData.GetOrganizationData(session.OrganizationId);
                if (organizationData != null)
                {
                    OperationContext.Current.Extensions.Add(organizationData);
                }
                return session;
            }
            return null;
        }

        /// <summary>
        /// True when the message's To address contains "DBManager", matched case-sensitively.
        /// </summary>
        public static bool IsDBService()
        {
            if (OperationContext.Current == null)
                return false;

            if (OperationContext.Current.IncomingMessageHeaders != null)
            {
                int index = OperationContext.Current.IncomingMessageHeaders.To.ToString().IndexOf("DBManager");
                return index >= 0;
            }
            return false;
        }

        /// <summary>
        /// Clears every extension of the operation, including organization data, not only the
        /// session.
        /// </summary>
        public static void RemoveFromOperationContext()
        {
            if (OperationContext.Current == null)
                return;

            if (OperationContext.Current.IncomingMessageHeaders == null)
                return;

            OperationContext.Current.Extensions.Clear();
        }

        public static void RemoveFromOperationContext(SessionInfo session)
        {
            if (OperationContext.Current != null)
            {
                if (OperationContext.Current.Extensions.Contains(session))
                    OperationContext.Current.Extensions.Remove(session);
            }
        }
        #endregion

        #region IExtension<OperationContext> Members

        /// <summary>
        /// Attach and Detach do nothing; the session keeps no reference to its owning context.
        /// </summary>
        public void Attach(OperationContext owner)
        {
        }

        public void Detach(OperationContext owner)
        {
        }


        /// <summary>
        /// Empty array while no watcher is set.
        /// </summary>
        public Type[] ObjectTypes
        {
            get
            {
                if (_apiWatcher == null)
                {
                    return new Type[0];
                }
                return _apiWatcher.ObjectTypes;
            }
        }

        #endregion

        #region Other Properties

        public Guid OrganizationId
        {
            get { return _organizationId; }
            // Guid.Empty is ignored, so once an organization is set it cannot be reset to empty
            // through this setter.
            set
            {
                if (value != Guid.Empty)
                {
                    _organizationId = value;
                }
            }
        }

        public bool RunWorkflow
        {
            get { return _runWorkflow; }
            set { _runWorkflow = value; }
        } 

        public bool IsPm2
        {
            get { return _isPM2; }
            set { _isPM2 = value; }
        }


        #endregion

        /// <summary>
        /// Removes at most one session of the user, the first found that is not the current call's
        /// session; removal happens after the scan and fires OnRemoveCallback.
        /// </summary>
        internal static void RemoveSessionByUserId(Guid userId)
        {
            string sessionIDToRemove = null;
            foreach (DictionaryEntry entry in cache)
            {
                if (entry.Value is SessionInfo)
                {
                    SessionInfo session = (SessionInfo)entry.Value;
                    if (session.UserId == userId)
                    {
                        if (session.SessionId != Current.SessionId)
                        {
                            sessionIDToRemove = session.SessionId;
                            break;
                        }
                    }
                }
            }
            if (!string.IsNullOrEmpty(sessionIDToRemove))
            {
                RemoveSession(sessionIDToRemove);
            }
        }
    }
}
