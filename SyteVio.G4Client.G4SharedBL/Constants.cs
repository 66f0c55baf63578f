using System;
using System.Collections.Generic;
using System.Linq;

namespace SyteVio.G4Client.G4SharedBL
{
    public static class Constants
    {
        /// <summary>
        /// Accounts the system itself signs in with; staff lists never show them.
        /// </summary>
        public static readonly HashSet<Guid> PMSystemUsers = new HashSet<Guid> { SharedBLConstants.PublicUserId };

        /// <summary>
        /// The id of the organization's Address object, or Guid.Empty outside an organization's context.
        /// </summary>
        public static Guid AddressObjectID
        {
            get
            {
                var organizationData = SyteVio.G4Client.DAL.HelperClasses.OrganizationData.Current;
                var address = organizationData == null ? null : organizationData.Objects.FirstOrDefault(o => o.TableName == "Address");
                return address == null ? Guid.Empty : address.ID;
            }
        }
    }
}
