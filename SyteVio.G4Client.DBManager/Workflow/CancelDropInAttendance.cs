/*
 * Reverses a drop-in class attendance. When an Attendance record with status Attended links a
 * Student to a Class, it gives one session back to a matching drop-in membership and sets the
 * attendance to No Attended. Run checks the object and the record, keeps the attendance's
 * attendee, event and location in static fields, and reads two minute settings from the action
 * parameters. It then calls CheckDropInMembershipForCancelAttendance with the current UTC time.
 * That method picks the earliest-starting valid drop-in membership whose Style matches the class,
 * and ProcessMembership saves it and then the attendance, each save through its own G4DataAdapter.
 */
using System;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Linq;
using System.Transactions;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DBManager.DataDefinition;



namespace SyteVio.G4Client.DBManager.Workflow
{
    /// <summary>
    /// Holds no instances; all working state sits in the static fields below, which persist between
    /// calls.
    /// </summary>
    public static class CancelDropInAttendance
    {
        /// <summary>
        /// Taken from the first action parameter value, defaulting to 60 when it does not parse as
        /// an integer.
        /// </summary>
        static int _minutesBefore;
        /// <summary>
        /// Taken from the second action parameter value, defaulting to 15 when it does not parse as
        /// an integer.
        /// </summary>
        static int _minutesAfter;
        /// <summary>
        /// The current time in UTC, set by Run before any membership lookup.
        /// </summary>
        static DateTime _now;
        /// <summary>
        /// Copied from the attendance record by Run and read later by ProcessMembership when it
        /// updates the attendance, so Run must fill these before any membership is processed.
        /// </summary>
        static Guid _attendeeID;
        static Guid _attendeeObjectID;
        static Guid _eventID;
        static Guid _eventObjectID;
        /// <summary>
        /// Guid.Empty when the attendance has no ScannedAt value, otherwise that location's ID.
        /// </summary>
        static Guid? _LocationId;

        /// <summary>
        /// Returns early, with IsAttended left at its default, whenever the object or record fails
        /// a check. IsAttended is only computed for a Student attendee on an Attended attendance
        /// record.
        /// </summary>
        public static AttendMeMaResult Run(Guid objectId, CommonEntityBase record, EntityCollection<ActionFunctionValueEntity> paramValues)
        {
            var result = new AttendMeMaResult();

            #region check validity

            // Looks up the object definition by its ID to learn which table the record comes from.
            var objectSet = new EntityCollection<ObjectEntity>();

            var objectBucket = new RelationPredicateBucket();
            objectBucket.PredicateExpression.Add(ObjectFields.ID == objectId);

            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(objectSet, objectBucket);
            }

            if (objectSet.Count > 0)
            {
                // A Contact object named Student only sets AttendeeObject. Execution then goes on
                // to read the parameters but returns before any membership work.
                if (objectSet[0].TableName == "Contact" && objectSet[0].Name == "Student")
                {
                    result.AttendeeObject = AttendeeObject.Contact;
                }
                else if (objectSet[0].TableName == "Attendance")
                {
                    // Both IDs come from a lookup by object Name and are Guid.Empty when no object
                    // has that name.
                    var eventObjectId = GetClassObjectId("Class");
                    var attendeeObjectId = GetClassObjectId("Student");

                    // Exact, case-sensitive match; any other status, such as "attended", ends the
                    // run.
                    if ((string)record.Fields["Status"].CurrentValue == "Attended")
                    {
                        Guid EventRecordId = (Guid)record.Fields["Event"].CurrentValue;
                        // The record must point at the Class object as its event and at the
                        // Student object as its attendee.
                        if ((Guid)record.Fields["Event_ObjectID"].CurrentValue == eventObjectId && (Guid)record.Fields["Attendee_ObjectID"].CurrentValue == attendeeObjectId)
                        {
                            Guid attendeeRecordId = (Guid)record.Fields["Attendee"].CurrentValue;
                            result.AttendeeObject = AttendeeObject.Student;

                            _attendeeID = (Guid)record.Fields["Attendee"].CurrentValue;
                            _attendeeObjectID = (Guid)record.Fields["Attendee_ObjectID"].CurrentValue;
                            _eventID = (Guid)record.Fields["Event"].CurrentValue;
                            _eventObjectID = (Guid)record.Fields["Event_ObjectID"].CurrentValue;
                            // Reset on every qualifying run so that a ScannedAt value from an
                            // earlier call does not carry over.
                            _LocationId = Guid.Empty;
                            if (record.Fields["ScannedAt"].CurrentValue != null)
                            {
                                _LocationId = (Guid)record.Fields["ScannedAt"].CurrentValue;
                            }

                            // The attendee must exist as a Contact record. If it does not, the
                            // result goes back with AttendeeObject already Student and IsAttended
                            // still false.
                            var ContactRecord = GetStudentRecord((Guid)record.Fields["Attendee"].CurrentValue);
                            if (ContactRecord.Count == 0)
                            {
                                return result;
                            }


                        }
                        else
                        {
                            return result;
                        }
                    }
                    else
                    {
                        return result;
                    }
                }
                else
                {
                    return result;
                }
            }
            else
            {
                return result;
            }

