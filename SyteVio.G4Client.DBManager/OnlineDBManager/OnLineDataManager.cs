/*
 * Keeps one WCF channel to the IDBService in static fields and hands it out to callers.
 * InitDataManager builds the channel factory from an endpoint name. OpenConnection then creates
 * and opens a channel under a lock, retrying a few times, and stores it in both _g4ClientDB and
 * _proxy. Instance reuses that channel and reopens it when it is not open. Inside a WCF operation
 * whose service instance itself implements IDBService, Instance returns that instance instead.
 * InitDataManager has to run first, because OpenConnection does nothing while the factory is null.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.PlatformService;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager.OnlineDBManager
{
    internal class OnLineDataManager
    {
        /// <summary>
        /// The maximum number of connection attempts that we should make when opening a connection
        /// </summary>
        private static int _maxConnectionAttempts = 5;

        /// <summary>
        /// At the moment set this variable to all what the connection keeps alive
        /// </summary>
        private static int _minutesWaitUsersLogout = 5;

        private static ChannelFactory<IDBService> _cf;
        private static IClientChannel _proxy;
        private static IDBService _g4ClientDB = null;
        private static Object _locker = new Object();
        private static IEndpointBehavior _endpointBehavior;
        /// <summary>
        /// Initializes the data manager using the endpoint configured in the application settings.
        /// </summary>
        public static IDBService InitDataManager()
        {
            // Sets the process-wide LLBLGen serialization mode before any channel is opened.
            SerializationHelper.Optimization = SerializationOptimization.Fast;
            return InitDataManager(string.Empty);

        }


        /// <summary>
        /// Initializes the data manager.
        /// </summary>
        public static IDBService InitDataManager(string endPointName)
        {
            var ins = new InstanceContext(new OnLineDataManager());
            try
            {
                // An empty name takes the endpoint name from the EndpointToUse app setting.
                if (endPointName == string.Empty)
                    _cf = new ChannelFactory<IDBService>(ConfigurationManager.AppSettings["EndpointToUse"]);
                else
                    _cf = new ChannelFactory<IDBService>(endPointName);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            // The setting must equal "True" exactly, because this string comparison is
            // case-sensitive; only then does the call pause 200 ms before opening.
            if (ConfigurationManager.AppSettings["UseLocalDBService"] == bool.TrueString) 
            {
                System.Threading.Thread.Sleep(200);
            }
            OpenConnection();

            return _g4ClientDB;
        }

        private static void OpenConnection()
        {
            if (_cf != null)
            {
                int connectionAttempts = 0;
                // Each call makes at most three attempts. The loop ends as soon as the proxy is
                // open, and makes no attempt if it is already open.
                int maxConnectionAttempts = 3;

                lock (_locker)
                {
                    while ((_proxy == null || _proxy.State != CommunicationState.Opened) && connectionAttempts < maxConnectionAttempts)
                    {
                        try
                        {
                            // A proxy that is still opening or has faulted is aborted before a new
                            // channel replaces it.
                            if (_proxy != null && _proxy.State != CommunicationState.Closed)
                            {
                                _proxy.Abort();
                            }
                            // Checking by type keeps repeated attempts from adding a behavior of
                            // the same type a second time.
                            if (!_cf.Endpoint.Behaviors.Contains(EndpointBehavior.GetType()))
                                _cf.Endpoint.Behaviors.Add(EndpointBehavior);

                            // The channel is stored before Open. If every attempt fails,
                            // _g4ClientDB holds the last channel that did not open, while _proxy
                            // keeps its earlier value.
                            _g4ClientDB = _cf.CreateChannel();
                            var channel = (IClientChannel)_g4ClientDB;

                            channel.Open();
                            _proxy = channel;
                        }
                        catch (Exception)
                        {
                            System.Threading.Thread.Sleep(1000); // Give some time to the client when errors occurs in case they came from the client machine (Not encoding etc)
                        }

                        connectionAttempts++;
                    }
                }
            }
        }

        /// <summary>
        /// Created as a ContextPusherBehavior on first read unless a value was set before. A later
        /// value of a type the endpoint already has is not added, because OpenConnection checks by
        /// type.
        /// </summary>
        public static IEndpointBehavior EndpointBehavior
        {
            get
            {
                if (_endpointBehavior == null)
                {
                    _endpointBehavior = new ContextPusherBehavior();
                }

                return _endpointBehavior;
            }


            set
            {
                _endpointBehavior = value;
            }
        }

        public static List<Guid> SelectedLocations { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="OnLineDataManager"/> class.
        /// </summary>
        private OnLineDataManager()
        {
        }

        /// <summary>
        /// The checks go from outside to inside. No operation context, no service instance, or an
        /// instance that is not an IDBService all fall back to the shared channel, which is
        /// reopened first if it is not open.
        /// </summary>
        public static IDBService Instance
        {
            get
            {

                if (OperationContext.Current == null)
                {
                    if (_proxy == null || _proxy.State != CommunicationState.Opened)
                        OpenConnection();
                    return _g4ClientDB;
                }
                else
                {
                    if (OperationContext.Current.InstanceContext.GetServiceInstance() == null)
                    {
                        if (_proxy == null || _proxy.State != CommunicationState.Opened)
                            OpenConnection();
                        return _g4ClientDB;
                    }
                    else
                    {
                        if (!(OperationContext.Current.InstanceContext.GetServiceInstance() is IDBService))
                        {
                            if (_proxy == null || _proxy.State != CommunicationState.Opened)
                                OpenConnection();
                            return _g4ClientDB; //Just in case
                        }
                        else
                            return (IDBService)OperationContext.Current.InstanceContext.GetServiceInstance();
                    }
                }
            }
        }
        /// <summary>
        /// Saves the changes.
        /// </summary>
        /// <param name="data">The data.</param>
        public static bool SaveChanges(UnitOfWork2 data)
        {
            // Uses the stored channel directly, without the open-state check that Instance makes,
            // so InitDataManager must have run.
            return _g4ClientDB.SaveChanges(data);
        }
    }
}
