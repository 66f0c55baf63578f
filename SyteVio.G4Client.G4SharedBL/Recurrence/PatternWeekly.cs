/*
 * Models a weekly recurrence in which a start date, an end rule (none, a count of occurrences or a
 * specific end date), seven weekday flags and a week interval decide which days are occurrences.
 * As the existing comments say, stored dates are UTC: each calculation converts them to owner time
 * with ConvertToOwnerDateTime, works on calendar days there, and hands results back through
 * ConvertToUTC. GetNextDay is the core step, moving forward to the next checked weekday that lies
 * in an occurrence week, with IsOccurrenceWeek skipping the weeks between intervals. The
 * occurrence tests, the count-based end date and the next-occurrence search are all built by
 * repeating that step from the start date.
 */
using System;
using SyteVio.G4Client.G4SharedBL;


namespace SyteVio.G4Client.G4SharedBL.Recurrence
{
	[Serializable]
	public class PatternWeekly : PatternBase
    {
        private WeeklyType regenType;
        /// <summary>
        /// Checked weekday flags. When none is set, GetNextDay returns its input unchanged, and
        /// every search that depends on it returns false or null early.
        /// </summary>
        private bool _sunday;
        private bool _monday;
        private bool _tuesday;
        private bool _wednesday;
        private bool _thursday;
        private bool _friday;
        private bool _saturday;

        // Utility fields
        private int _regenEveryXWeeks = 1;

        /// <summary>
        /// Every constructor ends with InitStartDay, so a new pattern starts with the start date's
        /// weekday checked.
        /// </summary>
        public PatternWeekly()
        {
            InitStartDay();
        }

        public PatternWeekly(DateTime startDate)
            : base(startDate)
        {
            InitStartDay();
        }

        public PatternWeekly(DateTime startDate, DateTime endDate)
            : base(startDate, endDate)
        {
            InitStartDay();
        }

        public PatternWeekly(DateTime startDate, int numberOfOccurrences)
            : base(startDate, numberOfOccurrences)
        {
            InitStartDay();
        }


        #region Properties

        /// <summary>
        /// Each weekday setter raises a change notification only when the flag really changes; the
        /// flags feed GetNextDay, so a change moves every computed occurrence.
        /// </summary>
        public bool IsSunday
        {
            get { return _sunday; }
            set 
            {
                if (_sunday != value)
                {
                    _sunday = value;
                    NotifyPropertyChanged("IsSunday");
                }
            }
        }

        public bool IsMonday
        {
            get { return _monday; }
            set 
            {
                if (_monday != value)
                {
                    _monday = value;
                    NotifyPropertyChanged("IsMonday");
                }
            }
        }

        public bool IsTuesday
        {
            get { return _tuesday; }
            set 
            {
                if (_tuesday != value)
                {
                    _tuesday = value;
                    NotifyPropertyChanged("IsTuesday");
                }
            }
        }

        public bool IsWednesday
        {
            get { return _wednesday; }
            set 
            {
                if (_wednesday != value)
                {
                    _wednesday = value;
                    NotifyPropertyChanged("IsWednesday");
                }
            }
        }

        public bool IsThursday
        {
            get { return _thursday; }
            set 
            {
                if (_thursday != value)
                {
                    _thursday = value;
                    NotifyPropertyChanged("IsThursday");
                }
            }
        }

        public bool IsFriday
        {
            get { return _friday; }
            set 
            {
                if (_friday != value)
                {
                    _friday = value;
                    NotifyPropertyChanged("IsFriday");
                }
            }
        }

        public bool IsSaturday
        {
            get { return _saturday; }
            set 
            {
                if (_saturday != value)
                {
                    _saturday = value;
                    NotifyPropertyChanged("IsSaturday");
                }
            }
        }
        #endregion

