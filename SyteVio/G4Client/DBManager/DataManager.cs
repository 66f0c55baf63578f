using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using System.ServiceModel.Configuration;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DBManager.DataDefinition;


namespace SyteVio.G4Client.DBManager
{
	/// <summary>
	/// A singleton class used to initialize and access the data management service
	/// </summary>
	public class DataManager : INotifyCallback
	{
		#region Class Member Declarations
		private static int _maxConnectionAttempts = 5;
		private static ChannelFactory<IDBService> _cf;	
		private static IClientChannel _proxy;
        private static ServiceHost _host;
        private static bool _isSelfHostRunning;
        private static object _lockObj;
        private static Thread _thread;
        private static IDBService _g4ClientDB;
        private static bool _isLogoutRequired;
        private static int _minutesWaitUsersLogout = 5;
        private static IEndpointBehavior _endpointBehavior;
        private static object _locker = new object();
		#endregion

		public static bool IsLogoutRequired
		{
			get
			{
				return _isLogoutRequired;
			}
		}

		/// <summary>
		/// Rewrites the address of the "ClientDB_Offline" endpoint in the exe config file, but only
		/// when it differs, so the file is saved only on a change.
		/// </summary>
		public static IDBService InitDataManagerOffline(string endpointAddress)
		{
			if (_proxy != null && _proxy.State != CommunicationState.Closed)
			{
				if (_proxy.State == CommunicationState.Faulted)
				{
					_proxy.Abort();
				}
				else
				{
					_proxy.Close();
				}
			}

			Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			ServiceModelSectionGroup sectionGroup = ServiceModelSectionGroup.GetSectionGroup(config);

			ClientSection clientSection = sectionGroup.Client;

			for (int i = 0; i < clientSection.Endpoints.Count; ++i)
			{
				if (clientSection.Endpoints[i].Name == "ClientDB_Offline")
				{
					Uri originalAddress = clientSection.Endpoints[i].Address;
					if (originalAddress != new Uri(endpointAddress))
					{
						// Set the new endpoint address and save it; the channel below is given the address itself.
						clientSection.Endpoints[i].Address = new Uri(endpointAddress);
						config.Save();
					}

					break;
				}
			}

			return InitDataManager("ClientDB_Offline", endpointAddress);
		}

		public static IDBService InitDataManager()
		{
            return InitDataManager(string.Empty, string.Empty);
        }

        /// <summary>
        /// An empty endPointName falls back to the "EndpointToUse" app setting, and an empty
        /// remoteAddress keeps the address from configuration.
        /// </summary>
        public static IDBService InitDataManager(string endPointName, string remoteAddress)
        {
            #region Channel factory and proxy code
            // First: close the previous opened proxy and channels before creating a new proxy and channel ... otherwise connections will be messed up
            if (_cf != null)
            {
                // Abort drops the old factory's channels at once, so the following Close returns
                // without waiting on them.
                _cf.Abort();
                _cf.Close();
                _cf = null;
            }

            if (_proxy != null && _proxy.State != CommunicationState.Closed)
            {
                _proxy.Abort();
                _proxy.Close();
                _proxy = null;
            }

            // Stop locks on this object, so it must exist before Stop can be called.
            _lockObj = new object();

            try
            {
                //Create the ChannelFactory with the endpoint and bind it to IDBService interface
                if (endPointName == string.Empty)
                {
                    _cf = new ChannelFactory<IDBService>(ConfigurationManager.AppSettings["EndpointToUse"]);
                }
                else
                {
                    _cf = new ChannelFactory<IDBService>(endPointName);
                }
            }
            catch (Exception err)
            {
                #region Exception Handling Logic
                throw err;
                #endregion
            }

            // This must happen before OpenConnection, because the factory's description is fixed
            // once the first channel is created.
            _cf.Endpoint.Behaviors.Add(EndpointBehavior);

            if (!string.IsNullOrEmpty(remoteAddress))
            {
                _cf.Endpoint.Address = new EndpointAddress(remoteAddress);
            }
            #endregion

            // When the local DB service is used, this short pause is taken before the first
            // connect attempt.
            if (ConfigurationManager.AppSettings["UseLocalDBService"] == "True")
            {
                Thread.Sleep(200);
            }

            // Calling the Opening of Connection from proxy
            OpenConnection();

            return _g4ClientDB;
        }

		/// <summary>
		/// Makes at most three open attempts, one second apart. If all of them fail, the last
		/// channel created is returned but has not been opened.
		/// </summary>
		private static void OpenConnection()
		{
			if (_cf == null)
			{
				return;
			}

			int attempts = 0;
			int maxAttempts = 3;

			// The lock keeps Instance and InitDataManager from building two channels at once.
			lock (_locker)
			{
				while (_proxy == null || _proxy.State != CommunicationState.Opened)
				{
					if (attempts >= maxAttempts)
					{
						break;
					}

					try
					{
						if (_proxy != null && _proxy.State != CommunicationState.Closed)
						{
							_proxy.Abort();
						}

						//Get the ChannelManager channel from factory
						_g4ClientDB = _cf.CreateChannel();

						IClientChannel channel = (IClientChannel)_g4ClientDB;
						// Open the communication channel/port to remote computer.
						channel.Open();

						// Do the magic to set proxy...
						_proxy = channel;
					}
					catch (Exception)
					{
						// Wait 1 secs
						Thread.Sleep(1000);
					}

					++attempts;
				}
			}
		}

