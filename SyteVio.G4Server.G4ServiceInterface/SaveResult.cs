/*
 * Carries the outcome of one save back to the caller: an ID, a success flag, an error code and
 * message, a record name, a row-version byte array and a conflicting cObject. Each value sits
 * behind a plain get/set property with no validation, and all seven properties are data members.
 */
using System;
using System.Runtime.Serialization;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Server.G4ServiceInterface
{
    [Serializable]
    [DataContractAttribute()]
    public class SaveResult
    {
        private ErrorCodes _errorCode;
        private string _errorMsg;
        private Guid _id;
        /// <summary>
        /// The setter stores the caller's array reference as is, so later changes to that array
        /// show through here.
        /// </summary>
        private byte[] _rowVersion;
        private bool _success;
        private cObject _conflictObject;
        private string _recordName;

        [DataMemberAttribute()]
        public Guid ID
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMemberAttribute()]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        [DataMemberAttribute()]
        public string ErrorMessage
        {
            get { return _errorMsg; }
            set { _errorMsg = value; }
        }

        [DataMemberAttribute()]
        public string RecordName
        {
            get { return _recordName; }
            set { _recordName = value; }
        }

        [DataMemberAttribute()]
        public ErrorCodes ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        [DataMemberAttribute()]
        public byte[] RowVersion
        {
            get { return _rowVersion; }
            set { _rowVersion = value; }
        }

        [DataMemberAttribute()]
        public cObject ConflictingObject
        {
            get { return _conflictObject; }
            set { _conflictObject = value; }
        }

        /// <summary>
        /// Leaves every field at its default: Guid.Empty, false and null.
        /// </summary>
        public SaveResult() { }
        /// <summary>
        /// Sets only the ID, so Success stays false until a caller sets it.
        /// </summary>
        public SaveResult(Guid ID)
        {
            _id = ID;
        }

    }
}
