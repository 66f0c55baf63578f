using System;
using System.Runtime.Serialization;

namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// This class is the base class of all communiction arguments for the APIServer.
    /// </summary>
    [Serializable, DataContract]
    public abstract class RequestData
    {
        /// <summary>
        /// Derived class will return its name so the Dispatcher could find the call back service tehh could send the client request.
        /// </summary>
        public abstract string RequestType { get; }
    }
}
