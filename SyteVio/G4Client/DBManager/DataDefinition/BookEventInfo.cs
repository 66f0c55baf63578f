/*
 * Carries one person's booking state for one event: the attendance and event ids, event name,
 * whether it is booked, and its start and end times. It is marked serializable so it can pass
 * through .NET serialization.
 */
using System;


namespace SyteVio.G4Client.DBManager.DataDefinition
{
    [Serializable]
    public class BookEventInfo
    {
        public string FullName { get; set; }

        private Guid _attendanceId;
        public Guid AttendanceId
        {
            get { return _attendanceId; }
            set { _attendanceId = value; }
        }

        private Guid _eventId;
        public Guid EventId
        {
            get { return _eventId; }
            set { _eventId = value; }
        }

        private string _eventName;
        public string EventName
        {
            get { return _eventName; }
            set { _eventName = value; }
        }

        private bool _isBooked;
        public bool IsBooked
        {
            get { return _isBooked; }
            set { _isBooked = value; }
        }

        /// <summary>
        /// Unset times stay at DateTime.MinValue and unset ids at Guid.Empty. The setters accept
        /// any value, and nothing here keeps EndTime after StartTime.
        /// </summary>
        private DateTime _startTime;
        public DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private DateTime _endTime;
        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
    }
}
