/*
 * Carries the outcome of saving one record: its ID, a success flag, an error code and message, a
 * row version, a conflicting entity, a violating key field name and a record name. The class holds
 * no logic, and callers fill in whichever properties apply after constructing it with the ID.
 */
using System;
using System.ServiceModel;
using SyteVio.G4Client.DAL.EntityClasses;
using System.Runtime.Serialization;
using SyteVio.G4Client.G4Shared; 

namespace SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses
{
    // With both attributes, binary serialization copies the private fields, while data-contract
    // serialization copies only the properties marked DataMember.
    [Serializable]
    [DataContract]
    #region Class DataSaveResult
    public class DataSaveResult
    {
        private ErrorCodes _errorCode;
        private string _errorMsg;
        private Guid _id;
        private byte[] _rowVersion;
        private bool _success;
        private CommonEntityBase _conflictEntity;

        private string _violationKeyFieldName, _recordName;

        /// <summary>
        /// Only ID is set here, so Success starts false and the other fields stay null or at the
        /// default ErrorCodes value. A new result therefore reads as a failure with no details
        /// until a caller fills it in.
        /// </summary>
        public DataSaveResult(Guid ID)
        {
            _id = ID;
        }

        [DataMember]
        public Guid ID
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        [DataMember]
        public bool Success
        {
            get
            {
                return _success;
            }

            set
            {
                _success = value;
            }
        }

        [DataMember]
        public string ErrorMessage
        {
            get
            {
                return _errorMsg;
            }

            set
            {
                _errorMsg = value;
            }
        }

        [DataMember]
        public string RecordName
        {
            get
            {
                return _recordName;
            }

            set
            {
                _recordName = value;
            }
        }

        [DataMember]
        public ErrorCodes ErrorCode
        {
            get
            {
                return _errorCode;
            }

            set
            {
                _errorCode = value;
            }
        }

        [DataMember]
        public byte[] RowVersion
        {
            get
            {
                return _rowVersion;
            }

            // The caller's array reference is stored directly, with no copy.
            set
            {
                _rowVersion = value;
            }
        }

        [DataMember]
        public CommonEntityBase ConflictingEntity
        {
            get
            {
                return _conflictEntity;
            }

            // The entity is stored as given and stays null unless a caller assigns it.
            set
            {
                _conflictEntity = value;
            }
        }

        [DataMember]
        public string ViolationKeyFieldName
        {
            get
            {
                return _violationKeyFieldName;
            }
            set
            {
                _violationKeyFieldName = value;
            }
        }
    }
    #endregion
}
