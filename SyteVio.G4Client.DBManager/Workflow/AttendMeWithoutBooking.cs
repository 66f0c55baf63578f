/*
 * Checks a contact in to classes that start around now, booked or not, and reports flags through
 * an AttendMeWithoutBookingResult. Run reads the check-in window from its parameters and sets
 * session, expiry and birthday flags. It then attends events queued in the thread's
 * ATTENDMEWORKFLOWDATA slot, turns booked attendances into attended ones, and finally creates
 * attendances on any open class at the location. A recurring parent gets a saved child event for
 * today, with the parent's attendances copied onto it. The static _statusValues list must be
 * loaded before attendances are created or searched, and saves on the shared workflow adapter
 * restore its RunWorkFlow flag.
 */
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4SharedBL.Recurrence;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Transactions;

namespace SyteVio.G4Client.DBManager.Workflow
{
    /// <summary>
    /// Class help to service do attend me without booking.
    /// </summary>
    public static partial class AttendMeWithoutBooking
    {
        /// <summary>
        /// Attendance Status pick-list values in list order, cached for the process on the first
        /// Run or SetAttendanceStatusPickListValues call and never reloaded. Index 0 is the status
        /// written on copied occurrence attendances and used for booked searches. Index 1 is the
        /// status written when someone is marked attended. Code that indexes this list throws if it
        /// is still null or holds fewer than two values.
        /// </summary>
        private static EntityCollection<FieldListValueEntity> _statusValues;
        /// <summary>
        /// Fixed Event_ObjectID value. Only attendances carrying it are grouped and
        /// location-filtered in FilterAttendancesByPrimaryLocation. AttendEvent skips such
        /// attendances when the thread slot holds selections that do not include them.
        /// </summary>
        private static readonly Guid EVENT_ID = new Guid("63BE552D-CB71-40E7-AA6F-5289D7E766E9");

        /// <summary>
        /// True only when the entity has a field of that name and its value is neither null nor
        /// DBNull, so callers can cast CurrentValue afterwards without a null check.
        /// </summary>
        private static bool IsFieldValid(CommonEntityBase entity, string fieldName)
        {
            if (entity.Fields[fieldName] == null)
                return false;
            if (entity.Fields[fieldName].CurrentValue == null)
                return false;
            if (entity.Fields[fieldName].CurrentValue == DBNull.Value)
                return false;
            return true;
        }

        /// <summary>
        /// Returns true when the contact should be treated as having no classes left, and may set
        /// ret.ExpiresSoon along the way. The checks run in a fixed order and the first decisive
        /// one wins: ongoing plan, then expiry date, then session count with pass expiry.
        /// </summary>
        private static bool IsZeroSessions(CommonEntityBase contact, ref AttendMeWithoutBookingResult ret)
        {
            // An ongoing contact never counts as out of sessions, and ExpiresSoon is left
            // untouched.
            if (IsFieldValid(contact, "Ongoing"))
            {
                if ((bool)contact.Fields["Ongoing"].CurrentValue)
                    return false;
            }
            // Today in the user's time zone; every comparison below uses only its Date part.
            DateTime curDate = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, SessionInfo.Current.UserTimeZone);
            // An expiry date of today or later settles the answer as not zero, and one within
            // seven days also sets ExpiresSoon. A past expiry falls through to the session count.
            // Example: an expiry five days ahead gives ExpiresSoon true and returns false.
            if (IsFieldValid(contact, "ExpiryDateR"))
            {
                DateTime? exDate = (DateTime?)contact.Fields["ExpiryDateR"].CurrentValue;
                if (exDate != null && exDate.Value.Date >= curDate.Date)
                {
                    if (exDate.Value.Date <= curDate.Date.AddDays(7))
                        ret.ExpiresSoon = true;
                    return false;
                }
            }
            // With a session count present, zero or less means no classes left, and fewer than
            // three also sets ExpiresSoon. Example: 2 sessions and no pass expiry date returns
            // false with ExpiresSoon true, while 0 sessions returns true.
            if (IsFieldValid(contact, "NumberofSession"))
            {
                decimal? lastSessions = (decimal?)contact.Fields["NumberofSession"].CurrentValue;
                if (lastSessions == null || lastSessions <= 0 && lastSessions != null)
                    return true;
                if (lastSessions < 3 && lastSessions != null) ret.ExpiresSoon = true;
                // A pass expiry before today overrides a positive count and returns true. One
                // within the next seven days only raises ExpiresSoon.
                if (IsFieldValid(contact, "PassExpiryDate"))
                {
                    DateTime? pExDate = (DateTime?)contact.Fields["PassExpiryDate"].CurrentValue;
                    if (pExDate != null && pExDate.Value.Date < curDate.Date)
                        return true;
                    if (pExDate != null && pExDate.Value.Date <= curDate.Date.AddDays(7))
                        ret.ExpiresSoon = true;
                    return false;
                }
                return false;
            }
            // Reached when the contact has no usable future ExpiryDateR and no session count at
            // all, which is read as zero classes left.
            return true;
        }

        public static bool IsRecentAttendance(CommonEntityBase record, object param)
        {
            return false;
        }

        /// <summary>
        /// Sets BirthdayToday or UpcomingBirthday from the birth date, compared with today in the
        /// user's time zone. A null birth date sets neither flag.
        /// </summary>
        private static void CheckUpcomingBirthday(DateTime? birthdate, ref AttendMeWithoutBookingResult ret)
        {
            if (!birthdate.HasValue) return;

            var birthday = birthdate.Value;
            var now = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, SessionInfo.Current.UserTimeZone);
            // Moves the birth date into the current year so only day and month are compared.
            // DateTime.AddYears turns a 29 February birth date into 28 February in a non-leap
            // year.
            birthday = birthday.AddYears(now.Year - birthday.Year);
            if (birthday.Date == now.Date)
            {
                ret.BirthdayToday = true;
                return;
            }

