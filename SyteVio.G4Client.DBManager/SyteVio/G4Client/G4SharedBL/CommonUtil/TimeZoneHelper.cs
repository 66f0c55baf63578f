using System;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.G4Shared.ReadOnlyEntity;

namespace SyteVio.G4Client.G4SharedBL.CommonUtil
{
    /// <summary>
    /// Turns the time zone numbers kept on organizations and users (the IDs of
    /// ReadOnlyEntityHelper.TimeZones) into the system's TimeZoneInfo.
    /// </summary>
    public static class TimeZoneHelper
    {
        /// <summary>
        /// The organization's time zone; the server's own when the organization has none.
        /// </summary>
        public static TimeZoneInfo GetEffectiveOrganizationTimeZone(OrganizationEntity organization)
        {
            return organization == null ? TimeZoneInfo.Local : FindTimeZone(organization.TimeZone) ?? TimeZoneInfo.Local;
        }

        /// <summary>
        /// The user's own time zone, else the organization's.
        /// </summary>
        public static TimeZoneInfo GetEffectiveUserTimeZone(OrganizationEntity organization, UserEntity user)
        {
            TimeZoneInfo userTimeZone = user != null && user.TimeZone.HasValue ? FindTimeZone(user.TimeZone.Value) : null;
            return userTimeZone ?? GetEffectiveOrganizationTimeZone(organization);
        }

        private static TimeZoneInfo FindTimeZone(int timeZoneId)
        {
            LightTimeZone timeZone = ReadOnlyEntityHelper.TimeZones.FirstOrDefault(t => t.ID == timeZoneId);
            return timeZone == null ? null : TimeZoneInfo.FindSystemTimeZoneById(timeZone.StandardName);
        }
    }
}
