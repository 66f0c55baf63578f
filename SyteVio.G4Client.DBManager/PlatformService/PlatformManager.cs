/*
 * Holds one process-wide WCF channel to IPlatformService, built from the "PlatformDB_TCP" endpoint
 * configuration. The static constructor creates the factory and opens the channel, and Instance
 * reopens it whenever the stored proxy is missing or not Opened. OpenConnection works under a
 * lock: it tries up to two times, aborting any old proxy that is not closed. It then starts a
 * timer that calls Dummy through Instance every 60 seconds, so a dropped channel is reopened on
 * the next tick.
 */
namespace SyteVio.G4Client.DBManager.PlatformService
{
    using System;
    using System.ServiceModel;
    using System.Threading;
    using System.Timers;
    using SyteVio.G4Platform.DAL;

    using Timer = System.Timers.Timer;

    public class PlatformManager
    {
        static object _locker = new object();
        static ChannelFactory<IPlatformService> _cf;
        static IPlatformService _platformService;
        static IClientChannel _platformProxy;
        readonly static Timer _dummyCallTimer = new Timer();
        /// <summary>
        /// Milliseconds, so the keep-alive call runs once a minute.
        /// </summary>
        readonly static int _dummyCallTimerInterval = 60000;

        public static IPlatformService Instance
        {
            get
            {
                if (_platformProxy == null || _platformProxy.State != CommunicationState.Opened)
                {
                    OpenConnection();
                }

                // If both open attempts failed, this is still the last created channel, which may
                // not be Opened.
                return _platformService;
            }
        }

        static PlatformManager()
        {
            try
            {
                _cf = new ChannelFactory<IPlatformService>("PlatformDB_TCP");
            }
            catch (Exception)
            {
                // Rethrowing from a static constructor makes every later use of the type fail with
                // TypeInitializationException.
                throw;
            }
            _dummyCallTimer.Elapsed += new ElapsedEventHandler(_dummyCallTimer_Elapsed);
            _dummyCallTimer.Interval = _dummyCallTimerInterval;
            OpenConnection();
        }

        static void _dummyCallTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Exceptions are swallowed; the call through Instance is what triggers a reopen.
                Instance.Dummy();
            }
            catch (Exception)
            {
            }
        }

        static private void OpenConnection()
        {
            int attempt = 0;
            int maxAttempts = 2;
            lock (_locker)
            {
                // Stops as soon as the channel is Opened or after two attempts, with a one-second
                // pause after each failure.
                while ((_platformService == null || ((IClientChannel)_platformService).State != CommunicationState.Opened) && (attempt < maxAttempts))
                {
                    // We want to retry several times
                    try
                    {
                        // Check existing proxies.
                        // If a proxy is open, then abort the channel.
                        if (_platformProxy != null && _platformProxy.State != CommunicationState.Closed)
                        {
                            _platformProxy.Abort();
                        }

                        _platformService = _cf.CreateChannel();

                        // The object returned by CreateChannel also implements IClientChannel,
                        // which is used to open it and later to check its state.
                        IClientChannel clientChannel = (IClientChannel)(object)_platformService;
                        clientChannel.Open();

                        _platformProxy = clientChannel;
                    }
                    catch (Exception)
                    {
                        Thread.Sleep(1000);
                    }
                    attempt++;
                }
            }
            _dummyCallTimer.Start();
        }

        static void _platformProxy_Faulted(object sender, EventArgs e)
        {
            // Create a new channel.
            _platformProxy.Abort();
            OpenConnection();
        }

        private static void DisposeDummyCallTimer()
        {
            _dummyCallTimer.Stop();
            _dummyCallTimer.Dispose();
        }
    }
}