        /// <summary>
        /// Setting a new start does not re-run InitStartDay, so the weekday flags keep their
        /// earlier values, while occurrence weeks are now counted from the new start's week.
        /// </summary>
        public override DateTime StartDate 
        { 
            get { return startDate; }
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
        /// The recurrence step reported to the base class is the week interval.
        /// </summary>
        public override int getRecurrence()
        {
            return RegenEveryXWeeks;
        }

        public int RegenEveryXWeeks
        {
            get { return _regenEveryXWeeks; }
            set 
            {
                if (_regenEveryXWeeks != value)
                {
                    _regenEveryXWeeks = value;
                    NotifyPropertyChanged("RegenEveryXWeeks");
                }
            }
        }

        /// <summary>
        /// Assigns the backing fields directly, so no change notifications are raised for the
        /// cleared flags.
        /// </summary>
        public void ClearCheckedDay()
        {
            _sunday = false;
            _monday = false;
            _tuesday = false;
            _wednesday = false;
            _thursday = false;
            _friday = false;
            _saturday = false;
        }

        /// <summary>
        /// Only the start's weekday flag is set, with no change notification; flags that were
        /// already checked stay checked.
        /// </summary>
        public void InitStartDay()
        {
            DateTime displayDate = ConvertToOwnerDateTime(startDate);// since start date is UTC datetime we need to convert to display date since the start date is checked against the display date
            DateTime checkDate = displayDate.Date;
            switch (checkDate.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    _sunday = true;
                    break;
                case DayOfWeek.Monday:
                    _monday = true;
                    break;
                case DayOfWeek.Tuesday:
                    _tuesday = true;
                    break;
                case DayOfWeek.Wednesday:
                    _wednesday = true;
                    break;
                case DayOfWeek.Thursday:
                    _thursday = true;
                    break;
                case DayOfWeek.Friday:
                    _friday = true;
                    break;
                case DayOfWeek.Saturday:
                    _saturday = true;
                    break;
            }
        }

        /// <summary>
        /// Works at the level of whole days. After the date is converted to owner time, IsValidDay
        /// rejects days outside the start-to-end range by calendar date, and then the end rule
        /// picks the walk that decides whether this day is a generated occurrence.
        /// </summary>
        public override bool IsOccurenceDay( DateTime checkDate )
        {
            checkDate = ConvertToOwnerDateTime(checkDate);
            bool retVal = false;
            if (!IsValidDay(checkDate))
            {
                return retVal;
            }

            if (DateTime.Compare(checkDate.Date, ConvertToOwnerDateTime(StartDate).Date) < 0)
            {
                return retVal;
            }

            switch (TypeOfEndDate)
            {
                case EndDateType.NoEndDate:
                    retVal = isNoEndDate(checkDate);
                    break;
                case EndDateType.NumberOfOccurrences:
                    retVal = isOccurrencesDay(checkDate);
                    break;
                case EndDateType.SpecificDate:
                    if (EndDate != null)
                        retVal = isSpecificDay(checkDate);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Checks bounds only, so any day from the start's calendar day through the end passes
        /// whatever its weekday is. For a count end, the end is the last counted occurrence; for a
        /// specific end, it is EndDate. NoEndDate has no upper bound, and SpecificDate with no
        /// EndDate fails.
        /// </summary>
        protected override bool IsValidDay(DateTime checkDate)
        {
            bool retVal = false;
            if (DateTime.Compare(checkDate.Date, ConvertToOwnerDateTime(StartDate).Date) < 0)
            {
                return retVal;
            }

            switch(TypeOfEndDate)
            {
                case EndDateType.NoEndDate:
                    retVal = true;
                    break;
                case EndDateType.NumberOfOccurrences:
                    // The count-based end is worked out in UTC and converted to owner time before
                    // it is compared with the owner-local check date.
                    DateTime endDateOfOcc = ConvertToOwnerDateTime(GetEndDateOfOccurrences());
                    retVal = DateTime.Compare(checkDate.Date, endDateOfOcc.Date) <= 0;
                    break;
                case EndDateType.SpecificDate:
                    if (EndDate.HasValue)
                    {
                        retVal = DateTime.Compare(checkDate.Date, ConvertToOwnerDateTime(EndDate.Value).Date) <= 0;
                    }
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Same steps as IsOccurenceDay, except that the lower bound compares full date and time,
        /// so a time earlier on the start day than the start itself is rejected.
        /// </summary>
        public override bool IsOccurence(DateTime checkDate)
        {
            checkDate = ConvertToOwnerDateTime(checkDate);
            bool retVal = false;
            if (!IsValidDate(checkDate))
            {
                return retVal;
            }

            if (DateTime.Compare(checkDate, ConvertToOwnerDateTime(StartDate)) < 0)
            {
                return retVal;
            }

            switch (TypeOfEndDate)
            {
                case EndDateType.NoEndDate:
                    retVal = isNoEndDate(checkDate);
                    break;
                case EndDateType.NumberOfOccurrences:
                    retVal = isOccurrencesDay(checkDate);
                    break;
                case EndDateType.SpecificDate:
                    if (EndDate != null)
                        retVal = isSpecificDay(checkDate);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Walks forward from the start with GetNextDay, for about five years after the start. A
        /// later check date returns false even when its weekday is checked. The start matches only
        /// on exact date-and-time equality, while later days match by calendar date.
        /// </summary>
        private bool isNoEndDate(DateTime checkDate)
        {
            bool retVal = false;
            DateTime searchDate = ConvertToOwnerDateTime(StartDate);
            DateTime defaultTargetDate = ConvertToOwnerDateTime(StartDate.AddYears(5));
            if (DateTime.Compare(checkDate, searchDate) == 0)
            {
                return true;
            }

            if (!_sunday && !_monday && !_tuesday && !_wednesday && !_thursday && !_friday && !_saturday)
            {
                return retVal;
            }

            // The bound is the start plus five years in owner time, and the last step may go one
            // occurrence past it. Example: with only Friday checked, searchDate moves Friday to
            // Friday until its date passes that point.
            while (DateTime.Compare(searchDate.Date, defaultTargetDate) <= 0)
            {
                searchDate = GetNextDay(searchDate);
                if (DateTime.Compare(checkDate.Date, searchDate.Date) == 0)
                {
                    return true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Same walk as isNoEndDate, but bounded by EndDate in owner time instead of five years;
        /// the callers only reach it when EndDate is set.
        /// </summary>
        private bool isSpecificDay(DateTime checkDate)
        {
            bool retVal = false;
            DateTime searchDate = ConvertToOwnerDateTime(StartDate);
            if (DateTime.Compare(checkDate, searchDate) == 0)
            {
                return true;
            }

            if (!_sunday && !_monday && !_tuesday && !_wednesday && !_thursday && !_friday && !_saturday)
            {
                return retVal;
            }

            while (DateTime.Compare(searchDate.Date, ConvertToOwnerDateTime(EndDate.Value.Date)) <= 0)
            {
                searchDate = GetNextDay(searchDate);
                if (DateTime.Compare(checkDate.Date, searchDate.Date) == 0)
                {
                    return true;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Walks NumberOfOccurrences steps from the day before the start, so the start matches
        /// only when its weekday is checked, and the matched range ends at
        /// GetEndDateOfOccurrences.
        /// </summary>
        private bool isOccurrencesDay(DateTime checkDate)
        {
            bool retVal = false;
            DateTime searchDate = ConvertToOwnerDateTime(StartDate).AddDays(-1);
            if (DateTime.Compare(checkDate.Date, searchDate.Date) == 0)
            {
                return true;
            }

            // Each pass moves to the next checked weekday in an occurrence week, so after
            // NumberOfOccurrences passes searchDate is the last counted occurrence, the same day
            // GetEndDateOfOccurrences returns; with a count of 0 the loop does not run.
            for (int i = 0; i < NumberOfOccurrences; i++)
            {
                searchDate = GetNextDay(searchDate);
                if (DateTime.Compare(checkDate.Date, searchDate.Date) == 0)
                {
                    return true;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Same bounds as IsValidDay, except that the lower bound compares full date and time
        /// rather than calendar days.
        /// </summary>
        protected override bool IsValidDate( DateTime checkDate )
        {
            bool retVal = false;
            if (DateTime.Compare(checkDate, ConvertToOwnerDateTime(StartDate)) < 0)
            {
                return retVal;
            }

            switch (TypeOfEndDate)
            {
                case EndDateType.NoEndDate:
                    retVal = true;
                    break;
                case EndDateType.NumberOfOccurrences:
                    DateTime endDateOfOcc = ConvertToOwnerDateTime(GetEndDateOfOccurrences());
                    retVal = DateTime.Compare(checkDate.Date, endDateOfOcc.Date) <= 0;
                    break;
                case EndDateType.SpecificDate:
                    if (EndDate.HasValue)
                    {
                        retVal = DateTime.Compare(checkDate.Date, ConvertToOwnerDateTime(EndDate.Value).Date) <= 0;
                    }
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// With no day checked, the start date is returned unchanged. Otherwise the loop moves
        /// forward one day at a time until it reaches a checked weekday inside an occurrence
        /// week.
        /// </summary>
        public override DateTime GetActualStartDate()
        {
            DateTime retVal = ConvertToOwnerDateTime(startDate);
            bool sometimeChecked = _sunday || _monday || _tuesday || _wednesday || _thursday || _friday || _saturday;
            if (!sometimeChecked)
            {
                return ConvertToUTC(retVal);
            }

            bool found = false;
            while (!found)
            {
                switch (retVal.DayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        if (_sunday)
                        {
                            found = true;
                        }
                        break;
                    case DayOfWeek.Monday:
                        if (_monday)
                        {
                            found = true;
                        }
                        break;
                    case DayOfWeek.Tuesday:
                        if (_tuesday)
                        {
                            found = true;
                        }
                        break;
                    case DayOfWeek.Wednesday:
                        if (_wednesday)
                        {
                            found = true;
                        }
                        break;
                    case DayOfWeek.Thursday:
                        if (_thursday)
                        {
                            found = true;
                        }
                        break;
                    case DayOfWeek.Friday:
                        if (_friday)
                        {
                            found = true;
                        }
                        break;
                    case DayOfWeek.Saturday:
                        if (_saturday)
                        {
                            found = true;
                        }
                        break;
                }

                // A checked weekday in a skipped interval week does not count, so the search
                // carries on into the next occurrence week. A checked flag exists and occurrence
                // weeks recur from the start's week, so the loop ends.
                if (found && !IsOccurrenceWeek(retVal))
                {
                    found = false;
                }

                if (!found)
                {
                    retVal = retVal.AddDays(1);
                }
            }

            return ConvertToUTC(retVal);
        }

        /// <summary>
        /// Returns the last day covered by a count end: starting from the day before the start,
        /// GetNextDay is applied NumberOfOccurrences times. Example: start on a Monday, Monday and
        /// Wednesday checked, 3 occurrences gives Monday, Wednesday, then the next Monday, which is
        /// the end. With a count of 0 the loop is skipped and the start itself comes back,
        /// converted to UTC.
        /// </summary>
        public override DateTime GetEndDateOfOccurrences()
        {
            DateTime retVal = ConvertToOwnerDateTime(StartDate);
            DateTime inputDate = retVal.AddDays(-1);
            for (int i = 0; i < NumberOfOccurrences; i++)
            {
                retVal = GetNextDay(inputDate);
                inputDate = retVal;
            }
            return ConvertToUTC(retVal);
        }

        /// <summary>
        /// When some flag is set, the result is always at least one day after input, keeping
        /// input's time of day. Example: input on a Monday, only Wednesday checked, interval 1:
        /// Tuesday fails and Wednesday is returned.
        /// </summary>
        private DateTime GetNextDay(DateTime input)
        {
            DateTime? retVal = null;
            bool sometimeChecked = _sunday || _monday || _tuesday || _wednesday || _thursday || _friday || _saturday;
            // Without this guard the do loop below could never find a day and would not end.
            if (!sometimeChecked)
            {
                return input;
            }

            do
            {
                input = input.AddDays(1);
                // In a do-while, continue jumps to the condition; retVal is still null, so the
                // next day is tried.
                if (!IsOccurrenceWeek(input))
                {
                    continue;
                }

                switch (input.DayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        if (_sunday)
                        {
                            retVal = input;
                        }
                        break;
                    case DayOfWeek.Monday:
                        if (_monday)
                        {
                            retVal = input;
                        }
                        break;
                    case DayOfWeek.Tuesday:
                        if (_tuesday)
                        {
                            retVal = input;
                        }
                        break;
                    case DayOfWeek.Wednesday:
                        if (_wednesday)
                        {
                            retVal = input;
                        }
                        break;
                    case DayOfWeek.Thursday:
                        if (_thursday)
                        {
                            retVal = input;
                        }
                        break;
                    case DayOfWeek.Friday:
                        if (_friday)
                        {
                            retVal = input;
                        }
                        break;
                    case DayOfWeek.Saturday:
                        if (_saturday)
                        {
                            retVal = input;
                        }
                        break;
                }
            } while (retVal == null);

            return (DateTime)retVal;
        }

        /// <summary>
        /// Example with interval 2: take the Sunday-to-Saturday week holding the start as week 0.
        /// Input in week 1 makes the walk jump to week 2, input is before it, and the result is
        /// false. Input in week 2 matches after one jump and the result is true.
        /// </summary>
        private bool IsOccurrenceWeek(DateTime input)
        {
            if (_regenEveryXWeeks == 1)
            {
                return true;
            }

            DateTime startDate = ConvertToOwnerDateTime(this.startDate);
            DateTime firstDateOfWeek = GetFirstDayOfTheWeek(startDate);
            // keep checking until the week number is equal then return true, other wise return false
            while (!IsInSameWeek(firstDateOfWeek, input))
            {
                // Each step jumps a whole interval. An input before the start's week fails on the
                // first jump, because it is earlier than the new week start.
                firstDateOfWeek = firstDateOfWeek.AddDays(_regenEveryXWeeks * 7);
                if(input < firstDateOfWeek)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// True when dt2 lies in dt1's Sunday-to-Saturday week: from midnight that Sunday,
        /// inclusive, to midnight the next Sunday, exclusive.
        /// </summary>
        private bool IsInSameWeek(DateTime dt1, DateTime dt2)
        {
            DateTime firstDateOfWeek = GetFirstDayOfTheWeek(dt1);
            DateTime endDateOfWeek = firstDateOfWeek.AddDays(7);

            return dt2 >= firstDateOfWeek && dt2 < endDateOfWeek;
        }

        /// <summary>
        /// Sunday is the first day of the week, because DayOfWeek.Sunday is 0. The time of day is
        /// dropped.
        /// </summary>
        private DateTime GetFirstDayOfTheWeek(DateTime dt)
        {
            return dt.Date.AddDays(-(int)dt.DayOfWeek);
        }

        /// <summary>
        /// Returns the first occurrence strictly after input, converted back to UTC, or null when
        /// there is none within EndDate.
        /// </summary>
        public override DateTime? GetNextOccurrence(DateTime input, bool isIgnoreNumberConstranit)
        {
            // convert UTC to display timezone
            input = ConvertToOwnerDateTime(input);
            DateTime patternStartDate = ConvertToOwnerDateTime(startDate);
            DateTime? patternEndDate = null;
            // When set, EndDate is the cutoff for both the count rule and the specific-date rule;
            // the count itself is not applied in this method.
            if (EndDate != null && TypeOfEndDate != EndDateType.NoEndDate)
            {
                patternEndDate = ConvertToOwnerDateTime(EndDate.Value);
            }
            DateTime? returnValue = null;
            if (input < patternStartDate)
            {
                // Before the pattern starts, the search runs from the day before the start, so the
                // start is returned when its weekday is checked, else the first checked weekday.
                input = patternStartDate.AddDays(-1);
            }

            // An input already past the end has no next occurrence.
            if ( patternEndDate != null && input > (DateTime)patternEndDate)
            {
                return null;
            }

            if (!_sunday && !_monday && !_tuesday && !_wednesday && !_thursday && !_friday && !_saturday)
            {
                return null;
            }

            returnValue = GetNextDay(input);
            // The cutoff compares calendar days, so an occurrence on the end day is kept even when
            // its time is later than EndDate's.
            if (patternEndDate != null && this.endDateType!=EndDateType.NoEndDate && returnValue.Value.Date > ((DateTime)patternEndDate).Date)
            {

                    return null;

            }

            if (returnValue == null)
            {
                return null;
            }

            return ConvertToUTC((DateTime)returnValue);
        }
    }
}
