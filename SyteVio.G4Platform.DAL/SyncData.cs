/*
 * Pairs two GUID sets; each set ignores duplicate IDs, and both start null.
 */
using System;
using System.Collections.Generic;

namespace SyteVio.G4Platform.DAL
{
    public class SyncData
    {
        public HashSet<Guid> ServiceObjectIDs { get; set; }

        public HashSet<Guid> ClientObjectIDs { get; set; }
    }
}