		/// <summary>
		/// Created lazily, so the same ContextPusherBehavior instance is shared by every factory
		/// built here unless a caller replaces it first.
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
		/// Whether the dataservice is running or not
		/// </summary>
        public static bool IsSelfHostRunning
        {
            get
            {
                return _isSelfHostRunning;
            }
        }

		#region Faulting logics

		/// <summary>
		/// Both handlers rebuild the factory on the fixed "ClientDB_HTTP" endpoint without adding
		/// EndpointBehavior and without opening the channel, so the first call opens it implicitly.
		/// </summary>
		private static void _cf_Faulted(Object sender, EventArgs e)
		{
			// Close the faulted proxy and factory
			_proxy.Abort();
			_cf.Abort();

			InstanceContext callbackInstanc = new InstanceContext(new DataManager());

			_cf = new ChannelFactory<IDBService>("ClientDB_HTTP");

			// recreate the channel
			_g4ClientDB = _cf.CreateChannel();

			//...and the proxy
			_proxy = (IClientChannel)_g4ClientDB;

			//...and lastly subscribe for "Faulted" events on the proxy
			_proxy.Faulted += proxy_Faulted;
		}

		private static void proxy_Faulted(Object sender, EventArgs e)
		{
			// Close the faulted proxy and factory
			_proxy.Abort();
			_cf.Abort();

			InstanceContext callbackInstanc = new InstanceContext(new DataManager());

			_cf = new ChannelFactory<IDBService>("ClientDB_HTTP");

			// recreate the channel
			_g4ClientDB = _cf.CreateChannel();

			//...and the proxy
			_proxy = (IClientChannel)_g4ClientDB;

			//...and lastly subscribe for "Faulted" events on the proxy
			_proxy.Faulted += proxy_Faulted;
		}

		private static void DBHost_Faulted(Object sender, EventArgs e)
        {
        }

		#endregion
        /// <summary>
        /// To stop data service when self host
        /// </summary>
        public static void Stop()
        {
			if (_isSelfHostRunning)
			{
				lock (_lockObj)
				{
					_isSelfHostRunning = false;
				}
				_thread.Join();
			}
			else
			{
				if (_proxy != null && _proxy.State != CommunicationState.Closed)
				{
					if (_proxy.State == CommunicationState.Faulted)
					{
						_proxy.Abort();
					}
					else
					{
						_proxy.Close();
					}
				}

				_g4ClientDB = null;
			}
        }

		/// <summary>
		/// Private constructor of singleton
		/// </summary>
        private DataManager() { }

		/// <summary>
		/// Gets the data service instance
		/// </summary>
		public static IDBService Instance
		{
			get
			{
				// Make sure we're not inside an operation..
				if (OperationContext.Current != null &&
					OperationContext.Current.InstanceContext.GetServiceInstance() != null &&
					OperationContext.Current.InstanceContext.GetServiceInstance() is IDBService)
				{
					// Called from a project where this has been an callback on a session
					// In such a case, use the callback instance...
					return (IDBService)OperationContext.Current.InstanceContext.GetServiceInstance();
				}

				if (_proxy == null || _proxy.State != CommunicationState.Opened)
				{
					OpenConnection();
				}
				
				return _g4ClientDB;
			}
		}

		/// <summary>
		/// Uses the current channel directly and does not reopen it, unlike Instance.
		/// </summary>
		public static bool SaveChanges(UnitOfWork2 data)
		{
			return _g4ClientDB.SaveChanges(data);
		}

        /// <summary>
        /// To start data service
        /// </summary>
        public static void Start()
        {
			Thread.Sleep(400);
			if (DBManagerStarted != null)
			{
				DBManagerStarted(null, new DBManagerStartedEventArgs());
			}
        }

		/// <summary>
		/// Event invoked when the DB manager is started (i.e. a user has been logged in)
		/// </summary>
		public static event EventHandler<DBManagerStartedEventArgs> DBManagerStarted;

		/// <summary>
		/// A null result means no result; otherwise the result is expected to be an object array
		/// holding a success flag and then the cache data.
		/// </summary>
		private static void backGroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// First test for cancellation!
			if (e.Result == null)
			{
				return;
			}

			// Do we have a result?!?!?
			if ((bool)((object[])e.Result)[0])
			{
				UserServiceCacheData cacheData = (UserServiceCacheData)((object[])e.Result)[1];

				if (DBManagerStarted != null)
				{
					DBManagerStarted(null, new DBManagerStartedEventArgs(cacheData));
				}
			}
		}


		private static void backGroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			CodeRunTimer timer = new CodeRunTimer();
			timer.Start();

			Thread.Sleep(400);
			e.Result = null;
			timer.Stop();
		}

		#region INotifyCallback Members

		public void UserLeave(string name)
		{
		}

		public void NotifyClient(NotifyEventArgs args)
		{
		}

		public void UserEnter(string name)
		{
		}

		#endregion
	}

	/// <summary>
	/// The event args to be used when the DB manager is started
	/// </summary>
	public class DBManagerStartedEventArgs : EventArgs
	{
		private UserServiceCacheData _cachedData;

		public DBManagerStartedEventArgs()
        {
			_cachedData = null;
        }

		public DBManagerStartedEventArgs(UserServiceCacheData cachedData)
		{
			_cachedData = cachedData;
		}

		/// <summary>
		/// The data cached
		/// </summary>
		public UserServiceCacheData CachedData
		{
			get { return _cachedData; }
			set { _cachedData = value; }
		}
	}
}
