namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// A filter value that stands for something else than its plain value (a region, a location or
    /// an aggregation), and that is kept in a filter as a string
    /// </summary>
    public interface ICustomValueAdaptor
    {
        object Value { get; set; }

        bool IsRegionId { get; }
    }
}
