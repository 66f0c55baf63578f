/*
 * Marks an attendee as attended when a workflow action runs near the start of one of their events.
 * Run finds the record's attendances still in the first status value, loads each linked event and
 * tests whether the current UTC time falls inside a window around its start. A one-off event or a
 * child event is marked at once. For a recurring event it checks that today's occurrence falls in
 * the window and has no child event yet, then saves a child event and copies of its attendances
 * and marks this attendee's copy. The status values are cached in a static field, and every
 * database call uses the shared workflow adapter when one is set, otherwise a new adapter.
 */
namespace SyteVio.G4Client.DBManager.Workflow
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SyteVio.G4Client.DAL.DatabaseSpecific;
    using SyteVio.G4Client.DAL.EntityClasses;
    using SyteVio.G4Client.DAL.FactoryClasses;
    using SyteVio.G4Client.DAL.HelperClasses;
    using SyteVio.G4Client.DBManager.FieldMapping;
    using SyteVio.G4Client.G4Shared;
    using SyteVio.G4Client.G4SharedBL.Recurrence;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    public static class AttendMe
    {
        /// <summary>
        /// Attendance status values sorted by ListOrder, loaded on the first Run and kept for the
        /// process lifetime. Index 0 is the status searched for and given to new attendances; index
        /// 1 is the status written when an attendee is marked as attended.
        /// </summary>
        private static EntityCollection<FieldListValueEntity> _statusValues;

        /// <summary>
        /// Returns the result of the first save made by AttendIt, or false when the record has no
        /// attendance in status 0 or no event qualifies. paramValues[0] and [1] are minutes before
        /// and after the start; text that does not parse falls back to 60 and 15. Fields[0] of the
        /// record is used as its record ID.
        /// </summary>
        public static bool Run(Guid objectId, CommonEntityBase record, EntityCollection<ActionFunctionValueEntity> paramValues)
        {
            int minutesBefore;
            int minutesAfter;

            if (!int.TryParse(paramValues[0].Value, out minutesBefore))
            {
                minutesBefore = 60;
            }

            if (!int.TryParse(paramValues[1].Value, out minutesAfter))
            {
                minutesAfter = 15;
            }

            // All later window checks and the TimeAttended value use this instant converted to
            // UTC.
            DateTime now = DateTime.Now;
            now = DateTime.SpecifyKind(now, DateTimeKind.Local);
            now = now.ToUniversalTime();
            // The status list must be loaded before FindAttendances, which filters on
            // _statusValues[0].
            if (_statusValues == null)
            {
                _statusValues = GetAttendanceStatusPickListValues();
            }

            // The mapping is built once per call for the Event object and passed to every helper
            // that resolves start, end or all-day field names.
            Dictionary<ServiceFieldKey, FieldEntity> eventFieldMappingInfo = GetAllServiceObjectMappedFields(EventObjectId);

            EntityCollection<CommonEntityBase> attendances = FindAttendances((Guid)record.Fields[0].CurrentValue, objectId);
            if (attendances.Count == 0)
            {
                return false;
            }

            // Attendances are tried in fetch order, and the loop stops at the first one that gets
            // saved, so at most one attendance is marked per call.
            foreach (var attendance in attendances)
            {
                Guid eventObjId = (Guid)attendance.Fields["Event_ObjectID"].CurrentValue;
                IEntity2 theEvent = GetEvent((Guid)attendance.Fields["Event"].CurrentValue, eventObjId);
                if (theEvent != null)
                {
                    string eventStartTimeFieldName = GetObjectStartTimeFieldName(eventObjId, eventFieldMappingInfo);
                    DateTime startTime = (DateTime)theEvent.Fields[eventStartTimeFieldName].CurrentValue;
                    Guid recurrenceId = (theEvent.Fields["RecurrenceId"].CurrentValue == null) ? Guid.Empty : (Guid)theEvent.Fields["RecurrenceId"].CurrentValue;
                    // First case: an event with no recurrence whose own start time is inside the
                    // window.
                    if ((recurrenceId == Guid.Empty) && IsNowValid(startTime, theEvent, eventObjId, now, eventFieldMappingInfo, minutesBefore, minutesAfter))
                    {
                        return AttendIt(attendance, now);
                    }

                    // Second case: an event that has a non-empty ParentId is checked against its
                    // own start time in the same way as a single event.
                    if (((theEvent.Fields["ParentId"].CurrentValue != null) && ((Guid)theEvent.Fields["ParentId"].CurrentValue != Guid.Empty)) && IsNowValid(startTime, theEvent, eventObjId, now, eventFieldMappingInfo, minutesBefore, minutesAfter))
                    {
                        return AttendIt(attendance, now);
                    }

                    // Third case: the event's recurrence is loaded. A child event is created only
                    // when today's occurrence is inside the window and no child with that start
                    // time exists yet, which stops a second run from creating it twice.
                    var recurrece = GetRecurrece(recurrenceId);
                    if ((recurrece != null) && IsOccurence(recurrece, theEvent, eventObjId, now, eventFieldMappingInfo, minutesBefore, minutesAfter) && !IsExceptionEventCreated(theEvent, eventObjId, now, eventFieldMappingInfo))
                    {
                        IEntity2 newEvent = CreateNewEvent(theEvent, eventObjId, recurrece, now, eventFieldMappingInfo);
                        // Attendances are copied from the parent event onto the new event, and the
                        // copy belonging to this record is then looked up in memory.
                        EntityCollection<CommonEntityBase> newAttendances = CreateNewAttendances((Guid)newEvent.Fields[0].CurrentValue, (Guid)theEvent.Fields[0].CurrentValue);
                        IEntity2 newAttendance = FindAttendance(newAttendances, (Guid)record.Fields[0].CurrentValue);
                        if (newAttendance != null)
                        {
                            return AttendIt(newAttendance, now);
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checks whether a child event already exists for today's occurrence. It takes the UTC
        /// date of now and the clock time of the parent's start and searches the event table for
        /// rows with that ParentId and that start time. Example: parent start 09:30, now on the
        /// 5th, so it searches for a child starting at 09:30 on the 5th. Returns false when the
        /// event object is not found in the organization data.
        /// </summary>
        private static bool IsExceptionEventCreated(IEntity2 theEvent, Guid eventObjectId, DateTime now, Dictionary<ServiceFieldKey, FieldEntity> eventFieldMappingInfo)
        {
            string eventStartTimeFieldName = GetObjectStartTimeFieldName(eventObjectId, eventFieldMappingInfo);
            DateTime startTime = (DateTime)theEvent.Fields[eventStartTimeFieldName].CurrentValue;
            DateTime newStartTime = new DateTime(now.Year, now.Month, now.Day, startTime.Hour, startTime.Minute, startTime.Second);
            // Fields[0] of the parent is used as its ID, which is what the ParentId of a child
            // holds.
            var parentId = (Guid)theEvent.Fields[0].CurrentValue;
            var objectEntity = OrganizationData.Current.Objects.Where(f => f.ID == eventObjectId).FirstOrDefault();
            if (objectEntity == null)
            {
                return false;
            }

            // The entity is created only so its fields can be used to build the predicates; it is
            // never saved.
            var factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory(objectEntity.TableName);
            EntityCollection<CommonEntityBase> events = new EntityCollection<CommonEntityBase>(factory);
            IEntity2 entity = factory.Create();

            var parentIdField = entity.Fields["ParentId"];
            var startTimeField = entity.Fields[eventStartTimeFieldName];
            IRelationPredicateBucket relationPredicate = new RelationPredicateBucket();
            // Predicates added to the same expression are combined with AND, so a row must match
            // both ParentId and start time.
            relationPredicate.PredicateExpression.Add(new FieldCompareValuePredicate(parentIdField, null, ComparisonOperator.Equal, parentId));
            relationPredicate.PredicateExpression.Add(new FieldCompareValuePredicate(startTimeField, null, ComparisonOperator.Equal, newStartTime));

            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(events, relationPredicate);
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(events, relationPredicate);
                }
            }

            return events.Count > 0;
        }

        /// <summary>
        /// Returns true when now lies between start minus minutesBefore and start plus
        /// minutesAfter, both ends included. Example: start 10:00, 60 before and 15 after gives
        /// 09:00 to 10:15, so 10:10 passes and 10:20 fails. For an all-day event the end of the
        /// window becomes start plus 24 hours, while the beginning still uses minutesBefore.
        /// </summary>
        public static bool IsNowValid(DateTime startDateTime, IEntity2 theEvent, Guid eventObjId, DateTime now, Dictionary<ServiceFieldKey, FieldEntity> eventFieldMappingInfo, int minutesBefore, int minutesAfter)
        {
            string allDayFieldName = GetObjectAllDayFieldName(eventObjId, eventFieldMappingInfo);
            string eventEndTimeFieldName = GetObjectEndTimeFieldName(eventObjId, eventFieldMappingInfo);
            // The end time is read here only to look up the field. The window is built from
            // startDateTime, which is passed in by the caller so that a recurring event can be
            // checked against today's occurrence rather than its stored start.
            var endTime = (DateTime)theEvent.Fields[eventEndTimeFieldName].CurrentValue;

            bool isAllDay = false;
            // An empty all-day field name, or a null value in that field, counts as not all-day.
            if (!string.IsNullOrEmpty(allDayFieldName))
            {
                isAllDay = (bool?)theEvent.Fields[allDayFieldName].CurrentValue ?? false;
            }

            DateTime beginTime = startDateTime.AddMinutes(-minutesBefore);
            DateTime finalTime = isAllDay ? startDateTime.AddHours(24) : startDateTime.AddMinutes(minutesAfter);

            return now >= beginTime && now <= finalTime;
        }

        /// <summary>
        /// Searches the in-memory collection without a database query and returns the first entity
        /// whose Attendee equals the given record ID, or null when none match.
        /// </summary>
        private static IEntity2 FindAttendance(EntityCollection<CommonEntityBase> attendances, Guid attendeeRecordId)
        {
            IEntity2 entity = attendances.EntityFactoryToUse.Create();
            var attendeeField = entity.Fields["Attendee"];
            PredicateExpression relationPredicate = new PredicateExpression();
            relationPredicate.Add(new FieldCompareValuePredicate(attendeeField, null, ComparisonOperator.Equal, attendeeRecordId));
            List<int> indexes = attendances.FindMatches(relationPredicate);
            if (indexes.Count > 0)
            {
                return attendances[indexes[0]];
            }

            return null;
        }

        /// <summary>
        /// Builds a child event for the next occurrence, saves it and returns it. Returns null when
        /// the event object is unknown. The child gets a new ID, ParentId set to the parent's ID
        /// and a null RecurrenceId.
        /// </summary>
        private static IEntity2 CreateNewEvent(IEntity2 theEvent, Guid eventObjectId, RecurrenceEntity recurrence, DateTime now, Dictionary<ServiceFieldKey, FieldEntity> eventFieldMappingInfo)
        {
            var objectEntity = OrganizationData.Current.Objects.Where(f => f.ID == eventObjectId).FirstOrDefault();
            if (objectEntity == null)
            {
                return null;
            }

            IEntity2 entity = CustomObjectEntityFactory.Create(objectEntity.TableName, Guid.NewGuid());
            var pattern = RecurrencePatternFactory.GetPatternObject((RecurrencePattern)recurrence.PatternTypeId, recurrence.Properties);
            // nextOccurence is now as converted by the pattern. It is used for the date in the
            // record name and, after conversion back to UTC, as the starting point for
            // GetNextOccurrence.
            DateTime nextOccurence = pattern.ConvertToOwnerDateTime(now);
            entity.Fields["ParentId"].CurrentValue = theEvent.Fields["ID"].CurrentValue;
            entity.Fields["RecurrenceId"].CurrentValue = null;
            // Copies every field from the parent except ID, Id, RowVersion, RecurrenceId and
            // ParentId, so those keep the values set above. For tables other than Event,
            // RecordName gets the occurrence date appended, for example "Meeting(05/03/2024)"
            // depending on culture. On the Event table RecordName is copied unchanged.
            foreach (EntityField2 field in entity.Fields)
            {
                if ((field.Name == "RecordName") && (objectEntity.TableName != "Event"))
                {
                    string name = theEvent.Fields[field.Name].CurrentValue.ToString();
                    field.CurrentValue = $"{name}({nextOccurence.ToShortDateString()})";
                }
                else if (((((field.Name != "ID") && (field.Name != "Id")) && ((field.Name != "RowVersion") && (field.Name != "RecurrenceId"))) && (field.Name != "ParentId")))
                {
                    field.CurrentValue = theEvent.Fields[field.Name].CurrentValue;
                }
            }

            DateTime nextOccurenceUtc = pattern.ConvertToUTC(nextOccurence);

            string eventStartTimeFieldName = GetObjectStartTimeFieldName(eventObjectId, eventFieldMappingInfo);
            string eventEndTimeFieldName = GetObjectEndTimeFieldName(eventObjectId, eventFieldMappingInfo);
            // The duration is taken from the copied start and end values, so the child keeps the
            // parent's length. Example: parent 10:00 to 11:30 gives 90 minutes, and a new start of
            // 10:00 on the next occurrence gives an end of 11:30.
            var dif = (DateTime)entity.Fields[eventEndTimeFieldName].CurrentValue - (DateTime)entity.Fields[eventStartTimeFieldName].CurrentValue;
            entity.Fields[eventStartTimeFieldName].CurrentValue = pattern.GetNextOccurrence(nextOccurenceUtc, false);
            entity.Fields[eventEndTimeFieldName].CurrentValue = (DateTime)entity.Fields[eventStartTimeFieldName].CurrentValue + dif;
            if (WorkflowEngineService.Adapter != null)
            {
                // On the shared adapter, the current RunWorkFlow value is saved first and restored
                // in finally, so forcing it to true for this save does not change the caller's
                // setting. Workflow events are attached before the save and cleared afterwards.
                bool status = WorkflowEngineService.Adapter.RunWorkFlow;
                try
                {
                    DBService.CurrentInstance.SetWorkflowEvents(WorkflowEngineService.Adapter);
                    WorkflowEngineService.Adapter.RunWorkFlow = true;
                    WorkflowEngineService.Adapter.SaveEntity(entity, true);
                    DBService.CurrentInstance.ClearWorkflowEvents(WorkflowEngineService.Adapter);
                }
                finally
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = status;
                }
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    DBService.CurrentInstance.SetWorkflowEvents(adapter);
                    adapter.RunWorkFlow = true;
                    adapter.SaveEntity(entity, true);
                    DBService.CurrentInstance.ClearWorkflowEvents(adapter);
                }
            }

            return entity;
        }

        /// <summary>
        /// Copies every attendance of the old event, whatever its status, onto the new event. Each
        /// copy gets a new ID, Event set to the new event ID and Status set to _statusValues[0];
        /// all other fields are copied except ID, Id and RowVersion. Returns the copies, which are
        /// saved only when there is at least one.
        /// </summary>
        private static EntityCollection<CommonEntityBase> CreateNewAttendances(Guid newEventId, Guid oldEventId)
        {
            var attendances = GetAttendancesByEventId(oldEventId);
            var factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");
            EntityCollection<CommonEntityBase> results = new EntityCollection<CommonEntityBase>(factory);
            foreach (var attendance in attendances)
            {
                IEntity2 entity = factory.Create(Guid.NewGuid());
                entity.Fields["Event"].CurrentValue = newEventId;
                entity.Fields["Status"].CurrentValue = _statusValues[0].ListValue;
                foreach (EntityField2 field in entity.Fields)
                {
                    if ((((field.Name != "ID") && (field.Name != "Id")) && (field.Name != "RowVersion")) && (field.Name != "Event") && (field.Name != "Status"))
                    {
                        field.CurrentValue = attendance.Fields[field.Name].CurrentValue;
                    }
                }

                results.Add((CommonEntityBase)entity);
            }

            // An empty collection is returned without opening an adapter or attaching workflow
            // events.
            if (results.Count > 0)
            {
                if (WorkflowEngineService.Adapter != null)
                {
                    // Like CreateNewEvent, the shared adapter's RunWorkFlow value is saved and
                    // restored in finally around a save made with workflow turned on.
                    bool status = WorkflowEngineService.Adapter.RunWorkFlow;
                    try
                    {
                        DBService.CurrentInstance.SetWorkflowEvents(WorkflowEngineService.Adapter);
                        WorkflowEngineService.Adapter.RunWorkFlow = true;
                        WorkflowEngineService.Adapter.SaveEntityCollection(results, true, false);
                        DBService.CurrentInstance.ClearWorkflowEvents(WorkflowEngineService.Adapter);
                    }
                    finally
                    {
                        WorkflowEngineService.Adapter.RunWorkFlow = status;
                    }
                }
                else
                {
                    using (G4DataAdapter adapter = new G4DataAdapter())
                    {
                        DBService.CurrentInstance.SetWorkflowEvents(adapter);
                        adapter.RunWorkFlow = true;
                        adapter.SaveEntityCollection(results, true, false);
                        DBService.CurrentInstance.ClearWorkflowEvents(adapter);
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Fetches all attendance rows whose Event equals the given ID, with no status filter and
        /// no sort order.
        /// </summary>
        private static EntityCollection<CommonEntityBase> GetAttendancesByEventId(Guid eventId)
        {
            var factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");
            EntityCollection<CommonEntityBase> results = new EntityCollection<CommonEntityBase>(factory);
            IEntity2 entity = factory.Create();

            var eventField = entity.Fields["Event"];

            IRelationPredicateBucket relationPredicate = new RelationPredicateBucket();
            relationPredicate.PredicateExpression.Add(new FieldCompareValuePredicate(eventField, null, ComparisonOperator.Equal, eventId));

            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(results, relationPredicate);
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(results, relationPredicate);
                }
            }

            return results;
        }

        /// <summary>
        /// Sets Status to _statusValues[1] and TimeAttended to the UTC now, then saves with
        /// workflow enabled and returns the save result. SetNewFieldValue marks the fields as
        /// changed, so the save writes them. Because FindAttendances only matches status 0, an
        /// attendance marked here will not be found by a later run.
        /// </summary>
        private static bool AttendIt(IEntity2 attendance, DateTime now)
        {
            attendance.SetNewFieldValue("Status", _statusValues[1].ListValue);
            attendance.SetNewFieldValue("TimeAttended", now);
            if (WorkflowEngineService.Adapter != null)
            {
                // The shared adapter's RunWorkFlow value is restored in finally even though the
                // method returns from inside the try block.
                bool status = WorkflowEngineService.Adapter.RunWorkFlow;
                try
                {
                    DBService.CurrentInstance.SetWorkflowEvents(WorkflowEngineService.Adapter);
                    WorkflowEngineService.Adapter.RunWorkFlow = true;
                    return WorkflowEngineService.Adapter.SaveEntity(attendance, true);
                }
                finally
                {
                    WorkflowEngineService.Adapter.RunWorkFlow = status;
                }
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    DBService.CurrentInstance.SetWorkflowEvents(adapter);
                    adapter.RunWorkFlow = true;
                    return adapter.SaveEntity(attendance, true);
                }
            }
        }

        /// <summary>
        /// Finds the Attendance object and its Status field in the organization data, then fetches
        /// that field's list values sorted by ListOrder ascending, so the indexes used elsewhere
        /// follow list order. Returns null when no Attendance object exists. First requires a field
        /// with CodeName Status.
        /// </summary>
        private static EntityCollection<FieldListValueEntity> GetAttendanceStatusPickListValues()
        {
            var objectEntity = OrganizationData.Current.Objects.Where(f => f.TableName == "Attendance").FirstOrDefault();
            if (objectEntity == null)
            {
                return null;
            }

            var field = objectEntity.MyFields.First(f => f.CodeName == "Status");

            EntityCollection<FieldListValueEntity> statusValues = new EntityCollection<FieldListValueEntity>();
            RelationPredicateBucket bucket = new RelationPredicateBucket(FieldListValueFields.FieldID == field.ID);
            SortExpression sortBy = new SortExpression(FieldListValueFields.ListOrder | SortOperator.Ascending);
            if (WorkflowEngineService.Adapter != null)
            {
                // The 0 passed as maximum row count places no limit on the number of rows
                // returned.
                WorkflowEngineService.Adapter.FetchEntityCollection(statusValues, bucket, 0, sortBy);
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(statusValues, bucket, 0, sortBy);
                }
            }

            return statusValues;
        }

        /// <summary>
        /// Resolves the table from the object ID and fetches the row with the given record ID.
        /// Returns null when the object is unknown or the fetch finds no row.
        /// </summary>
        public static IEntity2 GetEvent(Guid eventRecordId, Guid eventObjectId)
        {
            var objectEntity = OrganizationData.Current.Objects.Where(f => f.ID == eventObjectId).FirstOrDefault();
            if (objectEntity == null)
            {
                return null;
            }

            IEntity2 entity = CustomObjectEntityFactory.Create(objectEntity.TableName, eventRecordId);
            if (WorkflowEngineService.Adapter != null)
            {
                if (WorkflowEngineService.Adapter.FetchEntity(entity))
                {
                    return entity;
                }
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    if (adapter.FetchEntity(entity))
                    {
                        return entity;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Fetches attendances whose Attendee_ObjectID and Attendee match the given record and
        /// whose Status equals _statusValues[0]. All three conditions must hold. The null sorter
        /// leaves the order to the database.
        /// </summary>
        private static EntityCollection<CommonEntityBase> FindAttendances(Guid attendeeRecordId, Guid attendeeObjectId)
        {
            var factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Attendance");
            EntityCollection<CommonEntityBase> attendances = new EntityCollection<CommonEntityBase>(factory);
            IEntity2 entity = factory.Create();

            var attendeeObjectIdField = entity.Fields["Attendee_ObjectID"];
            var attendeeField = entity.Fields["Attendee"];
            var statusField = entity.Fields["Status"];

            SortExpression sorter = null;

            IRelationPredicateBucket relationPredicate = new RelationPredicateBucket();
            relationPredicate.PredicateExpression.Add(new FieldCompareValuePredicate(attendeeObjectIdField, null, ComparisonOperator.Equal, attendeeObjectId));
            relationPredicate.PredicateExpression.Add(new FieldCompareValuePredicate(attendeeField, null, ComparisonOperator.Equal, attendeeRecordId));
            relationPredicate.PredicateExpression.Add(new FieldCompareValuePredicate(statusField, null, ComparisonOperator.Equal, _statusValues[0].ListValue));

            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(attendances, relationPredicate, 0, sorter);
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(attendances, relationPredicate, 0, sorter);
                }
            }

            return attendances;
        }

        /// <summary>
        /// Takes the clock time from the recurrence's StartTime text and places it on today's UTC
        /// date, then asks the pattern whether that date is an occurrence. If so, the result comes
        /// from IsNowValid with that start. Returns false when the text does not parse.
        /// </summary>
        private static bool IsOccurence(RecurrenceEntity recurrence, IEntity2 theEvent, Guid eventObjectId, DateTime now, Dictionary<ServiceFieldKey, FieldEntity> eventFieldMappingInfo, int minutesBefore, int minutesAfter)
        {
            if (!DateTime.TryParse(recurrence.StartTime, out var startTime))
            {
                return false;
            }

            startTime = new DateTime(now.Year, now.Month, now.Day, startTime.Hour, startTime.Minute, startTime.Second);
            var pattern = RecurrencePatternFactory.GetPatternObject((RecurrencePattern)recurrence.PatternTypeId, recurrence.Properties);
            if (pattern.IsOccurence(startTime))
            {
                return IsNowValid(startTime, theEvent, eventObjectId, now, eventFieldMappingInfo, minutesBefore, minutesAfter);
            }

            // When the start is close to midnight, the occurrence on the next or previous day is
            // tried. Example: start 00:30 minus 90 minutes is 23:00 on the day before, so the next
            // day's 00:30 is tested, which covers a now of 23:45. Start 23:00 plus 90 minutes
            // reaches 00:30 the next day, so the previous day's 23:00 is tested, which covers a
            // now just after midnight.
            DateTime beginTime = startTime.AddMinutes(-90);
            if (beginTime.Day < startTime.Day)
            {
                startTime = startTime.AddDays(1);
                if (pattern.IsOccurence(startTime))
                {
                    return IsNowValid(startTime, theEvent, eventObjectId, now, eventFieldMappingInfo, minutesBefore, minutesAfter);
                }
            }
            else if (startTime.AddMinutes(90).Day > startTime.Day)
            {
                startTime = startTime.AddDays(-1);
                if (pattern.IsOccurence(startTime))
                {
                    return IsNowValid(startTime, theEvent, eventObjectId, now, eventFieldMappingInfo, minutesBefore, minutesAfter);
                }
            }

            return false;
        }

        /// <summary>
        /// Fetches the recurrence row by ID and returns null when the fetch finds nothing.
        /// </summary>
        private static RecurrenceEntity GetRecurrece(Guid recurrenceId)
        {
            RecurrenceEntity recurrence = new RecurrenceEntity(recurrenceId);
            if (WorkflowEngineService.Adapter != null)
            {
                if (WorkflowEngineService.Adapter.FetchEntity(recurrence))
                {
                    return recurrence;
                }
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    if (adapter.FetchEntity(recurrence))
                    {
                        return recurrence;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// ID of the object whose table is Event, looked up on every read. The organization data is
        /// checked first, then the adapter's FindObjectByTableName. The field-name helpers read it
        /// on each call.
        /// </summary>
        private static Guid EventObjectId
        {
            get
            {
                var objectEntity = OrganizationData.Current.Objects.Where(o => o.TableName == "Event").FirstOrDefault();
                if (objectEntity != null)
                {
                    return objectEntity.ID;
                }

                if (WorkflowEngineService.Adapter != null)
                {
                    return WorkflowEngineService.Adapter.FindObjectByTableName("Event").ID;
                }
                else
                {
                    using (G4DataAdapter adapter = new G4DataAdapter())
                    {
                        return adapter.FindObjectByTableName("Event").ID;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a map from each field mapping of the given object. The key pairs the CodeName of
        /// Field_ with the Object_ID of Field, and the value is Field. Dictionary.Add throws if two
        /// mappings give the same key.
        /// </summary>
        public static Dictionary<ServiceFieldKey, FieldEntity> GetAllServiceObjectMappedFields(Guid serviceObjectId)
        {
            Dictionary<ServiceFieldKey, FieldEntity> retVal = new Dictionary<ServiceFieldKey, FieldEntity>();
            EntityCollection<FieldMappingEntity> result = FieldMappingDBService.GetAllMappedFields(serviceObjectId);
            foreach (var fieldMapping in result)
            {
                ServiceFieldKey key = new ServiceFieldKey(fieldMapping.Field_.CodeName, fieldMapping.Field.Object_ID);
                retVal.Add(key, fieldMapping.Field);
            }

            return retVal;
        }

        /// <summary>
        /// On the Event object the standard name StartTime is used. On any other object the name is
        /// looked up in the map by (StartTime, objectId), and the mapped field's CodeName is used,
        /// so the map is expected to hold that key.
        /// </summary>
        private static string GetObjectStartTimeFieldName(Guid objectId, Dictionary<ServiceFieldKey, FieldEntity> eventFieldMappingInfo)
        {
            string fieldCode = "StartTime";
            if (objectId != EventObjectId)
            {
                ServiceFieldKey key = new ServiceFieldKey(fieldCode, objectId);

                eventFieldMappingInfo.TryGetValue(key, out FieldEntity mappedfield);
                fieldCode = mappedfield.CodeName;
            }

            return fieldCode;
        }

        /// <summary>
        /// Resolves the end-time field name in the same way, using EndTime as the standard name.
        /// </summary>
        private static string GetObjectEndTimeFieldName(Guid objectId, Dictionary<ServiceFieldKey, FieldEntity> eventFieldMappingInfo)
        {
            string fieldCode = "EndTime";
            if (objectId != EventObjectId)
            {
                ServiceFieldKey key = new ServiceFieldKey(fieldCode, objectId);

                eventFieldMappingInfo.TryGetValue(key, out FieldEntity mappedfield);
                fieldCode = mappedfield.CodeName;
            }

            return fieldCode;
        }

        /// <summary>
        /// Resolves the all-day field name in the same way, except that a missing mapping returns
        /// an empty string, which IsNowValid treats as not all-day.
        /// </summary>
        private static string GetObjectAllDayFieldName(Guid objectId, Dictionary<ServiceFieldKey, FieldEntity> eventFieldMappingInfo)
        {
            string fieldCode = "AllDayEvent";
            if (objectId != EventObjectId)
            {
                ServiceFieldKey key = new ServiceFieldKey(fieldCode, objectId);
                eventFieldMappingInfo.TryGetValue(key, out FieldEntity mappedfield);
                if (mappedfield == null)
                {
                    return string.Empty;
                }

                fieldCode = mappedfield.CodeName;
            }

            return fieldCode;
        }
    }
}
