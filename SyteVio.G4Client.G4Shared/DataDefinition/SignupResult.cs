using System;
using System.Runtime.Serialization;

namespace SyteVio.G4Client.G4Shared.DataDefinition
{
    /// <summary>
    /// The result of a sign-up: the record created or matched, or the error
    /// </summary>
    [Serializable, DataContract]
    public class SignupResult
    {
        [DataMember]
        public ResponseCode ResponseCode { get; set; }

        /// <summary>
        /// Null or empty when the sign-up succeeded
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public Guid RecordID { get; set; }

        [DataMember]
        public Guid RecordObjectID { get; set; }

        [DataMember]
        public bool IsNewRecord { get; set; }
    }
}
