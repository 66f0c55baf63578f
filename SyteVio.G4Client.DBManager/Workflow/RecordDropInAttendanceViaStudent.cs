/*
 * Decides whether a student scan, or a newly recorded class attendance, counts as a drop-in visit,
 * and if so spends one session from the student's drop-in membership. Run sorts callers by their
 * object definition. A Student contact record goes through a recent-attendance check. It then
 * looks for a class whose style matches a membership and whose start falls in a window around the
 * current time, and creates an Attendance on success. An attended Attendance that links a Student
 * to a Class only charges a membership whose style matches that class. Memberships are spent
 * oldest first, and outcomes are reported through flags on the AttendMeMaResult that is passed
 * along.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using System.Data;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.G4SharedBL.Recurrence;
using SyteVio.G4Client.G4Shared;
using System.ServiceModel;
using System.Transactions;
using System.Data.SqlClient;
using System.Data.Common;

namespace SyteVio.G4Client.DBManager.Workflow
{
    /// <summary>
    /// Keeps no state of its own. Each helper runs its fetch or save through
    /// WorkflowEngineService.Adapter when that shared adapter is set, and otherwise opens and
    /// disposes a G4DataAdapter for that single call.
    /// </summary>
    public static class RecordDropInAttendanceViaStudent
    {
        private enum DropInResult
        {
            Attended = 1,
            Failed = 2,
            ZeroRemainingSession = 3,
        }
        

        /// <summary>
        /// paramValues must hold at least two entries: index 0 is the minutes before a class start
        /// and index 1 the minutes after. Both are used only on the Student path. Early exits
        /// return ret with only the flags set so far.
        /// </summary>
        public static AttendMeMaResult Run(Guid objectId, CommonEntityBase record, EntityCollection<ActionFunctionValueEntity> paramValues)
        {
            // Filled only on the Attendance path, with the Contact row of the attendee; its
            // LocationId later becomes the scan location.
            EntityCollection<CommonEntityBase> fetchAutomations = new EntityCollection<CommonEntityBase>();
            AttendMeMaResult ret = new AttendMeMaResult();

            // Get Type Name
            var calledByobjectCollection = new EntityCollection<ObjectEntity>();
            IRelationPredicateBucket calledByobjectBucket = new RelationPredicateBucket();
            // Fetches the object definition row for objectId, so the caller can be classified by
            // its TableName and Name.
            calledByobjectBucket.PredicateExpression.Add(ObjectFields.ID == objectId);

            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(calledByobjectCollection, calledByobjectBucket);
            }
            else
            {
                using (G4DataAdapter ar = new G4DataAdapter())
                {
                    ar.FetchEntityCollection(calledByobjectCollection, calledByobjectBucket);
                }
            }

            // If no object row is found, no branch here runs and control falls through to the
            // configuration step with AttendeeObject left at its default.
            if (calledByobjectCollection.Count > 0)
            {
                // A Contact object named Student marks a direct student scan; the record is then
                // the student's own row.
                if (calledByobjectCollection[0].TableName == "Contact" && calledByobjectCollection[0].Name == "Student")
                {
                    ret.AttendeeObject = AttendeeObject.Student;
                }
                else if (calledByobjectCollection[0].TableName == "Attendance")
                {
                    // Both object IDs are looked up by name so the attendance can be checked to
                    // link a Student attendee to a Class event. Either lookup gives Guid.Empty if
                    // no object has that name.
                    var clsId = GetClassObjectId("Class");
                    var attendeeObjectID = GetClassObjectId("Student");
                    // Only attendances already marked Attended are charged; any other status
                    // returns with nothing changed.
                    if ((string)record.Fields["Status"].CurrentValue == "Attended")
                    {
                        var eventId = (Guid)record.Fields["Event"].CurrentValue;
                        if ((Guid)record.Fields["Event_ObjectID"].CurrentValue == clsId &&
                            (Guid)record.Fields["Attendee_ObjectID"].CurrentValue == attendeeObjectID)
                        {
                            var studentRecordId = (Guid)record.Fields["Attendee"].CurrentValue;

                            // The Attendance path reuses the StaffOrDeviceAssignment marker, and
                            // later code uses this value to pick the class-specific membership
                            // check.
                            ret.AttendeeObject = AttendeeObject.StaffOrDeviceAssignment;

                            // The attendee's Contact row is loaded to read its LocationId; with no
                            // such row the run stops here.
                            fetchAutomations = GetStudentRecord(((Guid)record.Fields["Attendee"].CurrentValue));
                            if (fetchAutomations.Count == 0)
                            {
                                return ret;
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }
                    else
                    {
                        return ret;
                    }
                }
                else
                {
                    return ret;
                }
            }

            // before and after default to 60 and 15 minutes when the parameter text is not a whole
            // number. before widens the search toward classes starting later than now, and after
            // toward classes that started earlier.
            int before = 0;
            {
                int after = 0;

                //Get Configuration
                if (!int.TryParse(paramValues[0].Value, out before))
                {
                    //default value 
                    before = 60;
                }

                // A parameter of "0" parses successfully and stays 0, giving a zero-width window
                // on that side; only text that fails to parse gets the default.
                if (!int.TryParse(paramValues[1].Value, out after))
                {
                    //default value
                    after = 15;
                }

                DateTime now = DateTime.Now;
                //change kind to local since utc time might be passed in.
                now = DateTime.SpecifyKind(now, DateTimeKind.Local);
                // now ends up in UTC, e.g. 10:00 local at UTC+2 becomes 08:00. Every window and
                // recent-attendance comparison uses this value.
                now = now.ToUniversalTime();

                // On the Student path the record itself is the student, so its ID is the student
                // ID; the Attendance path overwrites this below with the attendee.
                Guid studentId = (Guid)record.Fields["ID"].CurrentValue;

                Guid LocationId = Guid.Empty;
                if (ret.AttendeeObject == AttendeeObject.StaffOrDeviceAssignment)
                {
                    //use the locationID from student scan from
                    if (fetchAutomations[0].Fields["LocationId"].CurrentValue != null)
                    {
                        LocationId = (Guid)fetchAutomations[0].Fields["LocationId"].CurrentValue;
                    }

                    // objectId is reassigned from the calling Attendance object to the attendee's
                    // object, so the membership check receives the attendee type.
                    objectId = (Guid)record.Fields["Attendee_ObjectID"].CurrentValue;
                    studentId = (Guid)record.Fields["Attendee"].CurrentValue;

                    Guid clsRecordId = (Guid)record.Fields["Event"].CurrentValue;

                    // This path charges a membership for the class already recorded and ignores
                    // before and after. It creates no new Attendance, because the triggering
                    // record is one.
                    ret.IsAttended = CheckDropInMembershipForNewAttendance(studentId, now, LocationId, objectId, clsRecordId, ret);
                    return ret;
                }
                else
                {
                    //fetch scan device location
                    if (record.Fields["LocationId"] != null && record.Fields["LocationId"].CurrentValue != null)
                    {
                        // The scan location is optional; Guid.Empty is passed on when the record
                        // lacks a LocationId field or value.
                        LocationId = (Guid)record.Fields["LocationId"].CurrentValue;
                    }

                    // The automation settings come from the Automation rows at the location stored
                    // on the student's own row, re-read by ID. That location may differ from the
                    // scan location above.
                    var automations = GetAutomationByEntityLocation(calledByobjectCollection[0].TableName, studentId);
                    // An attendance within the automation's configured interval stops the run
                    // before any membership is touched, so repeated scans are not charged again.
                    ret.IsRecentAttenance = IsRecentAttendance(studentId, objectId, now, automations);
                    if (ret.IsRecentAttenance)
                    {
                        return ret;
                    }
                    else
                    {
                        // Only contacts whose Type is exactly "Active student" are charged; the
                        // comparison is case-sensitive.
                        if ((string)record.Fields["Type"].CurrentValue != "Active student")
                        {
                            return ret;
                        }
                        else
                        {
                            ret.IsAttended = CheckDropInMembership(studentId, now, LocationId, objectId, ret, before, after);
                            return ret;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Memberships are tried in FetchvalidMembership order, and for each one every candidate
        /// class with the same style. The first class whose time matches, with a membership that
        /// still has a session, gets that session decremented and an Attendance created, and the
        /// method returns. The flags on ret2 record how far the search got: valid membership found,
        /// class matched, session remaining.
        /// </summary>
        public static bool CheckDropInMembership(Guid studentId, DateTime checkDate, Guid LocationId, Guid attendeeObjectID, AttendMeMaResult ret2, int before, int after)
        {
            var studentMemberships = new EntityCollection<CommonEntityBase>();
            studentMemberships = FetchvalidMembership(studentId, checkDate);

            if (studentMemberships.Count > 0)
            {
                ret2.IsVaildDropInMembership = true;
                var clsId = GetClassObjectId("Class");

                // Classes without a Style can never match a membership, so they are dropped up
                // front. With none left the method returns false, with IsVaildDropInMembership
                // already set.
                var classEntitys = GetClassesInRange(checkDate, before, after).Where(sc => sc.Fields["Style"].CurrentValue != null).ToArray();

                if (classEntitys.Count() == 0)
                {
                    return false;
                }
                else
                {
                    foreach (var membership in studentMemberships)
                    {
                        // A membership with no Style is skipped entirely, whatever classes are
                        // running.
                        var styleId = (Guid)(membership.Fields["Style"].CurrentValue ?? Guid.Empty);
                        if (styleId != Guid.Empty)
                        {
                            foreach (var cls in classEntitys)
                            {
                                var clsStyle = (Guid)cls.Fields["Style"].CurrentValue;
                                if (clsStyle == styleId)
                                {
                                    var clsId2 = (Guid)cls.Fields["ID"].CurrentValue;

                                    // One-off classes already passed the StartTime window in the
                                    // query. Recurring ones were fetched without a time filter and
                                    // must pass IsOccurence for checkDate's date.
                                    var recurrenceId = (Guid)(cls.Fields["RecurrenceId"].CurrentValue ?? Guid.Empty);
                                    //if recurrenceId is Empty => single time single day allow, otherwise, need check the occurence
                                    if (recurrenceId == Guid.Empty || IsOccurence(recurrenceId, checkDate, before, after))
                                    {
                                        ret2.IsMatchedClass = true;
                                        // The membership is decremented and saved first. The
                                        // Attendance is only created when that step reports
                                        // success, and the insert's outcome becomes the return
                                        // value.
                                        var processResult2 = ProcessMembership(studentId, checkDate, styleId, membership, ret2);
                                        if (processResult2)
                                        {
                                            // clsId is the Class object definition's ID and goes
                                            // into Event_ObjectID, while clsId2 is the specific
                                            // class row that goes into Event.
                                            processResult2 &= CreateClassAttendance(studentId, attendeeObjectID, clsId2, clsId, LocationId, checkDate);
                                            return processResult2;
                                        }
                                    }

                                }
                            }
                        }
                    }
                    //If that there is no membership with style
                    return false;
                }

            }

            return false;
        }


        /// <summary>
        /// Used by both membership checks; the style must be set for the charge to proceed.
        /// </summary>
        internal static bool ProcessMembership(Guid studentId, DateTime checkDate, Guid styleId, IEntity2 membership, AttendMeMaResult ret2)
        {
            return ProcessMembership(studentId, checkDate, styleId, membership, ret2, false);
        }

        /// <summary>
        /// A studentId of Guid.Empty, or a null RemainingSessions, yields false without touching
        /// ret2. ignoreStyle lets a caller charge a membership with no style. Example:
        /// RemainingSessions 3 becomes 2, is saved at once, and true is returned; a value of 0 or
        /// less leaves the row untouched and returns false.
        /// </summary>
        internal static bool ProcessMembership(Guid studentId, DateTime checkDate, Guid styleId, IEntity2 membership, AttendMeMaResult ret2, bool ignoreStyle)
        {
            if (studentId == Guid.Empty)
            {
                return false;
            }
            if (!ignoreStyle && styleId == Guid.Empty)
            {
                return false;
            }

            //Decrement RemainSessions
            if (membership.Fields["RemainingSessions"].CurrentValue == null)
            {
                return false;
            }

            decimal RemainingSessions = (decimal)membership.Fields["RemainingSessions"].CurrentValue;

            if (RemainingSessions > 0)
            {
                ret2.IsRemainningSession = true;
                RemainingSessions--;

                membership.Fields["RemainingSessions"].IsChanged = true;
                membership.SetNewFieldValue("RemainingSessions", RemainingSessions);

                DecreaseSessionAndSetInactive(membership);
            }
            else
            {
                ret2.IsRemainningSession = false;
            }

            return ret2.IsRemainningSession;

        }

        /// <summary>
        /// Returns membership rows for the student that are Active, marked drop-in, and have more
        /// than zero remaining sessions. They must also have started by checkDate plus one day and
        /// have either no EndDate or one after checkDate. Rows come oldest StartDate first, with
        /// ties broken by CreatedDate, which sets the order callers spend them in. styleId narrows
        /// by style only when it is given and non-empty and the Membership object has a Style
        /// field.
        /// </summary>
        internal static EntityCollection<CommonEntityBase> FetchvalidMembership(Guid studentId, DateTime checkDate, Guid? styleId = null)
        {
         
                // Membership is a configured object, so its fields are taken by name from a
                // throwaway entity instance to build the predicates.
                var factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Membership");
                var studentMemberships = new EntityCollection<CommonEntityBase>(factory);

                var entity = factory.Create();

                // All Membership
                var fieldStudent = entity.Fields["Student"];
                var fieldStart = entity.Fields["StartDate"];
                var fieldCreatedDate = entity.Fields["CreatedDate"];

                var fieldEnd = entity.Fields["EndDate"];
                var fieldStatus = entity.Fields["Status"];
                var fieldStyle = entity.Fields["Style"];
                var fieldDropInMembership = entity.Fields["DropInMembership"];
                var fieldRemainingSession = entity.Fields["RemainingSessions"];

                var sort2 = new SortExpression(new SortClause(fieldStart, null, SortOperator.Ascending));
                sort2.Add(new SortClause(fieldCreatedDate, null, SortOperator.Ascending));

                var bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(new FieldCompareValuePredicate(fieldStudent, null, ComparisonOperator.Equal, studentId));
                // The one-day margin lets a membership start slightly in the future, e.g. with
                // checkDate 08:00 a StartDate up to 08:00 the next day still matches.
                bucket.PredicateExpression.Add(new FieldCompareValuePredicate(fieldStart, null, ComparisonOperator.LessEqual, checkDate.AddDays(1)));
                var p = new PredicateExpression();
                p.Add(new FieldCompareValuePredicate(fieldEnd, null, ComparisonOperator.GreaterThan, checkDate));
                // The third argument false makes this an IS NULL test, so a membership without an
                // EndDate stays in range indefinitely.
                p.AddWithOr(new FieldCompareNullPredicate(fieldEnd, null, false));
                bucket.PredicateExpression.Add(p);
                if (fieldStyle != null)
                {
                    if (styleId != null && styleId != Guid.Empty)
                    {
                        bucket.PredicateExpression.Add(new FieldCompareValuePredicate(fieldStyle, null, ComparisonOperator.Equal, styleId));
                    }
                }
                bucket.PredicateExpression.Add(new FieldCompareValuePredicate(fieldStatus, null, ComparisonOperator.Equal, "Active"));
                bucket.PredicateExpression.Add(new FieldCompareValuePredicate(fieldDropInMembership, null, ComparisonOperator.Equal, true));
                bucket.PredicateExpression.Add(new FieldCompareValuePredicate(fieldRemainingSession, null, ComparisonOperator.GreaterThan, 0));


                if (WorkflowEngineService.Adapter != null)
                {
                    // A maximum of 0 fetches all matching rows.
                    WorkflowEngineService.Adapter.FetchEntityCollection(studentMemberships, bucket, 0, sort2);
                    return studentMemberships;
                }
                using (var ar = new G4DataAdapter())
                {
                    ar.FetchEntityCollection(studentMemberships, bucket, 0, sort2);
                    return studentMemberships;
                }
                

        }

        /// <summary>
        /// Persists the whole membership entity, including the RemainingSessions value set by
        /// ProcessMembership. IsDirty is forced so the adapter treats the entity as needing a save.
        /// </summary>
        private static void DecreaseSessionAndSetInactive(IEntity2 membership)
        {
            membership.IsDirty = true;
            if (WorkflowEngineService.Adapter != null)
            { 
                WorkflowEngineService.Adapter.SaveEntity(membership);
            }
            else
            {
                using (var ar = new G4DataAdapter())
                {
                    ar.SaveEntity(membership);
                }
            }
            return;
        }

        /// <summary>
        /// Returns one-off classes whose StartTime lies between checkDate minus after and checkDate
        /// plus before, followed by every class that has a RecurrenceId, regardless of time.
        /// Recurring rows are left for IsOccurence to test. Example: checkDate 10:00 with before 60
        /// and after 15 gives one-off starts from 09:45 to 11:00 inclusive.
        /// </summary>
        private static IEnumerable<CommonEntityBase> GetClassesInRange(DateTime checkDate, int before, int after)
        {

            var factory = CustomObjectEntityFactory.GetEntityFactory("Class");
            var classEntitys = new EntityCollection<CommonEntityBase>(factory);

            var entity = factory.Create();

            var bucket = new RelationPredicateBucket();

            var fieldStartTime = entity.Fields["StartTime"];
            var fieldRecurrenceId = entity.Fields["RecurrenceId"];

            // The later bound uses before and the earlier bound uses after, matching the defaults'
            // meaning in Run.
            var classTimeStartBound = checkDate.AddMinutes(before);
            var classTimeEndBound = checkDate.AddMinutes(-1 * after);

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(fieldStartTime, null, ComparisonOperator.GreaterEqual, classTimeEndBound));
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(fieldStartTime, null, ComparisonOperator.LessEqual, classTimeStartBound));

            //single time single day recurrenceId is empty
            bucket.PredicateExpression.Add(new FieldCompareNullPredicate(fieldRecurrenceId, null, false));

            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(classEntitys, bucket, 0, null);
            }
            else
            {
                using (var ar = new G4DataAdapter())
                {
                    ar.FetchEntityCollection(classEntitys, bucket, 0, null);
                }
            }

            //also fetch the classes with a recurrence
            var scEntities = new EntityCollection<CommonEntityBase>(factory);
            entity = factory.Create();
            bucket = new RelationPredicateBucket();
            // Passing true negates the null test, so this query returns all recurring classes with
            // no time or date restriction.
            bucket.PredicateExpression.Add(new FieldCompareNullPredicate(fieldRecurrenceId, null, true));

            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(scEntities, bucket, 0, null, null);
            }
            else
            {
                using (var ar = new G4DataAdapter())
                {
                    ar.FetchEntityCollection(scEntities, bucket, 0, null, null);
                }
            }

            // One-off classes come before recurring ones in the result, which is the order
            // CheckDropInMembership tries them within each membership.
            classEntitys.AddRange(scEntities);


            return classEntitys;
        }

        /// <summary>
        /// Inserts a new Attendance row already in Attended status that links the attendee to the
        /// class. It is stamped with now as TimeAttended and the location in ScannedAt. The save
        /// result is returned, with refetch and recursion both off.
        /// </summary>
        private static bool CreateClassAttendance(Guid attendeeID, Guid attendeeObjectID, Guid eventID, Guid eventObjectID, Guid LocationId, DateTime now)
        {
            var factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");
            {
                var entity = factory.Create(Guid.NewGuid());
                entity.Fields["Status"].CurrentValue = "Attended";
                entity.Fields["Attendee"].CurrentValue = attendeeID;
                entity.Fields["Attendee_ObjectID"].CurrentValue = attendeeObjectID;
                entity.SetNewFieldValue("TimeAttended", now);
                entity.SetNewFieldValue("Event", eventID);
                entity.SetNewFieldValue("Event_ObjectID", eventObjectID);

                entity.SetNewFieldValue("ScannedAt", LocationId);

                if (WorkflowEngineService.Adapter != null)
                {
                    return WorkflowEngineService.Adapter.SaveEntity(entity, false, false);
                }
                using (var ar = new G4DataAdapter())
                {
                    return ar.SaveEntity(entity, false, false);
                }
            }
        }

        /// <summary>
        /// Looks up an object definition by its Name rather than its table, and returns the first
        /// row's ID or Guid.Empty when none exists. It is called here with both "Class" and
        /// "Student".
        /// </summary>
        private static Guid GetClassObjectId(string objectName)
        {
            var calledByobjectCollection2 = new EntityCollection<ObjectEntity>();
            IRelationPredicateBucket calledByobjectBucket2 = new RelationPredicateBucket();
            calledByobjectBucket2.PredicateExpression.Add(ObjectFields.Name == objectName);

            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(calledByobjectCollection2, calledByobjectBucket2);
            }
            else
            {
                using (G4DataAdapter ar = new G4DataAdapter())
                {
                    ar.FetchEntityCollection(calledByobjectCollection2, calledByobjectBucket2);
                }
            }

            if (calledByobjectCollection2.Count > 0)
            {
                return calledByobjectCollection2[0].ID;
            }
            else
            {
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Re-reads the entity row by ID to get its LocationId, then returns the Automation rows
        /// configured at that location. It returns null when the row is missing or has no location,
        /// which IsRecentAttendance treats as no interval.
        /// </summary>
        private static EntityCollection<CommonEntityBase> GetAutomationByEntityLocation(string EntityObjectTableName, Guid EntityRecordID)
        {
            var LocationId = Guid.Empty;

            var entityObjects = AppObjectDBService.GetObjectRecords(EntityObjectTableName, EntityRecordID, "ID");
            if (entityObjects.Count > 0)
            {
                LocationId = (Guid)(entityObjects[0].Fields["LocationId"].CurrentValue ?? Guid.Empty);
            }

            if (LocationId == Guid.Empty)
            {
                return null;
            }
            else
            {
                var automationEntites = AppObjectDBService.GetObjectRecords("Automation", LocationId, "LocationId");
                return automationEntites;
            }

        }

        /// <summary>
        /// The interval comes from the first automation only; a null, zero, negative or absent
        /// setting disables the check. Example: 30 minutes with checkingDatetime 10:00 looks for
        /// Attended rows for this attendee with TimeAttended after 09:30, and any one found returns
        /// true.
        /// </summary>
        private static bool IsRecentAttendance(Guid attendeeID, Guid attendeeObjectID, DateTime checkingDatetime, EntityCollection<CommonEntityBase> automations)
        {
            double minutes = 0;
            //Double check the recent attendance for each object even entity does has recent attendance checking for each device
            if (automations != null && automations.Count > 0)
            {
                if (automations[0].Fields["Minutesbetweeneachattendance"].CurrentValue == null)
                {
                    minutes = 0;
                }
                else
                {
                    // The stored value is unboxed as decimal before widening to double, so the
                    // entity must hold it as a decimal.
                    minutes = (double)(decimal)automations[0].Fields["Minutesbetweeneachattendance"].CurrentValue;
                }
            }

            if (minutes <= 0)
            {
                return false;
            }
            else
            {
                var attendRecentListCollection = FindAttendances(attendeeID, attendeeObjectID, "attended", null, checkingDatetime.AddMinutes(minutes * -1));
                return attendRecentListCollection.Count > 0;
            }
        }

        /// <summary>
        /// Loads the Contact row by ID; an empty collection tells Run the attendee has no contact
        /// to read a location from.
        /// </summary>
        private static EntityCollection<CommonEntityBase> GetStudentRecord(Guid Id)
        {
            var factory = (IEntityFactory2)CustomObjectEntityFactory.GetEntityFactory("Contact");
            var studentCollection = new EntityCollection<CommonEntityBase>(factory);

            var entity = factory.Create();
            var calledByEntityBucket = new RelationPredicateBucket();

            var fieldId = entity.Fields["ID"];

            calledByEntityBucket.PredicateExpression.Add(new FieldCompareValuePredicate(fieldId, null, ComparisonOperator.Equal, Id));


            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(studentCollection, calledByEntityBucket);
            }
            else
            {
                using (G4DataAdapter ar = new G4DataAdapter())
                {
                    ar.FetchEntityCollection(studentCollection, calledByEntityBucket);
                }
            }
            return studentCollection;
        }

        /// <summary>
        /// Loads the Class row by ID; an empty collection makes
        /// CheckDropInMembershipForNewAttendance return false.
        /// </summary>
        private static EntityCollection<CommonEntityBase> GetClassRecord(Guid Id)
        {
            var factory = (IEntityFactory2)CustomObjectEntityFactory.GetEntityFactory("Class");
            var classCollection = new EntityCollection<CommonEntityBase>(factory);

            var entity = factory.Create();
            var calledByEntityBucket = new RelationPredicateBucket();

            var fieldId = entity.Fields["ID"];

            calledByEntityBucket.PredicateExpression.Add(new FieldCompareValuePredicate(fieldId, null, ComparisonOperator.Equal, Id));


            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(classCollection, calledByEntityBucket);
            }
            else
            {
                using (G4DataAdapter ar = new G4DataAdapter())
                {
                    ar.FetchEntityCollection(classCollection, calledByEntityBucket);
                }
            }
            return classCollection;
        }

        /// <summary>
        /// Charges a membership for a class that already has an attendance. The first membership in
        /// FetchvalidMembership order whose Style equals the class's Style and that still has a
        /// session gets decremented. No time window is applied and no Attendance is created. A
        /// class without a Style never matches, since only memberships with a non-empty Style are
        /// compared.
        /// </summary>
        public static bool CheckDropInMembershipForNewAttendance(Guid studentId, DateTime checkDate, Guid LocationId, Guid attendeeObjectID, Guid classId, AttendMeMaResult ret2)
        {
            var studentMemberships = FetchvalidMembership(studentId, checkDate);

            if (studentMemberships.Count > 0)
            {
                ret2.IsVaildDropInMembership = true;

                var processResult2 = false;

                var classDetails = GetClassRecord(classId);
                if (classDetails.Count == 0)
                {
                    return false;
                }
                else
                {
                    foreach (var membership in studentMemberships)
                    {
                        var styleId = (Guid)(membership.Fields["Style"].CurrentValue ?? Guid.Empty);
                        if (styleId != Guid.Empty)
                        {
                            foreach (var cls in classDetails)
                            {
                                var clsStyle = (Guid)(cls.Fields["Style"].CurrentValue ?? Guid.Empty);
                                if (clsStyle == styleId)
                                {
                                    ret2.IsMatchedClass = true;
                                    processResult2 = ProcessMembership(studentId, checkDate, styleId, membership, ret2);
                                    if (processResult2)
                                    {
                                        return processResult2;
                                    }
                                }
                            }
                        }
                    }
                    return false;
                }

            }

            return false;
        }

        /// <summary>
        /// Builds an Attendance query from optional filters. TimeAttended must be strictly after
        /// timeAttendedToCheck, and the attendee and attendee object are always matched. Status
        /// "Attended" is required only when attandanceStatus is "attended" in any letter case, and
        /// any other status string adds no status filter. The event object is matched when
        /// eventObjectName is given, and the method returns null, not an empty collection, when no
        /// known object has that table name.
        /// </summary>
        private static EntityCollection<CommonEntityBase> FindAttendances(Guid attendeeRecordId, Guid attendeeObjectId, string attandanceStatus, string eventObjectName, DateTime? timeAttendedToCheck)
        {
            var factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");
            var collection = new EntityCollection<CommonEntityBase>(factory);
            var entity = factory.Create();
            var attendeeObjectIdField = entity.Fields["Attendee_ObjectID"];
            var attendeeIdField = entity.Fields["Attendee"];
            var statusField = entity.Fields["Status"];
            var eventObjectIdField = entity.Fields["Event_ObjectID"];
            var timeAttended = entity.Fields["TimeAttended"];
            SortExpression sort = null;
            var predicate = new RelationPredicateBucket();
            if (timeAttendedToCheck != null)
            {
                predicate.PredicateExpression.Add(new FieldCompareValuePredicate(timeAttended, null, ComparisonOperator.GreaterThan, timeAttendedToCheck.Value));
            }

            predicate.PredicateExpression.Add(new FieldCompareValuePredicate(attendeeObjectIdField, null, ComparisonOperator.Equal, attendeeObjectId));
            predicate.PredicateExpression.Add(new FieldCompareValuePredicate(attendeeIdField, null, ComparisonOperator.Equal, attendeeRecordId));

            if (attandanceStatus != null)
            {
                if (attandanceStatus.ToLower() == "attended")
                {
                    predicate.PredicateExpression.Add(new FieldCompareValuePredicate(statusField, null, ComparisonOperator.Equal, "Attended"));
                }
            }

            if (eventObjectName != null && eventObjectName != "")
            {
                // Event objects are resolved by TableName from OrganizationData.Current's object
                // list rather than by a query here.
                var objectEntity = OrganizationData.Current.Objects.Where(f => f.TableName == eventObjectName).FirstOrDefault();
                if (objectEntity == null)
                    return null;

                var eventObjcetId = objectEntity.ID;
                predicate.PredicateExpression.Add(new FieldCompareValuePredicate(eventObjectIdField, null, ComparisonOperator.Equal, eventObjcetId));
            }

            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(collection, predicate, 0, sort);
            }
            else
            {
                using (var ar = new G4DataAdapter())
                {
                    ar.FetchEntityCollection(collection, predicate, 0, sort);
                }
            }


            return collection;
        }

        /// <summary>
        /// Places the recurrence's time of day on checkDate's calendar date and tests it against
        /// the same window as GetClassesInRange. It then asks the recurrence pattern whether that
        /// date is an occurrence day. A missing recurrence row or an unparsable StartTime gives
        /// false. Example: checkDate 10:00, StartTime "10:30", before 60 and after 15 put 10:30
        /// inside 09:45 to 11:00, so the pattern decides.
        /// </summary>
        private static bool IsOccurence(Guid recurrenceId, DateTime checkDate, int before, int after)
        {
            var recurrenceEntity = new RecurrenceEntity(recurrenceId);
            if (WorkflowEngineService.Adapter != null)
            {
                if (!WorkflowEngineService.Adapter.FetchEntity(recurrenceEntity))
                {
                    return false;
                }
            }
            else
            {
                using (var ar = new G4DataAdapter())
                {
                    if (!ar.FetchEntity(recurrenceEntity))
                    {
                        return false;
                    }
                }
            }

            var classTimeStartBound = checkDate.AddMinutes(before);
            var classTimeEndBound = checkDate.AddMinutes(-1 * after);

            DateTime startTime;
            if (!DateTime.TryParse(recurrenceEntity.StartTime, out startTime))
            {
                return false;
            }
            // Only the date comes from checkDate, and no time-zone conversion is applied to the
            // parsed time. For example, checkDate 23:30 with a start of 00:10 becomes 00:10 on the
            // same date, which falls outside the window.
            startTime = new DateTime(checkDate.Year, checkDate.Month, checkDate.Day, startTime.Hour, startTime.Minute, startTime.Second);
            if (startTime <= classTimeStartBound && startTime >= classTimeEndBound)
            {
                // PatternTypeId is cast to RecurrencePattern, and the stored Properties configure
                // the pattern object that judges the day.
                var pattern = RecurrencePatternFactory.GetPatternObject((RecurrencePattern)recurrenceEntity.PatternTypeId, recurrenceEntity.Properties);
                if (pattern.IsOccurenceDay(startTime))
                {
                    return true;
                }

            }
            return false;
        }
    }
}
