/*
 * Models a daily recurrence, either every N days or every weekday, and answers whether a moment or
 * a day belongs to the series, when the series ends and what comes next. Incoming times are
 * converted with ConvertToOwnerDateTime before comparison, and computed dates go back out through
 * ConvertToUTC. IsOccurence and IsOccurenceDay first bound the check date through IsValidDate or
 * IsValidDay. They then choose a walker by TypeOfEndDate, which steps forward from the start until
 * it reaches the check date or its limit. The start, the count and the end-rule state come from
 * inherited fields that every method here reads.
 */
using System;

namespace SyteVio.G4Client.G4SharedBL.Recurrence
{
    [Serializable]
    public class PatternDaily : PatternBase
    {
        private DailyType _regenType = new DailyType();
        /// <summary>
        /// The default of 1 makes a new pattern recur every day until it is changed.
        /// </summary>
        private int _regenEveryXDays = 1;

        public PatternDaily()
            : base()
        { }

        public PatternDaily(DateTime startDate)
            : base(startDate)
        { }

        public PatternDaily(DateTime startDate, DateTime endDate)
            : base(startDate, endDate)
        { }

        public PatternDaily(DateTime startDate, int numberOfOccurrences)
            : base(startDate, numberOfOccurrences)
        { }

        public DailyType RegenType
        {
            get { return _regenType; }
            // This setter, like the others here, raises a change notification only when the value
            // actually changes, so assigning the same value raises nothing.
            set
            {
                if (_regenType != value)
                {
                    _regenType = value;
                    NotifyPropertyChanged("RegenType");
                }
            }
        }
        public int RegenEveryXDays
        {
            get { return _regenEveryXDays; }
            set
            {
                if (_regenEveryXDays != value)
                {
                    _regenEveryXDays = value;
                    NotifyPropertyChanged("RegenEveryXDays");
                }
            }
        }

        public override DateTime StartDate
        {
            get
            {
                return startDate;
            }
            set
            {
                if (startDate != value)
                {
                    startDate = value;
                    NotifyPropertyChanged("StartDate");
                }
            }
        }

