/*
 * Holds one locale's values; its ID is a Guid, not an int.
 */
using System;

namespace SyteVio.G4Client.G4Shared.ReadOnlyEntity
{
    public class LightLocale
    {
        public Guid ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
