using System;
using System.Runtime.Serialization;

namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// Base class of all answers from the APIServer, the counterpart of RequestData.
    /// </summary>
    [Serializable, DataContract]
    public class ResponseData
    {
        protected bool _success;
        protected string _messageText;

        [DataMember]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        [DataMember]
        public string MessageText
        {
            get { return _messageText; }
            set { _messageText = value; }
        }
    }
}
