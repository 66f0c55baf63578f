using System;
using System.ComponentModel;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.G4SharedBL.Recurrence
{
    /// <summary>
    /// Base of the four recurrence patterns. StartDate and EndDate are kept in UTC; the patterns
    /// compare dates in the owner's time zone (OwnerTimeZone, a time zone id; empty means UTC)
    /// through ConvertToOwnerDateTime and give their results back through ConvertToUTC.
    /// </summary>
    [Serializable]
    public abstract class PatternBase : INotifyPropertyChanged
    {
        protected DateTime startDate;
        protected DateTime? endDate;
        protected int numberOfOccurrences;
        protected EndDateType endDateType = EndDateType.NoEndDate;
        private string ownerTimeZone;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected PatternBase()
        {
        }

        protected PatternBase(DateTime startDate)
        {
            this.startDate = startDate;
        }

        protected PatternBase(DateTime startDate, DateTime endDate)
        {
            this.startDate = startDate;
            this.endDate = endDate;
            endDateType = EndDateType.SpecificDate;
        }

        protected PatternBase(DateTime startDate, int numberOfOccurrences)
        {
            this.startDate = startDate;
            this.numberOfOccurrences = numberOfOccurrences;
            endDateType = EndDateType.NumberOfOccurrences;
        }

        public virtual DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        /// <summary>
        /// With a count end, the end date is the date of the last occurrence, worked out from
        /// StartDate and NumberOfOccurrences, so it follows any change to either.
        /// </summary>
        public DateTime? EndDate
        {
            get
            {
                if (endDateType == EndDateType.NumberOfOccurrences)
                    return GetEndDateOfOccurrences();
                return endDate;
            }
            set
            {
                if (endDate != value)
                {
                    endDate = value;
                    NotifyPropertyChanged("EndDate");
                }
            }
        }

        public virtual int NumberOfOccurrences
        {
            get { return numberOfOccurrences; }
            set { numberOfOccurrences = value; }
        }

        public EndDateType TypeOfEndDate
        {
            get { return endDateType; }
            set
            {
                if (endDateType != value)
                {
                    endDateType = value;
                    NotifyPropertyChanged("TypeOfEndDate");
                }
            }
        }

        public string OwnerTimeZone
        {
            get { return ownerTimeZone; }
            set
            {
                if (ownerTimeZone != value)
                {
                    ownerTimeZone = value;
                    NotifyPropertyChanged("OwnerTimeZone");
                }
            }
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// UTC to the owner's time.
        /// </summary>
        public DateTime ConvertToOwnerDateTime(DateTime utcDateTime)
        {
            if (string.IsNullOrEmpty(ownerTimeZone))
                return utcDateTime;
            return DateTimeHelper.ConvertToTimeZoneDate(utcDateTime, ownerTimeZone);
        }

        /// <summary>
        /// The owner's time to UTC.
        /// </summary>
        [Obsolete]
        public DateTime ConvertToUTC(DateTime ownerDateTime)
        {
            if (string.IsNullOrEmpty(ownerTimeZone))
                return ownerDateTime;
            return DateTimeHelper.ConvertToUTC(ownerDateTime, ownerTimeZone);
        }

        public abstract DateTime GetActualStartDate();
        public abstract DateTime GetEndDateOfOccurrences();
        public abstract DateTime? GetNextOccurrence(DateTime input, bool isIgnoreNumberConstraint);
        public abstract bool IsOccurence(DateTime checkDate);
        public abstract bool IsOccurenceDay(DateTime checkDate);
        protected abstract bool IsValidDay(DateTime checkDate);
        protected abstract bool IsValidDate(DateTime checkDate);

        /// <summary>
        /// The interval between occurrences in the pattern's unit; a pattern without its own
        /// interval repeats every period.
        /// </summary>
        public virtual int getRecurrence()
        {
            return 1;
        }
    }
}
