using System;
using SyteVio.G4Client.G4SharedBL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.G4SharedBL.CommonUtil;

namespace SyteVio.G4Client.DBManager
{
    /// <summary> Static class to extend the DataTimeObject structure 
    /// to easily convert from UTC time to local time.
    /// </summary>
    public static class UtcToLocal
    {      
        /// <summary>
        /// Converts the specified DateTime from UTC to the User's time zone 
        /// </summary>
        /// <param name="dt">The DateTime to convert.</param>
        /// <returns></returns>
        public static DateTime Convert(DateTime dt)
        {
            // Treats dt as UTC whatever its Kind says.
            DateTime convertedDateTime;
            TimeZoneInfo userTimeZone = GetUserTimeZone();
            TimeZoneInfo utcTimeZone = TimeZoneInfo.Utc;

            // Kind must be set as Unspecified before conversion or ConvertTime will throw.
            // After conversion the Kind must be changed to Local to display the time correctly  
            dt = DateTime.SpecifyKind(dt, DateTimeKind.Unspecified);
                        
            // Converting from Utc to the user zone handles daylight saving: 12:00 UTC in July
            // gives 08:00 for a UTC-4 summer offset.
            convertedDateTime = TimeZoneInfo.ConvertTime(dt, utcTimeZone, userTimeZone);
            convertedDateTime = DateTime.SpecifyKind(convertedDateTime, DateTimeKind.Local);

            return convertedDateTime;
        }

        /// <summary>
        /// Gets the user's [user setting] or [organization] time zone.
        /// </summary>
        /// <returns>Time zone info</returns>
        public static TimeZoneInfo GetUserTimeZone()
        {
            // Depends on a current organization and session user being available.
            var timeZoneInfo = TimeZoneHelper.GetEffectiveUserTimeZone(OrganizationDBService.CurrentOrganization, SessionInfo.Current.User);
            return timeZoneInfo;
        }
    }
}
