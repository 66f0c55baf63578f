/*
 * Plain settable record with an ID, a country code, an ISO2 code, an order string and a name, and
 * no behaviour of its own.
 */
namespace SyteVio.G4Client.G4Shared.ReadOnlyEntity
{
    public class LightStateProv
    {
        public int ID { get; set; }
        public string CountryCode { get; set; }
        public string ISO2 { get; set; }
        public string Order { get; set; }
        public string Name { get; set; }
    }
}
