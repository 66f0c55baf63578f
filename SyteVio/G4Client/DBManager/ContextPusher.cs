/*
 * Attaches session headers to outgoing service calls and reacts to flags in the replies, as a
 * client message inspector whose state is almost all static and so shared by every proxy using it.
 * BeforeSendRequest marks log-off calls and adds the session id, plus the selected locations when
 * there are any. When monitoring is on, it also starts a stopwatch keyed by message id.
 * AfterReceiveReply stops that stopwatch through the reply's RelatesTo id, restarts the inactivity
 * countdown and raises events for the cache-refresh and logout headers. The inactivity timer ticks
 * every 30 seconds, sends keep-alive Dummy calls and raises SessionTimeExpired once enough idle
 * ticks pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Diagnostics;
using System.ServiceModel;
using System.Timers;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DBManager
{
    public class ContextPusher : IClientMessageInspector
    {
        /// <summary>
        /// A new timer starts disabled; it is first switched on by a reply in AfterReceiveReply
        /// whose action lacks DummyResponse.
        /// </summary>
        private static System.Timers.Timer _inactivityTimer = new System.Timers.Timer();
        /// <summary>
        /// Counts idle ticks since the last real reply; only AfterReceiveReply resets it.
        /// </summary>
        private static int _activityCounter = 0;
        private const int _timerInterval = 30000;
        private const int _dummyInterval = 30000;
        /// <summary>
        /// Session length in minutes; each minute is two 30-second ticks, as
        /// InactivityTimer_Elapsed computes.
        /// </summary>
        private static int _sessionTimeout = 30;
        private static object _locker = new object();
        
        public static bool EnablePerfMonitor = false;
        
        /// <summary>
        /// Set per request in BeforeSendRequest so that the matching reply stops the timer instead
        /// of restarting it.
        /// </summary>
        private static bool _isLogOffRequest = false;
        /// <summary>
        /// Mirrors IsTimerEnabled; while false, every reply disables the timer so it cannot restart
        /// itself.
        /// </summary>
        private static bool _enableTimer = true;

        #region -------------Events and delegates-------

        public static event EventHandler<EventArgs> LogoutRequired;
        public static event EventHandler<EventArgs> ReceiveLogoutRequest;
        public static event EventHandler<EventArgs> RefreshCacheRequired;
        public static event EventHandler<EventArgs> SessionTimeExpired;

        #endregion

        static ContextPusher()
        {
            _inactivityTimer.Elapsed += new ElapsedEventHandler(InactivityTimer_Elapsed);
            _inactivityTimer.Interval = _timerInterval;
        }


        /// <summary>
        /// Pending stopwatches keyed by request MessageId and found again by the reply's RelatesTo
        /// id; guarded by _locker because calls can overlap.
        /// </summary>
        Dictionary<string, Stopwatch> _watches = new Dictionary<string, Stopwatch>();

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {         
            if (EnablePerfMonitor)
            {
                Stopwatch stopWatch = null;
                var relatesTo = reply.Headers.RelatesTo.ToString();

                lock (_locker)
                {
                    if (_watches.TryGetValue(relatesTo, out stopWatch) == true)
                    {
                        stopWatch.Stop();
                        _watches.Remove(relatesTo);
                    }
                }

                if (stopWatch != null)
                {
                    // Keeps the text after the last slash, so an action ending in /GetFoo logs as
                    // GetFoo; with no slash the index becomes 0 and the whole action is kept.
                    var lastIndexOf = reply.Headers.Action.LastIndexOf('/') + 1;
                    var action = reply.Headers.Action.Substring(lastIndexOf);
                    // Milliseconds become seconds, so 1500 ms logs as 1.5.
                    PerformanceData.LogDBCall(action, (float)(Convert.ToDouble(stopWatch.ElapsedMilliseconds) / 1000));
                    _watches.Remove(relatesTo);
                }
            }

            if (_enableTimer == true && _isLogOffRequest == false)
            {
                // A reply whose action contains DummyResponse only resets the interval and leaves
                // the idle count running. Any other reply counts as activity and restarts the
                // countdown.
                if (reply.Headers.Action.Contains("DummyResponse") == false)
                {
                    _inactivityTimer.Interval = _timerInterval;
                    _activityCounter = 0;
                    if (_inactivityTimer.Enabled == false)
                        _inactivityTimer.Enabled = true;
                }
                else
                {
                    _inactivityTimer.Interval = _dummyInterval;
                }
            }
            else
            {
                _inactivityTimer.Enabled = false;
            }


            var cacheRefreshIndex = reply.Headers.FindHeader("RefreshCacheFlag", "http://localhost:8080/DBManager");
            
            // The header must be present and hold true before RefreshCacheRequired is raised.
            if (cacheRefreshIndex >= 0)
            {
                bool isCacheRefreshed;
                isCacheRefreshed = reply.Headers.GetHeader<bool>(cacheRefreshIndex);

                if (isCacheRefreshed == true)
                {
                    OnRefreshCacheRequired();
                }
            }

            var logoutFlagIndex = reply.Headers.FindHeader("LogoutFlag", "http://localhost:8080/DBManager");

            // Both logout headers raise the same event, with the header name as sender so handlers
            // can tell them apart; a reply carrying both raises it twice.
            if (logoutFlagIndex >= 0)
                OnLogoutRequired("LogoutFlag");

            var inactiveFlagIndex = reply.Headers.FindHeader("InactiveFlag", "http://localhost:8080/DBManager");

            if (inactiveFlagIndex >= 0)
                OnLogoutRequired("InactiveFlag");

            var requestLogoutFlagIndex = reply.Headers.FindHeader("RequestLogoutFlag", "http://localhost:8080/DBManager");

            if (requestLogoutFlagIndex >= 0)
                OnReceiveLogoutRequest();                        
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // Any action containing LogOff sets the flag, and every other request clears it.
            if (request.Headers.Action.Contains("LogOff"))
                _isLogOffRequest = true;
            else
                _isLogOffRequest = false;

            #region session id

            // Inside the G4ServiceGateway host, the session id comes from the current operation's
            // ISessionInfo extension. Elsewhere, the static SessionId is sent. When neither is
            // available, no session header is added.
            if (OperationContext.Current != null && OperationContext.Current.Host != null && OperationContext.Current.Host.Description.Name == "G4ServiceGateway")
            {
                var sessionInfo = OperationContext.Current.Extensions.Find<ISessionInfo>();
                if (sessionInfo != null && sessionInfo.DbManagerSessionId != null)
                {
                    var sessionHeader = MessageHeader.CreateHeader("SessionId", "http://localhost:8080/DBManager", sessionInfo.DbManagerSessionId);
                    request.Headers.Add(sessionHeader);
                }
            }
            else if (SessionId != null)
            {
                var header = MessageHeader.CreateHeader("SessionId", "http://localhost:8080/DBManager", SessionId);
                request.Headers.Add(header);

                if(DataManager.SelectedLocations != null && DataManager.SelectedLocations.Count > 0)
                {
                    MessageHeader locHeader = MessageHeader.CreateHeader("SelectedLocations", "http://localhost:8080/DBManager", DataManager.SelectedLocations);
                    request.Headers.Add(locHeader);
                }
            }

            #endregion


            if (EnablePerfMonitor)
            {
                var stopWatch = new Stopwatch();
                lock (_locker)
                {
                    // Add throws if the same MessageId is already pending.
                    _watches.Add(request.Headers.MessageId.ToString(), stopWatch);
                }
                stopWatch.Start();
            }
            // No correlation state is needed, because replies are matched by RelatesTo instead.
            return null;
        }

        protected static void OnLogoutRequired(string message)
        {
            var handler = LogoutRequired;
            if (handler != null)
            {
                handler(message, EventArgs.Empty);
            }
        }

        protected static void OnReceiveLogoutRequest()
        {
            var handler = ReceiveLogoutRequest;
            if (handler != null)
            {
                handler(null, EventArgs.Empty);
            }
        }

        protected static void OnRefreshCacheRequired()
        {
            var handler = RefreshCacheRequired;
            if (handler != null)
            {
                handler(null, EventArgs.Empty);
            }
        }

        protected static void OnSessionTimeExpired()
        {
            // Stops the timer before notifying; a later non-dummy reply re-enables it while
            // _enableTimer is true.
            _inactivityTimer.Enabled = false;
            var handler = SessionTimeExpired;
            if (handler != null)
            {
                handler(null, EventArgs.Empty);
            }
        }    
    
        private static void InactivityTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The first tick after activity only counts itself, so no ping goes out until 60 idle
            // seconds have passed.
            if (_activityCounter == 0)
            {
                _activityCounter++;
                return;
            }

            // With a 15-minute timeout the limit is 29. Tick 1 sets the count to 1, ticks 2 to 29
            // each ping and raise it to 29, and tick 30 (15 minutes) expires the session. The
            // limit is recomputed on each tick, so SetSessionTimeout applies at once.
            var totalSessionTimerTick = _sessionTimeout * 2 - 1;

            if (_activityCounter == totalSessionTimerTick)
            {
                OnSessionTimeExpired();
                return;
            }

            try
            {
                _inactivityTimer.Interval = _dummyInterval;
                // This is the keep-alive call; the count rises only if it returns without
                // throwing.
                DataManager.Instance.Dummy();

                _activityCounter++;
            }
            catch (Exception ex)
            {
                // Other failures are swallowed and leave the count unchanged, so the next tick
                // tries again.
                if (LogOnSharedBL.IsDueToSessionExpiration(ex) == true)
                {
                    OnSessionTimeExpired();
                    return;
                }
            }

        }

        public static bool IsTimerEnabled
        {
            // Reads the timer's real state, which can be false while _enableTimer is true, for
            // example after expiry.
            get { return _inactivityTimer.Enabled; }
            set 
            { 
                _inactivityTimer.Enabled = value;
                _enableTimer = value;
            }
        }

        public static string SessionId
        {
            get;
            set;
        }

        public static void SetSessionTimeout(int? minutes)
        {
            // Null or anything under 15 becomes 15: 10 gives 15, while 20 stays 20.
            if (minutes == null || minutes < 15)
                _sessionTimeout = 15;
            else
                _sessionTimeout = minutes.Value;
        }

    }
}
