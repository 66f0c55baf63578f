using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DBManager.Report
{
    /// <summary>
    /// ChartEntity.SummaryType: the statistic a chart shows; 0 shows the record count.
    /// </summary>
    public enum SummaryType
    {
        Sum = 1,
        Average = 2,
        Minimum = 3,
        Maximum = 4,
        Counts = 5
    }

    /// <summary>
    /// ReportFieldEntity.SummaryBitMask bits, the same bits as ReportSummaryType; Count is the
    /// next bit.
    /// </summary>
    [System.Flags]
    public enum ReportFieldAggregateFunction
    {
        Sum = ReportSummaryType.Total,
        Avg = ReportSummaryType.Average,
        Min = ReportSummaryType.Minimum,
        Max = ReportSummaryType.Maximum,
        Count = 16
    }

    /// <summary>
    /// FieldEntity.FieldTypeID values that the report SQL treats apart. The lookups and parent
    /// records keep the ids that the view executer tests; the two date kinds are CustFieldType's.
    /// </summary>
    public enum G4DataType
    {
        Date = CustFieldType.Date,
        Smalldatetime = CustFieldType.DateTime,
        Currency = 22,
        ParentRecord = 27,
        DynamicLookup = 39
    }

    /// <summary>
    /// ReportEntity.Type, compared as a number.
    /// </summary>
    public static class ReportType
    {
        public const int Summary = 1;
        public const int Matrix = 2;
    }

    /// <summary>
    /// ProfileEntity.ProfileTypeID, compared as a number: a location member sees its own records,
    /// an administrator every record of the location.
    /// </summary>
    public static class UserProfileType
    {
        public const int UserLocation = (int)ProfileType.Member;
        public const int SuperUser = (int)ProfileType.Admin;
    }

    /// <summary>
    /// ObjectSharingEntity.SharingPermission: 0 keeps records private to their owner.
    /// </summary>
    public enum RecordOwnershipRules
    {
        Private = 0
    }
}
