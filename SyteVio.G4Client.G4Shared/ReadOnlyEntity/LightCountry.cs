/*
 * Holds a country's ID, ISO2 and ISO3 codes and Name as plain settable properties.
 */
namespace SyteVio.G4Client.G4Shared.ReadOnlyEntity
{
    public class LightCountry
    {
        public int ID { get; set; }
        public string ISO2 { get; set; }
        public string ISO3 { get; set; }
        public string Name { get; set; }
    }
}