            // Days from today to this year's birthday; 1 to 4 days ahead counts as upcoming. A
            // birthday already past this year gives a negative count and sets nothing. Example: a
            // birthday on the 10th with today the 7th of the same month gives 3.
            var days = (birthday.Date - now.Date).Days;
            if (days > 0 && days < 5)
            {
                ret.UpcomingBirthday = true;
            }
        }

        /// <summary>
        /// Workflow entry point for a contact record. Returns true when any attendance was saved as
        /// attended in this call, and clientinfo receives the result flags on every return. param
        /// must be an EntityCollection of ActionFunctionValueEntity, which is read in ValueOrder.
        /// objectId is passed on as the attendee object id on every attendance created or searched.
        /// </summary>
        public static bool Run(Guid objectId, CommonEntityBase record, object param, out object clientinfo)
        {
            AttendMeWithoutBookingResult ret = new AttendMeWithoutBookingResult();
            Guid contactId = (Guid)record.Fields["ID"].CurrentValue;
            // Stays empty unless the record has a LocationId field. In that case the session's
            // primary location is used, and the record's own value is not read.
            Guid LocationId = Guid.Empty;
            if (record.Fields["LocationId"] != null)
                LocationId = SessionInfo.Current.PrimaryLocationId;
            var fieldMapingInfo = GetAllServiceObjectMappedFields(EventObjectId);
            // The first two values in ValueOrder are the minutes before and after a class start; a
            // missing or non-numeric value keeps the default. Example: values 30 and x give a
            // 30-minute lead and a 15-minute grace.
            var attributes = ((EntityCollection<ActionFunctionValueEntity>)param).OrderBy(f => f.ValueOrder).ToList();
            int minutesBefore = 60;
            int minutesAfter = 15;
            int durationInMinutes = 0;
            if (attributes.Count >= 2)
            {
                if (!Int32.TryParse(attributes[0].Value, out minutesBefore)) minutesBefore = 60;
                if (!Int32.TryParse(attributes[1].Value, out minutesAfter)) minutesAfter = 15;
                if (attributes.Count >= 3 && !Int32.TryParse(attributes[2].Value, out durationInMinutes))
                    durationInMinutes = 0;
            }
            // Loaded before any attendance is created or searched, because those steps index
            // _statusValues.
            if (_statusValues == null)
                _statusValues = GetAttendanceStatusPickListValues();

            // The flags are computed before any check-in, so they describe the contact as it stood
            // at the start of the call.
            ret.IsZeroClassesLeft = IsZeroSessions(record, ref ret);
            ret.IsRecentAttendance = IsRecentAttendance(record, param);

            CheckUpcomingBirthday((DateTime?)record.Fields["Birthdate"].CurrentValue, ref ret);

            bool attend = false;

            // First pass: events queued in the thread slot get new attendances. Those are then run
            // through AttendEvent with an empty location, which filters them by primary location
            // and calls AttendIt on each, so their events may also be marked Completed.
            var resultAttendances = AddAttendanceFromSelectedEvents(objectId, contactId, LocationId, fieldMapingInfo, minutesBefore, minutesAfter);
            if (resultAttendances != null && resultAttendances.Count > 0)
            {
                List<IEntity2> attendedEvents;
                attend = AttendEvent(resultAttendances, contactId, Guid.Empty, out attendedEvents, fieldMapingInfo, minutesBefore, minutesAfter);
            }

            EntityCollection<CommonEntityBase> attendances = new EntityCollection<CommonEntityBase>();
            
            // Second pass: the contact's booked attendances on the Event object. If either pass
            // attended something, the call ends here and the location scan is skipped.
            attendances = FindAttendances((Guid)record.Fields[0].CurrentValue, objectId, "booked", "Event");
            bool attended = AttendEvent(attendances, contactId, fieldMapingInfo, minutesBefore, minutesAfter);
            if (attended || attend)
            {
                ret.IsAttended = true;
                clientinfo = ret;
                return true;
            }
            // Third pass: the event ids the contact has already attended are collected, so the
            // in-range scan below does not attend the same class twice.
            attendances = FindAttendances((Guid)record.Fields[0].CurrentValue, objectId, "attended", "Event");
            var classesInRange = GetClassesInRange(LocationId, minutesBefore, minutesAfter);
            HashSet<Guid> attendanceClasses = new HashSet<Guid>();
            foreach (var attendance in attendances)
            {
                if (attendance.Fields["Event"] != null
                    && attendance.Fields["Event"].CurrentValue != null
                    && attendance.Fields["Event"].CurrentValue != DBNull.Value
                    && !attendanceClasses.Contains((Guid)attendance["Event"]))
                {
                    attendanceClasses.Add((Guid)attendance["Event"]);
                }
            }
            bool classHasAttended    = false;
            bool attendInDateRange   = false;
            // Every in-range class not yet attended is tried, so one call can create attendances
            // on several classes. AttendSingleEvent runs with workflows on here, and the
            // assignment keeps attended true once any class succeeds.
            foreach (var eventEntity in classesInRange)
            {
                if (attendanceClasses.Contains((Guid)eventEntity[0]))
                {
                    classHasAttended = true;
                    continue;
                }
                attendInDateRange = AttendSingleEvent(eventEntity, objectId, contactId, LocationId, fieldMapingInfo, minutesBefore, minutesAfter, true);
                attended = attended ? attended : attendInDateRange;
            }

            // If nothing was newly attended but an in-range class was already attended,
            // IsRecentAttendance is set and IsAttended is left unset. Otherwise IsAttended mirrors
            // attended. Example: one class in the window, attended earlier, gives
            // IsRecentAttendance true and a false return.
            if (!attended && classHasAttended != false)
            {
                ret.IsRecentAttendance = true;
            }
            else
            {
                ret.IsAttended = attended;
            }

            clientinfo = ret;
            return attended;
        }

        /// <summary>
        /// Get attendance data from system variables, register it to attendances DB
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="attendeeId"></param>
        /// <param name="LocationId"></param>
        /// <param name="eventfieldMappingInfo"></param>
        /// <param name="minutesBefore"></param>
        /// <param name="minutesAfter"></param>
        /// <returns></returns>
        private static EntityCollection<CommonEntityBase> AddAttendanceFromSelectedEvents(Guid objectId, Guid attendeeId, Guid LocationId,
            Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter)
        {
            // Creates attendances for the event ids queued in the thread's ATTENDMEWORKFLOWDATA
            // slot that have no AttendanceId yet, and writes the new ids back into that list.
            // Returns null when the slot is empty or every entry already has an attendance.
            // Returns an empty collection when none of the ids match an event record.
            var entites = new EntityCollection<CommonEntityBase>();
            var data = Thread.GetNamedDataSlot("ATTENDMEWORKFLOWDATA");
            var datas = (List<BookEventData>)Thread.GetData(data);
            if (datas != null && datas.Count != 0)
            {
                // Entries that already hold an AttendanceId were handled earlier and are left
                // alone.
                var createAttendance = datas.Where(i => i.AttendanceId == Guid.Empty).ToList();
                if (createAttendance.Count == 0)
                    return null;
                var events = FetchClassesByEventData(createAttendance);
                if (events.Count > 0)
                {
                    foreach (var entity in events)
                    {
                        // Each event goes through the same window and recurrence rules as any
                        // other class, with workflows off. An event outside its window yields no
                        // attendance.
                        AttendSingleEvent(entity, objectId, attendeeId, LocationId, out var attds, eventfieldMappingInfo, minutesBefore, minutesAfter);
                        foreach (var attd in attds)
                        {
                            // Puts the freshly saved attendances in the Fetched state before they
                            // are handed on to AttendEvent for a second save.
                            attd.Fields.State = EntityState.Fetched;
                        }
                        // Links the queued entry to the attendance this contact got on that event.
                        // That id is what AttendEvent later looks for in the slot.
                        var bookData = datas.FirstOrDefault(i => i.EventId == (Guid)entity.Fields[0].CurrentValue);
                        var attd2 = attds.FirstOrDefault(e => (Guid?)e["Attendee"] == attendeeId);
                        if (attd2 != null)
                        {
                            bookData.AttendanceId = (Guid)attd2.Fields.PrimaryKeyFields[0].CurrentValue;
                        }
                        entites.AddRange(attds);
                    }
                    // Queued events that produced no attendance are removed from the shared list,
                    // so later readers of the slot on this thread see only events that were
                    // checked in.
                    var remove = datas.Where(i => i.AttendanceId == Guid.Empty).ToList();
                    if (remove.Count > 0)
                    {
                        foreach (var item in remove)
                        {
                            datas.Remove(item);
                        }
                    }
                }
                return entites;
            }
            return null;
        }

        /// <summary>
        /// Get classes' entities
        /// </summary>
        /// <param name="createAttendance"></param>
        /// <returns></returns>
        private static EntityCollection<CommonEntityBase> FetchClassesByEventData(List<BookEventData> createAttendance)
        {
            // Loads the Event records whose ID matches any queued EventId, using one OR-ed
            // equality per entry. Callers pass a non-empty list.
            var eventFactory = CustomObjectEntityFactory.GetEntityFactory("Event");
            var classEntities = new EntityCollection<CommonEntityBase>(eventFactory);
            var ins = eventFactory.Create();
            var bucket = new RelationPredicateBucket();
            var id = ins.Fields["ID"];
            foreach (var item in createAttendance)
            {
                bucket.PredicateExpression.AddWithOr(new FieldCompareValuePredicate(id, null, ComparisonOperator.Equal, item.EventId));
            }
            // Runs on the workflow engine's shared adapter when one is set, and otherwise on a
            // short-lived G4DataAdapter. The other data methods here follow the same rule.
            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(classEntities, bucket);
            else
                using (var adapter = new G4DataAdapter())
                    adapter.FetchEntityCollection(classEntities, bucket);
            return classEntities;
        }

        /// <summary>
        /// When attendee is a member, filter out the classes that has valid memberships.
        /// </summary>
        /// <param name="classes"></param>
        /// <param name="studentId"></param>
        /// <param name="ret"></param>
        /// <returns></returns>
        public static EntityCollection<CommonEntityBase> GetClassesWithValidMemberships( EntityCollection<CommonEntityBase> classes, 
            Guid studentId, AttendMeMaResult ret)
        {
            // Maps each distinct Style id among the classes to whether an active membership covers
            // it.
            Dictionary<Guid, bool> styleIds = new Dictionary<Guid, bool>();

            // The input is returned unchanged when it is empty, or when the first class has no
            // Style field or holds a Style value that is not a Guid, such as DBNull. Later classes
            // are not checked for this.
            if ((classes.Count == 0) ||
                (classes[0].Fields["Style"] == null) ||
                (!(classes[0]["Style"] is Guid?) &&
                (!(classes[0]["Style"] is Guid))))
                return classes;

            foreach (CommonEntityBase eventEntity in classes)
            {
                if (eventEntity.Fields["Style"] != null && 
                    eventEntity["Style"] != DBNull.Value)
                {
                    Guid? styleId = (Guid?)eventEntity["Style"];
                    if (styleId != null)
                    {
                        if (!styleIds.ContainsKey(((Guid?)eventEntity["Style"]).Value))
                        {
                            styleIds.Add(((Guid?)eventEntity["Style"]).Value, false);
                        }
                    }
                }
            }
            //Get active class memberships for ids
            IsActiveMembership(studentId, DateTime.Today, ret, ref styleIds);
            //filter out the classes that are not in membership
            EntityCollection<CommonEntityBase> validClasses = new EntityCollection<CommonEntityBase>();

            // Classes without a style are always kept, and styled classes stay only when
            // IsActiveMembership marked their style true. Example: with style A covered and style
            // B not, plus one unstyled class, the A class and the unstyled class are kept.
            foreach (CommonEntityBase eventEntity in classes)
            {
                if (eventEntity.Fields["Style"] == null || 
                    eventEntity["Style"] == DBNull.Value ||
                    ((Guid?)eventEntity["Style"]).HasValue == false)
                {
                    validClasses.Add(eventEntity);
                }
                else
                {
                    if (styleIds[((Guid?)eventEntity["Style"]).Value] == true)
                    {
                        validClasses.Add(eventEntity);
                    }
                }
            }

            return validClasses;
        }

        /// <summary>
        /// Stamps LastAttended with the current time in the user's zone and saves the record with
        /// workflows on. A record without a LastAttended field is neither touched nor saved.
        /// </summary>
        private static void UpdateLastAttended(CommonEntityBase record)
        {
            if (record.Fields["LastAttended"] != null)
            {
                record.Fields["LastAttended"].CurrentValue = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, SessionInfo.Current.UserTimeZone);
                record.IsDirty = true;
                if (WorkflowEngineService.Adapter != null)
                {
                    // The shared adapter's RunWorkFlow flag is saved and restored in finally, so
                    // other users of that adapter keep their setting even if the save throws.
                    // SetWorkflowEvents and ClearWorkflowEvents bracket the save.
                    var old = WorkflowEngineService.Adapter.RunWorkFlow;
                    try
                    {
                        DBService.CurrentInstance.SetWorkflowEvents(WorkflowEngineService.Adapter);
                        WorkflowEngineService.Adapter.RunWorkFlow = true;
                        WorkflowEngineService.Adapter.SaveEntity(record, true);
                        DBService.CurrentInstance.ClearWorkflowEvents(WorkflowEngineService.Adapter);
                    }
                    finally
                    {
                        WorkflowEngineService.Adapter.RunWorkFlow = old;
                    }
                }
                else
                    using (G4DataAdapter adapter = new G4DataAdapter())
                    {
                        DBService.CurrentInstance.SetWorkflowEvents(adapter);
                        adapter.RunWorkFlow = true;
                        adapter.SaveEntity(record, true);
                        DBService.CurrentInstance.ClearWorkflowEvents(adapter);
                    }
            }
        }

        /// <summary>
        /// The Event records of the location that can be checked in to now: a one-off event whose
        /// start is within the window, or a recurring one whose occurrence today is.
        /// </summary>
        public static EntityCollection<CommonEntityBase> GetClassesInRange(Guid locationId, int minutesBefore, int minutesAfter)
        {
            // Returns an empty collection when the location has no Event records or the Event
            // object is not defined.
            var result = new EntityCollection<CommonEntityBase>(CustomObjectEntityFactory.GetEntityFactory("Event"));
            var records = AppObjectDBService.GetObjectRecords("Event", locationId, "LocationId");
            IObjectEntity eventObject = OrganizationData.FindObjectEntity("Event");
            if (records == null || eventObject == null) return result;
            var eventfieldMappingInfo = GetAllServiceObjectMappedFields(eventObject.ID);
            string startTimeFldName = GetObjectStartTimeFieldName(eventObject.ID, eventfieldMappingInfo);
            foreach (CommonEntityBase record in records)
            {
                // A Guid RecurrenceId sends the record to the recurrence test for today's
                // occurrence. A null or DBNull value, or a recurrence row that cannot be found,
                // uses the stored start time instead.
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
        /// Returns data about all the fields in the fields builder mapped to custom system variable.
        /// </summary>
        /// <returns>List of mapped custom fields.</returns>
        public static Dictionary<ServiceFieldKey, FieldEntity> GetEventFieldMappingInfo()
        {
            return GetAllServiceObjectMappedFields(EventObjectId);
        }

        /// <summary>
        /// Runs the drop-in membership processing for a single event.
        /// </summary>
        private static bool ProcessDropinMemebership(IEntity2 attendedEvent, Guid attendeeId, AttendMeMaResult ret)
        {
            return ProcessDropinMemeberships(new List<IEntity2> { attendedEvent }, attendeeId, ret);
        }

        /// <summary>
        /// Charges one drop-in membership per attended event. Returns false for an empty list, or
        /// when any event has no valid membership or fails processing; the remaining events are
        /// still processed.
        /// </summary>
        private static bool ProcessDropinMemeberships(List<IEntity2> attendedEvents, Guid attendeeId, AttendMeMaResult ret)
        {
            bool processed = true;
            if (attendedEvents.Count == 0)
                return false;
            foreach (var entity in attendedEvents)
            {
                // An event with no Style field or a null style is processed with Guid.Empty, which
                // also tells ProcessMembership that the class has no style.
                Guid styleId = entity != null && entity.Fields["Style"] != null && entity.Fields["Style"].CurrentValue != null ? (Guid)entity.Fields["Style"].CurrentValue : Guid.Empty;
                var validMemberships = RecordDropInAttendanceViaStudent.FetchvalidMembership(attendeeId, DateTime.Today, styleId);
                if (validMemberships.Count == 0)
                {
                    processed = false;
                    continue;
                }
                // Prefers the first membership with sessions remaining. When every valid
                // membership is at zero, the first one is still used.
                var membership = validMemberships.Where(vm => (decimal)vm.Fields["RemainingSessions"].CurrentValue > 0m).FirstOrDefault();
                if (membership == null) membership = validMemberships[0];
                processed &= RecordDropInAttendanceViaStudent.ProcessMembership(attendeeId, DateTime.UtcNow, styleId, membership, ret, styleId == Guid.Empty);
            }
            return processed;
        }

        /// <summary>
        /// Returns minutes before and minutes after, in that order, from the first automation
        /// record. A missing field or value, or an empty collection, leaves Int32.MaxValue in that
        /// slot.
        /// </summary>
        public static int[] GetMinutesBeforeMinutesAfterFromAutomation(EntityCollection<CommonEntityBase> automations)
        {
            int[] attributes = { Int32.MaxValue, Int32.MaxValue };
            if (automations.Count > 0)
            {
                // The stored value is a decimal, and the cast to int truncates: 15.9 becomes 15.
                if (automations[0].Fields["Minutesbeforeclassstarts"] != null && automations[0].Fields["Minutesbeforeclassstarts"].CurrentValue != null)
                    attributes[0] = (Int32)(decimal)automations[0].Fields["Minutesbeforeclassstarts"].CurrentValue;
                if (automations[0].Fields["Minutesafterclassstarts"] != null && automations[0].Fields["Minutesafterclassstarts"].CurrentValue != null)
                    attributes[1] = (Int32)(decimal)automations[0].Fields["Minutesafterclassstarts"].CurrentValue;
            }
            return attributes;
        }


        private static bool CreateMakeupClass(Guid attendeeID, Guid attendeeObjectID, Guid eventObjectID)
        {
            return CreateMakeupClass(attendeeID, attendeeObjectID, eventObjectID, Guid.Empty);
        }

        /// <summary>
        /// Creates an attendance marked as attended that names only the event object, not a
        /// specific event, and sets MakeUp when that field exists. It is saved with workflows on,
        /// and the method returns true whenever the save does not throw.
        /// </summary>
        private static bool CreateMakeupClass(Guid attendeeID, Guid attendeeObjectID, Guid eventObjectID, Guid LocationId)
        {
            CustomObjectEntityFactory factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");
            IEntity2 ins = factory.Create(Guid.NewGuid());
            // Index 1 of the status list is the attended status.
            ins.Fields["Status"].CurrentValue = _statusValues[1].ListValue;
            ins.Fields["Attendee"].CurrentValue = attendeeID;
            ins.Fields["Attendee_ObjectID"].CurrentValue = attendeeObjectID;
            ins.SetNewFieldValue("TimeAttended", DateTime.UtcNow);
            ins.SetNewFieldValue("Event_ObjectID", eventObjectID);
            ins.SetNewFieldValue("ScannedAt", LocationId);
            if (ins.Fields["MakeUp"] != null)
                ins.Fields["MakeUp"].CurrentValue = true;
            if (WorkflowEngineService.Adapter != null)
            {
                var old = WorkflowEngineService.Adapter.RunWorkFlow;
                try
                {
                    DBService.CurrentInstance.SetWorkflowEvents(WorkflowEngineService.Adapter);
                    WorkflowEngineService.Adapter.RunWorkFlow = true;
                    WorkflowEngineService.Adapter.SaveEntity(ins, true);
                    DBService.CurrentInstance.ClearWorkflowEvents(WorkflowEngineService.Adapter);
                }
                finally
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = old;
                }
            }
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    DBService.CurrentInstance.SetWorkflowEvents(adapter);
                    adapter.RunWorkFlow = true;
                    adapter.SaveEntity(ins, true);
                    DBService.CurrentInstance.ClearWorkflowEvents(adapter);
                }

            return true;
        }

        private static bool CreateClassAttendance(Guid attendeeID, Guid attendeeObjectID, Guid eventID, Guid eventObjectID)
        {
            return CreateClassAttendance(attendeeID, attendeeObjectID, eventID, eventObjectID, Guid.Empty);
        }

        private static bool CreateClassAttendance(Guid attendeeID, Guid attendeeObjectID, Guid eventID, Guid eventObjectID, Guid LocationId)
        {
            IEntity2 resultEntity;
            return CreateClassAttendance(attendeeID, attendeeObjectID, eventID, eventObjectID, LocationId, out resultEntity);
        }

        /// <summary>
        /// These overloads fill in an empty location and runWorkflows true.
        /// </summary>
        private static bool CreateClassAttendance(Guid attendeeID, Guid attendeeObjectID, Guid eventID, Guid eventObjectID, Guid LocationId, out IEntity2 resultEntity)
        {
            return CreateClassAttendance(attendeeID, attendeeObjectID, eventID, eventObjectID, LocationId, out resultEntity, true);
        }

        /// <summary>
        /// Inserts a new attended attendance for one event, with TimeAttended set to the current
        /// UTC time, and returns it through resultEntity. Returns true whenever the save does not
        /// throw.
        /// </summary>
        private static bool CreateClassAttendance(Guid attendeeID, Guid attendeeObjectID, Guid eventID, Guid eventObjectID, Guid LocationId, out IEntity2 resultEntity, bool runWorkflows)
        {
            CustomObjectEntityFactory factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");
            IEntity2 ins = factory.Create(Guid.NewGuid());
            ins.Fields["Status"].CurrentValue = _statusValues[1].ListValue;
            ins.Fields["Attendee"].CurrentValue = attendeeID;
            ins.Fields["Attendee_ObjectID"].CurrentValue = attendeeObjectID;
            ins.SetNewFieldValue("TimeAttended", DateTime.UtcNow);
            ins.SetNewFieldValue("Event", eventID);
            ins.SetNewFieldValue("Event_ObjectID", eventObjectID);
            ins.SetNewFieldValue("ScannedAt", LocationId);
            // runWorkflows applies only to the shared adapter; the fallback adapter always runs
            // workflows. On the shared adapter, the previous RunWorkFlow value is restored in
            // finally.
            if (WorkflowEngineService.Adapter != null)
            {
                var old = WorkflowEngineService.Adapter.RunWorkFlow;
                try
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = runWorkflows;
                    WorkflowEngineService.Adapter.SaveEntity(ins, true);
                }
                finally
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = old;
                }
            }
            else
                using (G4DataAdapter adp = new G4DataAdapter())
                {
                    DBService.CurrentInstance.SetWorkflowEvents(adp);
                    adp.RunWorkFlow = true;
                    adp.SaveEntity(ins, true);
                    DBService.CurrentInstance.ClearWorkflowEvents(adp);
                }
            resultEntity = ins;
            return true;
        }

        /// <summary>
        /// These overloads default runWorkflows to false and discard resultEntities when the caller
        /// does not need it.
        /// </summary>
        private static bool AttendSingleEvent(CommonEntityBase theEvent, Guid attendeeObjID, Guid attendeeID, Guid locationId,
            Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter)
        {
            return AttendSingleEvent(theEvent, attendeeObjID, attendeeID, locationId, eventfieldMappingInfo, minutesBefore, minutesAfter, false);
        }

        private static bool AttendSingleEvent(CommonEntityBase theEvent, Guid attendeeObjID, Guid attendeeID, Guid locationId,
            Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter, bool runWorkflows)
        {
            EntityCollection<CommonEntityBase> resultEntities;
            return AttendSingleEvent(theEvent, attendeeObjID, attendeeID, locationId, out resultEntities, eventfieldMappingInfo, minutesBefore, minutesAfter, runWorkflows);
        }

        private static bool AttendSingleEvent(CommonEntityBase theEvent, Guid attendeeObjID, Guid attendeeID, Guid locationId, out EntityCollection<CommonEntityBase> resultEntities,
            Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter)
        {
            return AttendSingleEvent(theEvent, attendeeObjID, attendeeID, locationId, out resultEntities, eventfieldMappingInfo, minutesBefore, minutesAfter, false);
        }

        /// <summary>
        /// This handles three cases. A one-off event inside the window gets a new attendance. A
        /// child occurrence gets a new attendance too. A recurring parent gets today's occurrence
        /// created, and then the member is attended on it. resultEntities holds whatever was
        /// created.
        /// </summary>
        private static bool AttendSingleEvent(CommonEntityBase theEvent, Guid attendeeObjID, Guid attendeeID, Guid locationId, out EntityCollection<CommonEntityBase> resultEntities,
            Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter, bool runWorkflows)
        {
            // resultEntities is set first, so callers get an empty collection even on the early
            // false returns.
            resultEntities = new EntityCollection<CommonEntityBase>();
            if ( theEvent == null ) { return false; }
            // The object id comes from the event's entity name, so custom objects mapped to events
            // resolve their own start, end and all-day field names.
            Guid eventObjId = OrganizationData.FindObjectEntity(theEvent.LLBLGenProEntityName.ToString()).ID;
            string startTimeFldName = GetObjectStartTimeFieldName(eventObjId, eventfieldMappingInfo);
            DateTime date = (DateTime)theEvent.Fields[startTimeFldName].CurrentValue;
            Guid recurrenceId = theEvent.Fields["RecurrenceId"].CurrentValue == null ? Guid.Empty : (Guid)theEvent.Fields["RecurrenceId"].CurrentValue;
            IEntity2 newAttendance;
            // A one-off event is attended directly when now falls inside its window.
            if (recurrenceId == Guid.Empty && IsNowValid(date, theEvent, eventObjId, eventfieldMappingInfo, minutesBefore, minutesAfter))
            {
                var result = CreateClassAttendance(attendeeID, attendeeObjID, (Guid)theEvent.Fields[0].CurrentValue, eventObjId, locationId, out newAttendance, runWorkflows);
                resultEntities.Add((CommonEntityBase)newAttendance);
                return result;
            }
            // A child occurrence, meaning one with a ParentId, has no RecurrenceId but is still
            // accepted inside the window. The member gets a new attendance record on it.
            if (theEvent.Fields["ParentId"].CurrentValue != null && !((Guid)theEvent.Fields["ParentId"].CurrentValue == Guid.Empty) && IsNowValid(date, theEvent, eventObjId, eventfieldMappingInfo, minutesBefore, minutesAfter))
            {
                var result = CreateClassAttendance(attendeeID, attendeeObjID, (Guid)theEvent.Fields[0].CurrentValue, eventObjId, locationId, out newAttendance, runWorkflows);
                resultEntities.Add((CommonEntityBase)newAttendance);
                return result;
            }
            // Past the two direct cases, the event is treated as a recurring parent. The method
            // returns false when no recurrence row is found for the id.
            RecurrenceEntity recurrence = GetRecurrece(recurrenceId);
            if (recurrence == null)
                return false;
            // Today's occurrence is created only when it is inside the window and no child with
            // this parent and today's start time exists yet. When that child already exists, the
            // method returns false without attending on it.
            if (IsOccurence(recurrence, theEvent, eventObjId, eventfieldMappingInfo, minutesBefore, minutesAfter)
                && !IsExceptionEventCreated(theEvent, eventObjId, eventfieldMappingInfo))
            {
                var newEvent = CreateNewEvent(theEvent, eventObjId, recurrence, eventfieldMappingInfo);
                var attendances = CreateNewAttendances((Guid)newEvent.Fields[0].CurrentValue, (Guid)theEvent.Fields[0].CurrentValue);
                // If the attendee had an attendance on the parent, the copied attendances include
                // one for them; that copy is updated through AttendIt and resultEntities stays
                // empty. Otherwise a new attendance is created at the new event's LocationId.
                IEntity2 attendance = FindAttendance(attendances, attendeeID);
                if (attendance != null)
                {
                    return AttendIt(attendance, newEvent, eventObjId);
                }
                else
                {
                    IEntity2 newAttendance2;
                    var result = CreateClassAttendance(attendeeID, attendeeObjID, (Guid)newEvent.Fields[0].CurrentValue, eventObjId, (Guid)newEvent.Fields["LocationId"].CurrentValue, out newAttendance2, runWorkflows);
                    resultEntities.Add((CommonEntityBase)newAttendance2);
                    return result;
                }
            }
            return false;
        }

        /// <summary>
        /// Keeps only attendances on the Event object whose event is at the session's primary
        /// location; attendances on other event objects are dropped. Example: two attendances on
        /// event A at the primary location and one on event B elsewhere return the two for A.
        /// </summary>
        private static EntityCollection<CommonEntityBase> FilterAttendancesByPrimaryLocation(EntityCollection<CommonEntityBase> attendances)
        {
            Dictionary<Guid, EntityCollection<CommonEntityBase>> attendanceLookup = new Dictionary<Guid, EntityCollection<CommonEntityBase>>();
            List<Guid> attendanceGuids = new List<Guid>();
            foreach (var attendance in attendances)
            {
                // Groups the attendances by event id and records each id once, so all the events
                // are fetched in one call.
                if ((Guid)attendance["Event_ObjectID"] == EVENT_ID)
                {
                    if (!attendanceLookup.ContainsKey((Guid)attendance["Event"]))
                    {
                        var attendanceColl = new EntityCollection<CommonEntityBase>();
                        attendanceColl.Add(attendance);
                        attendanceLookup.Add((Guid)attendance["Event"], attendanceColl);
                        attendanceGuids.Add((Guid)attendance["Event"]);
                    }
                    else
                    {
                        var attendanceColl = attendanceLookup[(Guid)attendance["Event"]];
                        attendanceColl.Add(attendance);
                    }
                }
            }
            var results = new EntityCollection<CommonEntityBase>();
            AddToResults("Event", attendanceGuids, attendanceLookup, results);
            return results;
        }

        /// <summary>
        /// attendanceObjectName is the table of the events to load, not of the attendances. An
        /// empty id list adds nothing.
        /// </summary>
        private static void AddToResults(string attendanceObjectName, List<Guid> ids,
            Dictionary<Guid, EntityCollection<CommonEntityBase>> lookup,
            EntityCollection<CommonEntityBase> result)
        {
            var primaryLocationId = SessionInfo.Current.PrimaryLocationId;
            //find corresponding events
            if (ids.Count > 0)
            {
                var events = DBService.CurrentInstance.GetObjectRecordsById(attendanceObjectName, ids);
                foreach (var evt in events)
                {
                    // Removing the group after adding it stops an event that comes back twice from
                    // adding its attendances twice.
                    if (lookup.ContainsKey((Guid)evt[0]) && (Guid)evt["LocationId"] == primaryLocationId)
                    {
                        result.AddRange(lookup[(Guid)evt[0]]);
                        lookup.Remove((Guid)evt[0]);
                    }
                }
            }
        }

        /// <summary>
        /// Create new attendance, create new event occurrence
        /// </summary>
        /// <param name="attendances"></param>
        /// <param name="attendeeID"></param>
        /// <param name="eventfieldMappingInfo"></param>
        /// <param name="minutesBefore"></param>
        /// <param name="minutesAfter"></param>
        /// <returns></returns>
        private static bool AttendEvent(EntityCollection<CommonEntityBase> attendances, Guid attendeeID,
            Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter)
        {
            // These overloads pass an empty location and discard the list of attended events.
            return AttendEvent(attendances, attendeeID, Guid.Empty, eventfieldMappingInfo, minutesBefore, minutesAfter);
        }

        /// <summary>
        /// Create new attendance, create new event occurrence
        /// </summary>
        /// <param name="attendances"></param>
        /// <param name="attendeeID"></param>
        /// <param name="LocationId"></param>
        /// <param name="eventfieldMappingInfo"></param>
        /// <param name="minutesBefore"></param>
        /// <param name="minutesAfter"></param>
        /// <returns></returns>
        private static bool AttendEvent(EntityCollection<CommonEntityBase> attendances, Guid attendeeID, Guid LocationId,
            Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter)
        {
            List<IEntity2> attendedEvent = null;
            return AttendEvent(attendances, attendeeID, LocationId, out attendedEvent, eventfieldMappingInfo, minutesBefore, minutesAfter);
        }

        /// <summary>
        /// Create new attendance, create new event occurrence
        /// </summary>
        /// <param name="attendances"></param>
        /// <param name="attendeeID"></param>
        /// <param name="LocationId"></param>
        /// <param name="attendedEvent"></param>
        /// <param name="eventfieldMappingInfo"></param>
        /// <param name="minutesBefore"></param>
        /// <param name="minutesAfter"></param>
        /// <returns></returns>
        private static bool AttendEvent(EntityCollection<CommonEntityBase> attendances, Guid attendeeID, Guid LocationId, 
            out List<IEntity2> attendedEvent,
            Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter)
        {
            // The slot list is only read here. It decides which Event-object attendances may be
            // processed.
            var data = Thread.GetNamedDataSlot("ATTENDMEWORKFLOWDATA");
            var datas = (List<BookEventData>)Thread.GetData(data);
            // didFindAttendance and attended only become true together, so the result is true
            // exactly when at least one attendance was saved through AttendIt.
            bool didFindAttendance = attendances.Count > 0;
            bool attended = false;
            attendedEvent = null;
            attendedEvent = new List<IEntity2>(4);
            
            if (attendances.Count > 0)
            {
                // From here on, only attendances on Event records at the primary location are
                // processed.
                attendances = FilterAttendancesByPrimaryLocation(attendances);
            }
           
            foreach (var attendance in attendances)
            {
                // When the slot holds selections, an attendance whose id is not among them is
                // skipped, so only the chosen events are checked in.
                if (datas != null && datas.Count > 0)
                {
                    BookEventData bookData = datas.FirstOrDefault(i => i.AttendanceId == (Guid)attendance.Fields[0].CurrentValue);
                    if (bookData == null)
                    {
                        if (attendance.Fields["Event_ObjectID"].CurrentValue is Guid && (Guid)attendance.Fields["Event_ObjectID"].CurrentValue == EVENT_ID)
                        {
                            continue;
                        }
                    }
                }
                // Attendances without an event, or whose event row cannot be loaded, are passed
                // over.
                if (attendance.Fields["Event"].CurrentValue != null)
                {
                    Guid eventObjId = (Guid)attendance.Fields["Event_ObjectID"].CurrentValue;
                    var theEvent = GetEvent((Guid)attendance.Fields["Event"].CurrentValue, eventObjId);
                    if (theEvent != null)
                    {
                        string startTimeFldName = GetObjectStartTimeFieldName(eventObjId, eventfieldMappingInfo);
                        DateTime date = (DateTime)theEvent.Fields[startTimeFldName].CurrentValue;
                        Guid recurrenceId = theEvent.Fields["RecurrenceId"].CurrentValue == null ? Guid.Empty : (Guid)theEvent.Fields["RecurrenceId"].CurrentValue;
                        // The same three cases as AttendSingleEvent apply: a one-off event in its
                        // window, a child occurrence in its window, or a recurring parent whose
                        // occurrence today is in its window. Each success adds the event to
                        // attendedEvent.
                        if (recurrenceId == Guid.Empty && IsNowValid(date, theEvent, eventObjId, eventfieldMappingInfo, minutesBefore, minutesAfter))
                        {
                            if (AttendIt(attendance, theEvent, eventObjId, LocationId))
                            {
                                attendedEvent.Add(theEvent);
                                didFindAttendance = true;
                                attended = true;
                            }
                            else
                                didFindAttendance = didFindAttendance;
                        }
                        else if (theEvent.Fields["ParentId"].CurrentValue != null && !((Guid)theEvent.Fields["ParentId"].CurrentValue == Guid.Empty) &&
                            IsNowValid(date, theEvent, eventObjId, eventfieldMappingInfo, minutesBefore, minutesAfter))
                        {
                            if (AttendIt(attendance, theEvent, eventObjId, LocationId))
                            {
                                attendedEvent.Add(theEvent);
                                didFindAttendance = true;
                                attended = true;
                            }
                            else
                            {
                                didFindAttendance = didFindAttendance;
                            }
                        }
                        else
                        {
                            // For a recurring parent, the attendee's copied attendance on the new
                            // occurrence is attended. If no copy matches the attendee, nothing is
                            // saved for this attendance, whereas AttendSingleEvent creates one in
                            // that case.
                            RecurrenceEntity recurrence = GetRecurrece(recurrenceId);
                            if (recurrence != null &&
                                IsOccurence(recurrence, theEvent, eventObjId, eventfieldMappingInfo, minutesBefore, minutesAfter)
                                && !IsExceptionEventCreated(theEvent, eventObjId, eventfieldMappingInfo))
                            {
                                var newEvent = CreateNewEvent(theEvent, eventObjId, recurrence, eventfieldMappingInfo);
                                var attendances2 = CreateNewAttendances((Guid)newEvent.Fields[0].CurrentValue, (Guid)theEvent.Fields[0].CurrentValue);
                                IEntity2 attendance2 = FindAttendance(attendances2, attendeeID);
                                if (attendance2 != null)
                                {
                                    if (AttendIt(attendance2, newEvent, eventObjId, LocationId))
                                    {
                                        attendedEvent.Add(newEvent);
                                        didFindAttendance = true; attended = true;
                                    }
                                    else
                                    {
                                        didFindAttendance = didFindAttendance;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (didFindAttendance == true)
            {
                return attended;
            }
            return false;
        }

        /// <summary>
        /// Whether memebershib in table is usable for the contact. 
        /// </summary>
        /// <param name="studentID">Contact's ID.</param>
        /// <param name="checkDate">Service date.</param>
        /// <param name="ret">Result flags to fill in.</param>
        /// <returns>Whether memebership is usable for the contact.</returns>
        public static bool IsActiveMembership(Guid studentID, DateTime checkDate, AttendMeMaResult ret) {
            // Calls the style-aware overload with no styles, which fills the drop-in flags instead
            // of style coverage.
            Dictionary<Guid, bool> styleIds = new Dictionary<Guid, bool>();

            return IsActiveMembership(studentID, checkDate, ret, ref styleIds);
        }

        /// <summary>
        /// For this contact, fetches the active memberships and marks which of the given style IDs they cover.
        /// </summary>
        /// <param name="studentID">Contact's ID.</param>
        /// <param name="styleIds">Style IDs for a check on the contact's coverage. Input
        /// consists of a dictionary (styleID: false, ...) for the styles to be checked for
        /// membership coverage. Output contains the same keys, value for each = true
        /// if the key (GUID) has membership coverage.</param>
        /// <param name="checkDate">Service date.</param>
        /// <returns>Whether the contact has any active membership.</returns>
        public static bool IsActiveMembership(Guid studentID, DateTime checkDate, AttendMeMaResult ret, ref Dictionary<Guid, bool> styleIds)
        {
            // Fetches the contact's active memberships that have started by the day after
            // checkDate and are not limited memberships that ended before checkDate. Drop-in
            // memberships qualify only with zero or more sessions left. The flags on ret are then
            // set from this list.
            CustomObjectEntityFactory eFactory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Membership");
            EntityCollection<CommonEntityBase> memberships = new EntityCollection<CommonEntityBase>(eFactory);
            IEntity2 membership = eFactory.Create();
            IEntityField2 Student = membership.Fields["Student"];
            IEntityField2 StartDate = membership.Fields["StartDate"];
            IEntityField2 EndDate = membership.Fields["EndDate"];
            IEntityField2 Type = membership.Fields["Type"];
            IEntityField2 Status = membership.Fields["Status"];
            IEntityField2 DropInMembership = membership.Fields["DropInMembership"];
            IEntityField2 RemainingSessions = membership.Fields["RemainingSessions"];
            SortExpression sorter = null;
            RelationPredicateBucket relationPredicateBuck = new RelationPredicateBucket();
            relationPredicateBuck.PredicateExpression.Add(new FieldCompareValuePredicate(Student, null, ComparisonOperator.Equal, studentID));
            // The one-day margin admits memberships that start on the day after checkDate.
            relationPredicateBuck.PredicateExpression.Add(new FieldCompareValuePredicate(StartDate, null, ComparisonOperator.LessEqual, checkDate.AddDays(1)));
            // Reads as (Type is Limited and EndDate is on or after checkDate) or Type is not
            // Limited, so only limited memberships are bound by an end date.
            PredicateExpression pDNE = new PredicateExpression();
            pDNE.Add(new FieldCompareValuePredicate(Type, null, ComparisonOperator.Equal, "Limited"));
            pDNE.Add(new FieldCompareValuePredicate(EndDate, null, ComparisonOperator.GreaterEqual, checkDate));
            pDNE.AddWithOr(new FieldCompareValuePredicate(Type, null, ComparisonOperator.NotEqual, "Limited"));
            relationPredicateBuck.PredicateExpression.Add(pDNE);
            relationPredicateBuck.PredicateExpression.Add(new FieldCompareValuePredicate(Status, null, ComparisonOperator.Equal, "Active"));
            //drop in membership or no style
            PredicateExpression pESt = new PredicateExpression();
            // Reads as (drop-in and RemainingSessions of at least 0) or not drop-in or an empty
            // drop-in flag.
            pESt.Add(new FieldCompareValuePredicate(DropInMembership, null, ComparisonOperator.Equal, true));
            pESt.Add(new FieldCompareValuePredicate(RemainingSessions, null, ComparisonOperator.GreaterEqual, 0));
            pESt.AddWithOr(new FieldCompareValuePredicate(DropInMembership, null, ComparisonOperator.Equal, false));
            pESt.AddWithOr(new FieldCompareValuePredicate(DropInMembership, null, ComparisonOperator.Equal, DBNull.Value));
            relationPredicateBuck.PredicateExpression.Add(pESt);
            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(
                    (IEntityCollection2)memberships, (IRelationPredicateBucket)relationPredicateBuck, 0, (ISortExpression)sorter);
            }
            else
            {
                using (G4DataAdapter mssAdapter = new G4DataAdapter())
                {
                    mssAdapter.FetchEntityCollection(
                    (IEntityCollection2)memberships, (IRelationPredicateBucket)relationPredicateBuck, 0, (ISortExpression)sorter);
                }
            }

            // With no styles to check, both drop-in flags become true only when every fetched
            // membership is a drop-in with zero sessions left. Enumerable.All is true for an empty
            // list, so a contact with no memberships also gets both flags true.
            if ( styleIds.Count == 0 )
            {
                ret.IsVaildDropInMembership  = ret.IsMatchedClass
                    = memberships.All(f => ((f["DropInMembership"] != null && ((bool)f["DropInMembership"]) == true)
                        && (decimal)f["RemainingSessions"] == 0));
            }
            else
            {
                // Results are written to a copy, so the dictionary being enumerated is not
                // changed. The copy replaces the caller's dictionary at the end.
                var styleIds2 = new Dictionary<Guid, bool>(styleIds);
                foreach(var pair in styleIds)
                {
                    // A style is covered by any membership whose drop-in value reads as null, or
                    // by one that is not drop-in or has sessions remaining and either has no style
                    // or matches the key. ret.IsMatchedClass ends up holding the value for the
                    // last key enumerated.
                    styleIds2[pair.Key] = ret.IsMatchedClass = memberships.Any(f => 
                        (f["DropInMembership"] == null) ||
                        (((((bool)f["DropInMembership"]) == false) ||
                          (((bool)f["DropInMembership"]) == true) && 
                          ((decimal)f["RemainingSessions"] != 0)) && 
                         ((f.Fields["Style"] == null || f["Style"] == null || f["Style"] == DBNull.Value) ||
                          (((Guid?)(f["Style"])).Value == pair.Key)))
                             );
                }
                styleIds = styleIds2;
            }

            // IsActiveMemberships is true whenever any membership was fetched, whatever the style
            // checks found.
            return ret.IsActiveMemberships = memberships.Count > 0;
        }

        /// <summary>
        /// Returns the Automation records for the session's primary location, or null when no
        /// primary location is set.
        /// </summary>
        private static EntityCollection<CommonEntityBase> GetAutomationByEntityLocation()
        {
            Guid LocationId = Guid.Empty;
            LocationId = SessionInfo.Current.PrimaryLocationId;
            if (LocationId == Guid.Empty) return null;
            EntityCollection<CommonEntityBase> automations = AppObjectDBService.GetObjectRecords("Automation", LocationId, "LocationId");
            return automations;
        }

        /// <summary>
        /// Adds the recurrence id to output, once, when now falls in the window around today's
        /// occurrence time. Example: a class at 18:00 with 60 minutes before and 15 after is
        /// accepted from 17:00 to 18:15.
        /// </summary>
        private static void TryAddOccurence(RecurrenceEntity entity,
            ref Dictionary<Guid, int> output, int minutesBefore, int minutesAfter)
        {

            DateTime eventStartTime = ConvertRecurrenceTimeToToday(entity.StartDate);
            if (eventStartTime.AddMinutes(-minutesBefore) <= DateTime.UtcNow && eventStartTime.AddMinutes(minutesAfter) >= DateTime.UtcNow)
            {
                if (!output.ContainsKey(entity.Id))
                    output.Add(entity.Id, 0);
            }
        }

        /// <summary>
        /// Takes the time of day of a stored UTC time as seen in the user's zone, places it on
        /// today's date in that zone, and returns the result as UTC. Example: a stored start that
        /// reads 18:30 locally becomes today at 18:30 local, expressed in UTC.
        /// </summary>
        private static DateTime ConvertRecurrenceTimeToToday(DateTime date)
        {
            DateTime date1 = DateTimeHelper.ConvertToTimeZoneDate(date, SessionInfo.Current.UserTimeZone);
            DateTime today = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, SessionInfo.Current.UserTimeZone);
            today = new DateTime(today.Year, today.Month, today.Day, date1.Hour, date1.Minute, date1.Second);
            date1 = DateTimeHelper.ConvertToUTC(today, SessionInfo.Current.UserTimeZone);
            return date1;
        }

        /// <summary>
        /// True when a child record of this event with today's occurrence start time already
        /// exists, which stops a second occurrence from being created for the same day. An unknown
        /// event object yields false.
        /// </summary>
        private static bool IsExceptionEventCreated(IEntity2 theEvent, Guid eventObjectId,
            Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo)
        {
            string startTimeFldName = GetObjectStartTimeFieldName(eventObjectId, eventfieldMappingInfo);
            DateTime date = (DateTime)theEvent.Fields[startTimeFldName].CurrentValue;
            DateTime newDate = DateTimeHelper.GetOccurrenceDateTimeOnToday(date, SessionInfo.Current.UserTimeZone);
            Guid parentId = (Guid)theEvent.Fields[0].CurrentValue;
            IObjectEntity entityObject = OrganizationData.Current.Objects.Where(f => f.ID == eventObjectId).FirstOrDefault();
            if (entityObject == null) return false;
            var factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory(entityObject.TableName);
            var entities = new EntityCollection<CommonEntityBase>(factory);
            var ins = factory.Create();
            IEntityField2 pIdFld = ins.Fields["ParentId"];
            IEntityField2 stTimeFld = ins.Fields[startTimeFldName];
            RelationPredicateBucket filter = new RelationPredicateBucket();
            // Matches on both ParentId and exact start time, so a child moved to another time of
            // day is not found.
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(pIdFld, null, ComparisonOperator.Equal, parentId));
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(stTimeFld, null, ComparisonOperator.Equal, newDate));
            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(entities, filter);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(entities, filter);
                }
            bool result = entities.Count > 0;
            return result;
        }

        /// <summary>
        /// Window test that never short-cuts recurring events.
        /// </summary>
        public static bool IsNowValid(DateTime startDateTime, IEntity2 theEvent, Guid eventObjId,
            Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter)
        {
            return IsNowValid(startDateTime, theEvent, eventObjId, eventfieldMappingInfo, false, minutesBefore, minutesAfter);
        }

        /// <summary>
        /// True when the current UTC time is inside the check-in window for a start time given in
        /// UTC. The duration comes from the event's stored start and end, but the window is
        /// anchored at startDateTime, which for recurring events is today's occurrence.
        /// </summary>
        public static bool IsNowValid(DateTime startDateTime, IEntity2 theEvent, Guid eventObjId,
            Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, bool ignoreRecurrence, int minutesBefore, int minutesAfter)
        {
            // With ignoreRecurrence set, any event whose entity has a RecurrenceId field passes,
            // whatever the field holds.
            if (ignoreRecurrence && theEvent.Fields["RecurrenceId"] != null)
            {
                return true;
            }
            // An empty all-day field name, which comes from a missing mapping, means the event is
            // treated as timed.
            string allDayFldName = GetObjectAllDayFieldName(eventObjId, eventfieldMappingInfo);
            string endTimeFldName = GetObjectEndTimeFieldName(eventObjId, eventfieldMappingInfo);
            string startTimeFldName = GetObjectStartTimeFieldName(eventObjId, eventfieldMappingInfo);
            DateTime endTime = (DateTime)theEvent.Fields[endTimeFldName].CurrentValue;
            DateTime startTime = (DateTime)theEvent.Fields[startTimeFldName].CurrentValue;
            TimeSpan interval = endTime - startTime;

            bool isAlldayEvent = false;
            if (!string.IsNullOrEmpty(allDayFldName) && theEvent.Fields[allDayFldName] != null)
            {
                isAlldayEvent = (bool?)theEvent.Fields[allDayFldName].CurrentValue ?? false;
            }

            // Example for a timed class at 18:00 lasting 60 minutes, with 60 minutes before and 15
            // after: the window is 17:00 to 18:15, and the end-time bound of 19:15 does not narrow
            // it. An all-day event is open from minutesBefore ahead of its start until 24 hours
            // after it.
            DateTime startRangePoint = startDateTime.AddMinutes(-minutesBefore);
            DateTime endRangePoint;
            if (isAlldayEvent)
            {
                endRangePoint = startDateTime.AddHours(24);
                endTime = startDateTime.AddHours(24);
            }
            else
            {
                endRangePoint = startDateTime.AddMinutes(minutesAfter);
                endTime = startDateTime + interval;
            }
            return DateTime.UtcNow >= startRangePoint && DateTime.UtcNow <= endRangePoint && DateTime.UtcNow <= endTime.AddMinutes(minutesAfter);
        }

        /// <summary>
        /// Returns the first attendance in the in-memory collection whose Attendee equals the id,
        /// or null; nothing is fetched.
        /// </summary>
        private static IEntity2 FindAttendance(EntityCollection<CommonEntityBase> attendances, Guid attendeeRecordId)
        {
            IEntity2 ins2 = attendances.EntityFactoryToUse.Create();
            IEntityField2 attendeeFld = ins2.Fields["Attendee"];
            PredicateExpression predin = new PredicateExpression(new FieldCompareValuePredicate(attendeeFld, null, ComparisonOperator.Equal, attendeeRecordId));
            List<int> indexes = attendances.FindMatches(predin);
            if (indexes.Count > 0)
            {
                return attendances[indexes[0]];
            }
            return null;
        }

        /// <summary>
        /// It will create new event.
        /// </summary>
        /// <param name="theEvent">Parent event.</param>
        /// <param name="recurrence">Is occurred within period.</param>
        /// <returns>New event.</returns>
        private static IEntity2 CreateNewEvent(IEntity2 theEvent, Guid eventObjectId, RecurrenceEntity recurrence, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo)
        {
            // Creates and saves a child event for today's occurrence of a recurring parent.
            // ParentId points at the parent, RecurrenceId is cleared, and the other writable
            // fields are copied. Start and end are moved to the occurrence while keeping the
            // parent's duration. Returns null when the event object is unknown.
            IObjectEntity entityObject = OrganizationData.Current.Objects.Where(f => f.ID == eventObjectId).FirstOrDefault();
            if (entityObject == null) return null;
            IEntity2 result = CustomObjectEntityFactory.Create(entityObject.TableName, Guid.NewGuid());
            var patternObject = RecurrencePatternFactory.GetPatternObject((RecurrencePattern)recurrence.PatternTypeId, recurrence.Properties);

            // Now, in the recurrence owner's time; used for the date suffix on the record name.
            DateTime date = patternObject.ConvertToOwnerDateTime(DateTime.UtcNow);
            result.Fields["ParentId"].CurrentValue = theEvent.Fields["ID"].CurrentValue;
            result.Fields["RecurrenceId"].CurrentValue = null;
            // On a table other than Event, RecordName gets the parent's name with that date in
            // short form appended. ID, RowVersion, RecurrenceId, ParentId and read-only fields
            // keep the new record's values.
            foreach (EntityField2 fld in result.Fields)
            {
                if (fld.Name == "RecordName" && entityObject.TableName != "Event")
                {
                    string recName = theEvent.Fields[fld.Name].CurrentValue.ToString();
                    fld.CurrentValue = string.Format("{0}({1})", recName, date.ToShortDateString());
                }
                else if (fld.Name != "ID" && fld.Name != "Id" && fld.Name != "RowVersion" && fld.Name != "RecurrenceId" && fld.Name != "ParentId" && !fld.IsReadOnly)
                {
                    fld.CurrentValue = theEvent.Fields[fld.Name].CurrentValue;
                }
            }
            patternObject.ConvertToUTC(date);

            string startTimeFldName = GetObjectStartTimeFieldName(eventObjectId, eventfieldMappingInfo);
            string endTimeFldname = GetObjectEndTimeFieldName(eventObjectId, eventfieldMappingInfo);
            // The duration is taken from the copied parent values before start is overwritten, so
            // the child keeps the parent's length.
            TimeSpan interval = (DateTime)result.Fields[endTimeFldname].CurrentValue - (DateTime)result.Fields[startTimeFldName].CurrentValue;
            DateTime origDate = (DateTime)theEvent.Fields[startTimeFldName].CurrentValue;
            DateTime newDate = DateTimeHelper.GetOccurrenceDateTimeOnToday(origDate, SessionInfo.Current.UserTimeZone);
            // The start is the pattern's next occurrence searched from one day before today's
            // occurrence time, and the end adds the parent's duration to it.
            result.Fields[startTimeFldName].CurrentValue = patternObject.GetNextOccurrence(newDate.AddDays(-1), false);
            result.Fields[endTimeFldname].CurrentValue = (DateTime)result.Fields[startTimeFldName].CurrentValue + interval;
            if (WorkflowEngineService.Adapter != null)
            {
                var old = WorkflowEngineService.Adapter.RunWorkFlow;
                try
                {
                    DBService.CurrentInstance.SetWorkflowEvents(WorkflowEngineService.Adapter);
                    WorkflowEngineService.Adapter.RunWorkFlow = true;
                    WorkflowEngineService.Adapter.SaveEntity(result, true);
                    DBService.CurrentInstance.ClearWorkflowEvents(WorkflowEngineService.Adapter);
                }
                finally
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = old;
                }
            }
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    DBService.CurrentInstance.SetWorkflowEvents(adapter);
                    adapter.RunWorkFlow = true;
                    adapter.SaveEntity(result, true);
                    DBService.CurrentInstance.ClearWorkflowEvents(adapter);
                }
            return result;
        }

        /// <summary>
        /// Create attendances from previous event.
        /// </summary>
        /// <param name="newEventId">New event id.</param>
        /// <param name="oldEventId">Previous event id.</param>
        /// <returns>New created attendance.</returns>
        private static EntityCollection<CommonEntityBase> CreateNewAttendances(Guid newEventId, Guid oldEventId)
        {
            // Copies every attendance of the parent event onto the new occurrence with the first
            // status value, keeping all other fields except ID, RowVersion, Event and Status. The
            // copies are saved in one call with workflows on. A parent with no attendances saves
            // nothing and returns an empty collection.
            EntityCollection<CommonEntityBase> attendances = GetAttendancesByEventId(oldEventId);
            CustomObjectEntityFactory afactory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");
            EntityCollection<CommonEntityBase> results = new EntityCollection<CommonEntityBase>(afactory);
            foreach (IEntity2 entity in attendances)
            {
                IEntity2 attendance = afactory.Create(Guid.NewGuid());
                attendance.Fields["Event"].CurrentValue = newEventId;
                attendance.Fields["Status"].CurrentValue = _statusValues[0].ListValue;
                foreach (EntityField2 fld in attendance.Fields)
                {
                    if (fld.Name != "ID" && fld.Name != "Id" && fld.Name != "RowVersion" && fld.Name != "Event" && fld.Name != "Status")
                    {
                        fld.CurrentValue = entity.Fields[fld.Name].CurrentValue;
                    }
                }
                results.Add((CommonEntityBase)attendance);
            }
            if (results.Count > 0)
            {
                if (WorkflowEngineService.Adapter != null)
                {
                    var old = WorkflowEngineService.Adapter.RunWorkFlow;
                    try
                    {
                        DBService.CurrentInstance.SetWorkflowEvents(WorkflowEngineService.Adapter);
                        WorkflowEngineService.Adapter.RunWorkFlow = true;
                        // Saved with refetch and without recursion, so only the attendance rows
                        // are written.
                        WorkflowEngineService.Adapter.SaveEntityCollection(results, true, false);
                        DBService.CurrentInstance.ClearWorkflowEvents(WorkflowEngineService.Adapter);
                    }
                    finally
                    {
                        WorkflowEngineService.Adapter.RunWorkFlow = old;
                    }
                }
                else
                    using (G4DataAdapter adapter = new G4DataAdapter())
                    {
                        DBService.CurrentInstance.SetWorkflowEvents(adapter);
                        adapter.RunWorkFlow = true;
                        adapter.SaveEntityCollection(results, true, false);
                        DBService.CurrentInstance.ClearWorkflowEvents(adapter);
                    }
            }
            return results;
        }

        /// <summary>
        /// Get attendance by event id.
        /// </summary>
        /// <param name="eventId">Event id.</param>
        /// <returns>Attendances</returns>
        private static EntityCollection<CommonEntityBase> GetAttendancesByEventId(Guid eventId)
        {
            // Returns all attendances whose Event equals the id, with no status filter.
            var factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");
            EntityCollection<CommonEntityBase> results = new EntityCollection<CommonEntityBase>(factory);
            IEntity2 ent = factory.Create();
            IEntityField2 eventFld = ent.Fields["Event"];
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(eventFld, null, ComparisonOperator.Equal, eventId));
            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(results, filter);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(results, filter);
                }
            return results;
        }

        /// <summary>
        /// Updated attendance.
        /// </summary>
        /// <param name="attendance"></param>
        /// <param name="theEvent"></param>
        /// <param name="eventObjectId"></param>
        /// <returns></returns>
        private static bool AttendIt(IEntity2 attendance, IEntity2 theEvent, Guid eventObjectId)
        {
            // Overload that records an empty location on the attendance.
            return AttendIt(attendance, theEvent, eventObjectId, Guid.Empty);
        }

        /// <summary>
        /// Updated attendance.
        /// </summary>
        /// <param name="attendance"></param>
        /// <param name="theEvent"></param>
        /// <param name="eventObjectId"></param>
        /// <returns></returns>
        private static bool AttendIt(IEntity2 attendance, IEntity2 theEvent, Guid eventObjectId, Guid LocationId)
        {
            // Marks the event Completed first, then sets the attendance to the attended status
            // with the current UTC time and the location, and saves it with workflows on. Returns
            // the result of the save.
            SaveEventWithStatusCompleted(eventObjectId, theEvent);
            attendance.SetNewFieldValue("Status", _statusValues[1].ListValue);
            attendance.SetNewFieldValue("TimeAttended", DateTime.UtcNow);
            attendance.SetNewFieldValue("ScannedAt", LocationId);
            bool result;
            // Needs a current WCF operation. Outside one, OperationContext.Current is null and
            // this line throws, even when the shared adapter is used.
            var bg = (DBService)OperationContext.Current.InstanceContext.GetServiceInstance();
            if (WorkflowEngineService.Adapter != null)
            {
                var old = WorkflowEngineService.Adapter.RunWorkFlow;
                try
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = true;
                    result = WorkflowEngineService.Adapter.SaveEntity(attendance, true);
                }
                finally
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = old;
                }
            }
            else
                using (G4DataAdapter adp = new G4DataAdapter())
                {
                    bg.SetWorkflowEvents(adp);
                    adp.RunWorkFlow = true;
                    result = adp.SaveEntity(attendance, true);
                    bg.ClearWorkflowEvents(adp);
                }
            return result;
        }

        /// <summary>
        /// Sets the event's Status to Completed and saves it through DataManager. This happens only
        /// when the event object defines a Status field and the event holds a non-null status that
        /// is not already Completed in any letter case. Any exception is swallowed, so the
        /// attendance save goes ahead regardless.
        /// </summary>
        private static void SaveEventWithStatusCompleted(Guid eventObjectId, IEntity2 theEvent)
        {
            try
            {
                var eventObject = OrganizationData.Current.Objects
                                                  .Where(o => o.ID == eventObjectId).FirstOrDefault();

                if (eventObject == null)
                    return;

                var statuField = eventObject.MyFields
                                            .Where(f => f.CodeName == "Status").FirstOrDefault();

                if (statuField == null)
                    return;

                var status = theEvent.Fields["Status"];
                if (status == null)
                    return;

                if (status.CurrentValue == null)
                    return;

                var attributeName = status.CurrentValue.ToString();
                if (attributeName.Equals("Completed", StringComparison.OrdinalIgnoreCase))
                    return;

                theEvent.SetNewFieldValue("Status", "Completed");

                DataManager.Instance.SaveEntity(theEvent);
            }
            catch { }
        }

        /// <summary>
        /// Fetches the Attendance object's Status pick-list values. Returns null when no Attendance
        /// object is defined.
        /// </summary>
        private static EntityCollection<FieldListValueEntity> GetAttendanceStatusPickListValues()
        {
            IObjectEntity eventObject = OrganizationData.Current.Objects
                                                .Where(f => f.TableName == "Attendance").FirstOrDefault();
            if (eventObject == null)
                return null;

            IFieldEntity attendanceStatusField = eventObject.MyFields.Where(f => f.CodeName == "Status").FirstOrDefault();
            var statusValues = new EntityCollection<FieldListValueEntity>();
            RelationPredicateBucket relationAttendanceStatus = new RelationPredicateBucket(FieldListValueFields.FieldID == attendanceStatusField.ID);
            // Sorting by ListOrder fixes which value sits at index 0 and which at index 1, and
            // every status read in this class depends on that order.
            SortExpression sortAttendanceStatus = new SortExpression(FieldListValueFields.ListOrder | SortOperator.Ascending);
            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection(statusValues, relationAttendanceStatus, 0, sortAttendanceStatus);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(statusValues, relationAttendanceStatus, 0, sortAttendanceStatus);
                }
            return statusValues;
        }

        /// <summary>
        /// Loads the cache for callers that use the status values without going through Run. It
        /// does nothing once the cache is loaded.
        /// </summary>
        public static void SetAttendanceStatusPickListValues()
        {
            if (_statusValues == null)
                _statusValues = GetAttendanceStatusPickListValues();
        }

        /// <summary>
        /// Loads one event record by id from the table of the given object. Returns null when the
        /// object is unknown or no row is found.
        /// </summary>
        public static IEntity2 GetEvent(Guid eventRecordId, Guid eventObjectId)
        {
            IObjectEntity entityObject = OrganizationData.Current.Objects.Where(f => f.ID == eventObjectId).FirstOrDefault();
            if (entityObject == null) return null;
            IEntity2 result = CustomObjectEntityFactory.Create(entityObject.TableName, eventRecordId);

            if (WorkflowEngineService.Adapter != null)
            {
                if (WorkflowEngineService.Adapter.FetchEntity(result))
                    return result;
                return null;
            }
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                if (adapter.FetchEntity(result))
                    return result;
                return null;
            }
        }

        /// <summary>
        /// These overloads default the status and the event object name to null, which searches for
        /// the first status value across all event objects.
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
        /// Find attendances for contact
        /// </summary>
        /// <param name="attendeeRecordId">ID of the contact</param>
        /// <param name="attendeeObjectId">Object ID of the contact</param>
        /// <param name="attandanceStatus">status of the attendance</param>
        /// <param name="eventObjectName">entity name of the events</param>
        /// <returns>resulting attendances</returns>
        public static EntityCollection<CommonEntityBase> FindAttendances(Guid attendeeRecordId, Guid attendeeObjectId, string attandanceStatus, string eventObjectName)
        {
            return FindAttendances(attendeeRecordId, attendeeObjectId, attandanceStatus, eventObjectName, null);
        }

        /// <summary>
        /// Find attendances for contact
        /// </summary>
        /// <param name="attendeeRecordId">ID of the contact</param>
        /// <param name="attendeeObjectId">Object ID of the contact</param>
        /// <param name="attandanceStatus">status of the attendance</param>
        /// <param name="eventObjectName">entity name of the events</param>
        /// <param name="timeAttendedToCheck">time to check, e.x find attendances from this time</param>
        /// <returns>resulting attendances</returns>
        private static EntityCollection<CommonEntityBase> FindAttendances(Guid attendeeRecordId, Guid attendeeObjectId, string attandanceStatus, string eventObjectName, DateTime? timeAttendedToCheck)
        {
            // Fetches the contact's attendances filtered by status and, optionally, by event
            // object and by a TimeAttended range. Returns null when eventObjectName names no known
            // object.
            var factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");

            EntityCollection<CommonEntityBase> results = new EntityCollection<CommonEntityBase>(factory);
            IEntity2 ins = factory.Create();
            IEntityField2 contactObjectFld = ins.Fields["Attendee_ObjectID"];
            IEntityField2 contactdid = ins.Fields["Attendee"];
            IEntityField2 statusFld = ins.Fields["Status"];
            IEntityField2 eventObjectFld = ins.Fields["Event_ObjectID"];
            IEntityField2 timeAttendedFld = ins.Fields["TimeAttended"];
            SortExpression sorter = null;
            RelationPredicateBucket filter = new RelationPredicateBucket();
            // With a start time, only attendances from that time up to, but not including, now are
            // kept.
            if (timeAttendedToCheck != null)
            {
                filter.PredicateExpression.Add(new FieldCompareValuePredicate(timeAttendedFld, null, ComparisonOperator.GreaterEqual, timeAttendedToCheck));

                filter.PredicateExpression.Add(new FieldCompareValuePredicate(timeAttendedFld, null, ComparisonOperator.LesserThan, DateTime.UtcNow));
            }
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(contactObjectFld, null, ComparisonOperator.Equal, attendeeObjectId));
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(contactdid, null, ComparisonOperator.Equal, attendeeRecordId));
            // Only attended, in any letter case, selects index 1; null, booked or any other text
            // selects index 0.
            if (attandanceStatus != null && attandanceStatus.ToLower() == AttendMeWithoutBooking.AttendResult.Attended.ToString().ToLower())
                filter.PredicateExpression.Add(new FieldCompareValuePredicate(statusFld, null, ComparisonOperator.Equal, _statusValues[1].ListValue));
            else
                filter.PredicateExpression.Add(new FieldCompareValuePredicate(statusFld, null, ComparisonOperator.Equal, _statusValues[0].ListValue));
            // A null or empty eventObjectName keeps attendances on every event object.
            if (eventObjectName != null && eventObjectName != "")
            {
                IObjectEntity eventObject = OrganizationData.Current.Objects.Where(f => f.TableName == eventObjectName).FirstOrDefault();
                if (eventObject == null)
                    return null;
                var eventObjectId =  eventObject.ID;
                filter.PredicateExpression.Add(new FieldCompareValuePredicate(eventObjectFld, null, ComparisonOperator.Equal, eventObjectId));
            }
            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntityCollection((IEntityCollection2)results, (IRelationPredicateBucket)filter, 0, (ISortExpression)sorter);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection((IEntityCollection2)results, (IRelationPredicateBucket)filter, 0, (ISortExpression)sorter);
                }
            return results;
        }

        /// <summary>
        /// Whether event in parameter occurred during specific period of time.
        /// </summary>
        /// <param name="recurrence">Recurrence pattern for event.</param>
        /// <param name="theEvent">Parent event.</param>
        /// <returns>Whether event occurred during specific period of time</returns>
        private static bool IsOccurence(RecurrenceEntity recurrence, IEntity2 theEvent, Guid eventObjectId,
            Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo, int minutesBefore, int minutesAfter)
        {
            // True when the pattern has an occurrence near now and that occurrence's window is
            // open. It tests today's occurrence first, then, for times within 90 minutes of
            // midnight, the neighbouring day's occurrence.
            DateTime newDate;
            var patternObject = RecurrencePatternFactory.GetPatternObject((RecurrencePattern)recurrence.PatternTypeId, recurrence.Properties);
            string startTimeFldName = GetObjectStartTimeFieldName(eventObjectId, eventfieldMappingInfo);
            DateTime date = (DateTime)theEvent.Fields[startTimeFldName].CurrentValue;
            newDate = DateTimeHelper.GetOccurrenceDateTimeOnToday(date, SessionInfo.Current.UserTimeZone);

            if (patternObject.IsOccurence(newDate))
            {
                return IsNowValid(newDate, theEvent, eventObjectId, eventfieldMappingInfo, minutesBefore, minutesAfter);
            }
            // If the occurrence time is less than 90 minutes after midnight, tomorrow's occurrence
            // is tried; if less than 90 minutes before midnight, yesterday's. Example: a 00:30
            // class checked at 23:45 is matched to the next day's occurrence, 45 minutes ahead.
            // The 90 is fixed and does not follow minutesBefore or minutesAfter.
            DateTime d = newDate.AddMinutes(-90);
            if (d.Day < newDate.Day)
            {
                newDate = newDate.AddDays(1);
                if (patternObject.IsOccurence(newDate))
                {
                    return IsNowValid(newDate, theEvent, eventObjectId, eventfieldMappingInfo, minutesBefore, minutesAfter);
                }
            }
            else if (newDate.AddMinutes(90).Day > newDate.Day)
            {
                newDate = newDate.AddDays(-1);
                if (patternObject.IsOccurence(newDate))
                {
                    return IsNowValid(newDate, theEvent, eventObjectId, eventfieldMappingInfo, minutesBefore, minutesAfter);
                }
            }
            return false;
        }

        /// <summary>
        /// Get data about recurrence for an event.
        /// </summary>
        /// <param name="recurrenceId">Recurrence id.</param>
        /// <returns>The recurrence entity</returns>
        private static RecurrenceEntity GetRecurrece(Guid recurrenceId)
        {
            // Returns null when no recurrence row has that id.
            RecurrenceEntity ent = new RecurrenceEntity(recurrenceId);
            if (WorkflowEngineService.Adapter != null)
            {
                if (WorkflowEngineService.Adapter.FetchEntity(ent))
                    return ent;
                return null;
            }
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                if (adapter.FetchEntity(ent))
                    return ent;
                return null;
            }
        }

        /// <summary>
        /// Id of the object whose table is Event. It is read from the organization data first and
        /// from the database when missing there, and is looked up again on every read.
        /// </summary>
        private static Guid EventObjectId
        {
            get
            {
                IObjectEntity entityObject = OrganizationData.FindObjectEntity("Event");
                if (entityObject != null)
                    return entityObject.ID;
                if (WorkflowEngineService.Adapter != null)
                    return WorkflowEngineService.Adapter.FindObjectByTableName("Event").ID;
                else
                    using (G4DataAdapter adapter = new G4DataAdapter())
                    {
                        return adapter.FindObjectByTableName("Event").ID;
                    }
            }
        }

        /// <summary>
        /// Returns data about all the fields in the fields builder mapped to custom system variable.
        /// </summary>
        /// <param name="serviceObjectId">Id of service object.</param>
        /// <returns>List of mapped custom fields.</returns>
        public static Dictionary<ServiceFieldKey, FieldEntity> GetAllServiceObjectMappedFields(Guid serviceObjectId)
        {
            // Builds a lookup from the pair of service field code name and custom object id to the
            // custom field mapped to it for the given service object. Returns an empty dictionary
            // when the service object is unknown. A mapping that names a field or object not
            // present makes First throw.
            OrganizationData data = OrganizationData.Current;

            Dictionary<ServiceFieldKey, FieldEntity> fldMapping = new Dictionary<ServiceFieldKey, FieldEntity>();

            IObjectEntity serviceObject = data.Objects.Where(i => i.ID == serviceObjectId).FirstOrDefault();
            if (serviceObject != null)
            {
                List<FieldMapData> mappedFields = data.FieldMappings.Where(f => f.ServiceObjectId == serviceObjectId).ToList();
                foreach (var mappedField in mappedFields)
                {
                    IFieldEntity serviceField = serviceObject.MyFields.First(f => f.ID == mappedField.ServiceFieldId);
                    ServiceFieldKey key = new ServiceFieldKey(serviceField.CodeName, mappedField.CustomObjectId);
                    // When two mappings share a key, the first one seen is kept.
                    if (!fldMapping.ContainsKey(key))
                    {
                        IFieldEntity customField = data.Objects.First(o => o.ID == mappedField.CustomObjectId).MyFields.First(f => f.ID == mappedField.CustomFieldId);
                        fldMapping.Add(key, LightField.ConvertToEntity(customField));
                    }
                }
            }
            return fldMapping;
        }

        /// <summary>
        /// The Event object uses its StartTime field. Any other object must have a mapping for
        /// StartTime, or reading CodeName on the missing value throws.
        /// </summary>
        public static string GetObjectStartTimeFieldName(Guid objectId, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo)
        {
            string result = "StartTime";
            if (objectId != EventObjectId)
            {
                ServiceFieldKey key = new ServiceFieldKey(result, objectId);
                FieldEntity value;
                eventfieldMappingInfo.TryGetValue(key, out value);
                result = value.CodeName;
            }
            return result;
        }

        /// <summary>
        /// Same rule as the start time, applied to EndTime.
        /// </summary>
        private static string GetObjectEndTimeFieldName(Guid objectId, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo)
        {
            string result = "EndTime";
            if (objectId != EventObjectId)
            {
                ServiceFieldKey key = new ServiceFieldKey(result, objectId);
                FieldEntity value;
                eventfieldMappingInfo.TryGetValue(key, out value);
                result = value.CodeName;
            }
            return result;
        }

        /// <summary>
        /// Unlike start and end, a missing AllDayEvent mapping returns an empty name, which
        /// IsNowValid reads as not all-day.
        /// </summary>
        private static string GetObjectAllDayFieldName(Guid objectId, Dictionary<ServiceFieldKey, FieldEntity> eventfieldMappingInfo)
        {
            string result = "AllDayEvent";
            if (objectId != EventObjectId)
            {
                ServiceFieldKey key = new ServiceFieldKey(result, objectId);
                FieldEntity value;
                eventfieldMappingInfo.TryGetValue(key, out value);
                if (value == null)
                    return string.Empty;
                result = value.CodeName;
            }
            return result;
        }

        /// <summary>
        /// Only the name Attended is used in this class; FindAttendances compares it
        /// case-insensitively to choose the status filter.
        /// </summary>
        private enum AttendResult
        {
            Attended = 1,
            Lead = 2,
            Student = 4,
            ActiveMembership = 6,
            Delinquent = 8,
            RecentAttanded = 16,
        }
    }
}