            #endregion

            #region get params
            // paramValues must hold at least two entries. For example, a value of "30" gives 30
            // and "abc" gives the default 60.
            if (!int.TryParse(paramValues[0].Value, out _minutesBefore))
            {
                _minutesBefore = 60;
            }

            if (!int.TryParse(paramValues[1].Value, out _minutesAfter))
            {
                _minutesAfter = 15;
            }
            #endregion




            // Converts local time to UTC, so membership start and end dates are compared against
            // UTC. For example, 14:00 local at UTC+2 becomes 12:00.
            _now = DateTime.Now;
            _now = DateTime.SpecifyKind(_now, DateTimeKind.Local);
            _now = _now.ToUniversalTime();
            Guid recordId = (Guid)record.Fields["ID"].CurrentValue;
            Guid membershipStyleId = Guid.Empty;
            if (result.AttendeeObject == AttendeeObject.Student)
            {
                // From here on the IDs refer to the attendee (the student) and the class, not to
                // the attendance row.
                objectId = (Guid)record.Fields["Attendee_ObjectID"].CurrentValue;
                recordId = (Guid)record.Fields["Attendee"].CurrentValue;
                Guid classId = (Guid)record.Fields["Event"].CurrentValue;
                result.IsAttended = (bool)CheckDropInMembershipForCancelAttendance(recordId, _now, membershipStyleId, objectId, classId, record);
                return result;
            }
            else
            {
                return result;
            }
        }

        enum DropInResult
        {
            Attended = 1,
            Failed = 2,
            ZeroRemainingSession = 3
        }

        /// <summary>
        /// Refunds one session on the given membership, marks it Active, and then sets the cached
        /// attendance to No Attended. It returns false without saving when either ID is Guid.Empty.
        /// </summary>
        static bool ProcessMembership(Guid studentId, DateTime checkDate, Guid styleId, IEntity2 membership, CommonEntityBase record)
        {
            if (studentId == Guid.Empty)
            {
                return false;
            }
            if (styleId == Guid.Empty)
            {
                return false;
            }

            // The field must hold a decimal. For example, 2 remaining sessions becomes 3.
            decimal remainSession = (decimal)membership.Fields["RemainingSessions"].CurrentValue;
            remainSession++;

            // Flagging the fields as changed makes the adapter include them in the update.
            membership.Fields["RemainingSessions"].IsChanged = true;
            membership.SetNewFieldValue("RemainingSessions", remainSession);
            membership.SetNewFieldValue("Status", "Active");
            membership.Fields["Status"].IsChanged = true;
            // The && stops early: the attendance is updated only after the membership save returns
            // true, and the result is true only when both saves succeed.
            return IncreaseSessionAndSetactive(membership) && UpdateClassAttendance(_attendeeID, _attendeeObjectID, _eventID, _eventObjectID, _LocationId, checkDate, record);
        }

