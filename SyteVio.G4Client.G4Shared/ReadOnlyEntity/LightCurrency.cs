/*
 * Holds one currency's values in settable properties, with no checks or logic.
 */
namespace SyteVio.G4Client.G4Shared.ReadOnlyEntity
{
    public class LightCurrency
    {
        public int ID { get; set; }
        public string ISO4217 { get; set; }
        public string Name { get; set; }
        public string Symbol { get; set; }
    }
}
