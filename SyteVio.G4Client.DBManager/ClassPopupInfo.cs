/*
 * Specialises the attendance popup for Class records by sending each hook to the AttendMeMA
 * helpers. GetEventsInRange loads the location's Automation records into a field. It also sets the
 * MinBefore and MinAfter window that the inherited IsValidTime uses, then picks classes either by
 * smart scan or by schedule. SetMessageResultValues later passes those same Automation records on,
 * so it depends on GetEventsInRange having run first. SetObjectId fills the field mapping and
 * object ID that the time check also needs.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.G4SharedBL;
using SyteVio.G4Client.G4Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace SyteVio.G4Client.DBManager
{
    public class ClassPopupInfo: PopupInfo
    {
        /// <summary>
        /// Automation records for the current user's location, replaced on every GetEventsInRange
        /// call and reused by SetMessageResultValues; null before the first call.
        /// </summary>
        private EntityCollection<CommonEntityBase> _automation;

        public ClassPopupInfo()
        { }

        #region Public Methods
        public override bool GetObjectPermissions()
        {
            return GetObjectPermissions("Class");
        }

        /// <summary>
        /// Rebuilds ZeroSessionStyles with one entry per membership valid today whose
        /// RemainingSessions is exactly zero: the style's record name, or an empty string when the
        /// membership has no style. A failed style lookup adds no entry, and two used-up
        /// memberships of one style add the name twice.
        /// </summary>
        public override void FindZeroRemainingSessions(Guid recordId, DBService dbservice)
        {
            EntityCollection<CommonEntityBase> validMemberships = RecordDropInAttendanceViaStudent.FetchvalidMembership(recordId, DateTime.Today);
             
            ZeroSessionStyles = new List<string>();
            foreach (CommonEntityBase membership in validMemberships)
            {
                // The cast expects the session count to be boxed as a decimal.
                if (membership["RemainingSessions"] != null && (Decimal)membership["RemainingSessions"] == 0)
                {
                    //if one of memberships is out of session, find style
                    List<Guid> styleIds = new List<Guid>();

                    if (membership["Style"] != null)
                    {
                        styleIds.Add((Guid)membership["Style"]);
                        EntityCollection<CommonEntityBase> style = dbservice.GetObjectRecordsById("Style", styleIds);
                        if (style != null && style.Count > 0)
                        {
                            ZeroSessionStyles.Add(style[0]["RecordName"].ToString());
                        }
                    }
                    else
                    {
                        ZeroSessionStyles.Add("");
                    }
                }
            }
        }  

        public override void SetAttendanceStatusValues()
        {
            AttendMeMA.SetAttendanceStatusPickListValues();
        }

        /// <summary>
        /// Callers get booked attendances at index 0 and attended at index 1.
        /// </summary>
        public override List<EntityCollection<CommonEntityBase>> FindAttendances(Guid recordId, Guid objectId)
        {
            List<EntityCollection<CommonEntityBase>> attendances = new List<EntityCollection<CommonEntityBase>>();
            EntityCollection<CommonEntityBase> booked = AttendMeMA.FindAttendances(recordId, objectId, "booked", "Class");
            EntityCollection<CommonEntityBase> attended = AttendMeMA.FindAttendances(recordId, objectId, "attended", "Class");

            attendances.Add(booked);
            attendances.Add(attended);

            return attendances;
        }

        /// <summary>
        /// Only the first student drives the search. With no Automation record for the location the
        /// result is empty and MinBefore and MinAfter keep their previous values.
        /// </summary>
        public override EntityCollection<CommonEntityBase> GetEventsInRange(DBService service, EntityCollection<CommonEntityBase> students)
        {
            _automation = service.GetObjectRecords("Automation", "LocationId", SessionInfo.Current.User.LocationID);
            if (_automation.Count > 0)
            {
                // Element 0 is minutes before the start, element 1 minutes after.
                int[] minutesPair = AttendMeMA.GetMinutesBeforeMinutesAfterFromAutomation(_automation);
                MinBefore = minutesPair[0];
                MinAfter = minutesPair[1];
                // Only the first element is tested; when it is Int32.MaxValue both values are
                // replaced, so a pair of MaxValue and 30 becomes 15 and 60.
                if (MinBefore == Int32.MaxValue)
                {
                    // Hardcoded default values when Automation record is missing or empty.
                    MinBefore = 15;
                    MinAfter = 60;
                }
                // Each flag is true only when the field exists, holds a value and that value is
                // true; only the first Automation record is read.
                bool smartScanByAge = _automation[0].Fields["SmartScanningbyAge"] != null
                                        && _automation[0].Fields["SmartScanningbyAge"].CurrentValue != null
                                        && (bool)_automation[0].Fields["SmartScanningbyAge"].CurrentValue;
                bool smartScanByRank = _automation[0].Fields["SmartScanningbyRank"] != null
                                        && _automation[0].Fields["SmartScanningbyRank"].CurrentValue != null
                                        && (bool)_automation[0].Fields["SmartScanningbyRank"].CurrentValue;
                EntityCollection<CommonEntityBase> events = null;
                if (smartScanByAge || smartScanByRank)
                {
                    events = AttendMeMA.SmartScan(students[0], smartScanByAge, smartScanByRank, MinBefore, MinAfter);
                    if (events == null) // No match (by age and / or by rank) found
                    {
                        events = new EntityCollection<CommonEntityBase>(); // Return empty collection, not null.
                    }
                }
                else // No scan by rank or age.  Use the schedule.
                {
                    events = AttendMeMA.GetClassesInRange(SessionInfo.Current.User.LocationID, MinBefore, MinAfter);
                }
                bool noMemberships = false;
                // Keeps the events the student has a valid membership for, keyed by the student's
                // first field cast to Guid; the noMemberships flag it reports is not used here.
                EntityCollection<CommonEntityBase> classes = AttendMeMA.GetClassesWithValidMemberships(events, (Guid)students[0][0], new AttendMeMaResult(), ref noMemberships);
                return classes;
            }
            else
            {
                return new EntityCollection<CommonEntityBase>();
            }
        }

        public override void SetObjectId(DBService dbService)
        {
            EventFieldMappingInfo = AttendMeMA.GetEventFieldMappingInfo();
            SetObjectId(dbService, "Class");
        }

        /// <summary>
        /// Falls back to Title only when the entity has no Name field at all, not when Name holds
        /// null.
        /// </summary>
        public override string GetEventName(IEntity2 current)
        {
            if (current.Fields["Name"] == null)
            {
                return current.Fields["Title"].CurrentValue.ToString();
            }

            return current.Fields["Name"].CurrentValue.ToString();
        }

        public override void SetMessageResultValues(ref AttendMeMaResult messageResult, Guid recId, Guid objId)
        {
            // Recency and birthday are judged against UTC now, the membership check against local
            // time.
            messageResult.IsRecentAttenance = AttendMeMA.IsRecentAttendance(recId, objId, DateTime.UtcNow, _automation);
            Boolean isBirthday;
            messageResult.NeedInfoDetails = AttendMeMA.IsNeedInfoBirthday(recId, "Contact", DateTime.UtcNow, out isBirthday);
            messageResult.IsBirthday = isBirthday;
            messageResult.IsActiveMemberships = AttendMeMA.IsActiveMembership(recId, DateTime.Now, messageResult);
            messageResult.IsDelinquent = AttendMeMA.IsDelinquent(recId);
        }
        #endregion
    }
}
