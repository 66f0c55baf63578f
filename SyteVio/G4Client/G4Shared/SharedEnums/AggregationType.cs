namespace SyteVio.G4Client.G4Shared.SharedEnums
{
    /// <summary>
    /// The aggregation of a filter value, as FilterAndView.AggregationType (same members and values,
    /// so the one converts to the other by a cast), for code that does not see FilterAndView.
    /// </summary>
    public enum AggregationType
    {
        None,
        Max,
        Min,
        Sum,
        Avg,
        Count,
        GroupConcat,
    }
}
