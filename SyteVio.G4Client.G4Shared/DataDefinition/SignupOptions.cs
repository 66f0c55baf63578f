using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SyteVio.G4Client.G4Shared.DataDefinition
{
    /// <summary>
    /// How a sign-up turns submitted field values into records (IDBService.SignUp).
    /// </summary>
    [Serializable, DataContract]
    public class SignupOptions
    {
        [DataMember]
        public Guid OrganizationID { get; set; }

        /// <summary>Comma-separated field names that find an existing record.</summary>
        [DataMember]
        public string DuplicateFilter { get; set; }

        [DataMember]
        public string IsMerge { get; set; }

        [DataMember]
        public string TableNameForNewRecord { get; set; }

        [DataMember]
        public List<string> PrimaryTableNames { get; set; }

        [DataMember]
        public Guid ContactMemberProfileID { get; set; }

        [DataMember]
        public Guid LeadMemberProfileID { get; set; }

        [DataMember]
        public Guid? LinkPlatformUserID { get; set; }

        [DataMember]
        public Guid? ReferralUserID { get; set; }
    }
}
