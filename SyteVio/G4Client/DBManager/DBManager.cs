namespace SyteVio.G4Client.DBManager
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;
    using SyteVio.G4Client.DAL.HelperClasses;
    using SyteVio.G4Client.DBManager.DataDefinition;
    using SyteVio.G4Client.G4Shared;
    using SyteVio.G4Client.G4Shared.SharedEnums;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>
    /// Strongly typed Wrapper for DAO methods at DBServerInterface
    /// </summary>
    /// <remarks>
    /// Architecture Overview:
    /// 1. IDBService is the interface that a System DBManager Adapter must implement. Each 
    ///    specific database server implementation must implement this interface.
    ///    Responsibilities
    ///    a) Testing the IDBService Instance Passedin and Returned against the DBServer Interface.
    /// 
    /// 2. DataManager is a class at the application level that exposes the methods of the IDBService as
    ///    strongly typed, to provide intellisense to the developer. Then the DataManager casts the 
    ///    Interface Instance back to IDBService and calls the method at the interface level. This way
    ///    the system is decoupled from the database layer specifics. So the DataManager does not know if
    ///    is using Linq or LLBLGen when it delegates from DataManager to IDBService or from IDBService to
    ///    the implementation specific library.
    /// 
    /// 3. In addition to the implementation of the access methods as strongly typed wrapper, DataManager 
    ///    exposes LaunchData, SaveSetting, Load Setting and other lower level methods
    ///    that are system wide specific. It also should do not be business only specific. To provide the 
    ///    business methods, the developer should write system wide extensions 
    /// 
    /// </remarks>  
    public class DBManager 
    {
        #region Fields

        private static string _defaultEndpoint;
        private static ChannelFactory<IDBService> _cf;
        private static object _locker = new object();
        #endregion

        #region Public Statics

        public static void InitChannelFactory()
        {
            InitChannelFactory(new ContextPusherBehavior());
        }

        public static void InitChannelFactory(IEndpointBehavior endpointBehaviour)
        {
            _cf = new ChannelFactory<IDBService>(ConfigurationManager.AppSettings["EndpointToUse"]);
            _cf.Endpoint.Behaviors.Add(endpointBehaviour);
            _defaultEndpoint = _cf.Endpoint.Address.ToString();
        }

        #region Instance

        public static IDBService Instance
        {
            get
            {
                var si = SessionInfo.Current;
                if (si == null || string.IsNullOrEmpty(si.DBServerName))
                    return GetInstance(_defaultEndpoint);
                else
                    return GetInstance(si.DBServerName);
            }
        }
        #endregion //Instance

        #endregion Public Statics

        #region Other Statics

        static IDBService GetInstance(string endpoint)
        {
            IDBService inst = null;
            if (!_instances.TryGetValue(endpoint, out inst))
            {
                inst = CreateInstance(endpoint);
            }
            return inst;
        }

        static void OpenConnection(IClientChannel proxy)
        {
            try
            {
                lock (_locker)
                {
                    if (proxy.State == CommunicationState.Created)
                    {
                        proxy.Open();
                    }

                }
                
			}
			catch (System.Exception exc)
			{
                try
                {
                    EventLog.WriteEntry("API DBManager", "Error opening connection: " + exc.ToString(),
                                        EventLogEntryType.Error);
                }
                catch
                {
                }
            }
        }

        static IDBService CreateInstance(string endpoint)
        {
            IDBService inst = null;
            if (String.Equals(endpoint, _defaultEndpoint))
            {
                inst = _cf.CreateChannel();
            }
            else
            {
                var addr = new EndpointAddress(endpoint);
                inst = _cf.CreateChannel(addr);
            }
            ((IClientChannel)inst).Faulted += ChannelFaulted;
            inst = _instances.AddIfNotPresent(endpoint, inst);
            OpenConnection((IClientChannel)inst);
            return inst;
        }

        static void ChannelFaulted(object sender, EventArgs e)
        {
            var proxy = (IClientChannel)sender;
            try
            {
                proxy.Close();
            }
            catch
            {
                proxy.Abort();
            }
            proxy.Faulted -= ChannelFaulted;
            string addr = proxy.RemoteAddress.ToString();

            _instances.Remove(addr);
            try
            {
                EventLog.WriteEntry("API DBManager", "DBManager Channel Faulted: " + addr, EventLogEntryType.Error);
            }
            catch
            {
            }
        }

        private static readonly ThreadSafeDictionary<string, IDBService> _instances
            = new ThreadSafeDictionary<string, IDBService>();
 
        #endregion Other Statics

    }
}
