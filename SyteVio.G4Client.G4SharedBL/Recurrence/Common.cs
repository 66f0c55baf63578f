using System;
namespace SyteVio.G4Client.G4SharedBL.Recurrence
{
    #region Enums
    /// <summary>
    /// NotDefined is -1 so that 0 stays free for NoEndDate.
    /// </summary>
    [Serializable]
    public enum EndDateType
    {
        NotDefined = -1,
        NoEndDate = 0,
        SpecificDate = 1,
        NumberOfOccurrences = 2
    }
    /// <summary>
    /// Picks which matching weekday in the month to use; Last is kept apart from Fourth because
    /// some months hold five.
    /// </summary>
    [Serializable]
    public enum MonthlySpecificDatePartOne
    {
        NotSet = -1,
        First = 0,
        Second = 1,
        Third = 2,
        Fourth = 3,
        Last = 4
    }
    [Serializable]
    public enum DailyType
    {
        /// <summary>
        /// NotSet is -1 in every option enum here, so a value of 0 is always a real choice.
        /// </summary>
        NotSet = -1,
        OnEveryXDays = 0,
        OnEveryWeekday = 1
    }
    [Serializable]
    public enum MonthlyType
    {
        NotSet = -1,
        /// <summary>
        /// On a specific day of the month.
        /// </summary>
        OnSpecificDayOfMonth = 0,

        /// <summary>
        /// Monthly occurrence in custom date format.
        /// </summary>
        OnCustomDateFormat = 1
    }
    [Serializable]
    public enum YearlyType
    {
        NotSet = -1,
        /// <summary>
        /// On a specific day of the year.
        /// </summary>
        OnSpecificDayOfYear = 0,

        /// <summary>
        /// Yearly occurrence in custom date format.
        /// </summary>
        OnCustomDateFormat = 1,

        /// <summary>
        /// Yearly occurrence after the previous occurrence has been completed
        /// </summary>
        AfterOccurrenceCompleted = 2
    }
    /// <summary>
    /// Unlike the other option enums here, this one is not marked Serializable.
    /// </summary>
    public enum WeeklyType
    {
        NotSet = -1,
        /// <summary>
        /// On every of x weeks.
        /// </summary>
        OnEveryXWeeks = 0,
    }
    [Serializable]
    public enum YearlySpecificDatePartOne
    {
        NotSet = -1,
        First = 0,
        Second = 1,
        Third = 2,
        Fourth = 3,
        Last = 4
    }
    #endregion
}
