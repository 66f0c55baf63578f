/*
 * Holds one language's values in settable properties, with no checks; FlowDirection is a plain
 * bool.
 */
namespace SyteVio.G4Client.G4Shared.ReadOnlyEntity
{
    public class LightLanguage
    {
        public int ID { get; set; }
        public string CultureCode { get; set; }
        public string Name { get; set; }
        public bool IsDeployed { get; set; }
        public bool FlowDirection { get; set; }
    }
}