        /// <summary>
        /// Returns drop-in memberships for the student that are in force at checkDate (StartDate ≤
        /// checkDate ≤ EndDate, both inclusive). They are ordered by StartDate ascending and
        /// limited to one style when styleId has a value.
        /// </summary>
        static EntityCollection<CommonEntityBase> FetchvalidMembershipForCanceledAttendance(Guid studentId, DateTime checkDate, Guid? styleId)
        {

            CustomObjectEntityFactory membershipFactory = (CustomObjectEntityFactory)SyteVio.G4Client.DAL.FactoryClasses.CustomObjectEntityFactory.GetEntityFactory("Membership");
            EntityCollection<CommonEntityBase> membershipCollection = new EntityCollection<CommonEntityBase>(membershipFactory);
            IEntity2 entity = membershipFactory.Create();

            var fldStudent = entity.Fields["Student"];
            var fldStartDate = entity.Fields["StartDate"];
            var fldEndDate = entity.Fields["EndDate"];
            var fldStatus = entity.Fields["Status"];
            var fldStyle = entity.Fields["Style"];
            var fldDropIn = entity.Fields["DropInMembership"];
            var fldRemainingSessions = entity.Fields["RemainingSessions"];
            var sort = new SortExpression(new SortClause(fldStartDate, null, SortOperator.Ascending));
            //find not Expired memberships
            var membershipBucket = new RelationPredicateBucket();
            membershipBucket.PredicateExpression.Add(new FieldCompareValuePredicate(fldStudent, null, ComparisonOperator.Equal, studentId));
            membershipBucket.PredicateExpression.Add(new FieldCompareValuePredicate(fldStartDate, null, ComparisonOperator.LessEqual, checkDate));
            membershipBucket.PredicateExpression.Add(new FieldCompareValuePredicate(fldEndDate, null, ComparisonOperator.GreaterEqual, checkDate));
            if (styleId.HasValue)
                membershipBucket.PredicateExpression.Add(new FieldCompareValuePredicate(fldStyle, null, ComparisonOperator.Equal, styleId));
            membershipBucket.PredicateExpression.Add(new FieldCompareValuePredicate(fldDropIn, null, ComparisonOperator.Equal, true));
            using (SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter adapter = new SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter())
            {
                // A maximum of 0 fetches every matching row.
                adapter.FetchEntityCollection(membershipCollection, membershipBucket, 0, sort);
            }

            return membershipCollection;

        }

        /// <summary>
        /// Marks the membership dirty so the adapter writes it, and returns the adapter's save
        /// result.
        /// </summary>
        static bool IncreaseSessionAndSetactive(IEntity2 membership)
        {

            membership.IsDirty = true;
            using (SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter adapter = new SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter())
            {
                return adapter.SaveEntity(membership);
            }
        }

        /// <summary>
        /// Fetches Class records through a bucket that has no predicates, so the query is
        /// unfiltered.
        /// </summary>
        static EntityCollection<CommonEntityBase> GetClassesInRange(DateTime checkDate)
        {
            var classFactory = CustomObjectEntityFactory.GetEntityFactory("Class");
            EntityCollection<CommonEntityBase> classCollection = new EntityCollection<CommonEntityBase>(classFactory);
            var classEntity = classFactory.Create();

            var classBucket = new RelationPredicateBucket();

            var startTime = classEntity.Fields["StartTime"];
            var recurrenceId = classEntity.Fields["RecurrenceId"];
            checkDate.AddMinutes(_minutesBefore);
            checkDate.AddMinutes(-1 * _minutesAfter);

            using (SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter innerAdapter = new SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter())
            {
                innerAdapter.FetchEntityCollection(classCollection, classBucket);
            }

            return classCollection;
        }
        /// <summary>
        /// Builds a new Attendance row with a fresh ID and status No Attended, stamped with the
        /// given time, event and location.
        /// </summary>
        static bool CreateClassAttendance(Guid attendeeID, Guid attendeeObjectID, Guid eventID, Guid eventObjectID, Guid? LocationId, DateTime _now)
        {
            using (SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter adapter = new SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter())
            {
                CustomObjectEntityFactory innerFactory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");
                var attendance = innerFactory.Create(Guid.NewGuid());
                attendance.Fields["Status"].CurrentValue = "No Attended";
                attendance.Fields["Attendee"].CurrentValue = attendeeID;
                attendance.Fields["Attendee_ObjectID"].CurrentValue = attendeeObjectID;
                attendance.SetNewFieldValue("TimeAttended", _now);
                attendance.SetNewFieldValue("Event", eventID);
                attendance.SetNewFieldValue("Event_ObjectID", eventObjectID);
                attendance.SetNewFieldValue("ScannedAt", LocationId);
                // Saves without refetching the entity afterwards and without saving related
                // entities.
                return adapter.SaveEntity(attendance, false, false);
            }

        }

        /// <summary>
        /// Uses only the attendance parameter: it sets Status to No Attended, marks the entity
        /// dirty and saves it with its own adapter.
        /// </summary>
        static bool UpdateClassAttendance(Guid attendeeID, Guid attendeeObjectID, Guid eventID, Guid eventObjectID, Guid? LocationId, DateTime _now, CommonEntityBase attendance)
        {
            using (SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter adapter = new SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter())
            {
                attendance.Fields["Status"].IsChanged = true;
                attendance.SetNewFieldValue("Status", "No Attended");
                attendance.IsDirty = true;
                return adapter.SaveEntity(attendance);
            }

        }

