using System;
using System.Collections.Generic;

namespace SyteVio.G4Client.G4SharedBL
{
    public static class Constants
    {
        /// <summary>
        /// Accounts the system itself signs in with; staff lists never show them.
        /// </summary>
        public static readonly HashSet<Guid> PMSystemUsers = new HashSet<Guid> { SharedBLConstants.PublicUserId };
    }
}
