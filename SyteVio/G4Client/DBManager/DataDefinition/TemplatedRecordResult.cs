using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.EntityClasses;
using System.Collections.ObjectModel;

namespace SyteVio.G4Client.DBManager.DataDefinition
{
    /// <summary>
    /// The result of call to BaseObjectUpsertResult.GetTemplatedRecord.
    /// ObjectId = returned object id
    /// Record = template object populated with property values
    /// ParentRecord = the parent record.
    /// Addresses = addresses.  KEY = Address type.
    /// </summary>
    [Serializable]
    public class TemplatedRecordResult
    {
        public CommonEntityBase Record { get; private set; }
        public Dictionary<Guid, CommonEntityBase> ParentRecords { get; private set; }
        /// <summary>
        /// Addresses.  KEY = Address type.
        /// </summary>
        public Dictionary<Guid, AddressEntity> Addresses { get; private set; }
        public Guid ObjectId { get; private set; }
        public Collection<String> ErrorMessages { get; private set; }

        /// <summary>
        /// Stores the given references as they are, with no copy and no null check. Setters are
        /// private, so only this constructor assigns the properties.
        /// </summary>
        public TemplatedRecordResult(Guid objectId, CommonEntityBase record, Dictionary<Guid, CommonEntityBase> parentRecords, Dictionary<Guid, AddressEntity> addresses, Collection<String> errorMessages)
        {
            this.Record = record;
            this.ParentRecords = parentRecords;
            this.Addresses = addresses;
            this.ErrorMessages = errorMessages;
            this.ObjectId = objectId;
        }
    }
}