        /// <summary>
        /// Returns the ID of the first object whose Name equals objectName, or Guid.Empty when none
        /// matches.
        /// </summary>
        static Guid GetClassObjectId(string objectName)
        {
            var objectSet = new EntityCollection<ObjectEntity>();

            var objectBucket = new RelationPredicateBucket();
            objectBucket.PredicateExpression.Add(ObjectFields.Name == objectName);

            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(objectSet, objectBucket);
            }

            if (objectSet.Count > 0)
            {
                return objectSet[0].ID;
            }
            else
            {
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Reads LocationId from the first record of the given table with the given ID, then
        /// returns the Automation records for that location. It returns null when no record is
        /// found or the location is Guid.Empty.
        /// </summary>
        static EntityCollection<CommonEntityBase> GetAutomationByEntityLocation(string EntityObjectTableName, Guid EntityRecordID)
        {

            Guid LocationId = Guid.Empty;
            var UserRecords = AppObjectDBService.GetObjectRecords(EntityObjectTableName, EntityRecordID, "ID");
            if (UserRecords.Count > 0)
            {
                LocationId = (Guid)(UserRecords[0].Fields["LocationId"].CurrentValue);
            }

            if (LocationId == Guid.Empty)
            {
                return null;
            }

            var AutomationSetings = AppObjectDBService.GetObjectRecords("Automation", LocationId, "LocationId");

            return AutomationSetings;
        }
        /// <summary>
        /// Uses the first automation's Minutesbetweeneachattendance as a look-back window. It
        /// returns false when there are no automations or the value is null, zero or negative.
        /// </summary>
        static bool IsRecentAttendance(Guid attendeeID, Guid attendeeObjectID, DateTime checkingDatetime, EntityCollection<CommonEntityBase> automations)
        {
            double MinutesBetweenEachAttendance;

            if (automations.Count > 0)
            {
                //get time range from automation
                if (automations[0].Fields["Minutesbetweeneachattendance"].CurrentValue == null)
                {
                    MinutesBetweenEachAttendance = 0;
                }
                else
                {
                    // The field is stored as a decimal and converted to double for AddMinutes.
                    MinutesBetweenEachAttendance = (double)(decimal)automations[0].Fields["Minutesbetweeneachattendance"].CurrentValue;
                }
            }
            else
            {
                MinutesBetweenEachAttendance = 0;
            }

            if (MinutesBetweenEachAttendance <= 0)
            {
                return false;
            }

            // For example, a 30-minute window checked at 10:00 counts attendances with
            // TimeAttended at or after 9:30.
            var attendeds = FindAttendances(attendeeID, attendeeObjectID, "attended", null, checkingDatetime.AddMinutes(-1 * MinutesBetweenEachAttendance));

            return attendeds.Count > 0;

        }
        /// <summary>
        /// Returns the Contact records with the given ID; the collection is empty when none exists.
        /// </summary>
        static EntityCollection<CommonEntityBase> GetStudentRecord(Guid Id)
        {
            var entityFactory = CustomObjectEntityFactory.GetEntityFactory("Contact");
            var objectCollection = new EntityCollection<CommonEntityBase>(entityFactory);
            var objectEntity = entityFactory.Create();
            var objectBucket = new RelationPredicateBucket();
            var fl = objectEntity.Fields["ID"];
            objectBucket.PredicateExpression.Add(new FieldCompareValuePredicate(fl, null, ComparisonOperator.Equal, Id));
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(objectCollection, objectBucket);
            }

            return objectCollection;

        }
        /// <summary>
        /// Returns the Class records with the given ID; the collection is empty when none exists.
        /// </summary>
        static EntityCollection<CommonEntityBase> GetClassRecord(Guid Id)
        {
            var entityFactory = CustomObjectEntityFactory.GetEntityFactory("Class");
            var objectCollection = new EntityCollection<CommonEntityBase>(entityFactory);
            var objectEntity = entityFactory.Create();
            var objectBucket = new RelationPredicateBucket();
            var fl = objectEntity.Fields["ID"];
            objectBucket.PredicateExpression.Add(new FieldCompareValuePredicate(fl, null, ComparisonOperator.Equal, Id));
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(objectCollection, objectBucket);
            }

