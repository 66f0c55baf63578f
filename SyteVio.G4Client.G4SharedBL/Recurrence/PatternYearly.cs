/*
 * Computes yearly recurrence dates, either on a fixed month and day or on a positional rule such
 * as an ordinal weekday, weekday, weekend day or day number within a chosen month. Inputs pass
 * through ConvertToOwnerDateTime before any calendar arithmetic, and computed dates pass through
 * ConvertToUTC on the way out. GetActualStartDate moves the start onto the first date matching the
 * rule. GetNextOccurrence steps from that start one year at a time until it passes a given date,
 * stopping early under the count or end-date limit. GetEndDateOfOccurrences projects the last
 * date, and CalcSpecificDay/FindDay and GetCustomDate/GetCustomWeekday turn the positional rule
 * into a day of the month.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SyteVio.G4Client.G4SharedBL.Recurrence {

    /// <summary>
    /// Yearly rule on top of PatternBase, from which startDate, numberOfOccurrences, endDateType,
    /// TypeOfEndDate, EndDate, NotifyPropertyChanged and the time conversions are inherited.
    /// </summary>
    [Serializable]
	public class PatternYearly : PatternBase {

        /// <summary>
        /// Chooses which rule the date calculations follow; CalcNextOccurance throws while it is
        /// NotSet.
        /// </summary>
        private YearlyType regenType = YearlyType.NotSet;
        /// <summary>
        /// Ordinal of the positional rule: its integer value plus one is the count used by the day
        /// searches, and Last is handled separately by scanning from the month's end.
        /// </summary>
        private YearlySpecificDatePartOne specificDatePartOne= YearlySpecificDatePartOne.NotSet;
        /// <summary>
        /// Kind of day the positional rule counts: plain day number, weekday, weekend day, or one
        /// named day of the week.
        /// </summary>
        private YearlySpecificDatePartTwo specificDatePartTwo= YearlySpecificDatePartTwo.NotSet;
        /// <summary>
        /// Target month of the positional rule; its integer value is passed directly as the month
        /// number to the DateTime constructor and the calendar.
        /// </summary>
        private YearlySpecificDatePartThree specificDatePartThree= YearlySpecificDatePartThree.NotSet;
        /// <summary>
        /// Day for OnSpecificDayOfYear; a value of 0 or less falls back to the start date's day,
        /// and a value past the month length is clamped to the month's last day.
        /// </summary>
        private int regenerateOnSpecificDateDayValue;
        /// <summary>
        /// Month number for OnSpecificDayOfYear; GetActualStartDate steps forward day by day until
        /// it reaches this month, so it must lie in 1 to 12.
        /// </summary>
        private int regenerateOnSpecificDateMonthValue;
        private int adjustmentValue;

        public PatternYearly()
        {
        }

        /// <summary>
        /// Every constructor leaves the rule fields NotSet or zero, so RegenType and its parts or
        /// day/month values must be set before dates are computed.
        /// </summary>
        public PatternYearly(DateTime startDate) :
            base(startDate)
        {
        }

        public PatternYearly(DateTime startDate, DateTime endDate) :
            base(startDate, endDate)
        {
        }

        public PatternYearly(DateTime startDate, int numberOfOccurrences) :
            base(startDate, numberOfOccurrences)
        {
        }

        public int RegenerateOnSpecificDateDayValue
        {
            get { return regenerateOnSpecificDateDayValue; }
            set { 
                // Notifies only on a real change; listeners receive the field-style name
                // "regenerateOnSpecificDateDayValue", not the property name, and must match that
                // spelling.
                if (regenerateOnSpecificDateDayValue != value)
                {
                    regenerateOnSpecificDateDayValue = value;
                    NotifyPropertyChanged("regenerateOnSpecificDateDayValue");
                }
            }
        }
        
        public int RegenerateOnSpecificDateMonthValue
        {
            get { return regenerateOnSpecificDateMonthValue; }
            set { 
                if (regenerateOnSpecificDateMonthValue != value)
                {
                    regenerateOnSpecificDateMonthValue = value;
                    // As with the day value, the notified name is the lower-case field spelling.
                    NotifyPropertyChanged("regenerateOnSpecificDateMonthValue");
                }
            }
        }

        /// <summary>
        /// Plain accessor: unlike the other rule properties it raises no change notification.
        /// </summary>
        public int AdjustmentValue
        {
            get { return adjustmentValue; }
            set { adjustmentValue = value; }
        }

        public YearlyType RegenType
        {
            get { return regenType; }
            set { 
                // Setting the same value again raises no notification.
                if (regenType != value)
                {
                    regenType = value;
                    NotifyPropertyChanged("RegenType");
                }
            }
        }

        public YearlySpecificDatePartOne SpecificDatePartOne
        {
            get { return specificDatePartOne; }
            set { 
                if (specificDatePartOne != value)
                {
                    specificDatePartOne = value;
                    // Notified under the lower-case name "specificDatePartOne", while the other
                    // two parts use their property names.
                    NotifyPropertyChanged("specificDatePartOne");
                }
            }
        }

        public YearlySpecificDatePartTwo SpecificDatePartTwo
        {
            get { return specificDatePartTwo ; }
            set { 
                if (specificDatePartTwo  != value)
                {
                    specificDatePartTwo  = value;
                    NotifyPropertyChanged("SpecificDatePartTwo");
                }
            }
        }

        public YearlySpecificDatePartThree SpecificDatePartThree
        {
            get { return specificDatePartThree; }
            set { 
                if (specificDatePartThree != value)
                {
                    specificDatePartThree = value;
                    NotifyPropertyChanged("SpecificDatePartThree");
                }
            }
        }

        /// <summary>
        /// Writes the inherited startDate field; setting it does not move it onto the rule, so
        /// GetActualStartDate is the way to obtain the first matching date.
        /// </summary>
        public override DateTime StartDate
        {
            get { return startDate; }
            set {
                if (startDate != value)
                {
                    startDate = value;
                    NotifyPropertyChanged("StartDate");
                }
            }
        }

        public override int NumberOfOccurrences
        {
            get { return numberOfOccurrences; }
            set {
                if (numberOfOccurrences != value)
                {
                    numberOfOccurrences = value;
                    // Notified under the lower-case name "numberOfOccurrences".
                    NotifyPropertyChanged("numberOfOccurrences");
                }
            }
        }


        /// <summary>
        /// Returns true for every date; the date-level test against the rule is IsOccurenceDay.
        /// </summary>
        public override bool  IsOccurence(DateTime checkDate)
        {
            bool pIsOccur = true;
            return pIsOccur;
        }

        /// <summary>
        /// Accepts every date.
        /// </summary>
        protected override bool IsValidDate(DateTime checkDate)
        {  
            bool pIsIccur =true;
            return pIsIccur;
        }


        /// <summary>
        /// Asks GetNextOccurrence for the first occurrence after the same date one year earlier and
        /// compares calendar dates only, so the count and end limits apply. Example: start
        /// 2020-03-15 and check 2023-03-15: the search starts at 2022-03-15 and the next occurrence
        /// found there is 2023-03-15, giving true. Dates before the start make GetNextOccurrence
        /// return the start itself.
        /// </summary>
        public override bool IsOccurenceDay(DateTime checkDate)
        {
            DateTime dtPrev = checkDate.AddYears(-1);
            DateTime? nextDay = GetNextOccurrence(dtPrev , false);
            if (!nextDay.HasValue)
                return false;
            else
                return nextDay.Value.Date == checkDate.Date;
        }

        /// <summary>
        /// Accepts every day.
        /// </summary>
        protected override bool IsValidDay(DateTime checkDate)
        {
            bool pIsIccur = true;
            return pIsIccur;
        }

        /// <summary>
        /// Returns the first date on or after the start that matches the rule, keeping the start's
        /// time of day; NotSet, AfterOccurrenceCompleted and unknown types return the converted
        /// start unchanged.
        /// </summary>
        public override DateTime GetActualStartDate()
        {
            DateTime dtTask = ConvertToOwnerDateTime(startDate);
            switch (RegenType)
            {
                case YearlyType.OnSpecificDayOfYear:
                    // Steps forward one day at a time until both month and day match. A day of 0
                    // or less uses the start day, and a day beyond the month length uses the
                    // month's last day, so for a valid month this ends within one year.
                    int specificDay = RegenerateOnSpecificDateDayValue > 0 ? RegenerateOnSpecificDateDayValue : dtTask.Day;
                    // Example: start 2023-03-10, month 2, day 30: the loop passes March 2023 to
                    // January 2024 and stops at 2024-02-29, because Min(30, 29) is 29 in that leap
                    // February. The time of day survives because only whole days are added.
                    while ((dtTask.Month != RegenerateOnSpecificDateMonthValue ||
                        dtTask.Day != Math.Min(specificDay, DateTime.DaysInMonth(dtTask.Year, dtTask.Month))))
                    {
                        dtTask = dtTask.AddDays(1);
                    }
                    break;
                case YearlyType.OnCustomDateFormat:
                    YearlySpecificDatePartOne datePartOne = GetYearlySpecificDatePartOne;
                    YearlySpecificDatePartTwo datePartTwo = GetYearlySpecificDatePartTwo;
                    int regularMonth = (int)GetYearlySpecificDatePartThree;
                    // Computed for the start's own year first; both date parts must be set,
                    // because CalcSpecificDay returns 0 otherwise and a day of 0 makes the
                    // DateTime constructors below throw.
                    int regularDayOfMonth = CalcSpecificDay(datePartOne, datePartTwo, dtTask.Year, regularMonth);
                    //if start date does not match regular date move the start 
                    //date forward to the first year matching the regular date
                    if (dtTask.Month != regularMonth || dtTask.Day != regularDayOfMonth)
                    {
                        // Built with the start's time so the comparison turns on the date alone; a
                        // start later in the year than this date moves to the next year.
                        DateTime dtEcalc = new DateTime(dtTask.Year, regularMonth, regularDayOfMonth, dtTask.Hour, dtTask.Minute, dtTask.Second);
                        int cntYear = dtTask.Year;
                        if (dtTask > dtEcalc) cntYear += 1;
                        
                        // Recomputed because a positional rule lands on a different day number in
                        // the following year.
                        regularDayOfMonth = CalcSpecificDay(datePartOne, datePartTwo, cntYear, regularMonth);
                        dtTask = new DateTime(cntYear, regularMonth, regularDayOfMonth, dtTask.Hour, dtTask.Minute, dtTask.Second);
                    }
                    

                    break;
                case YearlyType.NotSet:
                    // PrintInfo has no body, so these cases just fall through to returning the
                    // converted start.
                    PrintInfo("YearlyType.NotSet"); break;
                case YearlyType.AfterOccurrenceCompleted:
                    break;
                default:
                    PrintInfo("YearlyType.NotSet"); break;
            }

            return ConvertToUTC(dtTask);
        }

        /// <summary>
        /// Returns the final occurrence date: it first places the first occurrence on or after the
        /// start, then adds years according to the end type. For OnSpecificDayOfYear and
        /// OnCustomDateFormat the result carries no time of day.
        /// </summary>
        public override DateTime GetEndDateOfOccurrences()
        {
            DateTime dtTask = ConvertToOwnerDateTime(StartDate);
            // Writes the field directly, so the fallback to the start's day persists after this
            // call and raises no change notification.
            if (regenerateOnSpecificDateDayValue <= 0)
                regenerateOnSpecificDateDayValue = dtTask.Day;
            switch (regenType)
            {
                case YearlyType.OnSpecificDayOfYear:
                    int dayValue = regenerateOnSpecificDateDayValue;
                    //Last day of February on non-leap years fix
                    int actualDaysInMonth = DateTime.DaysInMonth(dtTask.Year, regenerateOnSpecificDateMonthValue);
                    // Example: month 2 with day 30 in 2023 gives day 28.
                    if (actualDaysInMonth < regenerateOnSpecificDateDayValue) dayValue = actualDaysInMonth;
                    DateTime specified = new DateTime(dtTask.Year, regenerateOnSpecificDateMonthValue, dayValue);

                    // Both sides are cut to midnight so a same-day start counts as on or before
                    // the specified date.
                    dtTask = dtTask - dtTask.TimeOfDay;
                    specified = specified - specified.TimeOfDay;


                    // A specified date already behind the start moves to the next year; AddYears
                    // keeps day 28 when a February 29 lands in a non-leap year.
                    if (specified < dtTask)
                        dtTask = specified.AddYears(1);
                    else
                        dtTask = specified;
                    break;
                case YearlyType.OnCustomDateFormat:
                    DateTime customDate = GetCustomDate(dtTask.Year);
                    // The start's time is ignored here, so a custom date on the start's day is
                    // kept.
                    if (customDate < dtTask.Date)
                        customDate = GetCustomDate(dtTask.Year + 1);
                    dtTask = customDate;
                    break;
            }

            switch (endDateType)
            {
                case EndDateType.NoEndDate: 
                    // Adds NumberOfOccurrences whole years, one more step than the
                    // NumberOfOccurrences branch below takes.
                    for (int cntYear = 0; cntYear < base.NumberOfOccurrences; cntYear++)
                    {
                        dtTask = dtTask.AddYears(1);
                        dtTask = GetCorrectedDate(dtTask);
                    }
                    break;
                case EndDateType.NumberOfOccurrences:
                    // The first occurrence is already in dtTask, so N minus 1 steps reach the Nth.
                    // Example with N = 5 from 2024-02-29: AddYears gives 2025-02-28, 2026-02-28
                    // and 2027-02-28, then 2028-02-28, which GetCorrectedDate lifts back to
                    // 2028-02-29.
                    for (int cntYear = 0; cntYear < (base.NumberOfOccurrences-1); cntYear++)
                    {
                        dtTask = dtTask.AddYears(1);
                        if (regenType == YearlyType.OnCustomDateFormat)
                        {
                            // The positional rule is recomputed for each year, since its day
                            // number shifts between years.
                            dtTask = GetCustomDate(dtTask.Year);
                        }
                        else
                        {
                            dtTask = GetCorrectedDate(dtTask);
                        }
                    }
                    break;
                case EndDateType.SpecificDate:
                    // An explicit EndDate wins; without one, the branch falls back to adding
                    // NumberOfOccurrences years.
                    if (EndDate != null) dtTask = ConvertToOwnerDateTime(EndDate.Value);
                    else
                    {
                        for (int cntYear = 0; cntYear < base.NumberOfOccurrences; cntYear++)
                        {
                            dtTask = dtTask.AddYears(1);
                            dtTask = GetCorrectedDate(dtTask);
                        }
                    } break;
            }
            return ConvertToUTC(dtTask);

        }

        /// <summary>
        /// Resolves the positional rule to a date in the given year, using the target month from
        /// the third part; unlike CalcSpecificDay it has no NotSet guard.
        /// </summary>
        private DateTime GetCustomDate(int year)
        {
            //First day of the regular month in a given year
            DateTime cntDate = new DateTime(year, (int)SpecificDatePartThree, 1);

            //Counting loop
            int cntPeriod = 1;
            //Occurrence
            int occr = ((int)this.SpecificDatePartOne) + 1;

            int daysOfMonth = DateTime.DaysInMonth(year, cntDate.Month);
            switch (this.SpecificDatePartTwo)
            {
                case YearlySpecificDatePartTwo.Day:
                    if (this.SpecificDatePartOne == YearlySpecificDatePartOne.Last)
                    {
                        cntDate = new DateTime(year, cntDate.Month, DateTime.DaysInMonth(year, cntDate.Month));
                    }
                    else
                    {
                        // A day-number rule uses that count as the day itself, so it must not
                        // exceed the month length or the constructor throws.
                        cntDate = new DateTime(year, cntDate.Month, occr);
                    }

                    break;
                case YearlySpecificDatePartTwo.Weekday:
                    // Walks at most daysOfMonth days from the 1st, counting Monday to Friday and
                    // stopping on the occr-th; under Last it keeps overwriting firstDate so the
                    // final weekday seen remains.
                    int cnt = 0;
                    DateTime firstDate = cntDate;
                    do
                    {
                        if (cntDate.DayOfWeek != System.DayOfWeek.Saturday && cntDate.DayOfWeek != System.DayOfWeek.Sunday)
                        {
                            if (this.SpecificDatePartOne != YearlySpecificDatePartOne.Last)
                            {
                                cnt = cnt + 1;
                                if (cnt == occr)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                //For Last only
                                firstDate = cntDate;
                            }
                        }

                        // cntPeriod counts days visited, so the walk ends after the month's last
                        // day.
                        cntDate = cntDate.AddDays(1);
                        cntPeriod++;

                    } while (cntPeriod <= daysOfMonth);

                    if (this.SpecificDatePartOne == YearlySpecificDatePartOne.Last)
                    {
                        // For Last the result is the remembered date, not where the walk stopped.
                        cntDate = firstDate;
                    }
                    break;
                // Same walk as the weekday case, counting Saturday and Sunday instead.
                case YearlySpecificDatePartTwo.WeekendDay:
                    int cnt1 = 0;
                    DateTime firstDate1 = cntDate;
                    do
                    {
                        if (cntDate.DayOfWeek == System.DayOfWeek.Saturday || cntDate.DayOfWeek == System.DayOfWeek.Sunday)
                        {
                            if (this.SpecificDatePartOne != YearlySpecificDatePartOne.Last)
                            {
                                cnt1 = cnt1 + 1;
                                if (cnt1 == occr)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                //For Last only
                                firstDate1 = cntDate;
                            }
                        }

                        cntDate = cntDate.AddDays(1);
                        cntPeriod++;

                    } while (cntPeriod <= daysOfMonth);

                    if (this.SpecificDatePartOne == YearlySpecificDatePartOne.Last)
                    {
                        cntDate = firstDate1;
                    }
                    break;
                case YearlySpecificDatePartTwo.Monday:
                    // Each named day of the week delegates to GetCustomWeekday with the matching
                    // DayOfWeek.
                    cntDate = GetCustomWeekday(cntDate, DayOfWeek.Monday, daysOfMonth, occr);
                    break;
                case YearlySpecificDatePartTwo.Tuesday:
                    cntDate = GetCustomWeekday(cntDate, DayOfWeek.Tuesday, daysOfMonth, occr);
                    break;
                case YearlySpecificDatePartTwo.Wednesday:
                    cntDate = GetCustomWeekday(cntDate, DayOfWeek.Wednesday, daysOfMonth, occr);
                    break;
                case YearlySpecificDatePartTwo.Thursday:
                    cntDate = GetCustomWeekday(cntDate, DayOfWeek.Thursday, daysOfMonth, occr);
                    break;
                case YearlySpecificDatePartTwo.Friday:
                    cntDate = GetCustomWeekday(cntDate, DayOfWeek.Friday, daysOfMonth, occr);
                    break;
                case YearlySpecificDatePartTwo.Saturday:
                    cntDate = GetCustomWeekday(cntDate, DayOfWeek.Saturday, daysOfMonth, occr);
                    break;
                case YearlySpecificDatePartTwo.Sunday:
                    cntDate = GetCustomWeekday(cntDate, DayOfWeek.Sunday, daysOfMonth, occr);
                    break;
            }

            return cntDate;
        }

        /// <summary>
        /// Walks from the first of the month for daysOfMonth days and returns the firstDatePart-th
        /// date falling on weekDay, or the last such date when part one is Last. The parameter
        /// startDate hides the inherited field of the same name inside this method.
        /// </summary>
        private DateTime GetCustomWeekday(DateTime startDate, DayOfWeek weekDay, int daysOfMonth, int firstDatePart)
        {
            //Counting loop
            int cntPeriod = 1;

            int cnt = 0;
            DateTime firstDate = startDate;
            do
            {
                if (startDate.DayOfWeek == weekDay)
                {
                    if (SpecificDatePartOne != YearlySpecificDatePartOne.Last)
                    {
                        cnt = cnt + 1;
                        if (cnt == firstDatePart)
                        {
                            break;
                        }
                    }
                    else
                    {
                        //For Last only
                        firstDate = startDate;
                    }
                }

                startDate = startDate.AddDays(1);
                cntPeriod++;

            } while (cntPeriod <= daysOfMonth);

            if (SpecificDatePartOne == YearlySpecificDatePartOne.Last)
            {
                startDate = firstDate;
            }
            return startDate;
        }

        /// <summary>
        /// Maps First to Fourth to 1 to 4; any other value, Last included, gives 0.
        /// </summary>
        private int GetDatePartOneValue()
        {
            int pReturnVal = 0;
            switch (SpecificDatePartOne)
            {
                case YearlySpecificDatePartOne.First:
                    pReturnVal = 1;
                    break;

                case YearlySpecificDatePartOne.Second:
                    pReturnVal = 2;
                    break;
                case YearlySpecificDatePartOne.Third:
                    pReturnVal = 3;
                    break;
                case YearlySpecificDatePartOne.Fourth:
                    pReturnVal = 4;
                    break;
            }
            return pReturnVal;
        }

        /// <summary>
        /// Moves a date forward within its month toward the configured day when AddYears has left
        /// it short. Example with configured day 29: 2028-02-28 becomes 2028-02-29. 2025-02-28
        /// stays, because it is already that month's last day. A configured day of 31 applied to
        /// 2028-04-15 gives 2028-04-30.
        /// </summary>
        private DateTime GetCorrectedDate(DateTime input)
        {
            DateTime result = input;
            if (result.Day < regenerateOnSpecificDateDayValue)
            {
                if (DateTime.DaysInMonth(result.Year, result.Month) > result.Day)
                {
                    if (regenerateOnSpecificDateDayValue > DateTime.DaysInMonth(result.Year, result.Month))
                        result = new DateTime(result.Year, result.Month, DateTime.DaysInMonth(result.Year, result.Month));
                    else
                        result = new DateTime(result.Year, result.Month, regenerateOnSpecificDateDayValue);
                }
            }

            return result;
        }

        /// <summary>
        /// Reads the endDateType field, while IsNumberOfOccurrences reads TypeOfEndDate.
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
                else
                    return false;
            }
        }

        private bool IsNumberOfOccurrences
        {
            get { 
                if (TypeOfEndDate == EndDateType.NumberOfOccurrences)
                    return true;
                else
                    return false;
            }
        }

        #region Soft Help Members


        /// <summary>
        /// Read-only aliases of the three part properties, used by the day calculations.
        /// </summary>
        public YearlySpecificDatePartOne GetYearlySpecificDatePartOne { get { return SpecificDatePartOne; } }

        public YearlySpecificDatePartTwo GetYearlySpecificDatePartTwo { get { return SpecificDatePartTwo; } }

        public YearlySpecificDatePartThree GetYearlySpecificDatePartThree { get { return SpecificDatePartThree; } }


        /// <summary>
        /// Days per month from the invariant culture's calendar, which is Gregorian.
        /// </summary>
        private int GetDaysInMonth(int y, int m)
        {
            Calendar cln = CultureInfo.InvariantCulture.Calendar;
            return cln.GetDaysInMonth(y, m);
        }


        private static DayOfWeek GetDayOfWeek(int y, int m, int d)
        {
            Calendar cln = CultureInfo.InvariantCulture.Calendar;
            DateTime dt = new DateTime(y, m, d); 
            return cln.GetDayOfWeek(dt);
        }


        /// <summary>
        /// A new list is built on each read, so callers may change it freely.
        /// </summary>
        public List<DayOfWeek> WeekDays
        {
            get
            {
                return new List<DayOfWeek>() { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday };
            }
        }

        public List<DayOfWeek> WeekendDays
        {
            get
            {
                return new List<DayOfWeek>() { DayOfWeek.Sunday, DayOfWeek.Saturday };
            }
        }

        /// <summary>
        /// Compares against DayOfWeek's integer values (Sunday 0 to Saturday 6).
        /// </summary>
        public bool IsWeekDay(int iDay)
        {
            foreach (DayOfWeek d in WeekDays)
            {
                if ((int)d == iDay) return true;
            }
            return false;
        }

        public bool IsWeekendDay(int iDay)
        {
            foreach (DayOfWeek d in WeekendDays)
            {
                if ((int)d == iDay) return true;
            }
            return false;
        }


        #endregion



        /// <summary>
        /// Returns the first occurrence strictly after curDate, or null when the end rule cuts the
        /// series off. Occurrence k is computed from the start as CalcNextOccurance(start, k).
        /// Counting therefore begins at period 1, the start itself being period 0.
        /// </summary>
        public override DateTime? GetNextOccurrence(DateTime curDate, bool isIgnoreNumberConstraint)
        {
            curDate = ConvertToOwnerDateTime(curDate);
            DateTime stDate = ConvertToOwnerDateTime(StartDate);
            DateTime? retDate = null;//Return value


            YearlyType yYp = RegenType;

            if (curDate < stDate)
            {
                // A date before the start yields the start itself, taken from the field without
                // the UTC conversion used on the other return path.
                return startDate;
            }
            else
            {
                // If curDate is already past the end day, there is nothing to find.
                if (EndDate != null && TypeOfEndDate != EndDateType.NoEndDate)
                {
                    // Only calendar dates are compared, so a curDate on the end day itself still
                    // searches.
                    if (curDate.Date > ConvertToOwnerDateTime(EndDate.Value).Date)
                    {
                        return null;
                    }
                }


                //Counting loop
                int cntPeriod = 1;
                // Ends once a date passes curDate or a limit returns null; with NoEndDate the only
                // exit is passing curDate.
                while (true)
                {
                    retDate = CalcNextOccurance(stDate, cntPeriod, yYp);

                    if (retDate != null && !IsNoDate)
                    {
                        // With the count in force, period k is occurrence k+1, so periods from
                        // NumberOfOccurrences on are rejected. Example: with N = 3, periods 1 and
                        // 2 are allowed and 3 returns null.
                        if ((IsNumberOfOccurrences == true) && (isIgnoreNumberConstraint==false))
                        {
                            if (cntPeriod >= NumberOfOccurrences)
                            {
                                PrintInfo("cntPeriod > NumberOfOccurrences");
                                return null;
                            }
                        }
                        else
                        {
                            // Reached for SpecificDate, and also for a count-based series when
                            // isIgnoreNumberConstraint is true, in which case an EndDate is needed
                            // or null is returned.
                            if (EndDate != null)
                            {
                                if (retDate.Value.Date > ConvertToOwnerDateTime(EndDate.Value).Date)
                                {
                                    PrintInfo("nextOccDate > EndDate");
                                    return null;
                                }
                            }
                            else
                            {
                                PrintInfo("Wrong data");
                                return null;
                            }
                        }
                    }


                    // Strictly later: an occurrence equal to curDate is skipped, which
                    // IsOccurenceDay relies on.
                    if (retDate > curDate)
                    {

                        return ConvertToUTC(retDate.Value);
                    }
                    else
                    {
                        cntPeriod++;
                    }
                } //while 
            }
        }

        /// <summary>
        /// Computes the occurrence a given number of years after stDate; each call starts again
        /// from stDate rather than from the previous result.
        /// </summary>
        private DateTime? CalcNextOccurance(DateTime stDate, int periods, YearlyType yearlyType)
        {
            DateTime? retDate;
            int y, m, d;
            PrintInfo("");
            switch (yearlyType)
            {
                case YearlyType.NotSet:
                    throw new Exception("YearlyType.NotSet");

                case YearlyType.OnSpecificDayOfYear:
                    // Example: from 2024-02-29, periods 1 to 3 give February 28, and period 4
                    // gives 2028-02-29 again.
                    retDate = stDate.AddYears(periods);
                    break;
                case YearlyType.OnCustomDateFormat:
                    DateTime frstDate2 = stDate.AddYears(periods);
                    y = frstDate2.Year;
                    // The month comes from the start date, not from the third part, so the start
                    // must already lie in the target month as GetActualStartDate produces it; the
                    // result has no time of day.
                    m = (stDate.AddYears(periods)).Month;
                    d = CalcSpecificDay(
                                GetYearlySpecificDatePartOne
                            ,   GetYearlySpecificDatePartTwo
                            ,   y
                            ,   m
                        );

                    // A day of 0 means the rule found no matching day or was NotSet.
                    if (d == 0) return null;

                    retDate = new DateTime(y, m, d);
                    break;
                case YearlyType.AfterOccurrenceCompleted:
                    retDate = null;
                    break;
                default:
                    throw new Exception("YearlyType.NotSet");

            }
            return retDate;
        }

        /// <summary>
        /// Returns the day number in year/month matching the ordinal prefix and day kind, or 0 when
        /// either part is NotSet or nothing matches.
        /// </summary>
        private int CalcSpecificDay(YearlySpecificDatePartOne prefix, YearlySpecificDatePartTwo specificDatePartTwo, int year, int month)
        {
            if (prefix == YearlySpecificDatePartOne.NotSet) return 0;
            if (specificDatePartTwo == YearlySpecificDatePartTwo.NotSet) return 0;
            int result = 0;
            int daysInMonth = GetDaysInMonth(year, month);
            int cntTo = 0;
            switch (specificDatePartTwo)
            {
                case YearlySpecificDatePartTwo.Day:
                    if (prefix == YearlySpecificDatePartOne.Last)
                    {
                        result = GetDaysInMonth(year, month);
                    }
                    else
                        result = (int)prefix + 1;
                    break;

                case YearlySpecificDatePartTwo.Weekday:
                    cntTo = (int)prefix + 1;
                    if (prefix != YearlySpecificDatePartOne.Last)
                    {
                        // Counts down cntTo on each Monday-to-Friday date from the 1st. Example:
                        // prefix value 1 makes cntTo 2; in a month starting on a Saturday, days 3
                        // and 4 are the first two weekdays, so the result is 4.
                        for (int i = 1; i <= daysInMonth; i++)
                        {
                            if (IsWeekDay((int)GetDayOfWeek(year, month, i)))
                            {
                                if (cntTo == 1) { result = i; break; }
                                else cntTo = cntTo - 1;
                            }
                        }
                    }
                    else
                    {
                        cntTo = WeekDays.Count;
                        // Last scans backward from the month's end and takes the first weekday
                        // met.
                        for (int i = daysInMonth; i >= 1; i--)
                        {
                            if (IsWeekDay((int)GetDayOfWeek(year, month, i)))
                            {
                                result = i;
                                break;
                            }
                        }
                    }
                    break;

                case YearlySpecificDatePartTwo.WeekendDay:
                    cntTo = (int)prefix + 1;
                    if (prefix != YearlySpecificDatePartOne.Last)
                    {
                        for (int i = 1; i <= daysInMonth; i++)
                        {
                            if (IsWeekendDay((int)GetDayOfWeek(year, month, i)))
                            {
                                if (cntTo == 1) { result = i; break; }
                                else cntTo = cntTo - 1;
                            }
                        }
                    }
                    else
                    {
                        cntTo = WeekendDays.Count;
                        for (int i = daysInMonth; i >= 1; i--)
                        {
                            if (IsWeekendDay((int)GetDayOfWeek(year, month, i)))
                            {
                                result = i;
                                break;
                            }
                        }
                    }

                    break;
                case YearlySpecificDatePartTwo.Sunday:
                case YearlySpecificDatePartTwo.Monday:
                case YearlySpecificDatePartTwo.Tuesday:
                case YearlySpecificDatePartTwo.Wednesday:
                case YearlySpecificDatePartTwo.Thursday:
                case YearlySpecificDatePartTwo.Friday:
                case YearlySpecificDatePartTwo.Saturday:

                    // Uses the property rather than the parameter; both callers pass that same
                    // property. Its integer value is read as a DayOfWeek number, so FindDay
                    // returns 0 outside 0 to 6.
                    result = FindDay(prefix, (int)GetYearlySpecificDatePartTwo, year, month);
                    break;
                case YearlySpecificDatePartTwo.NotSet: break;

            }//switch

            return result;
        }

        /// <summary>
        /// Returns the day number of the prefix-th dayOfWeek in the month, or of the last one;
        /// invalid month or weekday values, or unhandled prefixes, give 0.
        /// </summary>
        private int FindDay(YearlySpecificDatePartOne prefix, int idayOfWeek, int year, int month)
        {
            if (1 > month || month > 12) return 0;
            if (0 > idayOfWeek || idayOfWeek > 6) return 0;
            DayOfWeek dayOfWeek = (DayOfWeek)Enum.ToObject(typeof(DayOfWeek), idayOfWeek);

            int cntTo = 0;
            int daysOfMonth = GetDaysInMonth(year, month);

            switch (prefix)
            {
                case YearlySpecificDatePartOne.First:
                case YearlySpecificDatePartOne.Second:
                case YearlySpecificDatePartOne.Third:
                case YearlySpecificDatePartOne.Fourth:
                    // Example: prefix value 2 makes cntTo 3; in a month whose first Friday is the
                    // 5th, the search returns the 19th.
                    cntTo = (int)prefix + 1;
                    for (int i = 1; i <= daysOfMonth; i++)
                    {
                        if (GetDayOfWeek(year, month, i) == dayOfWeek)
                        {
                            if (cntTo == 1) return i;
                            else cntTo = cntTo - 1;
                        }
                    }
                    return 0;


                case YearlySpecificDatePartOne.Last:
                    cntTo = daysOfMonth;
                    // Backward scan: the first match from the month's end is the last such
                    // weekday.
                    for (int i = daysOfMonth; i >= 1; i--)
                    {
                        if (GetDayOfWeek(year, month, i) == dayOfWeek)
                        {
                            return i;
                        }
                    }
                    return 0;
                default:
                    break;

            }


            return 0;
        }



        #region PrintInfo

        /// <summary>
        /// Has no body, so every PrintInfo call does nothing.
        /// </summary>
        private void PrintInfo(string txt)
        {
        }

        #endregion
    }
}
