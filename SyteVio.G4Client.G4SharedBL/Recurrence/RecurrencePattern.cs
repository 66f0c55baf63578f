using System;

namespace SyteVio.G4Client.G4SharedBL.Recurrence
{
    /// <summary>
    /// The kind of a recurrence, stored in RecurrenceEntity.PatternTypeId.
    /// </summary>
    [Serializable]
    public enum RecurrencePattern
    {
        Daily = 0,
        Weekly = 1,
        Monthly = 2,
        Yearly = 3
    }

    /// <summary>
    /// Sunday to Saturday carry the DayOfWeek values, as the patterns cast them to DayOfWeek.
    /// </summary>
    [Serializable]
    public enum MonthlySpecificDatePartTwo
    {
        NotSet = -1,
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
        Day = 7,
        Weekday = 8,
        WeekendDay = 9
    }

    [Serializable]
    public enum YearlySpecificDatePartTwo
    {
        NotSet = -1,
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
        Day = 7,
        Weekday = 8,
        WeekendDay = 9
    }

    /// <summary>
    /// The month of a yearly pattern; the patterns cast it to the month number.
    /// </summary>
    [Serializable]
    public enum YearlySpecificDatePartThree
    {
        NotSet = -1,
        January = 1,
        February = 2,
        March = 3,
        April = 4,
        May = 5,
        June = 6,
        July = 7,
        August = 8,
        September = 9,
        October = 10,
        November = 11,
        December = 12
    }
}
