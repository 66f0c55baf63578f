/*
 * Specialises the attendance popup for Event records handled without booking, sending hooks to the
 * AttendMeWithoutBooking helpers. Events get no zero-session styles and no message result values,
 * so those hooks only reset state or do nothing. GetEventsInRange first loads the minute window
 * from the configured action values, then asks for events around now at the user's location.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.DataDefinition;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager
{
    public class EventPopupInfo: PopupInfo
    {
        public EventPopupInfo()
        {}

        #region Public Methods
        public override bool GetObjectPermissions()
        {
            return GetObjectPermissions("Event");
        }

        public override void FindZeroRemainingSessions(Guid recordId, DBService dbservice)
        {
            // Only resets the list to empty; no membership lookup is done for events.
            ZeroSessionStyles = new List<string>();
        }

        public override void SetAttendanceStatusValues()
        {
            AttendMeWithoutBooking.SetAttendanceStatusPickListValues();
        }

        public override List<EntityCollection<CommonEntityBase>> FindAttendances(Guid recordId, Guid objectId)
        {
            List<EntityCollection<CommonEntityBase>> attendances = new List<EntityCollection<CommonEntityBase>>();
            EntityCollection<CommonEntityBase> booked = AttendMeWithoutBooking.FindAttendances(recordId, objectId, "booked", "Event");
            EntityCollection<CommonEntityBase> attended = AttendMeWithoutBooking.FindAttendances(recordId, objectId, "attended", "Event");
            attendances.Add(booked);
            attendances.Add(attended);

            return attendances;
        }

        public override EntityCollection<CommonEntityBase> GetEventsInRange(DBService service, EntityCollection<CommonEntityBase> students)
        {
            GetMinutesBeforeMinutesAfter(service);

            return AttendMeWithoutBooking.GetClassesInRange(SessionInfo.Current.User.LocationID, MinBefore, MinAfter);
        }

        public override void SetObjectId(DBService dbService)
        {
            EventFieldMappingInfo = AttendMeMA.GetEventFieldMappingInfo();
            SetObjectId(dbService, "Event");
        }

        public override string GetEventName(IEntity2 current)
        {
            // Uses Subject when the entity has that field, otherwise returns an empty string.
            if (current.Fields["Subject"] != null)
            {
                return current.Fields["Subject"].CurrentValue.ToString();
            }

            return string.Empty;
        }

        public override void SetMessageResultValues(ref AttendMeMaResult messageResult, Guid recId, Guid objId)
        {
        }
        #endregion

        /// <summary>
        /// Reads the values of the action tied to the AttendMeWithoutBooking function, ordered by
        /// ValueOrder. Exactly two rows are needed: the first is minutes before, the second minutes
        /// after, and any other count keeps the defaults of 60 and 15. A value that does not parse
        /// becomes 0, since TryParse zeroes its output on failure, so rows 30 and abc give 30 and
        /// 0.
        /// </summary>
        private void GetMinutesBeforeMinutesAfter(DBService service)
        {
            string cmd = "SELECT [Value] FROM [Framework].[ActionFunctionValue] WHERE [ActionID] = (SELECT [ID] FROM [Framework].[Action] WHERE [FunctionId] = (SELECT TOP 1 [ID] FROM [Framework].[Function] WHERE [Name] = 'AttendMeWithoutBooking')) ORDER BY [ValueOrder]";
            System.Data.DataTable dt = service.ExecuteSQL(cmd);
            int minBeforeInt = 60;
            int minAfterInt = 15;
            if (dt.Rows.Count == 2)
            {
                Int32.TryParse(dt.Rows[0][0].ToString(), out minBeforeInt);
                Int32.TryParse(dt.Rows[1][0].ToString(), out minAfterInt);
            }

            MinBefore = minBeforeInt;
            MinAfter = minAfterInt;
        }
    }
}
