/*
 * Records a check-in for a scanned student, lead or other attendee record, either by turning a
 * booked attendance into an attended one or by creating an attendance when no booking fits. Run is
 * the entry point. It loads the attendee's object and reads the time window from the action
 * parameters and the location's Automation record. It then checks membership, recent attendance
 * and lead lesson expiry before trying, in turn, pre-selected events from a thread data slot,
 * booked exams, booked classes, smart-scanned or in-range classes and a make-up attendance.
 * Recurring classes are attended by creating today's child occurrence and copying the parent's
 * booked attendances onto it. Most fetches and saves use WorkflowEngineService.Adapter when it is
 * set and a short-lived G4DataAdapter otherwise, and a ref flag is passed from save to save and
 * cleared after use, so later saves of one check-in normally run without workflows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.G4Shared;
using System.Transactions;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.G4SharedBL.Recurrence;

namespace SyteVio.G4Client.DBManager.Workflow
{
    public static partial class AttendMeMA
    {
        [Flags]
        private enum AttendResult
        {
            Attended = 0x01,
            Lead = 0x02,
            Student = 0x04,
            ActiveMembership = Lead + Student,
            Delinquent = 0x08,
            RecentAttanded = 0x10
        }

        /// <summary>
        /// Compared with an attendance's Event_ObjectID in AttendEvent: while the thread data slot
        /// holds a selection list, attendances of this event object that the list does not name by
        /// AttendanceId are skipped there.
        /// </summary>
        private static readonly Guid CLASS_ID = new Guid("4B8CBAA1-69C6-4D8F-9E22-6DF4CD6F6008");
        private static readonly Guid INTRO_ID = new Guid("7B281C7F-C727-49B3-8E2F-E004ACFB3492");
        private static readonly Guid EXAM_ID = new Guid("0CBC0382-3F39-49FD-89DB-7E5B63792847");
        /// <summary>
        /// Attendance Status pick-list values sorted by ListOrder, cached for the process by Run or
        /// SetAttendanceStatusPickListValues. Index 0 is the value treated as booked:
        /// FindAttendances matches it for any status other than "attended", and
        /// CreateNewAttendances gives it to copied rows. Index 1 is the value written on check-in
        /// and matched for "attended". Methods reading it assume it was loaded first and holds at
        /// least two values.
        /// </summary>
        static EntityCollection<FieldListValueEntity> _statusValues;

        /// <summary>
        /// Same as the four-argument Run with needToBookClass true, so booked exams are tried and
        /// unbooked scanning needs the automation's age or rank switch.
        /// </summary>
        public static AttendMeMaResult Run(Guid objectId, CommonEntityBase record, EntityCollection<ActionFunctionValueEntity> paramValues)
        {
            return Run(objectId, record, paramValues, true);
        }
        /// <summary>
        /// Attends the classes named in the thread's ATTENDMEWORKFLOWDATA list that have no
        /// attendance yet, writes each new attendance ID back into its list entry and drops the
        /// entries that are still without one. Returns null when the slot is empty or holds no
        /// unresolved entry, and otherwise the attendances created or updated, which may be an
        /// empty collection. Run passes the result to AttendEvent, whose slot filter then lets
        /// these attendances through because their IDs are now in the list.
        /// </summary>
        private static EntityCollection<CommonEntityBase> AddAttendanceFromSelectedEvents(Guid objectId, Guid attendeeId, Guid LocationId, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter, ref bool enableWorkflows)
        {
            var result = new EntityCollection<CommonEntityBase>();
            // Named data slots hold a value per thread, so the list is only seen when it was
            // stored in this same thread's slot; GetData gives null when nothing was stored, and
            // the method then returns null.
            var data = System.Threading.Thread.GetNamedDataSlot("ATTENDMEWORKFLOWDATA");
            var createAttendance = (List<BookEventData>)System.Threading.Thread.GetData(data);
            if (createAttendance == null || createAttendance.Count == 0) return null;
            // Entries that already carry an AttendanceId are left alone; only the empty ones are
            // turned into Class records below.
            var toUpdate = createAttendance.Where(i => i.AttendanceId == Guid.Empty).ToList();
            if (toUpdate.Count == 0) return null;

            var entitiesToUpdate = FetchClassesByEventData(toUpdate);

            if (entitiesToUpdate.Count > 0)
            {
                foreach (var entity in entitiesToUpdate)
                {
                    EntityCollection<CommonEntityBase> resultEntities;
                    // The out collection holds at most one attendance, the one created or updated
                    // for this attendee; it stays empty when AttendSingleEvent attends a copied
                    // attendance on a new occurrence through AttendIt, or when nothing was in its
                    // window.
                    AttendSingleEvent(entity, objectId, attendeeId, LocationId, out resultEntities, eventfieldMappingInfo, minutesBefore, minutesAfter, ref enableWorkflows);
                    foreach (var result1 in resultEntities)
                    {
                        // LLBLGen saves a Fetched entity as an update rather than an insert, so
                        // the second save of these rows in Run's AttendEvent pass changes the
                        // existing rows.
                        result1.Fields.State = SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched;

                    }
                    // Fields[0] of the Class entity is read as its ID and matched against the slot
                    // entry's EventId.
                    var ex = createAttendance.FirstOrDefault(i => i.EventId == (Guid)entity.Fields[0].CurrentValue);
                    // Attendee is cast to a nullable Guid, so an attendance with no attendee
                    // compares unequal instead of throwing.
                    var atte = resultEntities.FirstOrDefault((e) => { return (Guid?)e["Attendee"] == attendeeId; });
                    if (atte != null)
                    {
                        ex.AttendanceId = (Guid)atte.Fields.PrimaryKeyFields[0].CurrentValue;
                    }
                    result.AddRange(resultEntities);
                }
                // Entries that still have no attendance, for example because their class was
                // outside the time window, are removed from the shared list so it keeps only
                // entries resolved to an attendance.
                var exe = createAttendance.Where(i => i.AttendanceId == Guid.Empty).ToList();
                if (exe.Count > 0)
                    foreach (var item in exe)
                        createAttendance.Remove(item);
                
            }
            return result;
        }
        /// <summary>
        /// Loads, in one fetch, the Class records whose ID equals any EventId in the list. The
        /// predicates are OR-ed, so two entries give ID = a OR ID = b. Entries with no matching
        /// Class simply have no record in the result.
        /// </summary>
        private static EntityCollection<CommonEntityBase> FetchClassesByEventData(List<BookEventData> createAttendance)
        {
            IEntityFactory2 eventFactory = (IEntityFactory2)CustomObjectEntityFactory.GetEntityFactory("Class");
            var entitiesToUpdate = new EntityCollection<CommonEntityBase>(eventFactory);

            IEntity2 evt = eventFactory.Create();
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            // The ID field is taken from a throwaway entity made by the same factory, so the
            // predicates refer to the Class entity's column.
            IEntityFieldCore eventIDField = evt.Fields["ID"];
            foreach (var item in createAttendance)
            {
                filter.PredicateExpression.AddWithOr(new FieldCompareValuePredicate(eventIDField, null, ComparisonOperator.Equal, item.EventId));
            }
            // The engine's shared adapter is used when one is set; otherwise a G4DataAdapter is
            // opened and disposed for this call alone. The same choice recurs in the other fetches
            // and saves of this class.
            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(entitiesToUpdate, filter, 0, null, null);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(entitiesToUpdate, filter, 0, null, null);
                }
            return entitiesToUpdate;
        }
        /// <summary>
        /// Checks in the attendee record of object objectId and reports the outcome in an
        /// AttendMeMaResult. With needToBookClass true, booked exams are tried and unbooked classes
        /// are chosen by smart scanning, but only when the automation switches it on. With
        /// needToBookClass false, every class in range at the user's location is offered instead.
        /// For students and leads the method returns at the first step that decides the check-in,
        /// so flags for later steps keep their defaults.
        /// </summary>
        public static AttendMeMaResult Run(Guid objectId, CommonEntityBase record, EntityCollection<ActionFunctionValueEntity> paramValues, bool needToBookClass)
        {
            AttendMeMaResult result = new AttendMeMaResult();
            // Maps service fields of the Event object onto custom objects; the field-name helpers
            // use it to find the start, end and all-day fields of Class and other custom event
            // objects.
            Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo = GetAllServiceObjectMappedFields(EventObjectId);
           
            EntityCollection<ObjectEntity> entities = new EntityCollection<ObjectEntity>();
            var filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(ObjectFields.ID == objectId);

            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(entities, filter, 0, null);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(entities, filter, 0, null);
                }

            // This is the ref workflow flag passed to every save below. It starts true, so the
            // first save of this check-in runs workflows, and the save helpers clear it
            // afterwards.
            var isActiveMemberships = true;
            // AttendeeObject keeps its default unless the object is the Contact table named
            // Student or the Lead table. Any other object takes the final branch, which attends
            // booked attendances with no membership, recency or expiry checks.
            if (entities.Count > 0)
            {
                if (entities[0].TableName == "Contact" && entities[0].Name == "Student")
                {
                    result.AttendeeObject = AttendeeObject.student;
                }
                if (entities[0].TableName == "Lead")
                {
                    result.AttendeeObject = AttendeeObject.lead;
                }
            }

            // Defaults of 60 and 15 minutes apply when fewer than two parameters arrive or a value
            // is not an integer; for example, the parameters "45" and "x" give 45 and 15.
            int minutesBefore = 60;
            int minutesAfter = 15;

            if (paramValues.Count >= 2)
            {
                if (!int.TryParse(paramValues[0].Value, out minutesBefore))
                    minutesBefore = 60;
                if (!int.TryParse(paramValues[1].Value, out minutesAfter))
                    minutesAfter = 15;

            }
            if (_statusValues == null)
                _statusValues = GetAttendanceStatusPickListValues();
            Guid attendeeID = (Guid)record.Fields["ID"].CurrentValue;
            Guid LocationID = Guid.Empty;
            // LocationId is optional on the attendee record; without it, Guid.Empty is passed on
            // as the scan location.
            if (record.Fields["LocationId"] != null && record.Fields["LocationId"].CurrentValue != null)
                LocationID = (Guid)record.Fields["LocationId"].CurrentValue;
            
            // A session without a primary location, or a location without Automation records,
            // yields an empty collection, so automations[0] is read below only behind a Count
            // check.
            EntityCollection<CommonEntityBase> automations = GetAutomationByEntityLocation() ?? new EntityCollection<CommonEntityBase>();
            // The Automation's minute fields replace the parameter values when the before field is
            // set; both slots are then copied together.
            int[] Minutes = GetMinutesBeforeMinutesAfterFromAutomation(automations);
            if (Minutes[0] != int.MaxValue)
            {
                minutesBefore = Minutes[0];
                minutesAfter = Minutes[1];
            }

            if (result.AttendeeObject == AttendeeObject.student)
            {
                // Membership is checked against today's date in the user's time zone. With no
                // styles given, IsActiveMembership also sets IsVaildDropInMembership and
                // IsMatchedClass to whether every membership found is a drop-in with
                // RemainingSessions at or below zero.
                result.IsActiveMemberships = IsActiveMembership(attendeeID, DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, SessionInfo.Current.UserTimeZone).Date, result);
                if (result.IsActiveMemberships == false)
                {
                    result.IsAttended = false;
                    return result;
                }

                // The student has at least one membership here, so a true flag means all of them
                // are drop-ins with no sessions left, and the check-in stops unattended.
                if (result.IsVaildDropInMembership)
                {
                    result.IsAttended = false;
                    return result;
                }

                // An attended attendance within the automation's minimum gap ends the check-in
                // with IsAttended left false, and IsRecentAttenance tells the caller why.
                result.IsRecentAttenance = IsRecentAttendance(attendeeID, objectId, DateTime.UtcNow, automations);
                if (result.IsRecentAttenance == true)
                {
                    return result;
                }

                // Delinquency, the NeedInfo text and the birthday flag are only reported; none of
                // them stops the check-in.
                result.IsDelinquent = IsDelinquent(attendeeID);
                bool birthday = false;
                result.NeedInfoDetails = IsNeedInfoBirthday(attendeeID, entities[0].TableName, DateTime.UtcNow, out birthday);
                result.IsBirthday = birthday;
            }
            if (result.AttendeeObject == AttendeeObject.lead)
            {
                bool birthday = false;
                result.NeedInfoDetails = IsNeedInfoBirthday(attendeeID, entities[0].TableName, DateTime.UtcNow, out birthday);
                result.IsBirthday = birthday;
            }
            EntityCollection<CommonEntityBase> attendances = new EntityCollection<CommonEntityBase>();

            if (result.AttendeeObject == AttendeeObject.student)
            {
                //previous booked Class for student or lead
                attendances = AddAttendanceFromSelectedEvents(objectId, attendeeID, LocationID, eventfieldMappingInfo, minutesBefore, minutesAfter, ref isActiveMemberships);
                // tryAttend records whether pre-selected events were attended. The result only
                // becomes attended through it when the exam and booked-class passes below do not
                // succeed and return first.
                bool tryAttend = false;
                if (attendances != null && attendances.Count > 0)
                {
                    List<IEntity2> eventSchedule;
                    //attendance should only contains classes
                    tryAttend = AttendEvent(attendances, attendeeID, Guid.Empty, out eventSchedule, eventfieldMappingInfo, minutesBefore, minutesAfter, ref isActiveMemberships);
                    // On success, drop-in sessions are charged for the attended classes and
                    // LastAttended is stamped. The method does not return here, so booked exams
                    // and classes are still tried.
                    if (tryAttend)
                    {
                        UpdateLastAttended(record, ref isActiveMemberships);
                        result.IsVaildDropInMembership = ProcessDropinMemeberships(eventSchedule, attendeeID, result);
                    }
                }
                // Booked exam attendances are tried before classes. A successful exam check-in
                // returns without stamping LastAttended or charging drop-in sessions, and it
                // stores no scan location.
                if (needToBookClass)
                {
                    //"Check for exam"
                    attendances = FindAttendances((Guid)record.Fields[0].CurrentValue, objectId, "booked", "Exam");
                    result.IsAttended = AttendEvent(attendances, attendeeID, eventfieldMappingInfo, minutesBefore, minutesAfter, ref isActiveMemberships);
                    if (result.IsAttended)
                        return result;
                }
                //"Check for Today Bookings"
                List<IEntity2> attendedEvents;
                // AttendEvent passes the scan location on so it is saved as ScannedAt, and it
                // returns the attended events through attendedEvents for drop-in charging.
                attendances = FindAttendances((Guid)record.Fields[0].CurrentValue, objectId, "booked", "Class");
                result.IsAttended = AttendEvent(attendances, attendeeID, LocationID, out attendedEvents, eventfieldMappingInfo, minutesBefore, minutesAfter, ref isActiveMemberships);
                if (result.IsAttended)
                {    
                    result.IsVaildDropInMembership = ProcessDropinMemeberships(attendedEvents, attendeeID, result);
                    UpdateLastAttended(record, ref isActiveMemberships);
                    return result;
                }
                if (tryAttend)
                {
                    result.IsAttended = true;
                    return result;
                }

                // Unbooked check-in is attempted when the caller did not ask for booking, or when
                // the location's automation has SmartScanningbyAge or SmartScanningbyRank set; a
                // null switch counts as off.
                if (!needToBookClass || (needToBookClass && automations.Count > 0
                    && ((automations[0]["SmartScanningbyAge"] != null && (bool)automations[0]["SmartScanningbyAge"])
                    || (automations[0]["SmartScanningbyRank"] != null && (bool)automations[0]["SmartScanningbyRank"]))))
                {
                    EntityCollection<CommonEntityBase> classRecords = null;

                    if (needToBookClass)
                    {
                        //"Smart scanning"
                        classRecords = SmartScan(record, (automations[0]["SmartScanningbyAge"] as bool?) == true, (automations[0]["SmartScanningbyRank"] as bool?) == true, minutesBefore, minutesAfter);
                    }
                    else
                    {
                        //get all classes according to the location.
                        classRecords = GetClassesInRange(SessionInfo.Current.User.LocationID, minutesBefore, minutesAfter);

                    }

                    if (classRecords != null && classRecords.Count > 0)
                    {
                        bool hasCountDown = false;
                        // Classes whose Style the student has no usable membership for are
                        // dropped, and hasCountDown reports whether a drop-in membership exists
                        // for one of the styles. If no class is left and such a drop-in exists,
                        // the result is flagged as a valid, matched drop-in and returned
                        // unattended. Without one, it returns unattended with no drop-in flags.
                        classRecords = GetClassesWithValidMemberships(classRecords, (Guid)record[0], result, ref hasCountDown);
                        if (classRecords.Count == 0)
                        {
                            //if classRecords is still Zero and dorpIN is Active 
                            if (hasCountDown == false)
                            {
                                return result;
                            }
                            result.IsVaildDropInMembership = true;
                            result.IsMatchedClass = true;
                            return result;
                        }
                    }

                    if (classRecords != null && classRecords.Count > 0)
                    {
                        // Each remaining class is tried: AttendSingleEvent is evaluated before the
                        // OR, so success on an earlier class does not skip later ones. Once any
                        // class has been attended, drop-in charging runs for the current class
                        // while IsVaildDropInMembership is false. Its exceptions are swallowed, so
                        // a failed charge leaves the loop running.
                        foreach (var record1 in classRecords)
                        {
                            result.IsAttended = AttendSingleEvent(record1, entities[0].ID, attendeeID, LocationID, eventfieldMappingInfo, minutesBefore, minutesAfter, ref isActiveMemberships) || result.IsAttended;
                            if (result.IsAttended && result.IsVaildDropInMembership == false)
                            {
                                try
                                {
                                    ProcessDropinMemebership(record1, attendeeID, result);
                                }
                                catch (Exception ex)
                                { };
                            }
                        }
                        if (result.IsAttended)
                        {
                            UpdateLastAttended(record, ref isActiveMemberships);
                            return result;
                        }
                    }
                }

                // A make-up attendance is the last resort. It needs an Allowmakeupclasses field on
                // the automation set to true and IsVaildDropInMembership false. When there is no
                // automation, the field is missing or the drop-in flag is set, the else branch
                // reports not attended.
                if (automations.Count > 0 && automations[0].Fields["Allowmakeupclasses"] != null && result.IsVaildDropInMembership == false)
                {
                    if (automations.Count > 0 && (bool)automations[0].Fields["Allowmakeupclasses"].CurrentValue)
                    {
                        // If the Class object's ID is empty, the Event object's ID is used instead
                        // as the make-up attendance's event object.
                        var eventObjectId = OrganizationData.FindObjectEntity("Class").ID;
                        if (eventObjectId == Guid.Empty) eventObjectId = EventObjectId;

                        // CreateMakeupClass saves an attendance with no Event and reports true
                        // once the save returns. The null event then makes
                        // ProcessDropinMemeberships pass Guid.Empty as the style and true as
                        // ProcessMembership's last argument.
                        result.IsAttended = CreateMakeupClass(attendeeID, objectId, eventObjectId, LocationID, ref isActiveMemberships);
                        if (result.IsAttended)
                        {
                            ProcessDropinMemebership(null, attendeeID, result);
                        }
                    }
                }
                else
                {
                    result.IsAttended = false;
                }

                // Reached after the make-up step; LastAttended is stamped only when that step
                // attended.
                if (result.IsAttended)
                    UpdateLastAttended(record, ref isActiveMemberships);
                return result;
            }
            else if (result.AttendeeObject == AttendeeObject.lead)
            {
                // Leads skip the membership checks: a recent attendance stops the check-in, and
                // then a booked Intro is attended before anything else.
                result.IsRecentAttenance = IsRecentAttendance(attendeeID, objectId, DateTime.UtcNow, automations);
                if (result.IsRecentAttenance == true)
                {
                    return result;
                }
                attendances = FindAttendances((Guid)record.Fields[0].CurrentValue, objectId, "booked", "Intro");
                result.IsAttended = AttendEvent(attendances, attendeeID, eventfieldMappingInfo, minutesBefore, minutesAfter, ref isActiveMemberships);
                if (result.IsAttended)
                {
                    return result;
                }


                // The Lead record is read again by ID to get LessonsExpire; a missing record
                // reports not attended.
                var student = AppObjectDBService.GetObjectRecords("Lead", attendeeID, "ID");
                if (student.Count <= 0)
                {
                    result.IsAttended = false;
                    return result;
                }
                DateTime lessonsexpire; bool IsLessonsExpire;

                // A null LessonsExpire means the lessons never expire. Otherwise they have expired
                // when its date is before DateTime.Today on the server clock, so an expiry of
                // yesterday stops the check-in while an expiry of today still allows it.
                if (student[0].Fields["LessonsExpire"].CurrentValue == null)
                {
                    IsLessonsExpire = false;
                }
                else
                {
                    lessonsexpire = (DateTime)student[0].Fields["LessonsExpire"].CurrentValue;
                    IsLessonsExpire = lessonsexpire.Date < DateTime.Today;
                }
                result.IsLessonsExpire = IsLessonsExpire;
                if (result.IsLessonsExpire)
                {
                    result.IsAttended = false;
                    return result;
                }

                // Booked classes come after the expiry check, so a lead with expired lessons can
                // still attend a booked Intro but not a booked Class.
                attendances = FindAttendances((Guid)record.Fields[0].CurrentValue, objectId, "booked", "Class");
                result.IsAttended = AttendEvent(attendances, attendeeID, eventfieldMappingInfo, minutesBefore, minutesAfter, ref isActiveMemberships);
                if (result.IsAttended)
                {
                    return result;
                }

                // This line checks that Allowmakeupclasses exists before reading it, as the
                // student branch does.
                if (automations.Count > 0 && automations[0].Fields["Allowmakeupclasses"] != null && (bool)automations[0].Fields["Allowmakeupclasses"].CurrentValue)
                {
                    var eventObjectId = OrganizationData.FindObjectEntity("Class").ID;
                    if (eventObjectId == Guid.Empty) eventObjectId = EventObjectId;

                    // Leads get a make-up attendance through the overload without a location, so
                    // ScannedAt is Guid.Empty, and no drop-in session is charged.
                    result.IsAttended = CreateMakeupClass(attendeeID, objectId, eventObjectId, ref isActiveMemberships);
                }
            }
            else
            {
                // The two-argument FindAttendances filters on the booked status value with no
                // restriction on the event object, so these attendees may attend any kind of
                // booked event.
                attendances = FindAttendances((Guid)record.Fields[0].CurrentValue, objectId);
                if (attendances.Count == 0)
                {
                    result.IsAttended = false;
                }
                else result.IsAttended = AttendEvent(attendances, attendeeID, eventfieldMappingInfo, minutesBefore, minutesAfter, ref isActiveMemberships);
            }


            // Lead calls that reach the make-up step, and every call for other attendees, arrive
            // here whether or not an attendance was recorded, and LastAttended is stamped in both
            // cases.
            UpdateLastAttended(record, ref isActiveMemberships);
            return result;
        }
        /// <summary>
        /// Filters classes by style to those the student may attend. The list comes back unchanged
        /// when it is empty or its first class has no Guid Style value. Otherwise each distinct
        /// Style is checked once against the student's memberships, and classes without a Style are
        /// always kept. hasCountDown comes back true when a drop-in membership covers one of the
        /// styles, and ret.IsMatchedClass ends with the verdict for the last style checked.
        /// </summary>
        public static EntityCollection<CommonEntityBase> GetClassesWithValidMemberships(EntityCollection<CommonEntityBase> classes, Guid studentId, AttendMeMaResult ret, ref bool hasCountDown)
        {
            var styleIds = new Dictionary<Guid, bool>();
            hasCountDown = false;

            if (classes.Count == 0 || classes[0].Fields["Style"] == null || (!(classes[0]["Style"] is Guid?) && !(classes[0]["Style"] is Guid)))
            {
                return classes;
            }
            foreach (var cl in classes)
            {
                if (cl.Fields["Style"] != null && cl["Style"] != DBNull.Value)
                {
                    if (((Guid?)cl["Style"]).HasValue)
                    {
                        if (!styleIds.ContainsKey(((Guid?)cl["Style"]).Value))
                            styleIds.Add(((Guid?)cl["Style"]).Value, false);
                    }
                }

            }

            // IsActiveMembership replaces styleIds with a copy whose values say whether some
            // membership allows each style.
            IsActiveMembership(studentId, DateTime.Today, ret, ref styleIds, ref hasCountDown);

            var result = new EntityCollection<CommonEntityBase>();

            foreach (var cl in classes)
            {
                if (cl.Fields["Style"] == null || cl["Style"] == null || cl["Style"] == DBNull.Value || !((Guid?)cl["Style"]).HasValue)
                    result.Add(cl);
                else if (styleIds[(Guid)cl["Style"]])
                    result.Add(cl);
            }
            return result;
        }

        /// <summary>
        /// Stamps LastAttended with the current time in the user's time zone and saves the attendee
        /// record, but only when the record has that field. With the shared adapter, RunWorkFlow
        /// follows the flag for this save, is restored in finally, and the flag is cleared. With a
        /// local adapter the flag is left as it was.
        /// </summary>
        private static void UpdateLastAttended(CommonEntityBase record, ref bool enableWorkflow)
        {
            if (record.Fields["LastAttended"] != null)
            {
                record.Fields["LastAttended"].CurrentValue = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, SessionInfo.Current.UserTimeZone);
                record.IsDirty = true;
                if (WorkflowEngineService.Adapter != null)
                {
                    // The adapter's previous RunWorkFlow value is restored in finally so that a
                    // failed save does not leave the shared adapter's setting changed for the
                    // engine's other work.
                    var original = WorkflowEngineService.Adapter.RunWorkFlow;
                    try
                    {
                        WorkflowEngineService.Adapter.RunWorkFlow = enableWorkflow;
                        WorkflowEngineService.Adapter.SaveEntity(record, true);

                    }
                    finally
                    {
                        WorkflowEngineService.Adapter.RunWorkFlow = original;
                        enableWorkflow = false;
                    }
                }
                else
                {

                    using (var adapter = new G4DataAdapter())
                    {
                        adapter.RunWorkFlow = enableWorkflow;
                        adapter.SaveEntity(record, true);
                        
                    }
                }

            }

        }
        /// <summary>
        /// The Class records of the location that can be checked in to now: a one-off class whose
        /// start is within the window, or a recurring one whose occurrence today is.
        /// </summary>
        public static EntityCollection<CommonEntityBase> GetClassesInRange(Guid locationId, int minutesBefore, int minutesAfter)
        {
            var result = new EntityCollection<CommonEntityBase>(CustomObjectEntityFactory.GetEntityFactory("Class"));
            var records = AppObjectDBService.GetObjectRecords("Class", locationId, "LocationId");
            IObjectEntity eventObject = OrganizationData.FindObjectEntity("Class");
            // A null record set or an unknown Class object gives an empty collection rather than
            // null, so callers can test Count directly.
            if (records == null || eventObject == null) return result;
            var eventfieldMappingInfo = GetAllServiceObjectMappedFields(eventObject.ID);
            // The start field name is resolved once for the Class object and then read from every
            // record.
            string startTimeFldName = GetObjectStartTimeFieldName(eventObject.ID, eventfieldMappingInfo);
            foreach (CommonEntityBase record in records)
            {
                // A RecurrenceId that is not a Guid, or one whose Recurrence row cannot be
                // fetched, sends the class down the one-off path, which reads its stored start
                // directly.
                object recurrenceId = record.Fields["RecurrenceId"] == null ? null : record.Fields["RecurrenceId"].CurrentValue;
                RecurrenceEntity recurrence = recurrenceId is Guid ? GetRecurrece((Guid)recurrenceId) : null;
                bool inRange = recurrence != null
                    ? IsOccurence(recurrence, record, eventObject.ID, eventfieldMappingInfo, minutesBefore, minutesAfter)
                    : IsNowValid((DateTime)record.Fields[startTimeFldName].CurrentValue, record, eventObject.ID, eventfieldMappingInfo, minutesBefore, minutesAfter);
                if (inRange)
                    result.Add(record);
            }
            return result;
        }

        /// <summary>
        /// Gives callers the same Event field mapping that Run builds for itself.
        /// </summary>
        public static Dictionary<ServiceFieldKey, FieldEntity> GetEventFieldMappingInfo()
        {
            return GetAllServiceObjectMappedFields(EventObjectId);
        }

        /// <summary>
        /// Wraps one event for ProcessDropinMemeberships. The event may be null, as for a make-up
        /// attendance.
        /// </summary>
        private static bool ProcessDropinMemebership(IEntity2 attendedEvent, Guid attendeeId, AttendMeMaResult ret)
        {
            return ProcessDropinMemeberships(new List<IEntity2>(1) { attendedEvent }, attendeeId, ret);
        }
        /// <summary>
        /// Charges a drop-in session for each attended event. Returns true only when every event
        /// found a valid membership and every ProcessMembership call returned true; an empty list
        /// returns false. The membership used is the first with RemainingSessions above zero, or
        /// the first one fetched when none has any sessions, so remaining values of 0, 3 and 5 pick
        /// the one with 3.
        /// </summary>
        private static bool ProcessDropinMemeberships(List<IEntity2> attendedEvents, Guid attendeeId, AttendMeMaResult ret)
        {

            bool result = true;
            if (attendedEvents.Count == 0)
                return false;
            foreach (var evt in attendedEvents)
            {
                // A null event, or one without a Style value, uses Guid.Empty as the style, and
                // ProcessMembership is told so through its last argument.
                var style = evt != null && evt.Fields["Style"] != null && evt.Fields["Style"].CurrentValue != null ? (Guid)evt.Fields["Style"].CurrentValue : Guid.Empty;
                //fetch valid memberships, only considering the active dropin
                var validMemberships = RecordDropInAttendanceViaStudent.FetchvalidMembership(attendeeId, DateTime.Today, style);
                if (validMemberships.Count == 0)
                {
                    result = false;
                    continue;
                }
                var valid = validMemberships.Where((vm) => { return (decimal)vm.Fields["RemainingSessions"].CurrentValue > 0; }).FirstOrDefault();
                if (valid == null) valid = validMemberships[0];
                result &= RecordDropInAttendanceViaStudent.ProcessMembership(attendeeId, System.DateTime.UtcNow, style, valid, ret, style == Guid.Empty);
            }

            return result;
        }


        /// <summary>
        /// Reads the minutes before and after class start from the first Automation record as
        /// decimals truncated to int, so 30.0 gives 30. A slot stays int.MaxValue when its field is
        /// missing or null, and Run treats int.MaxValue in the first slot as having no automation
        /// setting.
        /// </summary>
        public static int[] GetMinutesBeforeMinutesAfterFromAutomation(EntityCollection<CommonEntityBase> automations)
        {
            var result = new[] { int.MaxValue, int.MaxValue };

            if (automations.Count > 0)
            {
                if (automations[0].Fields["Minutesbeforeclassstarts"] != null && automations[0].Fields["Minutesbeforeclassstarts"].CurrentValue != null)
                {
                    result[0] = (int)(decimal)automations[0].Fields["Minutesbeforeclassstarts"].CurrentValue;
                }
                if (automations[0].Fields["Minutesafterclassstarts"] != null && automations[0].Fields["Minutesafterclassstarts"].CurrentValue != null)
                {
                    result[1] = (int)(decimal)automations[0].Fields["Minutesafterclassstarts"].CurrentValue;
                }
            }
            return result;
        }
        /// <summary>
        /// Make-up attendance without a scan location, so ScannedAt becomes Guid.Empty.
        /// </summary>
        private static bool CreateMakeupClass(Guid attendeeID, Guid attendeeObjectID, Guid eventObjectID, ref bool enableWorkflows)
        {
            return CreateMakeupClass(attendeeID, attendeeObjectID, eventObjectID, Guid.Empty, ref enableWorkflows);
        }
        /// <summary>
        /// Creates and saves a new attendance with the attended status and no Event, marked MakeUp
        /// when the Attendance object has that field. Returns true once the save call returns and
        /// needs _statusValues to be loaded. Like the other save helpers, it hands the flag to
        /// RunWorkFlow and clears it after saving.
        /// </summary>
        private static bool CreateMakeupClass(Guid attendeeID, Guid attendeeObjectID, Guid eventObjectID, Guid LocationId, ref bool enableWorkflows)
        {
            var attendanceFactory = CustomObjectEntityFactory.GetEntityFactory("Attendance") as CustomObjectEntityFactory;
            IEntity2 newAttendance = attendanceFactory.Create(Guid.NewGuid());

            newAttendance.Fields["Status"].CurrentValue = _statusValues[1].ListValue;
            newAttendance.Fields["Attendee"].CurrentValue = attendeeID;
            newAttendance.Fields["Attendee_ObjectID"].CurrentValue = attendeeObjectID;
            newAttendance.SetNewFieldValue("TimeAttended", DateTime.UtcNow);
            newAttendance.SetNewFieldValue("Event_ObjectID", eventObjectID);
            newAttendance.SetNewFieldValue("ScannedAt", LocationId);
            if (newAttendance.Fields["MakeUp"] != null)
            {
                newAttendance.Fields["MakeUp"].CurrentValue = true;
            }
            if (WorkflowEngineService.Adapter != null)
            {
                var original = WorkflowEngineService.Adapter.RunWorkFlow;
                try
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = enableWorkflows;
                    WorkflowEngineService.Adapter.SaveEntity(newAttendance, true);
                }
                finally
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = original;
                    enableWorkflows = false;
                }
            }
            else
            {
                using (var adapter = new G4DataAdapter())
                {
                    adapter.RunWorkFlow = enableWorkflows;
                    adapter.SaveEntity(newAttendance, true);
                    enableWorkflows = false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Finds an attendance for this attendee and event in any status and returns the first one
        /// fetched, or null. It reads through DataManager.Instance rather than the workflow
        /// adapter.
        /// </summary>
        private static CommonEntityBase CheckForDuplicates(Guid attendeeID, Guid eventID)
        {
            var attendanceFactory = CustomObjectEntityFactory.GetEntityFactory("Attendance") as CustomObjectEntityFactory;
            var entities = new EntityCollection<CommonEntityBase>(attendanceFactory);
            var entity = attendanceFactory.Create();
            IEntityField2 attendee = entity.Fields["Attendee"];
            IEntityField2 evt = entity.Fields["Event"];
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(attendee, null, ComparisonOperator.Equal, attendeeID));
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(evt, null, ComparisonOperator.Equal, eventID));
            DataManager.Instance.FetchEntityCollection(entities, filter);
            if (entities.Count > 0)
            {
                return entities[0];
            }
            return null;
        }
        /// <summary>
        /// Marks the attendee as attended at an event. An existing attendance for the pair is
        /// updated in place, so repeated scans do not add a second row; otherwise a new one is
        /// built with the attendee, object and event IDs. The saved entity comes back through
        /// resultEntity, and the return value is true whenever the save call completes.
        /// </summary>
        private static bool CreateClassAttendance(
            Guid attendeeID, Guid attendeeObjID, Guid eventID, Guid eventObjID, Guid LocationId, out IEntity2 resultEntity, ref bool enableWorkflows)
        {
            IEntity2 target = CheckForDuplicates(attendeeID, eventID);
            if (target != null)
            {
                // SetNewFieldValue marks just these fields as changed, so the update writes
                // Status, TimeAttended and ScannedAt of the existing row.
                target.SetNewFieldValue("Status", _statusValues[1].ListValue);
                target.SetNewFieldValue("TimeAttended", DateTime.UtcNow);
                target.SetNewFieldValue("ScannedAt", LocationId);
            }
            else
            {
                var attendanceFactory = CustomObjectEntityFactory.GetEntityFactory("Attendance") as CustomObjectEntityFactory;
                target = attendanceFactory.Create(Guid.NewGuid());
                target.Fields["Status"].CurrentValue = _statusValues[1].ListValue;
                target.Fields["Attendee"].CurrentValue = attendeeID;
                target.Fields["Attendee_ObjectID"].CurrentValue = attendeeObjID;
                target.SetNewFieldValue("TimeAttended", DateTime.UtcNow);
                target.SetNewFieldValue("Event", eventID);
                target.SetNewFieldValue("Event_ObjectID", eventObjID);
                target.SetNewFieldValue("ScannedAt", LocationId);
            }

            if (WorkflowEngineService.Adapter != null)
            {
                var original = WorkflowEngineService.Adapter.RunWorkFlow;
                try
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = enableWorkflows;
                    WorkflowEngineService.Adapter.SaveEntity(target, true);
                }
                finally
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = original;
                    enableWorkflows = false;
                }
            }
            else
            {
                using (var adapter = new G4DataAdapter())
                {
                    adapter.RunWorkFlow = enableWorkflows;
                    adapter.SaveEntity(target, true);
                    enableWorkflows = false;
                }
            }
            resultEntity = target;
            return true;
        }
        
             
        /// <summary>
        /// For callers that do not need the saved attendance.
        /// </summary>
        private static bool AttendSingleEvent(CommonEntityBase theEvent, Guid attendeeObjID, Guid attendeeID, Guid locationId, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter, ref bool enableWorkflows)
        {
            EntityCollection<CommonEntityBase> resultEntities;
            return AttendSingleEvent(theEvent, attendeeObjID, attendeeID, locationId, out resultEntities, eventfieldMappingInfo, minutesBefore, minutesAfter, ref enableWorkflows);
        }
        /// <summary>
        /// Attends a class directly. A non-recurring class in its window is attended as it is; a
        /// child occurrence gets a new attendance too; a recurring class gets today's occurrence
        /// created once, with the booked attendances copied across and this attendee marked.
        /// </summary>
        private static bool AttendSingleEvent(CommonEntityBase theEvent, Guid attendeeObjID, Guid attendeeID, Guid locationId, out EntityCollection<CommonEntityBase> resultEntities, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter, ref bool enableWorkflows)
        {
            // resultEntities starts empty so callers can iterate it on every return path,
            // including the early return for a null event.
            resultEntities = new EntityCollection<CommonEntityBase>();
            if (theEvent == null) return false;
            // The event object is found by the entity's name, and its ID picks the start, end and
            // all-day field names through the mapping.
            var eventObjId = OrganizationData.FindObjectEntity(theEvent.LLBLGenProEntityName.ToString()).ID;
            var objectStartFieldName = GetObjectStartTimeFieldName(eventObjId, eventfieldMappingInfo);
            var startTime = ((DateTime)theEvent.Fields[objectStartFieldName].CurrentValue);
            // A null RecurrenceId is read as Guid.Empty, which marks a one-off class.
            var recurrenceID = theEvent.Fields["RecurrenceId"].CurrentValue == null ? Guid.Empty : (Guid)(theEvent.Fields["RecurrenceId"].CurrentValue);
            IEntity2 attendedEvent;
            //Check current conditions, if the class is starting now
            if (recurrenceID == Guid.Empty && IsNowValid(startTime, theEvent, eventObjId, eventfieldMappingInfo, minutesBefore, minutesAfter))
            {
                var result = CreateClassAttendance(
                    attendeeID, attendeeObjID, (Guid)theEvent.Fields[0].CurrentValue, eventObjId, locationId, out attendedEvent, ref enableWorkflows);
                resultEntities.Add((CommonEntityBase)attendedEvent);
                return result;
            }


            // An occurrence that already exists gets a new attendance for this attendee.
            if (theEvent.Fields["ParentId"].CurrentValue != null && (Guid)theEvent.Fields["ParentId"].CurrentValue != Guid.Empty)
            {
                // A child occurrence outside its window falls through to the recurrence lookup
                // below, which returns false when no Recurrence row has its empty RecurrenceId.
                if (IsNowValid(startTime, theEvent, eventObjId, eventfieldMappingInfo, minutesBefore, minutesAfter))
                {
                    var result = CreateClassAttendance(
                        attendeeID, attendeeObjID, (Guid)theEvent.Fields[0].CurrentValue, eventObjId, locationId, out attendedEvent, ref enableWorkflows);
                    resultEntities.Add((CommonEntityBase)attendedEvent);
                    return result;
                }

            }
            //Check a recurring class's starttime
            var recurrence = GetRecurrece(recurrenceID); if (recurrence == null) return false;
            // Today's occurrence is created only when it falls in the time window and
            // IsExceptionEventCreated finds no child with today's start. When that child already
            // exists, scanning the parent returns false here.
            if (IsOccurence(recurrence, theEvent, eventObjId, eventfieldMappingInfo, minutesBefore, minutesAfter) && IsExceptionEventCreated(theEvent, eventObjId, eventfieldMappingInfo, recurrence) == false)
            {
                var newClass = CreateNewEvent(theEvent, eventObjId, recurrence, eventfieldMappingInfo, ref enableWorkflows);
                // The parent's attendances are copied onto the new occurrence with the booked
                // status. If the attendee is among them, that copy is attended; otherwise a fresh
                // attendance is created at the new class's location.
                var attendances = CreateNewAttendances((Guid)newClass.Fields[0].CurrentValue, (Guid)theEvent.Fields[0].CurrentValue, ref enableWorkflows);
                var attendance = FindAttendance(attendances, attendeeID);
                if (attendance != null)
                {
                    // This path returns without adding to resultEntities.
                    return AttendIt(attendance, newClass, eventObjId, ref enableWorkflows);
                }

                var result = CreateClassAttendance(attendeeID, attendeeObjID, (Guid)newClass.Fields[0].CurrentValue, eventObjId, (Guid)newClass.Fields["LocationId"].CurrentValue, out attendedEvent, ref enableWorkflows);
                resultEntities.Add((CommonEntityBase)attendedEvent);
                return result;
            }

            return false;
        }

        private static EntityCollection<CommonEntityBase> FilterAttendancesByPrimaryLocation(EntityCollection<CommonEntityBase> attendances)
        {
            var eventAttendances =
                new Dictionary<Guid, EntityCollection<CommonEntityBase>>();
            var classAttendances =
                new Dictionary<Guid, EntityCollection<CommonEntityBase>>();
            var examAttendances =
                new Dictionary<Guid, EntityCollection<CommonEntityBase>>();
            var classIds = new List<Guid>();
            var introIds = new List<Guid>();
            var examIds = new List<Guid>();
            foreach (var attendance in attendances)
            {
                if ((Guid)attendance["Event_ObjectID"] == INTRO_ID)
                {
                    if (!classAttendances.ContainsKey((Guid)attendance["Event"]))
                    {
                        var list = new EntityCollection<CommonEntityBase>();
                        list.Add(attendance);
                        classAttendances.Add((Guid)attendance["Event"], list);
                        introIds.Add((Guid)attendance["Event"]);
                    }
                    else
                    {
                        var list = classAttendances[(Guid)attendance["Event"]];
                        list.Add(attendance);
                    }
                }
                else if ((Guid)attendance["Event_ObjectID"] == EXAM_ID)
                {
                    if (!examAttendances.ContainsKey((Guid)attendance["Event"]))
                    {
                        var list = new EntityCollection<CommonEntityBase>();
                        list.Add(attendance);
                        examAttendances.Add((Guid)attendance["Event"], list);
                        examIds.Add((Guid)attendance["Event"]);
                    }
                    else
                    {
                        var list = examAttendances[(Guid)attendance["Event"]];
                        list.Add(attendance);
                    }
                }
                else
                {
                    if (!eventAttendances.ContainsKey((Guid)attendance["Event"]))
                    {
                        var list = new EntityCollection<CommonEntityBase>();
                        list.Add(attendance);
                        eventAttendances.Add((Guid)attendance["Event"], list);
                        classIds.Add((Guid)attendance["Event"]);
                    }
                    else
                    {
                        var list = eventAttendances[(Guid)attendance["Event"]];
                        list.Add(attendance);
                    }
                }
            }
            var result = new EntityCollection<CommonEntityBase>();
            AddToResults("Class", classIds, eventAttendances, result);
            AddToResults("Intro", introIds, classAttendances, result);
            AddToResults("Exam", examIds, examAttendances, result);
            return result;
        }
        private static void AddToResults(string attendanceObjectName, List<Guid> ids, Dictionary<Guid, EntityCollection<CommonEntityBase>> lookup, EntityCollection<CommonEntityBase> result)
        {
            var primaryLocationId = SessionInfo.Current.PrimaryLocationId;
            if (ids.Count > 0)
            {
                var records = DBService.CurrentInstance.GetObjectRecordsById(attendanceObjectName, ids);
                foreach (var record in records)
                {
                    if (lookup.ContainsKey((Guid)record[0]) && ((Guid)record["LocationId"] == primaryLocationId))
                    {
                        result.AddRange(lookup[(Guid)record[0]]);
                        lookup.Remove((Guid)record[0]);
                    }
                }
            }
        }
        /// <summary>
        /// Attends with Guid.Empty as the scan location.
        /// </summary>
        private static bool AttendEvent(EntityCollection<CommonEntityBase> attendances, Guid attendeeID, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter, ref bool enableWorkflows)
        {
            return AttendEvent(attendances, attendeeID, Guid.Empty, eventfieldMappingInfo, minutesBefore, minutesAfter, ref enableWorkflows);
            
        }
        /// <summary>
        /// Discards the list of attended events.
        /// </summary>
        private static bool AttendEvent(EntityCollection<CommonEntityBase> attendances, Guid attendeeID, Guid LocationId, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter, ref bool enableWorkflows)
        {
            List<IEntity2> attendedEvent = null;
            return AttendEvent(attendances, attendeeID, LocationId, out attendedEvent, eventfieldMappingInfo, minutesBefore, minutesAfter, ref enableWorkflows);
        }
        /// <summary>
        /// Tries to attend each booked attendance in the collection and returns true when at least
        /// one AttendIt save succeeded. A one-off event inside its time window is attended
        /// directly. For a recurring event whose occurrence is due today and not yet created, the
        /// occurrence is created, the parent's attendances are copied onto it and the attendee's
        /// copy is attended. attendedEvent lists the events attended, for drop-in charging.
        /// </summary>
        private static bool AttendEvent(EntityCollection<CommonEntityBase> attendances, Guid attendeeID, Guid LocationId, out List<IEntity2> attendedEvent, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter, ref bool enableWorkflows)
        {

            var data = System.Threading.Thread.GetNamedDataSlot("ATTENDMEWORKFLOWDATA");

            var createAttendance = (List<BookEventData>)System.Threading.Thread.GetData(data);
            var hasAttendance = attendances.Count > 0;
            var isActiveMemberships = false;
            attendedEvent = null;
            attendedEvent = new List<IEntity2>(4);
            foreach (var attendance in attendances)
            {
                if (createAttendance != null)
                {
                    // With a selection list in the thread slot, class attendances whose ID the
                    // list does not hold are skipped; attendances of other event objects are not
                    // filtered by the list.
                    var attandanceObject = createAttendance.FirstOrDefault((i) => { return i.AttendanceId == (Guid)attendance.Fields[0].CurrentValue; });
                    if (attandanceObject == null && attendance.Fields["Event_ObjectID"].CurrentValue is Guid && (Guid)attendance.Fields["Event_ObjectID"].CurrentValue == CLASS_ID) continue;
                }
                // Attendances without an Event, and events that cannot be fetched, are skipped.
                if (attendance.Fields["Event"].CurrentValue != null)
                {
                    var eventObjectId = (Guid)attendance.Fields["Event_ObjectID"].CurrentValue;
                    var theEvent = GetEvent((Guid)attendance.Fields["Event"].CurrentValue, eventObjectId);
                    if (theEvent != null)
                    {
                        var objectStartFieldName = GetObjectStartTimeFieldName(eventObjectId, eventfieldMappingInfo);
                        var startTime = (DateTime)theEvent.Fields[objectStartFieldName].CurrentValue;
                        // DBNull is read as no recurrence here, as well as null.
                        var recurrenceID = theEvent.Fields["RecurrenceId"].CurrentValue == null || theEvent.Fields["RecurrenceId"].CurrentValue == DBNull.Value ? Guid.Empty : (Guid)theEvent.Fields["RecurrenceId"].CurrentValue;

                        //Check current conditions, if the class is starting now
                        if (recurrenceID == Guid.Empty && IsNowValid(startTime, theEvent, eventObjectId, eventfieldMappingInfo, minutesBefore, minutesAfter))
                        {
                            // AttendIt returns false when the event's LocationId differs from the
                            // session's primary location, and that attendance is then not counted.
                            if (AttendIt(attendance, theEvent, eventObjectId, LocationId, ref enableWorkflows))
                            {
                                attendedEvent.Add(theEvent);
                                isActiveMemberships = true;
                                hasAttendance = true;
                            }
                        }
                        else   //Check a recurring class's starttime
                        {
                            // A one-off event outside its window also arrives here with
                            // Guid.Empty, and it is skipped when no Recurrence row has that ID.
                            var recurrence = GetRecurrece(recurrenceID);
                            if (recurrence != null)
                            {
                                if (IsOccurence(recurrence, theEvent, eventObjectId, eventfieldMappingInfo, minutesBefore, minutesAfter) && IsExceptionEventCreated(theEvent, eventObjectId, eventfieldMappingInfo, recurrence) == false)
                                {
                                    var newEvent = CreateNewEvent(theEvent, eventObjectId, recurrence, eventfieldMappingInfo, ref enableWorkflows);
                                    var newAttendances = CreateNewAttendances((Guid)newEvent.Fields[0].CurrentValue, (Guid)theEvent.Fields[0].CurrentValue, ref enableWorkflows);
                                    var toAttend = FindAttendance(newAttendances, attendeeID);
                                    if (toAttend != null)
                                    {
                                        if (AttendIt(toAttend, newEvent, eventObjectId, LocationId, ref enableWorkflows))
                                        {
                                            attendedEvent.Add(newEvent);
                                            isActiveMemberships = true;
                                            hasAttendance = true;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            // hasAttendance only matters for an empty collection; otherwise the result is whether
            // some AttendIt call succeeded.
            return hasAttendance ? isActiveMemberships : false;
        }
        /// <summary>
        /// Runs the full check with an empty style list, which makes it compute the drop-in flags
        /// over all memberships.
        /// </summary>
        public static bool IsActiveMembership(Guid studentID, DateTime checkDate, AttendMeMaResult ret)
        {
            var styleIds = new Dictionary<Guid, bool>();
            bool hasCountDown = false;
            return IsActiveMembership(studentID, checkDate, ret, ref styleIds, ref hasCountDown);
        }


        /// <summary>
        /// Fetches the student's Active memberships that started by checkDate, where Limited ones
        /// must also not have ended. Returns whether any exist and stores that in
        /// ret.IsActiveMemberships. Without styles it sets the drop-in flags on ret. With styles it
        /// marks each style true when some membership allows it and reports through hasCountdown
        /// whether a drop-in membership covers one of them.
        /// </summary>
        public static bool IsActiveMembership(Guid studentID, DateTime checkDate, AttendMeMaResult ret, ref Dictionary<Guid, bool> styleIds, ref bool hasCountdown)
        {
            var membershipFactory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Membership");
            var memberships = new EntityCollection<CommonEntityBase>(membershipFactory);
            var membership = membershipFactory.Create();
            IEntityField2 student = membership.Fields["Student"];
            IEntityField2 startdate = membership.Fields["StartDate"];
            IEntityField2 enddate = membership.Fields["EndDate"];
            IEntityField2 type = membership.Fields["Type"];
            IEntityField2 status = membership.Fields["Status"];
            IEntityField2 dropIn = membership.Fields["DropInMembership"];
            _ = membership.Fields["RemainingSessions"];

            ISortExpression sorter = null;
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(student, null, ComparisonOperator.Equal, studentID));
            // Only memberships whose StartDate is before the day following checkDate pass this
            // predicate, e.g. checkDate 2 March keeps StartDate 2 March but drops 3 March.
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(startdate, null, ComparisonOperator.LesserThan, checkDate.AddDays(1)));
            var filter1 = new PredicateExpression();
            // Limited memberships must also have EndDate on or after checkDate; any other type
            // passes this group regardless of EndDate.
            filter1.Add(new FieldCompareValuePredicate(type, null, ComparisonOperator.Equal, "Limited"));
            filter1.Add(new FieldCompareValuePredicate(enddate, null, ComparisonOperator.GreaterEqual, checkDate));
            filter1.AddWithOr(new FieldCompareValuePredicate(type, null, ComparisonOperator.NotEqual, "Limited"));
            filter.PredicateExpression.Add(filter1);
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(status, null, ComparisonOperator.Equal, "Active"));
            var filter2 = new PredicateExpression();
            filter2.Add(new FieldCompareValuePredicate(dropIn, null, ComparisonOperator.Equal, true));
            filter2.AddWithOr(new FieldCompareValuePredicate(dropIn, null, ComparisonOperator.Equal, false));
            filter2.AddWithOr(new FieldCompareValuePredicate(dropIn, null, ComparisonOperator.Equal, DBNull.Value));
            filter.PredicateExpression.Add(filter2);
            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(memberships, filter, 0, sorter);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(memberships, filter, 0, sorter);
                }

            if (styleIds.Count == 0)
            {       // Check if class dropin memberships
                // All returns true on an empty collection, so with no memberships both flags
                // become true while the method returns false. One exhausted drop-in together with
                // one regular membership gives false.
                ret.IsVaildDropInMembership =  ret.IsMatchedClass = memberships.All(f => f["DropInMembership"] != null && (bool)f["DropInMembership"] && (decimal)f["RemainingSessions"]<=0);
                //assume no class is provided
                hasCountdown = memberships.Any(f => f["DropInMembership"] != null && (bool)f["DropInMembership"]);
            }
            else
            {
                // The results go into a copy because a Dictionary cannot be changed while it is
                // being enumerated; the copy then replaces the caller's dictionary through ref.
                var clone = new Dictionary<Guid, bool>(styleIds);
                foreach (var pair in styleIds)
                {
                    //dont process the neccessary, even there were not a valid membership, we have to consider the countdown
                    if (hasCountdown == false)
                        hasCountdown = memberships.Any(f => f["DropInMembership"] != null && (bool)f["DropInMembership"] && (f.Fields["Style"] != null && f["Style"] != null && f["Style"] != DBNull.Value ? ((Guid)f["Style"] == pair.Key) : true));
                    // A style is allowed by a non-drop-in membership, or by a drop-in with
                    // sessions left, whose Style is that style or empty. A membership whose
                    // DropInMembership is null allows every style. For example, a drop-in for
                    // style A with 2 sessions marks A true, and it would mark B true as well if
                    // its Style were empty.
                    clone[pair.Key] = ret.IsMatchedClass = memberships.Any(f => (f["DropInMembership"] != null ? (!(bool)f["DropInMembership"] || ((bool)f["DropInMembership"] && (decimal)f["RemainingSessions"] > 0)) && (f.Fields["Style"] != null && f["Style"] != null && f["Style"] != DBNull.Value ? ((Guid)f["Style"] == pair.Key) : true) : true));
                }
                styleIds = clone;
            }
            // ret.IsActiveMemberships is set and returned in one step.
            return ret.IsActiveMemberships = memberships.Count > 0;
        }

        /// <summary>
        /// Returns the Automation records of the session's primary location, or null when no
        /// primary location is set. Callers treat the first record as the location's settings.
        /// </summary>
        private static EntityCollection<CommonEntityBase> GetAutomationByEntityLocation()
        {
            var LocationId = Guid.Empty;
            LocationId = SessionInfo.Current.PrimaryLocationId;
            if (LocationId == Guid.Empty) return null;
            var records = AppObjectDBService.GetObjectRecords("Automation", LocationId, "LocationId");
            return records;
        }

        private static void TryAddOccurence(RecurrenceEntity entity, ref Dictionary<Guid, int> output, int minutesBefore, int minutesAfter)
        {
            var dtOccurence = ConvertRecurrenceTimeToToday(entity.StartDate);
            if (dtOccurence.AddMinutes(-minutesBefore) <= DateTime.UtcNow && dtOccurence.AddMinutes(minutesAfter) >= DateTime.UtcNow
                && output.ContainsKey(entity.Id) == false)
            {
                output.Add(entity.Id, 0);
            }
        }
        private static DateTime ConvertRecurrenceTimeToToday(DateTime date)
        {
            var dtOccurence = DateTimeHelper.ConvertToTimeZoneDate(date, SessionInfo.Current.UserTimeZone);
            var dtNow = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, SessionInfo.Current.UserTimeZone);
            dtNow = new DateTime(
                dtNow.Year,
                dtNow.Month,
                dtNow.Day,
                dtOccurence.Hour, dtOccurence.Minute, dtOccurence.Second
                );
            dtOccurence = DateTimeHelper.ConvertToUTC(dtNow, SessionInfo.Current.UserTimeZone);
            return dtOccurence;
        }
        /// <summary>
        /// Returns the age groups whose From is at most age and whose To is at least age, and whose
        /// Style is one of the given styles; with no styles it returns null. Age 9 matches a 7 to
        /// 10 group of a listed style.
        /// </summary>
        private static EntityCollection<CommonEntityBase> GetAgeGroups(int age, List<Guid> styles)
        {
            if (styles == null || styles.Count == 0) return null;
            var ageroupFactory = CustomObjectEntityFactory.GetEntityFactory("AgeGroup");
            var ageGroups = new EntityCollection<CommonEntityBase>(ageroupFactory);
            var ageGroup = ageroupFactory.Create();
            var from = ageGroup.Fields["From"];
            var to = ageGroup.Fields["To"];
            var style1 = ageGroup.Fields["Style"];
            var filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(from, null, ComparisonOperator.LessEqual, age));
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(to, null, ComparisonOperator.GreaterEqual, age));
            filter.PredicateExpression.Add(new FieldCompareRangePredicate(style1, null, styles));

            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(ageGroups, filter, 0, null, null);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(ageGroups, filter, 0, null, null);
                }
            return ageGroups;
        }
        /// <summary>
        /// Reports whether the attendee already has an attended attendance within the automation's
        /// Minutesbetweeneachattendance before checkingDatetime. Returns false when
        /// CheckRecentAttendance is present and false, when there is no automation, or when the
        /// minutes are null or not positive. With 30 minutes and a check at 10:00 UTC, attendances
        /// timed from 09:30 up to now count.
        /// </summary>
        public static bool IsRecentAttendance(
            Guid attendeeID, Guid attendeeObjectID, DateTime checkingDatetime, EntityCollection<CommonEntityBase> automations)
        {
            if (automations.Count > 0 && automations[0].Fields["CheckRecentAttendance"] != null
                && (bool)automations[0].Fields["CheckRecentAttendance"].CurrentValue == false)
                return false;

            double minutes = 0;
            if (automations.Count > 0)
                minutes = automations[0].Fields["Minutesbetweeneachattendance"].CurrentValue == null ? 0 : (double)(decimal)automations[0].Fields["Minutesbetweeneachattendance"].CurrentValue;
            if (minutes <= 0)
                return false;

            var attendance = FindAttendances(attendeeID, attendeeObjectID, "attended",
                null, checkingDatetime.AddMinutes(-1 * minutes));
            return attendance.Count > 0;
        }
        /// <summary>
        /// Reads the attendee from attendeeTableName and returns its NeedInfo text, or an empty
        /// string when the record, field or value is missing. birthday is true when the Birthdate's
        /// month and day equal today's in the user's time zone. The year is ignored, so a 29
        /// February birthdate matches only in leap years.
        /// </summary>
        public static string IsNeedInfoBirthday(Guid attendeeID, string attendeeTableName, DateTime UTCToday, out bool birthday)
        {
            var attendees = AppObjectDBService.GetObjectRecords(attendeeTableName, attendeeID, "ID");
            birthday = false;
            if (attendees.Count > 0)
            {
                if (attendees[0].Fields["Birthdate"].CurrentValue != null)
                {
                    var today = DateTimeHelper.ConvertToTimeZoneDate(UTCToday, SessionInfo.Current.UserTimeZone);
                    var birthdate = (DateTime)attendees[0].Fields["Birthdate"].CurrentValue;
                    birthday = birthdate.Month == today.Month && birthdate.Day == today.Day;
                }
                if (attendees[0].Fields["NeedInfo"] == null || attendees[0].Fields["NeedInfo"].CurrentValue == null)
                    return "";
                else return (string)attendees[0].Fields["NeedInfo"].CurrentValue;
            }
            else return "";
        }
        /// <summary>
        /// True when the student has at least one Transaction whose status field equals 3. The
        /// filter first uses a Student field; if that throws, it is retried against a Contact field
        /// instead.
        /// </summary>
        public static bool IsDelinquent(Guid studentID)
        {
            var transactionFactory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Transaction");
            var transactions = new EntityCollection<CommonEntityBase>("Transaction");
            var transaction = transactionFactory.Create();
            var student = transaction.Fields["Student"];
            var status = transaction.Fields["Status"];
            try
            {
                FetchTransactionByStudentID(studentID, student, status, ref transactions);
            }
            catch
            {
                student = transaction.Fields["Contact"];
                FetchTransactionByStudentID(studentID, student, status, ref transactions);
            }




            return transactions.Count > 0;
        }

        /// <summary>
        /// Fills transactions with the rows whose given contact field equals contactID and whose
        /// status field equals 3.
        /// </summary>
        private static void FetchTransactionByStudentID(Guid contactID, IEntityField2 contact, IEntityField2 status, ref EntityCollection<CommonEntityBase> transactions)
        {
            ISortExpression sorter = null;
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(contact, null, ComparisonOperator.Equal, contactID));
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(status, null, ComparisonOperator.Equal, 3));

            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(transactions, filter, 0, sorter);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(transactions, filter, 0, sorter);
                }

            return;
        }
        /// <summary>
        /// Tells whether today's occurrence of a recurring event already exists as a child record.
        /// It asks the pattern for the first occurrence after the same time yesterday, then looks
        /// for a record with this event as ParentId and exactly that start. Returns false when the
        /// event object is unknown.
        /// </summary>
        private static bool IsExceptionEventCreated(IEntity2 theEvent, Guid eventObjectId, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, RecurrenceEntity recurrence)
        {
            var objectStartFieldName = GetObjectStartTimeFieldName(eventObjectId, eventfieldMappingInfo);
            var startTime = (DateTime)theEvent.Fields[objectStartFieldName].CurrentValue;
            var startTimeToday = DateTimeHelper.GetOccurrenceDateTimeOnToday(startTime, SessionInfo.Current.UserTimeZone);
            var pattern = RecurrencePatternFactory.GetPatternObject((RecurrencePattern)recurrence.PatternTypeId, recurrence.Properties);
            // Value assumes the pattern yields an occurrence after yesterday; a null occurrence
            // throws here.
            startTimeToday = pattern.GetNextOccurrence(startTimeToday.AddDays(-1), false).Value;
            var parentId = (Guid)(theEvent.Fields[0].CurrentValue);
            var eventObject = OrganizationData.Current.Objects.Where(f => f.ID == eventObjectId).FirstOrDefault();
            if (eventObject == null) return false;
            var factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory(eventObject.TableName);
            var newEvent = new EntityCollection<CommonEntityBase>(factory);
            IEntity2 evt = factory.Create();
            IEntityField2 theParentID = evt.Fields["ParentId"];
            IEntityField2 theStartTime = evt.Fields[objectStartFieldName];
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(theParentID, null, ComparisonOperator.Equal, parentId));
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(theStartTime, null, ComparisonOperator.Equal, startTimeToday));
            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(newEvent, filter);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(newEvent, filter);
                }
            var result = newEvent.Count > 0;
            return result;
        }

        /// <summary>
        /// Window check that does not bypass recurring events.
        /// </summary>
        public static bool IsNowValid(DateTime startDateTime, IEntity2 theEvent, Guid eventObjId, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter)
        {
            return IsNowValid(startDateTime, theEvent, eventObjId, eventfieldMappingInfo, false, minutesBefore, minutesAfter);
        }
        /// <summary>
        /// Decides whether the current UTC time is inside the check-in window of an occurrence
        /// starting at startDateTime. The window runs from minutesBefore before the start to
        /// minutesAfter after it, and also ends no later than minutesAfter past the occurrence's
        /// end, which is the start plus the record's own duration. A 10:00 start with 60 before, 15
        /// after and a 45-minute class is valid from 09:00 to 10:15. All-day events stay valid
        /// until 24 hours after the start.
        /// </summary>
        public static bool IsNowValid(DateTime startDateTime, IEntity2 theEvent, Guid eventObjId, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, bool ignoreRecurrence, int minutesBefore, int minutesAfter)
        {
            // With ignoreRecurrence set, an entity whose fields include RecurrenceId passes
            // without a time check; the code tests whether the field exists, not its value.
            if (ignoreRecurrence && theEvent.Fields["RecurrenceId"] != null)
                return true;

            var allDayFieldName = GetObjectAllDayFieldName(eventObjId, eventfieldMappingInfo);
            var endTimeFieldName = GetObjectEndTimeFieldName(eventObjId, eventfieldMappingInfo);
            var startTimeFieldName = GetObjectStartTimeFieldName(eventObjId, eventfieldMappingInfo);
            //Get the class's details
            var endTime = (DateTime)theEvent.Fields[endTimeFieldName].CurrentValue;
            var realstartTime = (DateTime)theEvent.Fields[startTimeFieldName].CurrentValue;
            // The duration comes from the stored start and end, so an occurrence moved onto today
            // keeps the record's length.
            var durationTime = endTime - realstartTime;
            var allDay = false;
            // An empty all-day field name, which the helper returns when no all-day field is
            // mapped, makes the event count as timed.
            if (string.IsNullOrEmpty(allDayFieldName) == false)
                allDay = (bool)theEvent.Fields[allDayFieldName].CurrentValue;

            //Today's class starts from now to the buffer time
            var startTime = startDateTime.AddMinutes(-minutesBefore);
            DateTime endToDay;
            if (allDay)
            {
                endToDay = startDateTime.AddHours(24);
                endTime = startDateTime.AddHours(24);
            }
            else
            {
                endToDay = startDateTime.AddMinutes(minutesAfter);
                //The class's ending time is derived from the reccurence pattern
                endTime = startDateTime + durationTime;
            }
            //Continue if between start and end times
            return DateTime.UtcNow >= startTime && DateTime.UtcNow <= endToDay && DateTime.UtcNow <= endTime.AddMinutes(minutesAfter);
        }

        /// <summary>
        /// Returns the first attendance in the in-memory collection whose Attendee equals the ID,
        /// or null. FindMatches filters the loaded entities without querying the database.
        /// </summary>
        private static IEntity2 FindAttendance(EntityCollection<CommonEntityBase> attendances, Guid attendeeRecordId)
        {
            IEntity2 attendance = attendances.EntityFactoryToUse.Create();
            IEntityField2 attendee = attendance.Fields["Attendee"];
            var filter = new PredicateExpression(new FieldCompareValuePredicate(attendee, null, ComparisonOperator.Equal, attendeeRecordId));
            var result = attendances.FindMatches(filter);
            if (result.Count > 0)
            {
                return attendances[result[0]];
            }

            return null;
        }
        /// <summary>
        /// Creates and saves a child record for today's occurrence of a recurring event. It copies
        /// the parent's fields, sets ParentId, clears RecurrenceId and appends the occurrence date
        /// to RecordName except on the Event table. Start and end move to today's occurrence while
        /// keeping the parent's duration. Returns null when the event object is unknown.
        /// </summary>
        private static IEntity2 CreateNewEvent(IEntity2 theEvent, Guid eventObjectId, RecurrenceEntity recurrence, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, ref bool enableWorkflows)
        {
            var eventObject = OrganizationData.Current.Objects.Where(f => f.ID == eventObjectId).FirstOrDefault();
            if (eventObject == null) return null;
            IEntity2 result = CustomObjectEntityFactory.Create(eventObject.TableName, Guid.NewGuid());
            PatternBase pattern = RecurrencePatternFactory.GetPatternObject((RecurrencePattern)recurrence.PatternTypeId, recurrence.Properties);
            // The date for the record name is today's date as the pattern's owner sees it.
            DateTime nextOccurDateTime = pattern.ConvertToOwnerDateTime(DateTime.UtcNow);
            result.Fields["ParentId"].CurrentValue = theEvent.Fields["ID"].CurrentValue;
            // With RecurrenceId cleared the child is a one-off event, so later scans of it take
            // the non-recurring paths in AttendSingleEvent and AttendEvent.
            result.Fields["RecurrenceId"].CurrentValue = null;
            foreach (EntityField2 field in result.Fields)
            {
                // A parent named Judo gets the name Judo followed by the date in parentheses, in
                // the current culture's short date format.
                if (field.Name == "RecordName" && eventObject.TableName != "Event")
                {
                    string recordName = theEvent.Fields[field.Name].CurrentValue.ToString();
                    field.CurrentValue = string.Format("{0}({1})", recordName, nextOccurDateTime.ToShortDateString());
                } else if (field.Name != "ID" && field.Name != "Id" && field.Name != "RowVersion" && field.Name != "RecurrenceId" && field.Name != "ParentId")
                    field.CurrentValue = theEvent.Fields[field.Name].CurrentValue;
            }

            DateTime nextOccurDateTimeUTC = pattern.ConvertToUTC(nextOccurDateTime);

            var objectStartFieldName = GetObjectStartTimeFieldName(eventObjectId, eventfieldMappingInfo);
            var objectEndFieldName = GetObjectEndTimeFieldName(eventObjectId, eventfieldMappingInfo);
            var durationTime = (DateTime)result.Fields[objectEndFieldName].CurrentValue - (DateTime)(result.Fields[objectStartFieldName].CurrentValue);
            var startTime = (DateTime)theEvent.Fields[objectStartFieldName].CurrentValue;
            var startTimeToday = DateTimeHelper.GetOccurrenceDateTimeOnToday(startTime, SessionInfo.Current.UserTimeZone);
            // This is the same computation IsExceptionEventCreated uses, so the child's start is
            // exactly the value that method looks for on the next scan.
            result.Fields[objectStartFieldName].CurrentValue = pattern.GetNextOccurrence(startTimeToday.AddDays(-1), false);
            result.Fields[objectEndFieldName].CurrentValue = (DateTime)result.Fields[objectStartFieldName].CurrentValue + durationTime;

            if (WorkflowEngineService.Adapter != null)
            {
                var original = WorkflowEngineService.Adapter.RunWorkFlow;
                try
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = enableWorkflows;
                    WorkflowEngineService.Adapter.SaveEntity(result, true);
                }
                finally
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = original;
                    enableWorkflows = false;
                }
            }
            else
            {
                using (var adapter = new G4DataAdapter())
                {
                    adapter.RunWorkFlow = enableWorkflows;
                    adapter.SaveEntity(result, true);
                    enableWorkflows = false;
                }
            }
            return result;
        }
        /// <summary>
        /// Copies each attendance of the parent event onto the new occurrence with the booked
        /// status, keeps the other field values, and saves them in one collection save.
        /// SetWorkflowEvents and ClearWorkflowEvents bracket that save on the adapter used. When
        /// the parent has no attendances, nothing is saved and the flag is left unchanged.
        /// </summary>
        private static EntityCollection<CommonEntityBase> CreateNewAttendances(Guid newEventId, Guid oldEventId, ref bool enableWorkflows)
        {
            var oldAttendances = GetAttendancesByEventId(oldEventId);
            var attendanceFactory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");
            var newAttendances = new EntityCollection<CommonEntityBase>(attendanceFactory);
            foreach (var oldAttendance in oldAttendances)
            {
                var newAttendance = attendanceFactory.Create(Guid.NewGuid());
                newAttendance.Fields["Event"].CurrentValue = newEventId;
                newAttendance.Fields["Status"].CurrentValue = _statusValues[0].ListValue;

                // Event and Status, set just above, are excluded so the parent's values do not
                // overwrite them.
                foreach (EntityField2 field in newAttendance.Fields)
                {
                    if (field.Name != "ID" && field.Name != "Id" && field.Name != "RowVersion" && field.Name != "Event"
                        && field.Name != "Status")
                        field.CurrentValue = oldAttendance.Fields[field.Name].CurrentValue;
                }
                newAttendances.Add((CommonEntityBase)newAttendance);
            }
            if (newAttendances.Count > 0)
            {
                if (WorkflowEngineService.Adapter != null)
                {
                    var original = WorkflowEngineService.Adapter.RunWorkFlow;
                    try
                    {
                        DBService.CurrentInstance.SetWorkflowEvents(WorkflowEngineService.Adapter);
                        WorkflowEngineService.Adapter.RunWorkFlow = enableWorkflows;
                        WorkflowEngineService.Adapter.SaveEntityCollection(newAttendances, true, false);
                        DBService.CurrentInstance.ClearWorkflowEvents(WorkflowEngineService.Adapter);
                    }
                    finally
                    {
                        WorkflowEngineService.Adapter.RunWorkFlow = original;
                        enableWorkflows = false;
                    }
                }
                else
                {
                    using (var adapter = new G4DataAdapter())
                    {
                        DBService.CurrentInstance.SetWorkflowEvents(adapter);
                        adapter.RunWorkFlow = enableWorkflows;
                        adapter.SaveEntityCollection(newAttendances, true, false);
                        DBService.CurrentInstance.ClearWorkflowEvents(adapter);
                        enableWorkflows = false;
                    }
                }
            }
            return newAttendances;
        }
        /// <summary>
        /// Fetches every attendance whose Event equals the given ID, in any status.
        /// </summary>
        private static EntityCollection<CommonEntityBase> GetAttendancesByEventId(Guid eventId)
        {
            var attendanceFactory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");
            var attendances = new EntityCollection<CommonEntityBase>(attendanceFactory);
            var attendance = attendanceFactory.Create();
            IEntityField2 theEventId = attendance.Fields["Event"];
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(theEventId, null, ComparisonOperator.Equal, eventId));
            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(attendances, filter);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(attendances, filter);
                }
            return attendances;
        }
        /// <summary>
        /// Attends with Guid.Empty as the scan location.
        /// </summary>
        private static bool AttendIt(IEntity2 attendance, IEntity2 theEvent, Guid eventObjectId, ref bool enableWorkflows)
        {
            return AttendIt(attendance, theEvent, eventObjectId, Guid.Empty, ref enableWorkflows);
        }
        /// <summary>
        /// Marks an attendance as attended at LocationId and saves it, after first setting the
        /// event's Status to Completed. When the session has a primary location that differs from
        /// the event's LocationId, it returns false before saving the attendance. Otherwise it
        /// returns the adapter's SaveEntity result.
        /// </summary>
        private static bool AttendIt(IEntity2 attendance, IEntity2 theEvent, Guid eventObjectId, Guid LocationId, ref bool enableWorkflows)
        {
            SaveEventWithStatusCompleted(eventObjectId, theEvent);
            attendance.SetNewFieldValue("Status", _statusValues[1].ListValue);
            attendance.SetNewFieldValue("TimeAttended", DateTime.UtcNow);
            attendance.SetNewFieldValue("ScannedAt", LocationId);
            // The event has already been completed and the attendance fields set in memory before
            // this check, so a location mismatch leaves those attendance changes unsaved.
            if (SessionInfo.Current.PrimaryLocationId != Guid.Empty)
            {
                if ((Guid)theEvent.Fields["LocationId"].CurrentValue != SessionInfo.Current.PrimaryLocationId)
                    return false; 
            }

            var service = (DBService)OperationContext.Current.InstanceContext.GetServiceInstance();
            bool result;
            if (WorkflowEngineService.Adapter != null)
            {
                var original = WorkflowEngineService.Adapter.RunWorkFlow;
                try
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = enableWorkflows;
                    result = WorkflowEngineService.Adapter.SaveEntity(attendance, true);
                }
                finally
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = original;
                    enableWorkflows = false;
                }
            }
            else
            {
                using (var adapter = new G4DataAdapter())
                {
                    adapter.RunWorkFlow = enableWorkflows;
                    result = adapter.SaveEntity(attendance, true);
                    enableWorkflows = false;
                }
            }
            return result;
        }
        /// <summary>
        /// Sets the event's Status to Completed and saves it through DataManager.Instance. This
        /// happens only when the event object defines a Status field and the value is non-null and
        /// not already Completed in any letter case. Exceptions are swallowed, so the attendance is
        /// still saved when this step fails.
        /// </summary>
        private static void SaveEventWithStatusCompleted(Guid eventObjectId, IEntity2 theEvent)
        {
            try
            {
                var eventObject = OrganizationData.Current.Objects
                                  .FirstOrDefault(o => o.ID == eventObjectId);
                if (eventObject == null) return;
                var fieldObject = eventObject.MyFields.FirstOrDefault(f => f.CodeName == "Status");
                if (fieldObject == null) return;
                var status = theEvent.Fields["Status"];
                if (status == null) return;
                if (status.CurrentValue == null) return;
                var statusCodeName = status.CurrentValue.ToString();
                if (statusCodeName.Equals("Completed", StringComparison.OrdinalIgnoreCase)) return;
                theEvent.SetNewFieldValue("Status", "Completed");
                DataManager.Instance.SaveEntity(theEvent);
            }
            catch { }
        }



        /// <summary>
        /// Loads the Attendance object's Status pick-list values in ascending ListOrder. Returns
        /// null when no Attendance object exists, and First throws when that object has no Status
        /// field. This order decides which index of _statusValues means booked and which means
        /// attended.
        /// </summary>
        private static EntityCollection<FieldListValueEntity> GetAttendanceStatusPickListValues()
        {
            var eventObject = OrganizationData.Current.Objects
                .FirstOrDefault(f => f.TableName == "Attendance");
            if (eventObject == null)
                return null;
            var statusField = eventObject.MyFields.First(f => f.CodeName == "Status");
            var result = new EntityCollection<FieldListValueEntity>();
            var filter = new RelationPredicateBucket(FieldListValueFields.FieldID == statusField.ID);
            var sort = new SortExpression(FieldListValueFields.ListOrder | SortOperator.Ascending);

            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(result, filter, 0, sort);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(result, filter, 0, sort);
                }

            return result;
        }

        /// <summary>
        /// Lets other code fill the cache before calling methods that read _statusValues; a null
        /// result is retried on the next call.
        /// </summary>
        public static void SetAttendanceStatusPickListValues()
        {
            if (_statusValues == null)
                _statusValues = GetAttendanceStatusPickListValues();

        }
        /// <summary>
        /// Fetches one record of the given event object by primary key. Returns null when the
        /// object is unknown or no row has that ID.
        /// </summary>
        public static IEntity2 GetEvent(Guid eventRecordId, Guid eventObjectId)
        {
            var eventObject = OrganizationData.Current.Objects
                .FirstOrDefault(f => f.ID == eventObjectId);
            if (eventObject == null)
                return null;
            var theEvent = CustomObjectEntityFactory.Create(eventObject.TableName, eventRecordId);
            if (WorkflowEngineService.Adapter != null)
            {
                if (WorkflowEngineService.Adapter.FetchEntity(theEvent) == true)
                {
                    return theEvent;
                }
            }
            else
            {
                using (var adapter = new G4DataAdapter())
                {
                    if (adapter.FetchEntity(theEvent) == true)
                    {
                        return theEvent;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// Booked attendances of the attendee, whatever the event object.
        /// </summary>
        private static EntityCollection<CommonEntityBase> FindAttendances(Guid attendeeRecordId, Guid attendeeObjectId)
        {
            return FindAttendances(attendeeRecordId, attendeeObjectId, null);
        }
        private static EntityCollection<CommonEntityBase> FindAttendances(Guid attendeeRecordId, Guid attendeeObjectId, string attandanceStatus)
        {
            return FindAttendances(attendeeRecordId, attendeeObjectId, attandanceStatus, null);
        }
        /// <summary>
        /// Public form without a time window.
        /// </summary>
        public static EntityCollection<CommonEntityBase> FindAttendances(Guid attendeeRecordId, Guid attendeeObjectId, string attandanceStatus, string eventObjectName)
        {
            return FindAttendances(attendeeRecordId, attendeeObjectId, attandanceStatus, eventObjectName, null);
        }
        /// <summary>
        /// Fetches the attendee's booked attendances, or the attended ones when attandanceStatus is
        /// "attended" in any case; null and other strings mean booked. eventObjectName limits the
        /// result to one event object by table name, and null is returned when no object has that
        /// name. With timeAttendedToCheck set, only a TimeAttended from that moment up to now
        /// passes, as IsRecentAttendance uses with now minus its minutes.
        /// </summary>
        private static EntityCollection<CommonEntityBase> FindAttendances(Guid attendeeRecordId, Guid attendeeObjectId, string attandanceStatus, string eventObjectName, DateTime? timeAttendedToCheck)
        {
            var attendanceFactory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");
            var attendances = new EntityCollection<CommonEntityBase>(attendanceFactory);
            var attendance = attendanceFactory.Create();
            IEntityField2 objectId = attendance.Fields["Attendee_ObjectID"];
            IEntityField2 attendeeId = attendance.Fields["Attendee"];
            IEntityField2 status = attendance.Fields["Status"];
            IEntityField2 eventObjectId = attendance.Fields["Event_ObjectID"];
            IEntityField2 timeAttended = attendance.Fields["TimeAttended"];
            ISortExpression sorter = null;
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            if (timeAttendedToCheck != null)
            {
                filter.PredicateExpression.Add(new FieldCompareValuePredicate(timeAttended, null, ComparisonOperator.GreaterEqual, timeAttendedToCheck.Value));
                filter.PredicateExpression.Add(new FieldCompareValuePredicate(timeAttended, null, ComparisonOperator.LessEqual, DateTime.UtcNow));
            }
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(objectId, null, ComparisonOperator.Equal, attendeeObjectId));
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(attendeeId, null, ComparisonOperator.Equal, attendeeRecordId));
            if (attandanceStatus != null && attandanceStatus.ToLower() == "attended")
                filter.PredicateExpression.Add(new FieldCompareValuePredicate(status, null, ComparisonOperator.Equal, _statusValues[1].ListValue));
            else
                filter.PredicateExpression.Add(new FieldCompareValuePredicate(status, null, ComparisonOperator.Equal, _statusValues[0].ListValue));
            if (eventObjectName != null && eventObjectName != "")
            {
                var eventObject = OrganizationData.Current.Objects
                    .FirstOrDefault(f => f.TableName == eventObjectName);
                if (eventObject == null)
                    return null;
                var objectId1 = eventObject.ID;
                filter.PredicateExpression.Add(new FieldCompareValuePredicate(eventObjectId, null, ComparisonOperator.Equal, objectId1));
            }
            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(attendances, filter, 0, sorter);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(attendances, filter, 0, sorter);
                }
            return attendances;
        }
        /// <summary>
        /// Checks whether the recurring event occurs today and the current time is inside its
        /// window. The stored start is moved onto today. If the pattern has no occurrence today and
        /// that start lies within 90 minutes after midnight, the next day is tried; if it lies
        /// within 90 minutes before midnight, the previous day is tried. A 00:30 start on a day
        /// without an occurrence is retried at 00:30 on the next day.
        /// </summary>
        private static bool IsOccurence(RecurrenceEntity recurrence, IEntity2 theEvent, Guid eventObjectId, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter)
        {
            DateTime startTime;

            var pattern = RecurrencePatternFactory.GetPatternObject((RecurrencePattern)recurrence.PatternTypeId, recurrence.Properties);
            var objectStartFieldName = GetObjectStartTimeFieldName(eventObjectId, eventfieldMappingInfo);
            var dtStartTime = (DateTime)theEvent.Fields[objectStartFieldName].CurrentValue;
            startTime = DateTimeHelper.GetOccurrenceDateTimeOnToday(dtStartTime, SessionInfo.Current.UserTimeZone);
            if (pattern.IsOccurence(startTime))
            {
                return IsNowValid(startTime, theEvent, eventObjectId, eventfieldMappingInfo, minutesBefore, minutesAfter);
            }
            else
            {
                var startMinus90 = startTime.AddMinutes(-90);

                if (startMinus90.Day < startTime.Day)
                {
                    startTime = startTime.AddDays(1);
                    if (pattern.IsOccurence(startTime))
                    {
                        return IsNowValid(startTime, theEvent, eventObjectId, eventfieldMappingInfo, minutesBefore, minutesAfter);
                    }
                }
                else if (startTime.AddMinutes(90).Day > startTime.Day)
                {
                    startTime = startTime.AddDays(-1);
                    if (pattern.IsOccurence(startTime))
                    {
                        return IsNowValid(startTime, theEvent, eventObjectId, eventfieldMappingInfo, minutesBefore, minutesAfter);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Fetches the Recurrence row by ID, or null when no row matches.
        /// </summary>
        private static RecurrenceEntity GetRecurrece(Guid recurrenceId)
        {
            RecurrenceEntity recurrence = new RecurrenceEntity(recurrenceId);
            if (WorkflowEngineService.Adapter != null)
            {
                if (WorkflowEngineService.Adapter.FetchEntity(recurrence) == true)
                {
                    return recurrence;
                }
            }
            else
            {
                using (var adapter = new G4DataAdapter())
                {
                    if (adapter.FetchEntity(recurrence) == true)
                    {
                        return recurrence;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// ID of the object whose table is Event, taken from the cached organisation data or, when
        /// missing there, looked up through an adapter. The field-name helpers compare against it
        /// to tell the Event object, whose field names are fixed, from custom objects.
        /// </summary>
        private static Guid EventObjectId
        {
            get
            {
                var tempObject = OrganizationData.Current.Objects.FirstOrDefault(o => o.TableName == "Event");
                if (tempObject != null)
                    return tempObject.ID;
                else
                {
                    if (WorkflowEngineService.Adapter != null)
                    {
                        var obj = WorkflowEngineService.Adapter.FindObjectByTableName("Event");
                        return obj.ID;
                    }

                    using (var adapter = new G4DataAdapter())
                    {
                        var obj = adapter.FindObjectByTableName("Event");
                        return obj.ID;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup for the Rank table; GetStylesByStudent uses it to pick the Contact fields
        /// that relate to ranks.
        /// </summary>
        private static Guid RankObjectId
        {
            get
            {
                var tempObject =
                    OrganizationData.Current.Objects.FirstOrDefault(o => o.TableName == "Rank");
                if (tempObject != null)
                    return tempObject.ID;
                else
                {
                    if (WorkflowEngineService.Adapter != null)
                    {
                        var result = WorkflowEngineService.Adapter.FindObjectByTableName("Rank");
                        return result.ID;
                    }

                    using (var adapter = new G4DataAdapter())
                    {
                        var result = adapter.FindObjectByTableName("Rank");
                        return result.ID;
                    }


                }

            }
        }
        /// <summary>
        /// Builds a map from the pair of service field code name and custom object ID to the custom
        /// object's field that the organisation maps onto that service field, such as StartTime for
        /// the Class object. The first mapping per key wins. An unknown service object gives an
        /// empty map, while a mapping to an unknown object or field makes First throw.
        /// </summary>
        public static Dictionary<ServiceFieldKey, FieldEntity> GetAllServiceObjectMappedFields(Guid serviceObjectId)
        {
            var data = OrganizationData.Current;
            var result = new Dictionary<ServiceFieldKey, FieldEntity>();
            var serviceObject = data.Objects.Where(i => i.ID == serviceObjectId).FirstOrDefault();
            if (serviceObject != null)
            {
                var mapping = data.FieldMappings;
                var mappedFields = mapping.Where(f => f.ServiceObjectId == serviceObjectId).ToList();
                foreach (var mappedField in mappedFields)
                {
                    var serviceField = serviceObject.MyFields.First(f => f.ID == mappedField.ServiceFieldId);
                    var serviceFieldKey = new ServiceFieldKey(serviceField.CodeName, mappedField.CustomObjectId);
                    if (!result.ContainsKey(serviceFieldKey))
                    {
                        var customField = data.Objects
                            .First(o => o.ID == mappedField.CustomObjectId)
                            .MyFields.First(f => f.ID == mappedField.CustomFieldId);

                        result.Add(serviceFieldKey, LightField.ConvertToEntity(customField));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns StartTime for the Event object and, for other objects, the code name of the
        /// field mapped onto StartTime. For non-Event objects the mapping must exist: TryGetValue
        /// otherwise leaves fieldEntity null, and reading CodeName then throws.
        /// </summary>
        public static string GetObjectStartTimeFieldName(Guid objectId, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo)
        {
            string objectStartFieldName = "StartTime";
            if (objectId != EventObjectId)
            {
                var serkey = new ServiceFieldKey(objectStartFieldName, objectId);
                FieldEntity fieldEntity;
                eventfieldMappingInfo.TryGetValue(serkey, out fieldEntity);
                objectStartFieldName = fieldEntity.CodeName;
            }
            return objectStartFieldName;
        }
        /// <summary>
        /// Same as the start field lookup, for EndTime.
        /// </summary>
        private static string GetObjectEndTimeFieldName(Guid objectId, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo)
        {
            string objectEndFieldName = "EndTime";
            if (objectId != EventObjectId)
            {
                var serkey = new ServiceFieldKey(objectEndFieldName, objectId);
                FieldEntity fieldEntity;
                eventfieldMappingInfo.TryGetValue(serkey, out fieldEntity);
                objectEndFieldName = fieldEntity.CodeName;
            }
            return objectEndFieldName;
        }

        /// <summary>
        /// Same lookup for AllDayEvent, except that a missing mapping returns an empty string
        /// instead of throwing.
        /// </summary>
        private static string GetObjectAllDayFieldName(Guid objectId, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo)
        {
            string allDayFieldName = "AllDayEvent";
            if (objectId != EventObjectId)
            {
                var serkey = new ServiceFieldKey(allDayFieldName, objectId);
                FieldEntity fieldEntity;
                eventfieldMappingInfo.TryGetValue(serkey, out fieldEntity);
                if (fieldEntity == null)
                    return string.Empty;
                allDayFieldName = fieldEntity.CodeName;
            }
            return allDayFieldName;
        }

        /// <summary>
        /// Collects style IDs from the Contact fields of type 18 that relate to the Rank object and
        /// have an AutoNumFormat. When the student has a value in such a field, that field's
        /// AutoNumFormat is parsed as a Guid and added. Fields the student lacks and formats that
        /// are not Guids are skipped by the empty catch.
        /// </summary>
        private static List<Guid> GetStylesByStudent(CommonEntityBase student)
        {
            var result = new List<Guid>();
            var eventObject = OrganizationData.FindObjectEntity("Contact");
            if (eventObject == null)
                return result;
            var fieldObject = eventObject.MyFields.Where(f => f.FieldTypeID == 18 && f.RelationObjectID == RankObjectId
                && !string.IsNullOrEmpty(f.AutoNumFormat)).ToList();
            foreach (var item in fieldObject)
            {
                try
                {
                    if (student.Fields[item.CodeName].CurrentValue != null)
                        result.Add(new Guid(item.AutoNumFormat));
                }
                catch { }
            }

            return result;
        }
        /// <summary>
        /// Chooses the in-range classes at the user's location that the student may be checked
        /// into. Classes the student already has a Booked attendance for are collected first and
        /// are part of every non-null result. byAge narrows the rest to classes whose AgeGroup and
        /// Style match an age group fitting the student's age and styles. byRank keeps the classes
        /// whose starting and ending ranks admit the student's rank. Returns null when nothing
        /// qualifies.
        /// </summary>
        public static EntityCollection<CommonEntityBase> SmartScan(CommonEntityBase student, bool byAge, bool byRank, int minutesBefore, int minutesAfter)
        {
            var allRecords = new EntityCollection<CommonEntityBase>();
            var result = GetClassesInRange(SessionInfo.Current.User.LocationID, minutesBefore, minutesAfter);
            if (result.Count == 0) return null;

            var attendanceFactory = CustomObjectEntityFactory.GetEntityFactory("Attendance");
            var attendances = new EntityCollection<CommonEntityBase>(attendanceFactory);

            var attendance = attendanceFactory.Create();

            IEntityFieldCore mainAttendee = attendance.Fields["Attendee"];
            IEntityFieldCore mainStatus = attendance.Fields["Status"];
            EntityField2 mainEvent = (EntityField2)attendance.Fields["Event"];

            IRelationPredicateBucket filter = new RelationPredicateBucket();

            filter.PredicateExpression.Add(new FieldCompareValuePredicate(mainAttendee, null, ComparisonOperator.Equal, (Guid)student[0]));
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(mainStatus, null, ComparisonOperator.Equal, "Booked"));
            filter.PredicateExpression.Add(mainEvent != (object)DBNull.Value);

            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(attendances, filter, 0, null, null);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(attendances, filter, 0, null, null);
                }


            // Only bookings whose event is among the in-range classes are kept.
            foreach (var attendance1 in attendances)
            {
                var existingEvent = result.Where(i => (Guid)i[0] == (Guid)attendance1["Event"]).ToList();
                if (existingEvent.Count > 0)
                {
                    allRecords.AddRange(existingEvent);
                }
            }
            if (!byAge && !byRank)
            {
                if (allRecords.Count > 0)
                    return allRecords;
                return null;
            }

            var classRecords = new EntityCollection<CommonEntityBase>();
            var exactMatchClasses = new EntityCollection<CommonEntityBase>();
            if (byAge)
            {
                // Age stays -1 when the student's Age is missing or not an integer. Without rank
                // scanning that returns just the booked classes; with it, the age-group lookup
                // goes on using -1.
                var age = -1;
                if (student["Age"] != null)
                    int.TryParse(student["Age"].ToString(), out age);

                if (age < 0 && !byRank)
                {
                    if (allRecords.Count > 0)
                        return allRecords;
                    return null;
                }

                var ageGroups = GetAgeGroups(age, GetStylesByStudent(student));
                if (ageGroups == null || (ageGroups.Count == 0 && !byRank))
                {
                    if (allRecords.Count > 0)
                        return allRecords;
                    return null;
                }

                foreach (var ageGroup in ageGroups)
                {
                    if (ageGroup.Fields["Style"] != null && ageGroup.Fields["Style"].CurrentValue != null)
                    {
                        var classFactory = CustomObjectEntityFactory.GetEntityFactory("Class");
                        var entity = classFactory.Create();
                        var ageGroupField = entity.Fields["AgeGroup"];
                        var styleField = entity.Fields["Style"];

                        filter = new RelationPredicateBucket();
                        // FindMatches applies the predicate to the in-memory in-range classes, so
                        // no query runs per age group.
                        filter.PredicateExpression.Add(new FieldCompareValuePredicate(ageGroupField, null, ComparisonOperator.Equal, ageGroup["ID"]));
                        filter.PredicateExpression.Add(new FieldCompareValuePredicate(styleField, null, ComparisonOperator.Equal, (Guid)ageGroup.Fields["Style"].CurrentValue));



                        var classInRange =
                            result.FindMatches(filter.PredicateExpression);
                        if (classInRange.Count > 0)
                        {
                            foreach (var item in classInRange)
                            {
                                // Contains keeps a class matched by two age groups from being
                                // added twice.
                                if (!exactMatchClasses.Contains(result[item]))
                                    exactMatchClasses.Add(result[item]);
                            }
                        }
                    }
                }
            }
            else
            {
                exactMatchClasses.AddRange(result);
            }

            if (exactMatchClasses.Count == 0)
            {
                if (allRecords.Count > 0)
                    return allRecords;
                return null;
            }
            // Age scanning on its own returns the age-matched classes followed by the booked ones.
            if (exactMatchClasses.Count > 0 && !byRank)
            {
                exactMatchClasses.AddRange(allRecords);
                return exactMatchClasses;
            }

            if (byRank)
            {
                // A class passes when neither rank check returns RANK_UNMATCH and at least one
                // returns RANK_MATCH, so a class with no ranks set (both NOCLASS_NORANK) is
                // dropped. With a starting rank order of 3 and an ending order of 6, a student at
                // 5 matches both checks, while a student at 7 fails the ending one.
                foreach (var matchedClass in exactMatchClasses)
                {
                    int RANK_MATCH = 4;
                    int RANK_UNMATCH = 2;
                    int result1 = CheckStudentInRank(matchedClass, student, "StartingRank");
                    if (result1 != RANK_UNMATCH)
                    {
                        int result2 = CheckStudentInRank(matchedClass, student, "EndingRank");
                        if (result2 != RANK_UNMATCH)
                        {
                            if (result1 == RANK_MATCH || result2 == RANK_MATCH)
                            {
                                classRecords.Add(matchedClass);
                            }
                        }
                    }
                }
            }

            // Except removes the booked classes from the rank-matched list before the booked ones
            // are appended after it.
            var intersections = new EntityCollection<CommonEntityBase>();
            intersections.AddRange(classRecords.Except(allRecords).ToList());

            intersections.AddRange(allRecords);
            return intersections;
        }

        /// <summary>
        /// Compares, by RankOrder, the student's rank in the class rank's style with the class's
        /// StartingRank or EndingRank: the student must be at or above the starting rank and at or
        /// below the ending rank. Returns NOCLASS_NORANK when the class has no such rank or that
        /// rank has no Style. Returns RANK_UNMATCH when the student holds no rank in that style,
        /// the class's Style differs or the order fails, and RANK_MATCH otherwise.
        /// </summary>
        private static int CheckStudentInRank(CommonEntityBase classRecord, CommonEntityBase student, string RankToCheck)
        {
            int NOCLASS_NORANK = 5;
            int RANK_MATCH = 4;
            int RANK_UNMATCH = 2;
            //Means no class found no rank check required
            if (classRecord.Fields[RankToCheck] == null || classRecord.Fields[RankToCheck].CurrentValue == null)
                return NOCLASS_NORANK;

            var classrank = AppObjectDBService.GetObjectRecords("Rank", classRecord[RankToCheck], "ID");
            if (classrank.Count == 0 || classrank[0]["Style"] == null)
                return NOCLASS_NORANK;
            var styleId = (Guid)classrank[0]["Style"];

            var entities = new EntityCollection<ObjectEntity>();
            var filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(ObjectFields.TableName == "Contact");

            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(entities, filter, 0, null);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(entities, filter, 0, null);
                }

            if (entities.Count > 0)
            {
                // The Contact field holding the student's rank for a style is the one whose
                // AutoNumFormat equals the style ID string, the same mapping GetStylesByStudent
                // reads.
                var tempFieldRecord = CustomFieldDBService.GetFieldEntityByAutoNumFormat((Guid)entities[0]["ID"], styleId.ToString());
                if (tempFieldRecord ==null || student[tempFieldRecord.CodeName] == null)
                    return RANK_UNMATCH;

                if (classRecord["Style"] == null || (Guid)classRecord["Style"] != styleId)
                    return RANK_UNMATCH;

                var studentRankId = (Guid)student[tempFieldRecord.CodeName];
                var studentRank = AppObjectDBService.GetObjectRecords("Rank", studentRankId, "ID");
                if (studentRank.Count > 0)
                {
                    // RankOrder values are stored as decimals and truncated to int before
                    // comparing. A student at 5 passes a starting rank of 3 but fails an ending
                    // rank of 4.
                    if ((RankToCheck == "StartingRank" && (int)(decimal)studentRank[0].Fields["RankOrder"].CurrentValue >= (int)(decimal)classrank[0].Fields["RankOrder"].CurrentValue) ||
                        (RankToCheck == "EndingRank" && (int)(decimal)studentRank[0].Fields["RankOrder"].CurrentValue <= (int)(decimal)classrank[0].Fields["RankOrder"].CurrentValue))
                        return RANK_MATCH;
                    return RANK_UNMATCH;
                }
                return RANK_UNMATCH;
            }
            return RANK_UNMATCH;
        }
    }
}
