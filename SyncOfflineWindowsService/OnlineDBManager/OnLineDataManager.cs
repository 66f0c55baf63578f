/*
 * Keeps one static WCF channel to an IDBService, built from a configured endpoint and reopened on
 * demand with up to three attempts under a lock. InitDataManager must run first to create the
 * channel factory, since OpenConnection returns at once while the factory is null. The endpoint
 * behavior is added to the factory so that calls carry the session and selected-location headers.
 * Instance returns the running WCF service object when it implements IDBService, and otherwise
 * returns the shared client channel.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Configuration;
using System.Threading;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager;




namespace SyteVio.G4Client.SyncOfflineWindowsService.OnlineDBManager
{
    class OnLineDataManager
    {
        private static ChannelFactory<IDBService> _cf = null;
        /// <summary>
        /// Set only after Open succeeds; it is the same object as _g4ClientDB, cast to
        /// IClientChannel for state checks.
        /// </summary>
        private static IClientChannel _proxy = null;
        private static Thread _thread = null;
        /// <summary>
        /// Assigned as soon as a channel is created, before it is opened, so it can differ from
        /// _proxy after a failed attempt.
        /// </summary>
        private static IDBService _g4ClientDB = null;
        private static bool _isLogoutRequired = false;
        /// <summary>
        /// Serializes OpenConnection so that concurrent callers do not each abort and replace the
        /// shared channel.
        /// </summary>
        private static object _locker = new object();
        private static int _maxConnectionAttempts = 5;
        private static int _minutesWaitUsersLogout = 5;

        private static IEndpointBehavior _endpointBehavior=null;
        #region public properties

        public static bool IsLogoutRequired
        {
            get
            {
                return _isLogoutRequired;
            }
        }

        #endregion


        #region public methods

        public static IDBService InitDataManager()
        {
            // Sets the LLBLGen serialization mode for the whole process before any channel is
            // built.
            SerializationHelper.Optimization = SerializationOptimization.Fast;
            return InitDataManager(string.Empty);
        }

        public static IDBService InitDataManager(string endPointName)
        {
            var _instanceContext = new System.ServiceModel.InstanceContext(new OnLineDataManager());
            try
            {
                // An empty name means the endpoint configuration name is read from the
                // EndpointToUse app setting.
                if (endPointName == string.Empty)
                {
                    _cf = new ChannelFactory<IDBService>(ConfigurationManager.AppSettings["EndpointToUse"]);
                }
                else
                {
                    _cf = new ChannelFactory<IDBService>(endPointName);

                }
            }
            catch (Exception ex)
            {

                throw ex;
            };
            // The setting must equal the exact string "True" to get the 200 ms pause; any other
            // value, or a missing one, skips it.
            if (ConfigurationManager.AppSettings["UseLocalDBService"] == "True")
            {
                Thread.Sleep(200);
            }
            OpenConnection();
            return _g4ClientDB;
        }

        private static void OpenConnection()
        {
            if (_cf == null)
                return;
            int connectionAttempts = 0;
            // Example: if Open throws every time, the loop runs three times with a one-second
            // sleep after each failure, so it gives up after about three seconds.
            int maxConnectionAttempts = 3;
            lock (_locker)
            {
                //max: 3 attempts
                while ((_proxy == null || _proxy.State != CommunicationState.Opened) && connectionAttempts < maxConnectionAttempts)
                {
                    try
                    {
                        // A leftover channel from an earlier attempt is aborted rather than
                        // closed, because Close can throw on a faulted channel.
                        if (_proxy != null && _proxy.State != CommunicationState.Closed)
                        {
                            _proxy.Abort();
                        }
                        // The behavior property hands back the same instance each time, so it is
                        // added only when the endpoint does not already hold that behavior type.
                        if (!_cf.Endpoint.Behaviors.Contains(EndpointBehavior.GetType()))
                            _cf.Endpoint.Behaviors.Add(EndpointBehavior);


                        _g4ClientDB = _cf.CreateChannel();

                        IClientChannel client = (IClientChannel)_g4ClientDB;
                        client.Open();
                        _proxy = client;
                    }
                    catch (Exception ex)
                    {
                        // Failures are swallowed here; the loop condition decides whether to try
                        // again.
                        Thread.Sleep(1000);
                    }
                    connectionAttempts++;
                }
            }
        }
    


        /// <summary>
        /// Created lazily on first read. OpenConnection adds whatever this returns only if the
        /// endpoint has no behavior of that exact type yet.
        /// </summary>
        public static IEndpointBehavior EndpointBehavior
        {
          get
          {
              if (_endpointBehavior == null)
                  _endpointBehavior = new ContextPusherBehavior();

              return _endpointBehavior;
          }
          set
          {
              _endpointBehavior = value;
          }
        }

        /// <summary>
        /// Read by ContextPusher on each request; a null or empty list means no SelectedLocations
        /// header is sent.
        /// </summary>
        public static List<Guid> SelectedLocations { get; set; }

        private OnLineDataManager()
        {

        }

        /// <summary>
        /// Falls back to the shared channel, reopening it if it is not open, in three cases: there
        /// is no OperationContext, the operation has no service instance, or that instance is not
        /// an IDBService. Only inside an operation whose service object implements IDBService is
        /// that object returned directly.
        /// </summary>
        public static IDBService Instance
        {
            get
            {
                       
                if (OperationContext.Current==null)
                {
                    if (_proxy == null || _proxy.State != CommunicationState.Opened)
                    {
                        OpenConnection();
                    }
                    return _g4ClientDB;
                }
                else
                {
                        if ( OperationContext.Current.InstanceContext.GetServiceInstance()==null)
                    {
                        if (_proxy == null || _proxy.State != CommunicationState.Opened)
                        {
                            OpenConnection();
                        }
                        return _g4ClientDB;
                    }
                        else
                        {
                     if (!(OperationContext.Current.InstanceContext.GetServiceInstance() is IDBService))     
                     {
                        if (_proxy == null || _proxy.State != CommunicationState.Opened)
                        {
                            OpenConnection();
                        }
                        return _g4ClientDB;
                     }
                        }

                  
        return (IDBService)OperationContext.Current.InstanceContext.GetServiceInstance();
                }

              

            }
        }


        /// <summary>
        /// Uses the cached channel without the reopen check that Instance performs; the field is
        /// null until a channel has been created.
        /// </summary>
        public static bool SaveChanges(UnitOfWork2 data)
        {
            return _g4ClientDB.SaveChanges(data);
        }

        #endregion
    }
}
