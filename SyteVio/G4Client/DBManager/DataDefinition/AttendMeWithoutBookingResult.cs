using System;
using SyteVio.G4Client.DBManager;

namespace SyteVio.G4Client.DBManager.DataDefinition
{
	/// <summary>
	/// Result object of a call to InteractiveAttendanceBL.AttendMeWithoutBookingCore
	/// </summary>
	public class AttendMeWithoutBookingResult
	{
		/// <summary>
		/// Boolean indicating if the member was attended
		/// </summary>
		public bool IsAttended { get; set; }
		/// <summary>
		/// Poorly named boolean that indicates that DIFFERENT and OTHER member has ZERO classes left
		/// </summary>
		public bool IsZeroClassesLeft { get; set; }
		/// <summary>
		/// Indicates that the client was attended RECENTLY (usually within 60 minutes of current time)
		/// </summary>
		public bool IsRecentAttendance { get; set; }
		/// <summary>
		/// The client's membership is up for renewal soon
		/// </summary>
		public bool ExpiresSoon { get; set; }
		/// <summary>
		/// The client's birthday is today
		/// </summary>
		public bool BirthdayToday { get; set; }
		/// <summary>
		/// The client's birthday is in the near future
		/// </summary>
		public bool UpcomingBirthday { get; set; }
	}
}
