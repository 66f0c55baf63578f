using SyteVio.G4Client.G4Shared.SharedEnums;

namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// A filter value that may carry an aggregation (count, sum...) of related records
    /// </summary>
    public interface IAggregationTypeBearer
    {
        bool IsAggregationType { get; }

        AggregationType SharedAggregationType { get; }
    }
}
