/*
 * Models a recurrence every RegenEveryXMonths months, either on a fixed day of the month or on an
 * ordinal and kind pair such as a counted weekday, weekend day or named day. IsOccurence and
 * IsOccurenceDay convert the date with ConvertToOwnerDateTime and check the start and end bounds.
 * They then walk forward from the start one interval at a time in isNoEndDate, isSpecificDay or
 * isOccurrencesDay, repairing each step with GetCorrectedDate or GetCustomDate. GetActualStartDate
 * and GetEndDateOfOccurrences return ConvertToUTC results, and GetNextOccurrence finds the next
 * date through CalcNextOccurance, CalcSpecificDay and FindDay.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SyteVio.G4Client.G4SharedBL.Recurrence
{
    [Serializable]
    public class PatternMonthly : PatternBase
    {
        /// <summary>
        /// Interval in months between occurrences. Every stepping loop adds it once per step, so it
        /// must be positive for those loops to move forward; with 0, the walks in isNoEndDate and
        /// isSpecificDay stay on the same date.
        /// </summary>
        private int regenEveryXMonths = 1;
        /// <summary>
        /// Target day of month for OnSpecificDayOfMonth. GetActualStartDate reads 31 as the last
        /// day of the start month. GetCorrectedDate clamps a value larger than a month's length to
        /// that month's last day and reads 0 as 1, writing the 1 back into this field without a
        /// notification.
        /// </summary>
        private int regenerateOnSpecificDateDayValue;
        private int adjustmentValue;
        private MonthlyType _regenType;

        /// <summary>
        /// Ordinal part of the custom pattern. Its integer value plus one is the number of matching
        /// days to count, except for Last, which takes the final match; NotSet makes
        /// CalcSpecificDay return 0.
        /// </summary>
        private MonthlySpecificDatePartOne specificDatePartOne = MonthlySpecificDatePartOne.NotSet;
        /// <summary>
        /// Kind part of the custom pattern: Day, Weekday, WeekendDay or one named day of the week.
        /// NotSet also makes CalcSpecificDay return 0.
        /// </summary>
        private MonthlySpecificDatePartTwo specificDatePartTwo = MonthlySpecificDatePartTwo.NotSet;


        public PatternMonthly()
        {
        }

        public PatternMonthly(DateTime startDate)
            : base(startDate)
        {
        }

        public PatternMonthly(DateTime startDate, DateTime endDate)
            : base(startDate, endDate)
        {
        }

        public PatternMonthly(DateTime startDate, int numberOfOccurrences)
            : base(startDate, numberOfOccurrences)
        {
        }

        /// <summary>
        /// This and the other notifying setters compare first and raise NotifyPropertyChanged only
        /// when the value actually changes, so assigning the same value twice gives one
        /// notification.
        /// </summary>
        public MonthlySpecificDatePartTwo SpecificDatePartTwo
        {
            get { return specificDatePartTwo; }
            set
            {
                if (specificDatePartTwo != value)
                {
                    specificDatePartTwo = value;
                    NotifyPropertyChanged("SpecificDatePartTwo");
                }
            }
        }

        public MonthlySpecificDatePartOne SpecificDatePartOne
        {
            get { return specificDatePartOne; }
            set
            {
                if (specificDatePartOne != value)
                {
                    specificDatePartOne = value;
                    NotifyPropertyChanged("SpecificDatePartOne");
                }
            }
        }

        public int RegenEveryXMonths
        {
            get { return regenEveryXMonths; }
            set
            {
                if (regenEveryXMonths != value)
                {
                    regenEveryXMonths = value;
                    NotifyPropertyChanged("RegenEveryXMonths");
                }
            }
        }

        /// <summary>
        /// Reports the month interval as the pattern's recurrence value.
        /// </summary>
        public override int getRecurrence()
        {
            return RegenEveryXMonths;
        }

        /// <summary>
        /// Stored and returned as given; unlike the other setters it raises no change notification.
        /// </summary>
        public int AdjustmentValue
        {
            get
            {
                return adjustmentValue;
            }
            set
            {
                adjustmentValue = value;
            }
        }

        public int RegenerateOnSpecificDateDayValue
        {
            get { return regenerateOnSpecificDateDayValue; }
            set
            {
                if (regenerateOnSpecificDateDayValue != value)
                {
                    regenerateOnSpecificDateDayValue = value;
                    NotifyPropertyChanged("RegenerateOnSpecificDateDayValue");
                }
            }
        }

        /// <summary>
        /// This indicates the Regeneration type selected by the user:
        /// OnSpecificDayOfMonth or OnCustomDateFormat
        /// </summary>
        public MonthlyType RegenType
        {
            get { return _regenType; }
            set
            {
                if (_regenType != value)
                {
                    _regenType = value;
                    NotifyPropertyChanged("RegenType");
                }
            }
        }

        /// <summary>
        /// Reads and writes the base class's startDate field directly. The value is stored as given
        /// and passed through ConvertToOwnerDateTime only where it is used.
        /// </summary>
        public override DateTime StartDate
        {
            get { return base.startDate; }
            set
            {
                if (base.startDate != value)
                {
                    base.startDate = value;
                    NotifyPropertyChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// The count read by isOccurrencesDay, GetEndDateOfOccurrences and GetNextOccurrence when
        /// TypeOfEndDate is NumberOfOccurrences.
        /// </summary>
        public override int NumberOfOccurrences
        {
            get { return numberOfOccurrences; }
            set
            {
                if (numberOfOccurrences != value)
                {
                    numberOfOccurrences = value;
                    NotifyPropertyChanged("numberOfOccurrences");
                }
            }
        }


        /// <summary>
        /// Decides whether an exact date and time is an occurrence. IsValidDate first rejects
        /// values before the start or past the end bound, then the end-date type picks the walk
        /// that looks for a matching candidate. A SpecificDate pattern whose EndDate has no value
        /// is never an occurrence.
        /// </summary>
        public override bool IsOccurence(DateTime checkDate)
        {
            // Every comparison below works on converted values, so the check date is converted
            // once at the start.
            checkDate = ConvertToOwnerDateTime(checkDate);
            bool retVal = false;

            if (IsValidDate(checkDate))
            {
                if (DateTime.Compare(checkDate, ConvertToOwnerDateTime(base.StartDate)) < 0)
                {
                    return retVal;
                }
                else
                {
                    switch (base.TypeOfEndDate)
                    {
                        case EndDateType.NoEndDate:
                            retVal = isNoEndDate(checkDate);
                            break;
                        case EndDateType.NumberOfOccurrences:
                            retVal = isOccurrencesDay(checkDate);
                            break;
                        case EndDateType.SpecificDate:
                            if (EndDate != null) { retVal = isSpecificDay(checkDate); }
                            break;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Range check only. The start is compared with its time of day, so an earlier time on the
        /// start day fails, while the end bound compares dates only, so any time on the last day
        /// passes. For a count-limited pattern, the bound comes from GetEndDateOfOccurrences, which
        /// is recomputed on every call.
        /// </summary>
        protected override bool IsValidDate(DateTime checkDate)
        {
            bool retVal = false;
            if (DateTime.Compare(checkDate, ConvertToOwnerDateTime(base.StartDate)) < 0)
            {
                return retVal;
            }
            else
            {
                switch (base.TypeOfEndDate)
                {
                    case EndDateType.NoEndDate:
                        retVal = true;
                        break;
                    case EndDateType.NumberOfOccurrences:
                        DateTime endDateOfOccurrences;
                        endDateOfOccurrences = GetEndDateOfOccurrences();
                        retVal = DateTime.Compare(checkDate.Date, ConvertToOwnerDateTime(endDateOfOccurrences).Date) <= 0;
                        break;
                    case EndDateType.SpecificDate:
                        if (EndDate != null) { retVal = DateTime.Compare(checkDate.Date, ConvertToOwnerDateTime(EndDate.Value).Date) <= 0; }
                        break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Day-level counterpart of IsOccurence. IsValidDay and the start check compare dates only,
        /// so any time on a candidate day can pass the range test.
        /// </summary>
        public override bool IsOccurenceDay(DateTime checkDate)
        {
            checkDate = ConvertToOwnerDateTime(checkDate);
            bool retVal = false;

            if (IsValidDay(checkDate))
            {
                if (DateTime.Compare(checkDate.Date, ConvertToOwnerDateTime(base.StartDate).Date) < 0)
                {
                    return retVal;
                }
                else
                {
                    switch (base.TypeOfEndDate)
                    {
                        case EndDateType.NoEndDate:
                            retVal = isNoEndDate(checkDate);
                            break;
                        case EndDateType.NumberOfOccurrences:
                            retVal = isOccurrencesDay(checkDate);
                            break;
                        case EndDateType.SpecificDate:
                            if (EndDate != null) { retVal = isSpecificDay(checkDate); }
                            break;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Checking only current day
        /// </summary>
        protected override bool IsValidDay(DateTime checkDate)
        {
            bool retVal = false;
            // Unlike IsValidDate, the start is compared by date alone. For example, with a start
            // of 10:00 on the 5th, 08:00 on the 5th passes here but fails in IsValidDate.
            if (DateTime.Compare(checkDate.Date, ConvertToOwnerDateTime(base.StartDate).Date) < 0)
            {
                return retVal;
            }
            else
            {
                switch (base.TypeOfEndDate)
                {
                    case EndDateType.NoEndDate:
                        retVal = true;
                        break;
                    case EndDateType.NumberOfOccurrences:
                        DateTime endDateOfOccurrences;
                        endDateOfOccurrences = GetEndDateOfOccurrences();
                        retVal = DateTime.Compare(checkDate.Date, ConvertToOwnerDateTime(endDateOfOccurrences).Date) <= 0;
                        break;
                    case EndDateType.SpecificDate:
                        if (EndDate != null) { retVal = DateTime.Compare(checkDate.Date, ConvertToOwnerDateTime(EndDate.Value).Date) <= 0; }
                        break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Each step adds the interval to the previous corrected date, so the correction carries
        /// forward. With day 31 and a start of Jan 31 2023, AddMonths gives Feb 28, which is left
        /// alone as the month's last day. The next step gives Mar 28, which GetCorrectedDate moves
        /// to Mar 31. A check date beyond the five-year cap is never found.
        /// </summary>
        private bool isNoEndDate(DateTime checkDate)
        {
            bool retVal = false;
            DateTime occurrenceDate = ConvertToOwnerDateTime(base.StartDate);
            DateTime upToDate = ConvertToOwnerDateTime(base.StartDate.AddYears(5));// to limit the number of days in case of NoEndDate

            //if the term in the future is to start on exactly the same day, we should not increment the counter
            if (DateTime.Compare(checkDate, occurrenceDate) == 0)
            {
                // The start itself matches only on an exact date and time; every later candidate
                // is compared by date only.
                return true;
            }

            switch (RegenType)
            {
                case MonthlyType.OnSpecificDayOfMonth:
                    // The bound is tested before each step and the check date after it, so the
                    // last candidate tested can lie one interval past the cap.
                    while (DateTime.Compare(occurrenceDate.Date, upToDate) <= 0)
                    {
                        occurrenceDate = occurrenceDate.AddMonths(RegenEveryXMonths);
                        occurrenceDate = GetCorrectedDate(occurrenceDate);

                        if (DateTime.Compare(checkDate.Date, occurrenceDate.Date) == 0)
                        {
                            return true;
                        }
                    }
                    break;
                case MonthlyType.OnCustomDateFormat:
                    while (DateTime.Compare(occurrenceDate.Date, upToDate) <= 0)
                    {
                        occurrenceDate = occurrenceDate.AddMonths(RegenEveryXMonths);
                        // GetCustomDate keeps only the year, month and time of the stepped date
                        // and rebuilds the pattern's day for that month.
                        occurrenceDate = GetCustomDate(occurrenceDate);

                        if (DateTime.Compare(checkDate.Date, occurrenceDate.Date) == 0)
                        {
                            return true;
                        }
                    }
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Same walk as isNoEndDate, but bounded by EndDate instead of a five-year cap.
        /// EndDate.Value is read on every loop test, so the caller must first check that EndDate
        /// has a value, as IsOccurence and IsOccurenceDay do.
        /// </summary>
        private bool isSpecificDay(DateTime checkDate)
        {
            bool retVal = false;
            DateTime occurrenceDate = ConvertToOwnerDateTime(base.StartDate);

            //if the term in the future is to start on exactly the same day, we should not increment the counter
            if (DateTime.Compare(checkDate, occurrenceDate) == 0)
            {
                return true;
            }
            switch (RegenType)
            {
                case MonthlyType.OnSpecificDayOfMonth:
                    while (DateTime.Compare(occurrenceDate.Date, ConvertToOwnerDateTime(EndDate.Value.Date)) <= 0)
                    {
                        occurrenceDate = occurrenceDate.AddMonths(RegenEveryXMonths);
                        occurrenceDate = GetCorrectedDate(occurrenceDate);

                        if (DateTime.Compare(checkDate.Date, occurrenceDate.Date) == 0)
                        {
                            return true;
                        }
                    }
                    break;
                case MonthlyType.OnCustomDateFormat:
                    while (DateTime.Compare(occurrenceDate.Date, ConvertToOwnerDateTime(EndDate.Value.Date)) <= 0)
                    {
                        occurrenceDate = occurrenceDate.AddMonths(RegenEveryXMonths);
                        occurrenceDate = GetCorrectedDate(occurrenceDate);
                        occurrenceDate = GetCustomDate(occurrenceDate);

                        if (DateTime.Compare(checkDate.Date, occurrenceDate.Date) == 0)
                        {
                            return true;
                        }
                    }
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Walks a fixed number of steps instead of up to a date: it tests the start and then up to
        /// NumberOfOccurrences further candidates. Unlike the other two walks, the start is matched
        /// by date alone, and with a count of 0 only the start day matches.
        /// </summary>
        private bool isOccurrencesDay(DateTime checkDate)
        {
            bool retVal = false;
            DateTime occurrenceDate = ConvertToOwnerDateTime(base.StartDate);

            //if the term in the future is to start on exactly the same day, we should not increment the counter
            if (DateTime.Compare(checkDate.Date, occurrenceDate.Date) == 0)
            {
                return true;
            }

            switch (RegenType)
            {
                case MonthlyType.OnSpecificDayOfMonth:
                    for (int i = 0; i < NumberOfOccurrences; i++)
                    {
                        occurrenceDate = occurrenceDate.AddMonths(RegenEveryXMonths);
                        occurrenceDate = GetCorrectedDate(occurrenceDate);

                        if (DateTime.Compare(checkDate.Date, occurrenceDate.Date) == 0)
                        {
                            return true;
                        }
                    }
                    break;
                case MonthlyType.OnCustomDateFormat:
                    for (int i = 0; i < NumberOfOccurrences; i++)
                    {
                        occurrenceDate = occurrenceDate.AddMonths(RegenEveryXMonths);
                        occurrenceDate = GetCorrectedDate(occurrenceDate);
                        occurrenceDate = GetCustomDate(occurrenceDate);

                        if (DateTime.Compare(checkDate.Date, occurrenceDate.Date) == 0)
                        {
                            return true;
                        }
                    }
                    break;
            }

            return retVal;
        }


        #region IOccurrence Members

        /// <summary>
        /// Finds the first date on or after StartDate that fits the pattern, working on the
        /// converted start. For day 31 it moves to the last day of the start month: a start of Feb
        /// 10 2024 walks until the month changes on Mar 1, then steps back to Feb 29. Any other day
        /// walks forward to the next date with that day number.
        /// </summary>
        public override DateTime GetActualStartDate()
        {
            DateTime retValue = ConvertToOwnerDateTime(startDate);
            switch (RegenType)
            {
                case MonthlyType.OnSpecificDayOfMonth:
                    if (RegenerateOnSpecificDateDayValue == 31)
                    {
                        int currentMonth = retValue.Month;
                        // The loop body is empty; the increment clause does the walking, and the
                        // loop stops on the first day of the next month.
                        for (; retValue.Month == currentMonth; retValue = retValue.AddDays(1)) { /* DO NOTHING */ }
                        retValue = retValue.AddDays(-1);
                    }
                    else
                    {
                        // Walks forward day by day into the following months until the day number
                        // matches. A value of 0 is taken as 1. A value that no month has, such as
                        // 32, never matches.
                        while (retValue.Day != Math.Max(RegenerateOnSpecificDateDayValue, 1))
                        { retValue = retValue.AddDays(1); }
                    }
                    break;

                // Computes the pattern's day in the start month. If the start is already past that
                // day, the month advances, rolling December over to January of the next year, and
                // the day is recomputed because it differs from month to month. If the start is
                // earlier, the same month is kept. For a Weekday count of 3 and a start of Oct 10
                // 2008, October gives Oct 3, so November is used and Nov 5 is returned.
                case MonthlyType.OnCustomDateFormat:
                    MonthlySpecificDatePartOne part1 = this.GetMonthlySpecificDatePartOne;
                    MonthlySpecificDatePartTwo part2 = this.GetMonthlySpecificDatePartTwo;
                    int day = CalcSpecificDay(part1, part2, retValue.Year, retValue.Month);
                    if (retValue.Day != day)
                    {
                        int mnth = retValue.Month;
                        int year = retValue.Year;
                        if (retValue.Day > day)
                        {
                            if (mnth < 12)
                            {
                                mnth++;
                            }
                            else
                            {
                                year++;
                                mnth = 1;
                            }
                        }
                        day = CalcSpecificDay(part1, part2, year, mnth);
                        // Both pattern parts must be set: CalcSpecificDay returns 0 for NotSet,
                        // and the DateTime constructor rejects a day of 0.
                        retValue = new DateTime(year, mnth, day, retValue.Hour, retValue.Minute, retValue.Second);
                    }
                    break;
            }
            return ConvertToUTC(retValue);
        }

        /// <summary>
        /// Finds the last occurrence of a count-limited pattern. It starts one interval before the
        /// actual start so that the first step lands on the actual start, then steps once per
        /// occurrence. With a monthly interval, 3 occurrences and an actual start of Mar 15, the
        /// steps give Mar 15, Apr 15 and May 15, and May 15 is returned. With a count of 0, the
        /// converted StartDate comes back.
        /// </summary>
        public override DateTime GetEndDateOfOccurrences()
        {
            DateTime retValue = ConvertToOwnerDateTime(StartDate);
            DateTime actualRegenDate = ConvertToOwnerDateTime(GetActualStartDate());
            actualRegenDate = actualRegenDate.AddMonths(-RegenEveryXMonths);
            switch (RegenType)
            {
                case MonthlyType.OnSpecificDayOfMonth:
                    for (int i = 0; i < NumberOfOccurrences; i++)
                    {
                        retValue = actualRegenDate.AddMonths(RegenEveryXMonths);
                        retValue = GetCorrectedDate(retValue);

                        // A fixed-day step that falls before StartDate is not counted, so the loop
                        // takes one more step.
                        if (retValue < ConvertToOwnerDateTime(StartDate))
                        {
                            i--;
                        }

                        actualRegenDate = retValue;
                    }
                    break;
                case MonthlyType.OnCustomDateFormat:
                    for (int i = 0; i < NumberOfOccurrences; i++)
                    {
                        // The custom case counts every step. AddMonths keeps the time of day, and
                        // GetCustomDate then sets the pattern's day in the new month.
                        retValue = actualRegenDate.AddMonths(RegenEveryXMonths);
                        retValue = GetCorrectedDate(retValue);
                        retValue = GetCustomDate(retValue);

                        actualRegenDate = retValue;
                    }
                    break;
            }
            return ConvertToUTC(retValue); ;
        }

        #region "Helpers"
        #region GetSpecialDate - Finding 2nd or X tuesday/.../fr/.../sat/month/wek end
        /// <summary>
        /// Rebuilds a date in currentDate's month that matches the pattern parts, walking the month
        /// from day 1 and keeping currentDate's time of day. The ordinal's value plus one is how
        /// many matching days to count; Last keeps the final match seen instead. October 2008
        /// starts on a Wednesday, so a WeekendDay count of 2 stops on Sunday Oct 5, and Last
        /// Weekday ends on Friday Oct 31.
        /// </summary>
        private DateTime GetCustomDate(DateTime currentDate)
        {
            int year = currentDate.Year;
            DateTime retDate = new DateTime(year, currentDate.Month, 1);
            int iDay = 1;
            int firstDatePart = (int)SpecificDatePartOne + 1;
            int maxDaysInMonth = DateTime.DaysInMonth(year, retDate.Month);
            switch (SpecificDatePartTwo)
            {
                case MonthlySpecificDatePartTwo.Day:
                    // For Day, the ordinal's value plus one is used directly as the day number, so
                    // the month must have that many days.
                    if (SpecificDatePartOne == MonthlySpecificDatePartOne.Last)
                    {
                        retDate = new DateTime(year, retDate.Month, DateTime.DaysInMonth(year, retDate.Month));
                    }
                    else
                    {
                        retDate = new DateTime(year, retDate.Month, firstDatePart);
                    }
                    break;
                case MonthlySpecificDatePartTwo.Weekday:
                    int i = 0;
                    DateTime lastdate = retDate;
                    do
                    {
                        // Saturdays and Sundays are passed over. Every other day is either
                        // remembered, for Last, or counted until the count reaches firstDatePart,
                        // which ends the walk on that day.
                        if (retDate.DayOfWeek != DayOfWeek.Saturday && retDate.DayOfWeek != DayOfWeek.Sunday)
                        {
                            if (SpecificDatePartOne == MonthlySpecificDatePartOne.Last)
                            {
                                lastdate = retDate;
                            }
                            else
                            {
                                i++;
                                if (i == firstDatePart)
                                {
                                    break;
                                }
                            }
                        }
                        retDate = retDate.AddDays(1);
                        iDay++;
                    } while (iDay <= maxDaysInMonth);
                    if (SpecificDatePartOne == MonthlySpecificDatePartOne.Last)
                    {
                        retDate = lastdate;
                    }
                    break;

                case MonthlySpecificDatePartTwo.WeekendDay:
                    int i1 = 0;
                    DateTime lastdate1 = retDate;
                    do
                    {
                        if (retDate.DayOfWeek == DayOfWeek.Saturday || retDate.DayOfWeek == DayOfWeek.Sunday)
                        {
                            if (SpecificDatePartOne == MonthlySpecificDatePartOne.Last)
                            {
                                lastdate1 = retDate;
                            }
                            else
                            {
                                i1++;
                                if (i1 == firstDatePart)
                                {
                                    break;
                                }
                            }
                        }
                        retDate = retDate.AddDays(1);
                        iDay++;
                    }
                    while (iDay <= maxDaysInMonth);
                    if (SpecificDatePartOne == MonthlySpecificDatePartOne.Last)
                    {
                        retDate = lastdate1;
                    }
                    break;

                // Each named day delegates to GetCustomWeekday with the same count and month
                // length; retDate is still the first of the month here.
                case MonthlySpecificDatePartTwo.Monday:
                    retDate = GetCustomWeekday(retDate, DayOfWeek.Monday, maxDaysInMonth, firstDatePart);
                    break;
                case MonthlySpecificDatePartTwo.Tuesday:
                    retDate = GetCustomWeekday(retDate, DayOfWeek.Tuesday, maxDaysInMonth, firstDatePart);
                    break;
                case MonthlySpecificDatePartTwo.Wednesday:
                    retDate = GetCustomWeekday(retDate, DayOfWeek.Wednesday, maxDaysInMonth, firstDatePart);
                    break;
                case MonthlySpecificDatePartTwo.Thursday:
                    retDate = GetCustomWeekday(retDate, DayOfWeek.Thursday, maxDaysInMonth, firstDatePart);
                    break;
                case MonthlySpecificDatePartTwo.Friday:
                    retDate = GetCustomWeekday(retDate, DayOfWeek.Friday, maxDaysInMonth, firstDatePart);
                    break;
                case MonthlySpecificDatePartTwo.Saturday:
                    retDate = GetCustomWeekday(retDate, DayOfWeek.Saturday, maxDaysInMonth, firstDatePart);
                    break;
                case MonthlySpecificDatePartTwo.Sunday:
                    retDate = GetCustomWeekday(retDate, DayOfWeek.Sunday, maxDaysInMonth, firstDatePart);
                    break;
            }
            //We do not need Time - specific. We need only for the specific date. Other logic already calculates correctly.
            retDate = new DateTime(retDate.Year, retDate.Month, retDate.Day, currentDate.Hour, currentDate.Minute, currentDate.Second);//We need to return time the same as the input date. If it is normal specific day - original time is returned.
            return retDate;
        }

        /// <summary>
        /// Same walk as the Weekday case, but for one day of the week. Starting at the given date,
        /// which callers pass as the first of the month, it visits daysOfMonth days and stops at
        /// the firstDatePart-th match, or for Last keeps the final match. The parameter startDate
        /// hides the base field of that name inside this method.
        /// </summary>
        private DateTime GetCustomWeekday(DateTime startDate, DayOfWeek weekDay, int daysOfMonth, int firstDatePart)
        {
            int iDay = 1;
            int i = 0;
            DateTime lastdate = startDate;
            DateTime retDate = startDate;

            do
            {
                if (retDate.DayOfWeek == weekDay)
                {
                    if (SpecificDatePartOne == MonthlySpecificDatePartOne.Last)
                    {
                        lastdate = retDate;
                    }
                    else
                    {
                        i++;
                        if (i == firstDatePart)
                        {
                            break;
                        }
                    }
                }
                retDate = retDate.AddDays(1);
                iDay++;
            }
            while (iDay <= daysOfMonth);
            if (SpecificDatePartOne == MonthlySpecificDatePartOne.Last)
            {
                retDate = lastdate;
            }

            return retDate;
        }

        /// <summary>
        /// Moves a stepped date back onto the target day. A date already on the target day, or on
        /// its month's last day, is left as it is; otherwise the day becomes the target, clamped to
        /// the month's length. With target 31, Mar 28 becomes Mar 31 and Apr 28 becomes Apr 30,
        /// while Feb 28 2023 stays put. The time of day always comes from input.
        /// </summary>
        private DateTime GetCorrectedDate(DateTime input)
        {
            DateTime retValue = input;
            if (retValue.Day != RegenerateOnSpecificDateDayValue && DateTime.DaysInMonth(retValue.Year, retValue.Month) > retValue.Day)
            {
                if (RegenerateOnSpecificDateDayValue > DateTime.DaysInMonth(retValue.Year, retValue.Month))
                {
                    retValue = new DateTime(retValue.Year, retValue.Month, DateTime.DaysInMonth(retValue.Year, retValue.Month));
                }
                else
                {
                    // A target of 0 is replaced by 1 in the backing field itself, so later reads
                    // of RegenerateOnSpecificDateDayValue return 1, and no change notification is
                    // raised.
                    if (regenerateOnSpecificDateDayValue == 0)
                    {
                        regenerateOnSpecificDateDayValue = 1;
                    }
                    retValue = new DateTime(retValue.Year, retValue.Month, RegenerateOnSpecificDateDayValue);
                }
            }
            retValue = new DateTime(retValue.Year, retValue.Month, retValue.Day, input.Hour, input.Minute, input.Second);//We need to return time the same as the input date. If it is normal specific day - original time is returned.
            return retValue;
        }

        /// <summary>
        /// True only when the endDateType field holds NoEndDate. GetNextOccurrence uses it to skip
        /// every end check.
        /// </summary>
        private bool IsNoDate
        {
            get
            {
                if (endDateType == EndDateType.NoEndDate)
                {
                    PrintInfo("No range setup");
                    return true;
                }
                return false;
            }
        }

        private bool IsNumberOfOccurrences
        {
            get
            {
                if (TypeOfEndDate == EndDateType.NumberOfOccurrences)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Read-only aliases of SpecificDatePartOne and SpecificDatePartTwo, which the custom-date
        /// calculations read.
        /// </summary>
        public MonthlySpecificDatePartOne GetMonthlySpecificDatePartOne
        {
            get { return this.SpecificDatePartOne; }
        }

        public MonthlySpecificDatePartTwo GetMonthlySpecificDatePartTwo
        {
            get { return this.SpecificDatePartTwo; }
        }

        /// <summary>
        /// Day counts and days of the week come from the invariant culture's Gregorian calendar, so
        /// results do not depend on the current thread's culture.
        /// </summary>
        private int GetDaysInMonth(int y, int m)
        {
            System.Globalization.Calendar cal = System.Globalization.CultureInfo.InvariantCulture.Calendar;
            return cal.GetDaysInMonth(y, m);
        }

        private static System.DayOfWeek GetDayOfWeek(int y, int m, int d)
        {
            System.Globalization.Calendar cal = System.Globalization.CultureInfo.InvariantCulture.Calendar;
            System.DateTime dt = new DateTime(y, m, d);
            return cal.GetDayOfWeek(dt);
        }

        /// <summary>
        /// A new list is built on each read, so a caller that changes the returned list does not
        /// affect later reads.
        /// </summary>
        public List<DayOfWeek> WeekDays
        {
            get
            {
                return new List<DayOfWeek>(new DayOfWeek[] { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday });
            }
        }

        public List<DayOfWeek> WeekendDays
        {
            get
            {
                return new List<DayOfWeek>(new DayOfWeek[] { DayOfWeek.Sunday, DayOfWeek.Saturday });
            }
        }

        /// <summary>
        /// Takes the numeric DayOfWeek value, where Sunday is 0 and Saturday is 6, so only 1 to 5
        /// count as weekdays.
        /// </summary>
        public bool IsWeekDay(int iDay)
        {
            foreach (DayOfWeek dw in WeekDays)
            {
                if ((int)dw == iDay)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only 0 (Sunday) and 6 (Saturday) count as weekend days.
        /// </summary>
        public bool IsWeekendDay(int iDay)
        {
            foreach (DayOfWeek dw in WeekendDays)
            {
                if ((int)dw == iDay)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Returns the first occurrence strictly after curDate, or null once the pattern has ended.
        /// Before the start it returns the stored StartDate unconverted. Otherwise it computes
        /// candidates for periods 1, 2 and so on from the start with CalcNextOccurance, tests each
        /// against the end rules, and returns the first one later than curDate through
        /// ConvertToUTC.
        /// </summary>
        public override DateTime? GetNextOccurrence(DateTime curDate, bool isIgnoreNumberConstraint)
        {
            curDate = ConvertToOwnerDateTime(curDate);
            DateTime startDate = ConvertToOwnerDateTime(StartDate);

            DateTime? retVal = null;
            DateTime? currentMovingRegenDate = null;

            MonthlyType monthlyRegenerationType = RegenType;

            // A curDate past EndDate ends the search at once, unless the pattern has no end date.
            if (EndDate != null && TypeOfEndDate != EndDateType.NoEndDate)
            {
                if (curDate.Date > ConvertToOwnerDateTime(this.EndDate.Value).Date)
                {
                    return null;
                }
            }

            if (curDate < startDate)
            {
                return StartDate;
            }

            // With a monthly interval, 3 occurrences and a start of Jan 10, a curDate of Feb 20
            // returns Mar 10 at period 2. A curDate of Mar 20 reaches period 3 and gets null.
            int cntPeriod = 1;
            while (true)
            {
                currentMovingRegenDate = CalcNextOccurance(startDate, cntPeriod, monthlyRegenerationType, this.CustomDateFormatDay, this.RegenEveryXMonths);
                if (currentMovingRegenDate == null)
                {
                    return null;
                }
                // IsNoDate skips all end checks, so an endless pattern loops until a candidate
                // passes curDate or CalcNextOccurance returns null.
                if ((currentMovingRegenDate != null) && (IsNoDate != true))
                {
                    // Setting isIgnoreNumberConstraint sends a count-limited pattern to the
                    // EndDate branch, which returns null when EndDate has no value.
                    if (IsNumberOfOccurrences == true && isIgnoreNumberConstraint == false)
                    {
                        // cntPeriod counts periods after the start, so the start plus
                        // NumberOfOccurrences - 1 periods are allowed.
                        if (cntPeriod >= NumberOfOccurrences)
                        {
                            PrintInfo("cntPeriod > NumberOfOccurrences");
                            return null;
                        }
                    }
                    else
                    {
                        if (EndDate != null)
                        {
                            if (currentMovingRegenDate.Value.Date > ConvertToOwnerDateTime(EndDate.Value).Date)
                            {
                                PrintInfo("nextOccDate > EndDate");
                                return null;
                            }
                        }
                        else
                        {
                            // Reached when the pattern is bounded by EndDate, including a
                            // count-limited one with the count ignored, but EndDate is null.
                            PrintInfo("Wrong data");
                            return null;
                        }
                    }
                }

                // The comparison is strict, so asking at an occurrence's exact date and time
                // returns the following occurrence.
                if (currentMovingRegenDate > curDate)
                {
                    return this.ConvertToUTC(currentMovingRegenDate.Value);
                }
                cntPeriod++;
            }// end while
        }
        /// <summary>
        /// Computes each candidate directly from the start rather than from the previous candidate,
        /// so day clamping does not build up: from Jan 31, periods 1 and 2 of a monthly pattern
        /// give the end of February and Mar 31. The fixed-day case uses plain AddMonths with no
        /// GetCorrectedDate. The custom case takes the year and month from the shifted date, the
        /// day from CalcSpecificDay and the time from the start. A day of 0 or a NotSet type yields
        /// null, which ends GetNextOccurrence.
        /// </summary>
        private DateTime? CalcNextOccurance(DateTime stDate, int periods, MonthlyType monthlyType, int customDateFormatDay, int regenEveryXMonths)
        {
            PrintInfo("");
            switch (monthlyType)
            {
                case MonthlyType.OnSpecificDayOfMonth:
                    return stDate.AddMonths(periods * regenEveryXMonths);

                case MonthlyType.OnCustomDateFormat:
                    DateTime cntDate = stDate;
                    cntDate = cntDate.AddMonths(periods * regenEveryXMonths);
                    int year = cntDate.Year;
                    int mnth = cntDate.Month;
                    int day = CalcSpecificDay(GetMonthlySpecificDatePartOne, GetMonthlySpecificDatePartTwo, year, mnth);
                    if (day == 0)
                    {
                        return null;
                    }
                    return new DateTime(year, mnth, day, cntDate.Hour, cntDate.Minute, cntDate.Second);

                case MonthlyType.NotSet:
                default:
                    PrintInfo("MonthlyType.NotSet");
                    return null;
            }
        }
        /// <summary>
        /// Returns the day number in the given month for an ordinal and kind, or 0 when either part
        /// is NotSet or no day qualifies. It counts like GetCustomDate but scans day numbers. For
        /// October 2008, which starts on a Wednesday, a Weekday count of 3 gives 3, a WeekendDay
        /// count of 2 gives 5, and Last Weekday gives 31.
        /// </summary>
        private int CalcSpecificDay(MonthlySpecificDatePartOne prefix, MonthlySpecificDatePartTwo specificDatePartTwo, int year, int month)
        {
            if (prefix == MonthlySpecificDatePartOne.NotSet)
            {
                return 0;
            }

            if (specificDatePartTwo == MonthlySpecificDatePartTwo.NotSet)
            {
                return 0;
            }
            int day = 0;
            int maxDaysInMonth = GetDaysInMonth(year, month);
            int iPrefixVal = 0;

            switch (specificDatePartTwo)
            {
                case MonthlySpecificDatePartTwo.Day:
                    if (prefix == MonthlySpecificDatePartOne.Last)
                    {
                        day = GetDaysInMonth(year, month);
                    }
                    else
                    {
                        day = (int)prefix + 1;
                    }
                    break;

                case MonthlySpecificDatePartTwo.Weekday:
                    iPrefixVal = (int)prefix + 1;
                    if (prefix != MonthlySpecificDatePartOne.Last)
                    {
                        for (int iDay = 1; iDay <= maxDaysInMonth; iDay++)
                        {
                            if (IsWeekDay((int)GetDayOfWeek(year, month, iDay)))
                            {
                                if (iPrefixVal == 1)
                                {
                                    day = iDay;
                                    break;
                                }
                                iPrefixVal--;
                            }
                        }
                    }
                    else
                    {
                        iPrefixVal = WeekDays.Count;
                        for (int iDay = maxDaysInMonth; iDay >= 1; iDay--)
                        {
                            if (IsWeekDay((int)GetDayOfWeek(year, month, iDay)))
                            {
                                day = iDay;
                                break;
                            }
                        }
                    }
                    break;
                case MonthlySpecificDatePartTwo.WeekendDay:
                    iPrefixVal = (int)prefix + 1;
                    if (prefix != MonthlySpecificDatePartOne.Last)
                    {
                        for (int iDay = 1; iDay <= maxDaysInMonth; iDay++)
                        {
                            if (IsWeekendDay((int)GetDayOfWeek(year, month, iDay)))
                            {
                                if (iPrefixVal == 1)
                                {
                                    day = iDay;
                                    break;
                                }
                                iPrefixVal--;
                            }
                        }
                    }
                    else
                    {
                        iPrefixVal = WeekendDays.Count;
                        for (int iDay = maxDaysInMonth; iDay >= 1; iDay--)
                        {
                            if (IsWeekendDay((int)GetDayOfWeek(year, month, iDay)))
                            {
                                day = iDay;
                                break;
                            }
                        }
                    }
                    break;
                case MonthlySpecificDatePartTwo.Sunday:
                case MonthlySpecificDatePartTwo.Monday:
                case MonthlySpecificDatePartTwo.Tuesday:
                case MonthlySpecificDatePartTwo.Wednesday:
                case MonthlySpecificDatePartTwo.Thursday:
                case MonthlySpecificDatePartTwo.Friday:
                case MonthlySpecificDatePartTwo.Saturday:
                    // Named days go to FindDay with the numeric value of the SpecificDatePartTwo
                    // property, which is also what both callers here pass as the parameter.
                    // FindDay returns 0 for values outside 0 to 6.
                    day = FindDay(prefix, (int)GetMonthlySpecificDatePartTwo, year, month);
                    break;
            }
            return day;
        }

        /**
         * prefix = First, dayOfWeek = 1, year = 2008, month = 10
         * which is the 1st Monday of October in 2008
         * It will return 6
         */
        private int FindDay(MonthlySpecificDatePartOne prefix, int idayOfWeek, int year, int month)
        {
            // An out-of-range month or day-of-week value returns 0 instead of throwing.
            if (month < 1 || month > 12)
            {
                return 0;
            }
            if (idayOfWeek < 0 || idayOfWeek > 6)
            {
                return 0;
            }
            DayOfWeek dayOfWeek = (DayOfWeek)(Enum.ToObject(typeof(DayOfWeek), idayOfWeek));

            int day = 0;

            int maxDaysInMonth = GetDaysInMonth(year, month);
            int iPrefixVal = 0;
            switch (prefix)
            {
                // First to Fourth count matching days forward, using the ordinal's value plus one
                // as the count. A month with too few matches falls through to 0.
                case MonthlySpecificDatePartOne.First:
                case MonthlySpecificDatePartOne.Second:
                case MonthlySpecificDatePartOne.Third:
                case MonthlySpecificDatePartOne.Fourth:
                    iPrefixVal = (int)prefix + 1;
                    for (int i = 1; i <= maxDaysInMonth; i++)
                    {
                        if (GetDayOfWeek(year, month, i) == dayOfWeek)
                        {
                            if (iPrefixVal == 1)
                            {
                                return i;
                            }
                            iPrefixVal--;
                        }
                    }
                    return 0;
                // Last scans backward from the month's end and returns the first match; for
                // example, the last Sunday of October 2008 is the 26th.
                case MonthlySpecificDatePartOne.Last:
                    iPrefixVal = maxDaysInMonth;
                    for (int i = maxDaysInMonth; i >= 1; i--)
                    {
                        if (GetDayOfWeek(year, month, i) == dayOfWeek)
                        {
                            return i;
                        }
                    }
                    return 0;
                default:
                    return 0;
            }
        }

        #region calcNextOccurance
        /// <summary>
        /// Day of month of the stored StartDate, read without ConvertToOwnerDateTime.
        /// GetNextOccurrence passes it to CalcNextOccurance.
        /// </summary>
        private int CustomDateFormatDay
        {
            get
            {
                DateTime startDate = this.StartDate;
                return startDate.Day;
            }
        }
        #endregion

        private void PrintInfo(string txt)
        {
        }
        #endregion
        #endregion
    }

}
