/*
 * Expands a stored recurrence into concrete occurrence dates. A pattern object is built from the
 * entity by RecurrencePatternFactory and chosen by its pattern type id. GetOccurenceList walks
 * forward by feeding each result of GetNextOccurrence back in as the next search point, and keeps
 * the dates that fall inside the asked range. SubtractOneDay moves the first search point back a
 * day in the owner's local time, and IsOngoing reads only the pattern's end date type.
 */
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.G4Shared;
using System;
using System.Collections.Generic;
namespace SyteVio.G4Client.G4SharedBL.Recurrence
{
    public static class RecurrenceSharedBL
    {
        /// <summary>
        /// Returns an empty list when the range is inverted, ends before the recurrence starts, or
        /// starts after a set recurrence end date. Example, for a pattern producing one occurrence
        /// per day, with a range from the 10th to the 12th: the search starts on the 9th, the 10th,
        /// 11th and 12th are added, and the 13th ends the loop without being added.
        /// </summary>
        public static List<DateTime> GetOccurenceList(SyteVio.G4Client.DAL.EntityClasses.RecurrenceEntity recurrence, System.DateTime startTime, System.DateTime endTime)
        {
            List<DateTime> dateList = new List<DateTime>();
            if (endTime < startTime)
            {
                return dateList;
            }
            else if (endTime < recurrence.StartDate)
            {
                return dateList;
            }
            else if (recurrence.EndDate != null && startTime > recurrence.EndDate)
            {
                return dateList;
            }
            // Starting the search a day early lets an occurrence on the start day itself be
            // reached.
            var tempDate = SubtractOneDay(startTime, recurrence);
            DateTime? occurence = new DateTime?(default(DateTime));
            do
            {
                occurence = GetNextOccurrence(recurrence, tempDate);

                // A null result means the pattern has no further dates, or its type is not handled
                // below.
                if (occurence == null)
                {
                    break;
                }
                tempDate = occurence.Value;
                // Dates before startTime are skipped but still advance tempDate, so the walk
                // continues toward the range.
                if (occurence >= startTime && occurence <= endTime)
                {
                    dateList.Add(occurence.Value);
                }
            }
            while (occurence <= endTime);

            return dateList;
        }
        /// <summary>
        /// The day is subtracted in owner local time and converted back to UTC, so the step follows
        /// the owner's calendar day rather than a fixed 24 hours in UTC.
        /// </summary>
        static DateTime SubtractOneDay(DateTime dateTime, RecurrenceEntity recurrence)
        {
            PatternBase pattern = RecurrencePatternFactory.GetPatternObject(recurrence);

            DateTime ownerDateTime = pattern.ConvertToOwnerDateTime(dateTime);
            DateTime previous = ownerDateTime.AddDays(-1);
#pragma warning disable 0612,1591
            DateTime converted = pattern.ConvertToUTC(previous);
#pragma warning restore 0612,1591
            return converted;
        }
        public static DateTime? GetNextOccurrence(RecurrenceEntity recurrence, DateTime currentDate)
        {
            if (recurrence == null)
            {
                throw new ArgumentNullException("recurrence");
            }
            PatternBase pattern = RecurrencePatternFactory.GetPatternObject(recurrence);
            DateTime? nextOccurenceDate = null;

            // Pattern type ids outside these four cases leave the result null.
            switch ((RecurrencePattern)recurrence.PatternTypeId)
            {
                case RecurrencePattern.Daily:
                    PatternDaily dailyPattern = (PatternDaily)pattern;
                    nextOccurenceDate = dailyPattern.GetNextOccurrence(currentDate, true);
                    break;
                case RecurrencePattern.Weekly:
                    PatternWeekly weeklyPattern = (PatternWeekly)pattern;
                    nextOccurenceDate = weeklyPattern.GetNextOccurrence(currentDate, true);
                    break;
                case RecurrencePattern.Monthly:
                    PatternMonthly monthlyPattern = (PatternMonthly)pattern;
                    nextOccurenceDate = monthlyPattern.GetNextOccurrence(currentDate, true);
                    break;
                case RecurrencePattern.Yearly:
                    PatternYearly yearlyPattern = (PatternYearly)pattern;
                    nextOccurenceDate = yearlyPattern.GetNextOccurrence(currentDate, true);
                    break;
            }
            return nextOccurenceDate;
        }
        /// <summary>
        /// True only for NoEndDate; NotDefined, SpecificDate and NumberOfOccurrences all give
        /// false.
        /// </summary>
        public static bool IsOngoing(RecurrenceEntity recurrence)
        {
            if (recurrence == null)
            {
                throw new ArgumentNullException("recurrence");
            }
            PatternBase pattern = RecurrencePatternFactory.GetPatternObject(recurrence);
            return pattern.TypeOfEndDate == EndDateType.NoEndDate;
        }
    }
}