        public override int NumberOfOccurrences
        {
            get
            {
                return numberOfOccurrences;
            }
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
        /// This is the moment-level test. The start comparison keeps the time of day, so 08:00 on
        /// the start day fails for a series that starts at 09:00, while the end bound inside
        /// IsValidDate compares by date only. SpecificDate without an EndDate yields false.
        /// </summary>
        public override bool IsOccurence(DateTime checkDate)
        {
            checkDate = ConvertToOwnerDateTime(checkDate);

            bool result = false;
            if (IsValidDate(checkDate) == true)
            {
                //Previous than start date return false
                if (DateTime.Compare(checkDate, ConvertToOwnerDateTime(StartDate)) < 0)
                    return result;

                switch (TypeOfEndDate)
                {
                    case EndDateType.NoEndDate:
                        result = isNoEndDate(checkDate);
                        break;
                    case EndDateType.NumberOfOccurrences:
                        result = isOccurrencesDay(checkDate);
                        break;
                    case EndDateType.SpecificDate:
                        if (EndDate.HasValue)
                            result = isSpecificDay(checkDate);

                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// This is the day-level variant: the start is compared on Date, so any time on an
        /// occurring day can count.
        /// </summary>
        public override bool IsOccurenceDay(DateTime checkDate)
        {
            checkDate = ConvertToOwnerDateTime(checkDate);

            bool result = false;
            if (IsValidDay(checkDate) == true)
            {
                //Previous than start date return false
                if (DateTime.Compare(checkDate.Date, ConvertToOwnerDateTime(StartDate).Date) < 0)
                    return result;

                switch (TypeOfEndDate)
                {
                    case EndDateType.NoEndDate:
                        result = isNoEndDate(checkDate);
                        break;
                    case EndDateType.NumberOfOccurrences:
                        result = isOccurrencesDay(checkDate);
                        break;
                    case EndDateType.SpecificDate:
                        if (EndDate.HasValue)
                            result = isSpecificDay(checkDate);

                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Accepts checkDate from the start day through the last day, inclusive. The last day is
        /// the computed final occurrence for count-based series or EndDate for SpecificDate, and
        /// NoEndDate has no upper bound.
        /// </summary>
        protected override bool IsValidDay(DateTime checkDate)
        {
            bool result = false;

            //Previous than start date return false
            if (DateTime.Compare(checkDate.Date, ConvertToOwnerDateTime(StartDate).Date) < 0)
                return result;

            switch (TypeOfEndDate)
            {
                case EndDateType.NoEndDate:
                    result = true;
                    break;
                case EndDateType.NumberOfOccurrences:
                    DateTime endDateOfOccurences = ConvertToOwnerDateTime(GetEndDateOfOccurrences());
                    result = DateTime.Compare(checkDate.Date, endDateOfOccurences.Date) <= 0;
                    break;
                case EndDateType.SpecificDate:
                    if (EndDate.HasValue)
                        result = DateTime.Compare(checkDate.Date, ConvertToOwnerDateTime(EndDate.Value).Date) <= 0;

                    break;
            }

            return result;
        }

        /// <summary>
        /// Unlike IsValidDay, the lower bound compares full date-times, but the upper bound still
        /// compares by date, so the whole last day stays valid.
        /// </summary>
        protected override bool IsValidDate(DateTime checkDate)
        {
            bool result = false;

            if (DateTime.Compare(checkDate, ConvertToOwnerDateTime(StartDate)) < 0)
                return result;

            switch (TypeOfEndDate)
            {
                case EndDateType.NoEndDate:
                    result = true;
                    break;
                case EndDateType.NumberOfOccurrences:
                    DateTime endDateOfOccurences = ConvertToOwnerDateTime(GetEndDateOfOccurrences());
                    // GetEndDateOfOccurrences returns UTC, so it is converted to owner time before
                    // its Date is compared against an owner-time date here.
                    result = DateTime.Compare(checkDate.Date, endDateOfOccurences.Date) <= 0;
                    break;
                case EndDateType.SpecificDate:
                    if (EndDate.HasValue)
                        result = DateTime.Compare(checkDate.Date, ConvertToOwnerDateTime(EndDate.Value).Date) <= 0;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Walks forward from the start until the walk passes five years after the start, so a date
        /// beyond that horizon is never reported. Example: start Jan 1 with every 3 days and check
        /// Jan 10; the walk visits Jan 4, Jan 7 and Jan 10, then returns true.
        /// </summary>
        private bool isNoEndDate(DateTime checkDate)
        {
            bool result = false;
            DateTime nextOccurence = ConvertToOwnerDateTime(StartDate);
            DateTime fiveyearsfromstart = ConvertToOwnerDateTime(StartDate.AddYears(5));

            // The start itself matches only on an exact date-time, because the loops below compare
            // by date and begin one step after the start.
            if (DateTime.Compare(checkDate, nextOccurence) == 0)
                return true;

            switch (RegenType)
            {
                case DailyType.OnEveryXDays:
                    while (DateTime.Compare(nextOccurence.Date, fiveyearsfromstart) <= 0)
                    {
                        nextOccurence = nextOccurence.AddDays(RegenEveryXDays);
                        if (DateTime.Compare(checkDate.Date, nextOccurence.Date) == 0)
                        {
                            return true;
                        }
                    }
                    break;
                // Weekday mode ignores RegenEveryXDays and steps with GetNextWeekday, skipping
                // Saturdays and Sundays.
                case DailyType.OnEveryWeekday:
                    while (DateTime.Compare(nextOccurence.Date, fiveyearsfromstart) <= 0)
                    {
                        nextOccurence = GetNextWeekday(nextOccurence);
                        if (DateTime.Compare(checkDate.Date, nextOccurence.Date) == 0)
                        {
                            return true;
                        }
                    }
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Returns the day interval even in weekday mode.
        /// </summary>
        public override int getRecurrence()
        {
            return RegenEveryXDays;
        }

        /// <summary>
        /// Runs the same walk as isNoEndDate, but it is bounded by the owner-time EndDate rather
        /// than five years. Both callers reach it only when EndDate has a value, which the .Value
        /// reads here need.
        /// </summary>
        private bool isSpecificDay(DateTime checkDate)
        {
            bool result = false;
            DateTime nextOccurence = ConvertToOwnerDateTime(StartDate);

            if (DateTime.Compare(checkDate, nextOccurence) == 0)
                return true;

            switch (RegenType)
            {
                case DailyType.OnEveryXDays:
                    while (DateTime.Compare(nextOccurence.Date, ConvertToOwnerDateTime(EndDate.Value.Date)) <= 0)
                    {
                        nextOccurence = nextOccurence.AddDays(RegenEveryXDays);
                        if (DateTime.Compare(checkDate.Date, nextOccurence.Date) == 0)
                        {
                            return true;
                        }
                    }
                    break;
                case DailyType.OnEveryWeekday:
                    while (DateTime.Compare(nextOccurence.Date, ConvertToOwnerDateTime(EndDate.Value.Date)) <= 0)
                    {
                        nextOccurence = GetNextWeekday(nextOccurence);
                        if (DateTime.Compare(checkDate.Date, nextOccurence.Date) == 0)
                        {
                            return true;
                        }
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Steps up to NumberOfOccurrences times past the start and compares by date. Its callers
        /// have already rejected dates after the last occurrence through IsValidDate or IsValidDay,
        /// so the one extra step here does not lengthen the series.
        /// </summary>
        private bool isOccurrencesDay(DateTime checkDate)
        {

            bool result = false;
            DateTime nextOccurence = ConvertToOwnerDateTime(StartDate);
            if (DateTime.Compare(checkDate.Date, nextOccurence.Date) == 0)
                return true;

            switch (RegenType)
            {
                case DailyType.OnEveryXDays:
                    for (int i = 0; i < NumberOfOccurrences; i++)
                    {
                        nextOccurence = nextOccurence.AddDays(RegenEveryXDays);
                        if (DateTime.Compare(checkDate.Date, nextOccurence.Date) == 0)
                        {
                            return true;
                        }
                    }
                    break;
                case DailyType.OnEveryWeekday:
                    for (int i = 0; i < NumberOfOccurrences; i++)
                    {
                        nextOccurence = GetNextWeekday(nextOccurence);

                        if (DateTime.Compare(checkDate.Date, nextOccurence.Date) == 0)
                        {
                            return true;
                        }
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Steps NumberOfOccurrences - 1 times because the start is the first occurrence, so a
        /// count of 0 or 1 returns the start itself. Example: a start on the 1st, every 2 days, 4
        /// occurrences gives the 1st, 3rd, 5th and 7th, so the 7th is returned. In weekday mode, 3
        /// occurrences from a Friday end on the next Tuesday.
        /// </summary>
        public override DateTime GetEndDateOfOccurrences()
        {
            DateTime endDateOfOccurrences = ConvertToOwnerDateTime(StartDate);
            switch (RegenType)
            {
                case DailyType.OnEveryXDays:
                    for (int i = 0; i < NumberOfOccurrences - 1; i++)
                    {
                        endDateOfOccurrences = endDateOfOccurrences.AddDays(RegenEveryXDays);
                    }
                    break;
                case DailyType.OnEveryWeekday:
                    for (int i = 0; i < NumberOfOccurrences - 1; i++)
                    {
                        endDateOfOccurrences = GetNextWeekday(endDateOfOccurrences);
                    }
                    break;
            }

            return ConvertToUTC(endDateOfOccurrences);
        }

        /// <summary>
        /// In weekday mode, a Saturday or Sunday start moves forward to Monday. Every-X-days starts
        /// come back unchanged apart from the owner-time round trip.
        /// </summary>
        public override DateTime GetActualStartDate()
        {
            DateTime result = ConvertToOwnerDateTime(startDate);
            switch (RegenType)
            {
                case DailyType.OnEveryXDays:
                    break;
                case DailyType.OnEveryWeekday:
                    while (result.DayOfWeek == DayOfWeek.Saturday || result.DayOfWeek == DayOfWeek.Sunday)
                        result = result.AddDays(1);
                    break;
            }

            return ConvertToUTC(result);
        }

        /// <summary>
        /// Always advances at least one day and keeps the time of day. A Friday, Saturday or Sunday
        /// input gives Monday, and a Monday gives Tuesday.
        /// </summary>
        private DateTime GetNextWeekday(DateTime input)
        {

            do
            {
                input = input.AddDays(1);
            } while (input.DayOfWeek == DayOfWeek.Saturday || input.DayOfWeek == DayOfWeek.Sunday);

            return input;
        }

        /// <summary>
        /// Returns the first occurrence strictly after input, or null once it would pass the end
        /// day, which is inclusive as in IsValidDay. A count-based end is applied here only
        /// through EndDate, not by counting occurrences.
        /// </summary>
        public override DateTime? GetNextOccurrence(DateTime input, bool isIgnoreNumberConstraint)
        {
            input = ConvertToOwnerDateTime(input);

            DateTime stDate = ConvertToOwnerDateTime(StartDate);
            int dailyPattern = RegenEveryXDays;

            DateTime? result = null;
            int periods;

            // input is already in owner time here, so only EndDate needs converting before the day
            // comparison.
            if (EndDate.HasValue && TypeOfEndDate != EndDateType.NoEndDate && input.Date > ConvertToOwnerDateTime(EndDate.Value).Date)
                return null;

            // Any input before the start, even earlier on the start day, returns the start itself.
            if (input < stDate)
                return ConvertToUTC(stDate);

            switch (RegenType)
            {
                case DailyType.OnEveryWeekday:
                    // The next weekday takes the start's time of day, not the input's.
                    result = GetNextWeekday(input.Date).Add(stDate.TimeOfDay);
                    break;
                case DailyType.OnEveryXDays:
                    // TimeSpan.Days truncates, which gives the first start-aligned slot strictly
                    // after input. With a start of Jan 1 09:00 and every 3 days, Jan 8 10:00 is 7
                    // whole days, so periods is 2 and the result is Jan 10 09:00. Jan 7 08:00 is 5
                    // whole days, so periods is 1 and the result is Jan 7 09:00. RegenEveryXDays
                    // is the divisor here, so it must be non-zero.
                    periods = (input - stDate).Days / dailyPattern;
                    result = stDate.AddDays((periods + 1) * dailyPattern);
                    break;
            }


            // The candidate is checked again, because stepping forward can carry it past the end
            // day even when input was on or before that day.
            if (EndDate.HasValue && endDateType != EndDateType.NoEndDate && result.Value.Date > ConvertToOwnerDateTime(EndDate.Value).Date)
                return null;

            if (result.HasValue)
                return ConvertToUTC(result.Value);

            return null;
        }

        /// <summary>
        /// True only when the pattern has no end rule.
        /// </summary>
        public bool IsNoDate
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
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Counts from midnight of stDate, unlike GetNextOccurrence, which keeps the start's time.
        /// For example, 2 periods of 3 days from Jan 1 09:00 give Jan 7 00:00.
        /// </summary>
        private DateTime CalcNextOccurance(DateTime stDate, int periods, int dailyPattern)
        {
            return stDate.Date.AddDays(periods * dailyPattern);
        }

        private void PrintInfo(string txt)
        {
        }

    }
}
