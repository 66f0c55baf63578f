using System;
using SyteVio.G4Client.DAL.EntityClasses;
using System.ServiceModel;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// This class is used to communication with the customer web service. 
    /// </summary>
    internal class ServiceDataManager
    {
        private static ChannelFactory<IDBService> _cf;
        private static IClientChannel _clientProxy;
        private static IDBService _clientService;

        private static object _locker = new object();
        
        /// <summary>
        /// Gets the instance of the customer web service.
        /// </summary>
        /// <value>The instance of the customer web service.</value>
        public static IDBService Instance
        {
            get
            {
                // When no channel has been opened yet, _clientProxy is null and a new open
                // is attempted.
                if (_clientProxy == null || _clientProxy.State != CommunicationState.Opened)
                    OpenConnection();
                return _clientService;
            }
        }

        // private constructor.
        private ServiceDataManager()
        {
        }

        /// <summary>
        /// Initializes the service data manager.
        /// </summary>
        /// <param name="serviceEndPoint">The service end point.</param>
        /// <returns>The instance of the customer web service.</returns>
        public static IDBService InitializeServiceDataManager(string serviceEndPoint)
        {
            try
            {
                _cf = new ChannelFactory<IDBService>(serviceEndPoint);
            }
            catch (Exception e)
            {
                throw e;
            }
            OpenConnection();
            return _clientService;
        }

        //Open the connection to the customer service.
        private static void OpenConnection()
        {
            // Before initialisation there is no factory, and Instance returns whatever
            // _clientService holds.
            if (_cf == null)
                return;

            int i = 0; int maxConnectTimes = 2;
            lock (_locker)
            {
                // The loop retries at most maxConnectTimes (2) opens, sleeping one second after
                // each failure, so a caller can wait about two seconds and still get a channel
                // that is not open.
                while ((_clientService == null || ((IClientChannel)_clientService).State != CommunicationState.Opened) && i < maxConnectTimes)
                {
                    try
                    {
                        // Aborting the previous proxy before replacing it keeps a faulted channel
                        // from being left half open.
                        if (_clientProxy != null && _clientProxy.State != CommunicationState.Closed)
                            _clientProxy.Abort();
                        _clientService = _cf.CreateChannel();
                        IClientChannel proxy = (IClientChannel)_clientService;
                        proxy.Open();
                        // _clientProxy is set only after Open succeeds, so it never points at a
                        // channel whose open failed.
                        _clientProxy = proxy;
                    }
                    catch (Exception)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Closes the connection to the customer service.
        /// </summary>
        public static void CloseConnection()
        {
            if (_clientProxy != null && _clientProxy.State != CommunicationState.Closed)
                _clientProxy.Close();
            // Clearing _clientService makes the next OpenConnection create a new channel rather
            // than test the closed one.
            _clientService = null;
        }
    }
}
