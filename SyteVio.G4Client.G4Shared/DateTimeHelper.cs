using System;
using System.Globalization;

namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// Converts dates between UTC, which the database stores, and a user's time zone, named by its
    /// time zone id as the session holds it.
    /// </summary>
    public static class DateTimeHelper
    {
        /// <summary>Converts a UTC date to the same instant in the given time zone.</summary>
        public static DateTime ConvertToTimeZoneDate(this DateTime utcDate, string timeZone)
        {
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utcDate, DateTimeKind.Utc), TimeZoneInfo.FindSystemTimeZoneById(timeZone));
        }

        /// <summary>Converts a date in the given time zone to UTC.</summary>
        public static DateTime ConvertToUTC(this DateTime date, string timeZone)
        {
            return ConvertToUTC(date, TimeZoneInfo.FindSystemTimeZoneById(timeZone));
        }

        /// <summary>Converts a date in the given time zone to UTC.</summary>
        public static DateTime ConvertToUTC(DateTime date, TimeZoneInfo timeZone)
        {
            return TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(date, DateTimeKind.Unspecified), timeZone);
        }

        /// <summary>
        /// Keeps the local time of day of a UTC date and puts it on today's local date, then returns
        /// UTC. For example, a start of 18:30 local becomes today at 18:30 local, expressed in UTC.
        /// </summary>
        public static DateTime GetOccurrenceDateTimeOnToday(DateTime utcDate, string timeZone)
        {
            DateTime localDate = ConvertToTimeZoneDate(utcDate, timeZone);
            DateTime today = ConvertToTimeZoneDate(DateTime.UtcNow, timeZone);
            today = new DateTime(today.Year, today.Month, today.Day, localDate.Hour, localDate.Minute, localDate.Second);
            return ConvertToUTC(today, timeZone);
        }

        /// <summary>Reads a date written as text (invariant culture) as a UTC date.</summary>
        public static DateTime StringtoUniDateTime(string value)
        {
            return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
        }

        /// <summary>Reads an audit time stamp, written in the sortable "s" format, as a UTC date.</summary>
        public static DateTime StringtoUniDateTimeAudit(string value)
        {
            return DateTime.ParseExact(value, "s", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
        }
    }
}