            return objectCollection;

        }

        /// <summary>
        /// Finds the drop-in membership to refund for this class. It returns false when the student
        /// has no valid drop-in membership, the class is not found, or no membership's Style
        /// matches the class's Style.
        /// </summary>
        static bool CheckDropInMembershipForCancelAttendance(Guid studentId, DateTime checkDate, Guid LocationId, Guid attendeeObjectID, Guid classId, CommonEntityBase record)
        {
            Guid membershipId;
            Guid styleIdforclass;
            EntityCollection<CommonEntityBase> membershipCollection;

            // Passing null for the style fetches memberships of every style; matching against the
            // class happens in the loop below.
            membershipCollection = FetchvalidMembershipForCanceledAttendance(studentId, checkDate, null);

            if (membershipCollection.Count > 0)
            {
                bool found = false;

                // Fetched once, outside the loop, and compared against every membership.
                EntityCollection<CommonEntityBase> ClassRecord = GetClassRecord(classId);
                if (ClassRecord.Count == 0)
                {
                    return false;
                }

                foreach (IEntity2 x in membershipCollection)
                {
                    // A membership with no Style can never match a class and is skipped.
                    membershipId = (Guid?)x.Fields["Style"].CurrentValue ?? Guid.Empty;
                    if (membershipId == Guid.Empty)
                    {
                        continue;
                    }
                    foreach (IEntity2 y in ClassRecord)
                    {
                        // A class with a null Style becomes Guid.Empty. Skipped memberships never
                        // have an empty style, so such a class matches nothing.
                        styleIdforclass = (Guid)(y.Fields["Style"].CurrentValue ?? Guid.Empty);
                        if (styleIdforclass == membershipId)
                        {
                            // The first match wins. With memberships starting on the 1st and the
                            // 10th that both match, only the one starting on the 1st gets the
                            // session back.
                            found = ProcessMembership(studentId, checkDate, membershipId, x, record);
                            return found;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the attendances of one attendee, optionally narrowed to Attended status, to one
        /// event object type, and to TimeAttended on or after a given time.
        /// </summary>
        static EntityCollection<CommonEntityBase> FindAttendances(Guid attendeeRecordId
                                                                  , Guid attendeeObjectId
                                                                  , string attandanceStatus
                                                                  , string eventObjectName
                                                                  , DateTime? timeAttendedToCheck)
        {
            var fFactory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");
            EntityCollection<CommonEntityBase> fCollection = new EntityCollection<CommonEntityBase>(fFactory);
            IEntity2 fEntity = fFactory.Create();

            var attendee_ObjectID = fEntity.Fields["Attendee_ObjectID"];
            var attendee = fEntity.Fields["Attendee"];
            var status = fEntity.Fields["Status"];
            var event_ObjectID = fEntity.Fields["Event_ObjectID"];
            var timeAttended = fEntity.Fields["TimeAttended"];


            SortExpression sort = null;


            var fBucket = new RelationPredicateBucket();

            if (timeAttendedToCheck.HasValue)
            {
                fBucket.PredicateExpression.Add(new FieldCompareValuePredicate(timeAttended, null, ComparisonOperator.GreaterEqual, timeAttendedToCheck.Value));
            }
            fBucket.PredicateExpression.Add(new FieldCompareValuePredicate(attendee_ObjectID, null, ComparisonOperator.Equal, attendeeObjectId));
            fBucket.PredicateExpression.Add(new FieldCompareValuePredicate(attendee, null, ComparisonOperator.Equal, attendeeRecordId));

            // Only "attended", in any letter case, adds a filter, and it matches the stored value
            // Attended exactly. Any other status, or null, leaves every status included.
            if (attandanceStatus != null && attandanceStatus.ToLower() == "attended")
            {
                fBucket.PredicateExpression.Add(new FieldCompareValuePredicate(status, null, ComparisonOperator.Equal, "Attended"));
            }

            using (SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter adapter = new SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter())
            {
                // A null or empty name adds no event filter. Otherwise the object is resolved by
                // table name through the same adapter that runs the fetch.
                if (eventObjectName != null && eventObjectName != "")
                {
                    Guid eventObjectID = adapter.FindObjectByTableName(eventObjectName).ID;
                    fBucket.PredicateExpression.Add(new FieldCompareValuePredicate(event_ObjectID, null, ComparisonOperator.Equal, eventObjectID));
                }
                // With no sort expression and a maximum of 0, every matching row comes back in the
                // database's default order.
                adapter.FetchEntityCollection(fCollection, fBucket, 0, sort);
            }

            return fCollection;
        }


    }
}
