using System;

namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// What a report field is used for (ReportFieldEntity.FieldUsage). The server names some of
    /// the usages differently; those names are aliases of the same values.
    /// </summary>
    public enum ReportFieldUsage
    {
        List = 0,
        Summary = 1,
        GroupLevel = 2,
        Sorting = 3,
        Prompt = 4,
        GroupPageField = 5,
        Column = List,
        Group = GroupLevel
    }

    /// <summary>
    /// The axis a group level field groups on (ReportFieldEntity.GroupOrder).
    /// </summary>
    public enum ReportGroupType
    {
        ByColumnGroup = 0,
        ByRowGroup = 1,
        Main = ByColumnGroup,
        Row = ByRowGroup
    }

    /// <summary>
    /// The statistics of a summary field, one bit each (ReportFieldEntity.SummaryBitMask);
    /// Maximum is the highest bit.
    /// </summary>
    [Flags]
    public enum ReportSummaryType
    {
        Total = 1,
        Average = 2,
        Minimum = 4,
        Maximum = 8
    }

    /// <summary>
    /// How a date group field groups its dates (ReportFieldEntity.GroupDatesBy). The server's
    /// names after the SQL function they use are aliases of the same values.
    /// </summary>
    public enum GroupDatesByType
    {
        None = 0,
        SpecificDate = 1,
        DayAndYear = 2,
        YearAndMonth = 3,
        Month = 4,
        QuarterAndYear = 5,
        WeekAndYear = 6,
        Year = 7,
        MonthAndDay = 8,
        Interval = 9,
        DateOnly = None,
        dbo_DateOnly = SpecificDate,
        Day = DayAndYear,
        dbo_YearAndMonth = YearAndMonth,
        dbo_Quarter = QuarterAndYear,
        dbo_Week = WeekAndYear
    }
}
