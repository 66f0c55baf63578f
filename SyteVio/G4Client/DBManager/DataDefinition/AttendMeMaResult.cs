using System;

namespace SyteVio.G4Client.DBManager.DataDefinition
{
	/// <summary>
	/// Result object of the attendance workflow functions (attend me, drop-in attendance) and of
	/// the attendance popup's message values
	/// </summary>
	[Serializable]
	public class AttendMeMaResult
	{
		/// <summary>
		/// The kind of record that was attended
		/// </summary>
		public AttendeeObject AttendeeObject { get; set; }
		/// <summary>
		/// Boolean indicating if the member was attended
		/// </summary>
		public bool IsAttended { get; set; }
		public bool IsMatchedClass { get; set; }
		public bool IsVaildDropInMembership { get; set; }
		public bool IsRemainningSession { get; set; }
		public bool IsActiveMemberships { get; set; }
		public bool IsRecentAttenance { get; set; }
		public bool IsBirthday { get; set; }
		public bool IsDelinquent { get; set; }
		public bool IsLessonsExpire { get; set; }
		/// <summary>
		/// The details that the member's record still needs (empty when none)
		/// </summary>
		public string NeedInfoDetails { get; set; }
	}
}
