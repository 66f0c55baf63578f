/*
 * Holds one time zone's values in settable properties; DSTStart and DSTEnd are kept as strings,
 * unparsed.
 */
namespace SyteVio.G4Client.G4Shared.ReadOnlyEntity
{
    public class LightTimeZone
    {
        public int ID { get; set; }
        public string DisplayName { get; set; }
        public string DaylightName { get; set; }
        public string StandardName { get; set; }
        public string DSTStart { get; set; }
        public string DSTEnd { get; set; }
    }
}
