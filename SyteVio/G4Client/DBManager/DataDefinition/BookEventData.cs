/*
 * Serializable pair of identifiers, an event and an attendance, carried together as one value.
 */
using System;

namespace SyteVio.G4Client.DBManager.DataDefinition
{
	[Serializable()]
	public class BookEventData
	{
		public Guid EventId { get; set; }
		public Guid AttendanceId { get; set; }

		public BookEventData(Guid eventId, Guid attendanceId)
		{
			AttendanceId = attendanceId;
			EventId = eventId;
		}
	}
}
