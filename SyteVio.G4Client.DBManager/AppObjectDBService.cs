using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using System.Data;
using System.ServiceModel;
using System.Threading;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

using SyteVio.G4Client.G4Shared;

using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.AddInFramework;
using SyteVio.G4Client.DBManager.Azure;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.DBManager.FieldMapping;
using SyteVio.G4Client.DBManager.Workflow;

using SyteVio.G4Client.DBManager.Properties;

namespace SyteVio.G4Client.DBManager
{
    public class AppObjectDBService
    {
        public const String EndOfLine = "\r\n";

		public static EntityCollection<CommonEntityBase> GetObjectRecords(string tableName, object fieldValue, string fieldName)
		{
            return GetObjectRecords(tableName, fieldValue, fieldName, null);
		}

        /// <summary>
        /// This returns true when any related object has a record that refers to RecordID, or when
        /// RecordID has any notes.
        /// </summary>
        public static Boolean HasChildObjectsWithRecords(Guid RecordID, Guid objectId){
            Dictionary<Guid, string> ObjectIds = new Dictionary<Guid, string>();
            EntityCollection<FieldEntity> fieldscollection = new EntityCollection<FieldEntity>();
            IRelationPredicateBucket relationValues = new RelationPredicateBucket(FieldFields.RelationObjectID == objectId);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(fieldscollection, relationValues);
            }
            foreach (FieldEntity fieldentity in fieldscollection)
            {
                if (fieldentity.Object_ID == objectId){
                    if (fieldentity.RelationObjectID != null && fieldentity.RelationObjectID != objectId){
                        if(!ObjectIds.ContainsKey(fieldentity.RelationObjectID.Value)){
                            ObjectIds.Add(fieldentity.RelationObjectID.Value, fieldentity.CodeName.ToString());
                        }
                    }
                }
                if (fieldentity.Object_ID != objectId){
                    // .Value throws when RelationObjectID is null.
                    if(fieldentity.RelationObjectID.Value == objectId){
                        if(!ObjectIds.ContainsKey(fieldentity.Object_ID)){
                            ObjectIds.Add(fieldentity.Object_ID, fieldentity.CodeName.ToString());
                        }
                    }
                }
            }

            using (G4DataAdapter adapter = new G4DataAdapter())
            {   
                foreach (KeyValuePair<Guid, string> keyvalue in ObjectIds)
                {   
                    string tableName = adapter.GetTableName(keyvalue.Key);
                    EntityCollection<CommonEntityBase> appObjectList = new EntityCollection<CommonEntityBase>();
                    appObjectList = GetObjectRecords(tableName,RecordID, keyvalue.Value);
                    if (appObjectList.Count > 0){
                        return true;
                    }
                }
                EntityCollection<CommonEntityBase> notes = new EntityCollection<CommonEntityBase>();
                notes = GetObjectRecords("Note", RecordID,"Record_ID");
                if (notes.Count > 0)
                    return true;
                return false;
            }
        }
        private static EntityCollection<CommonEntityBase> GetObjectRecords(string tableName, object fieldValue, string fieldName, ExcludeIncludeFieldsList excludeIncludeFields)
        {
            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory(tableName);
            EntityCollection<CommonEntityBase> entities = new EntityCollection<CommonEntityBase>(factory);

            IEntity2 entity = factory.Create();
           // An entity without fields gives null.
           if (entity.Fields.Count == 0)
                return null;

            IRelationPredicateBucket filter = new RelationPredicateBucket();

            // When the field is not found under the given name, "ID" and "Id" are swapped and
            // looked up again.
            EntityField2 field = (EntityField2)entity.Fields[fieldName];
            if (Object.Equals(field, null))
            {
                if(fieldName == "ID")
                    fieldName = "Id";
                else if(fieldName == "Id")
                    fieldName = "ID";
                    
                field = (EntityField2)entity.Fields[fieldName];
            }
            // A List<Guid> becomes an IN filter. An empty list returns null rather than an empty
            // collection.
            if (fieldValue.GetType() == typeof(List<Guid>))
            {
                List<Guid> inValue = (List<Guid>)fieldValue;
                if (inValue.Count == 0)
                    return null;
                filter.PredicateExpression.Add(field == inValue);
            }
            else
            {
                filter.PredicateExpression.Add(field == fieldValue);
            }

            EntityField2 sortField = (EntityField2)entity.Fields["RecordName"];

            ISortExpression NameSort = new SortExpression(new SortClause(sortField, null, SortOperator.Ascending));

            if (WorkflowEngineService.Adapter != null)
            {
                if (Object.Equals(sortField, null))
                {
                    if (excludeIncludeFields == null)
                    {
                        WorkflowEngineService.Adapter.FetchEntityCollection(entities, filter);
                    }
                    else
                    {
                        WorkflowEngineService.Adapter.FetchEntityCollection(entities, filter, 0, null, null, excludeIncludeFields);
                    }
                }
                else
                {
                    if (excludeIncludeFields == null)
                    {
                        // A sorted fetch is limited to 100 rows. An unsorted fetch uses 0, which
                        // is no limit.
                        WorkflowEngineService.Adapter.FetchEntityCollection(entities, filter, 100, NameSort, null);
                    }
                    else
                    {
                        WorkflowEngineService.Adapter.FetchEntityCollection(entities, filter, 100, NameSort, null, excludeIncludeFields);
                    }
                }
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    if (Object.Equals(sortField, null))
                    {
                        if (excludeIncludeFields == null)
                        {
                            adapter.FetchEntityCollection(entities, filter);
                        }
                        else
                        {
                            adapter.FetchEntityCollection(entities, filter, 0, null, null, excludeIncludeFields);
                        }
                    }
                    else
                    {
                        if (excludeIncludeFields == null)
                        {
                            adapter.FetchEntityCollection(entities, filter, 100, NameSort, null);
                        }
                        else
                        {
                            adapter.FetchEntityCollection(entities, filter, 100, NameSort, null, excludeIncludeFields);
                        }
                    }
                }
            }
                
            return entities;
        }

        public static EntityCollection<CommonEntityBase> GetObjectRecords(string tableName, List<Guid> recordIds)
        {
            // A null or empty ID list throws. Every record of the list is returned.
            if (recordIds == null || recordIds.Count == 0)
                throw new ArgumentException("RecordIDs are missing", "recordIds");

            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory(tableName);
            EntityCollection<CommonEntityBase> entities = new EntityCollection<CommonEntityBase>(factory);

            IEntity2 entity = factory.Create();
            if (entity.Fields.Count == 0)
            {
                return null;
            }

            IRelationPredicateBucket filter = new RelationPredicateBucket();
            // The first field is used as the ID.
            EntityField2 field = (EntityField2)entity.Fields[0];

            filter.PredicateExpression.Add(field == recordIds);

            // Some objects do not have names, so sorting them fails.
            ISortExpression sortExpression = null;
            if (entity.Fields["RecordName"] != null)
            {
                EntityField2 sortField = (EntityField2)entity.Fields["RecordName"];
                sortExpression = new SortExpression(new SortClause(sortField, null, SortOperator.Ascending));
            }

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(entities, filter, 0, sortExpression, null);
            }
                
            return entities;
        }

        

        public static IFieldEntity GetEventMapField(Guid objectId, Guid serviceFieldId)
        {
            OrganizationData orgData = OrganizationData.Current;
            FieldMapData fieldMap = orgData.FieldMappings.FirstOrDefault(f => f.ServiceFieldId == serviceFieldId && f.CustomObjectId == objectId);
            if (fieldMap != null)
            {
                return orgData.Objects.First(o => o.ID == fieldMap.CustomObjectId).MyFields.FirstOrDefault(f => f.ID == fieldMap.CustomFieldId);
            }
            return null;
        }

        public static EntityCollection<CommonEntityBase> GetEventsWithinATimeSpan(Guid objectId, Guid eventObjectId, Guid OwnerID, DateTime start, DateTime end)
        {
            if (objectId == Guid.Empty)
                throw new System.ArgumentNullException("objId");

            if (OrganizationData.Current == null || OrganizationData.Current.Objects == null)
                return null;

            IObjectEntity appObject = null;
            appObject = OrganizationData.Current.Objects.FirstOrDefault(o => o.ID == objectId);

            if (appObject == null)
                return null;


            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory(appObject.TableName);
            EntityCollection<CommonEntityBase> entities = new EntityCollection<CommonEntityBase>(factory);

            IEntity2 entity = factory.Create();

            IRelationPredicateBucket filter = null;

            filter = new RelationPredicateBucket();
            
            IEntityField2 recurrenceIdField = entity.Fields["RecurrenceId"];
            
            // The left join to Recurrence keeps events that have no recurrence.
            EntityRelation relation = new EntityRelation(recurrenceIdField, RecurrenceFields.Id, RelationType.ManyToOne);
            relation.HintForJoins = JoinHint.Left;
            filter.Relations.Add(relation);

            EntityField2 ownerField = (EntityField2)entity.Fields["OwnerId"];
            filter.PredicateExpression.Add(ownerField == OwnerID);

            IFieldEntity dbField = CustomFieldDBService.GetFieldEntityByName(eventObjectId, "StartTime");

            IFieldEntity mapField = null;
            if (objectId == eventObjectId)
            {
                mapField = dbField;
            }
            else
            {
                // When this is not the event object itself, the StartTime field is reached through
                // field mapping. Without a mapping, an empty collection is returned.
                mapField = GetEventMapField(objectId, dbField.ID);
            }

            if (mapField != null)
            {
                IPredicateExpression startEndTime = new PredicateExpression();

                EntityField2 customField = (EntityField2)entity.Fields[mapField.CodeName];
                // When the mapped start field does not exist on the object, an empty collection is
                // returned without querying.
                if (Object.Equals(customField, null))
                    return entities;

                startEndTime.Add(customField >= start);
                startEndTime.AddWithAnd(customField <= end);

                IPredicateExpression shiftedEvent = new PredicateExpression();
                // An earlier event is included only if it recurs and its recurrence has no end
                // date or ends after start.
                shiftedEvent.Add(customField < start);
                shiftedEvent.Add(RecurrenceFields.Id != DBNull.Value);
                //End Date should be null or greater than the given start date
                IPredicateExpression endDateAvailable = new PredicateExpression(RecurrenceFields.EndDate == DBNull.Value);
                endDateAvailable.AddWithOr(RecurrenceFields.EndDate > start);

                shiftedEvent.AddWithAnd(endDateAvailable);

                IPredicateExpression timePredicate = new PredicateExpression();
                timePredicate.Add(startEndTime);
                timePredicate.AddWithOr(shiftedEvent);

                filter.PredicateExpression.AddWithAnd(timePredicate);

                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(entities, filter);
                }
            }
            return entities;
        }

        public static EntityCollection<CommonEntityBase> GetEventsWithinATimeSpanByResource(Guid objectId, Guid eventObjectId, String resourceFieldCodeName , Guid resourceRecordId,  DateTime start, DateTime end)
        {
            if (objectId == Guid.Empty)
                throw new System.ArgumentNullException("objId");

            if (OrganizationData.Current == null || OrganizationData.Current.Objects == null)
                return null;

            IObjectEntity appObject = null;
            // First throws when the object is not in the organization data, unlike the owner
            // variant, which returns null.
            appObject = OrganizationData.Current.Objects.First(o => o.ID == objectId);

            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory(appObject.TableName);
            EntityCollection<CommonEntityBase> entities = new EntityCollection<CommonEntityBase>(factory);

            IEntity2 entity = factory.Create();

            IRelationPredicateBucket filter = null;

            filter = new RelationPredicateBucket();

            IEntityField2 recurrenceIdField = entity.Fields["RecurrenceId"];

            EntityRelation relation = new EntityRelation(recurrenceIdField, RecurrenceFields.Id, RelationType.ManyToOne);
            relation.HintForJoins = JoinHint.Left;
            filter.Relations.Add(relation);

            IEntityField2 resourceField = entity.Fields[resourceFieldCodeName];
            Guid resouceRecordIdValue = resourceRecordId;
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(resourceField,null,ComparisonOperator.Equal,resouceRecordIdValue));

            IFieldEntity dbField = CustomFieldDBService.GetFieldEntityByName(eventObjectId, "StartTime");

            IFieldEntity mapField = null;
            if (objectId == eventObjectId)
            {
                mapField = dbField;
            }
            else
            {
                mapField = GetEventMapField(objectId, dbField.ID);
            }

            if (mapField != null)
            {
                IPredicateExpression startEndTime = new PredicateExpression();

                IEntityField2 customField = entity.Fields[mapField.CodeName];
                startEndTime.Add(new FieldCompareValuePredicate(customField, null, ComparisonOperator.GreaterEqual, start));
                startEndTime.AddWithAnd(new FieldCompareValuePredicate(customField, null, ComparisonOperator.LessEqual, end));

                IPredicateExpression shiftedEvent = new PredicateExpression();
                shiftedEvent.Add(new FieldCompareValuePredicate(customField, null, ComparisonOperator.LesserThan, start));
                shiftedEvent.Add(RecurrenceFields.Id != DBNull.Value);
                //End Date should be null or greater than the given start date
                IPredicateExpression endDateAvailable = new PredicateExpression(RecurrenceFields.EndDate == DBNull.Value);
                endDateAvailable.AddWithOr(RecurrenceFields.EndDate > start);

                shiftedEvent.AddWithAnd(endDateAvailable);

                IPredicateExpression timePredicate = new PredicateExpression();
                timePredicate.Add(startEndTime);
                timePredicate.AddWithOr(shiftedEvent);

                filter.PredicateExpression.AddWithAnd(timePredicate);

                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(entities, filter);
                }
            }

            return entities;
        }            
        public static EntityCollection<DeleteOccurrenceEntity> GetDeletedOccurences(Collection<Guid> recordIds)
        {
            EntityCollection<DeleteOccurrenceEntity> deleteOccurenceValues = new EntityCollection<DeleteOccurrenceEntity>();
            foreach (Guid recurrenceId in recordIds)
            {
                IRelationPredicateBucket filter = new RelationPredicateBucket();
                filter.PredicateExpression.Add(DeleteOccurrenceFields.RecurrenceId == recurrenceId);
                EntityCollection<DeleteOccurrenceEntity> deleteOccurenceValuesById = new EntityCollection<DeleteOccurrenceEntity>();
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(deleteOccurenceValuesById, filter);
                }
                if (deleteOccurenceValuesById.Count > 0)
                    deleteOccurenceValues.AddRange(deleteOccurenceValuesById);
            }
            return deleteOccurenceValues;
        }

        public static EntityCollection<ReminderEntity> GetReminders(Guid recordId)
        {
            EntityCollection<ReminderEntity> reminderValue = new EntityCollection<ReminderEntity>();
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(ReminderFields.RecordId == recordId);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(reminderValue, filter);
            }
            return reminderValue;
        }

        public static EntityCollection<ReminderEntity> GetReminders(Collection<Guid> recordIds)
        {
            EntityCollection<ReminderEntity> reminders = new EntityCollection<ReminderEntity>();
            foreach (Guid recId in recordIds)
            {
                IRelationPredicateBucket filter = new RelationPredicateBucket();
                filter.PredicateExpression.Add(ReminderFields.RecordId == recId);
                EntityCollection<ReminderEntity> reminderValue = new EntityCollection<ReminderEntity>();
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(reminderValue, filter);
                }
                if (reminderValue.Count > 0)
                    reminders.AddRange(reminderValue);
            }
            return reminders;
        }

        public static EntityCollection<CommonEntityBase> GetTasksWithinATimeSpan(Guid objectId, Guid taskObjectId, Guid OwnerID, DateTime start, DateTime end)
        {
            if (objectId == Guid.Empty)
                throw new System.ArgumentNullException("objectId");

            if (OwnerID == Guid.Empty)
                throw new System.ArgumentNullException("OwnerID");

            IEnumerable<IObjectEntity> objet = OrganizationData.Current.Objects;
            if (objet == null)
                throw new System.ArgumentNullException("Missing Organization Data");

            IObjectEntity appObject = null;
            appObject = objet.First(o => o.ID == objectId);

            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory(appObject.TableName);
            EntityCollection<CommonEntityBase> entities = new EntityCollection<CommonEntityBase>(factory);

            IEntity2 entity = factory.Create();

            IRelationPredicateBucket filter = null;

            filter = new RelationPredicateBucket();
            IEntityField2 ownerField = entity.Fields["OwnerId"];

            Guid ownerIdValue = OwnerID;
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(ownerField, null, ComparisonOperator.Equal, ownerIdValue));


            IEntityField2 reminderTimeField = entity.Fields["ReminderDate"];
            // Any task whose reminder date is before end is returned. The start argument is not
            // used.
            filter.PredicateExpression.AddWithAnd(new FieldCompareValuePredicate(reminderTimeField, null, ComparisonOperator.LesserThan, end));

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // The command timeout is 60 seconds.
                adapter.CommandTimeOut = 60;
                adapter.FetchEntityCollection(entities, filter);
            }
            return entities;
        }

        public static EntityCollection<CommonEntityBase> GetUpdatedAddedEventsSince(Guid objectId, Guid eventObjectId, Guid OwnerID, DateTime modifiedDate)
        {
            if (objectId == Guid.Empty)
                throw new System.ArgumentNullException("objId");

            IEnumerable<IObjectEntity> objet = OrganizationData.Current.Objects;
            IObjectEntity appObject = objet.First(o => o.ID == objectId);


            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory(appObject.TableName);
            EntityCollection<CommonEntityBase> entities = new EntityCollection<CommonEntityBase>(factory);

            IEntity2 entity = factory.Create();

            IRelationPredicateBucket filter = null;

            filter = new RelationPredicateBucket();

            EntityField2 ownerField = (EntityField2)entity.Fields["OwnerId"];
            filter.PredicateExpression.Add(ownerField == OwnerID);

            IPredicateExpression modifiedPredicate = new PredicateExpression();
            EntityField2 modifiedField = (EntityField2)entity.Fields["ModifiedDate"];
            // The comparison is inclusive, so a record modified exactly at modifiedDate is
            // included.
            modifiedPredicate.Add(modifiedField >= modifiedDate);

            filter.PredicateExpression.AddWithAnd(modifiedPredicate);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(entities, filter);
            }
            return entities;
        }
        
        public static Dictionary<string, IEntityCollection2> GetParentAppObjectLists(Guid objectId, Guid recordValue, CommonEntityBase currentRecord, Dictionary<Guid, ExcludeIncludeFieldsList> fieldsToFetch)
        {
            Dictionary<string, IEntityCollection2> referenceObjectLists = new Dictionary<string, IEntityCollection2>();
            // The first pass loads the direct parents. The second pass goes one level up, but only
            // for parent lists that hold exactly one record, so the walk is never deeper than two
            // levels.
            GetParentAppObjects(currentRecord, fieldsToFetch, referenceObjectLists);
            if (referenceObjectLists.Count > 0)
            {
                List<string> fieldsToCheck = new List<string>(referenceObjectLists.Keys);
                foreach (string fieldId in fieldsToCheck)
                {
                    if (referenceObjectLists[fieldId].Count == 1)
                    {
                        CommonEntityBase entBase = referenceObjectLists[fieldId][0] as CommonEntityBase;
                        GetParentAppObjects(entBase, fieldsToFetch, referenceObjectLists);
                    }
                }
            }
            return referenceObjectLists;
        }

        private static void GetParentAppObjects(CommonEntityBase currentRecord, Dictionary<Guid, ExcludeIncludeFieldsList> fieldsToFetch, Dictionary<string, IEntityCollection2> refernceObjectLists)
        {
            OrganizationData orgData = OrganizationData.Current;
            IEnumerable<IObjectEntity> objects = orgData.Objects;
            // The object is found by stripping "Entity" from the entity name.
            string entityName = currentRecord.LLBLGenProEntityName.Replace("Entity", "");
            IObjectEntity mainObject = objects.First(o => o.TableName == entityName);
            Guid mainObjectId = mainObject.ID;
            // Objects that have no field list are skipped.
            if (!fieldsToFetch.ContainsKey(mainObjectId))
                return;

            List<IFieldEntity> appObjectType2Fields = mainObject.MyFields.Where(f => (f.RelationObjectID.HasValue || f.FieldTypeID == (int)CustFieldType.Person) && f.CodeName != "LocationId").ToList();

            ExcludeIncludeFieldsList fieldList = fieldsToFetch[mainObjectId];

            foreach (IFieldEntity field in appObjectType2Fields)
            {
                if (fieldList.Find(entityField => entityField.Name == field.CodeName) != null)
                {
                    if (currentRecord[field.CodeName] != null)
                    {
                        IObjectEntity parentObject = null;
                        if (field.FieldTypeID == (int)CustFieldType.Person)
                        {
                            if (currentRecord[field.CodeName] is Guid)
                            {
                                // A person field stores the target object in a companion
                                // "_ObjectID" column. The mapped name field of that object is
                                // added to its field list.
                                Guid parentObjectId = (Guid)currentRecord[field.CodeName + "_ObjectID"];
                                parentObject = objects.FirstOrDefault(o => o.ID == parentObjectId);
                                if (parentObject == null)
                                    parentObject = CustomObjectDBService.GetObjectEntity(parentObjectId);
                                // fieldsToFetch is changed here and the changes are visible to the
                                // caller.
                                if (!fieldsToFetch.ContainsKey(parentObject.ID))
                                    fieldsToFetch.Add(parentObject.ID, new ExcludeIncludeFieldsList(false));
                                List<Guid> mappedFields = new List<Guid>();
                                foreach (FieldMapData ml in orgData.GetMappedFields(field.ID))
                                {
                                    mappedFields.Add(ml.CustomFieldId);
                                }
                                IFieldEntity parentObjectField = parentObject.MyFields.First(f => mappedFields.Contains(f.ID));
                                IEntityFields2 fields = CustomObjectEntityFactory.GetEntityFactory(parentObject.TableName).CreateFields();
                                IEntityField2 nameField = fields[parentObjectField.CodeName];
                                if (!fieldsToFetch[parentObject.ID].Contains(nameField))
                                    fieldsToFetch[parentObject.ID].Add(nameField);
                            }
                        }
                        else
                        {
                            parentObject = objects.FirstOrDefault(o => o.ID == field.RelationObjectID.Value);
                            if (parentObject == null)
                                parentObject = CustomObjectDBService.GetObjectEntity(field.RelationObjectID.Value);
                        }
                        Guid recordValue = Guid.Empty;
                        try
                        {
                            if (currentRecord != null && currentRecord[field.CodeName] != null && currentRecord[field.CodeName] != DBNull.Value)
                            {
                                Type memeberType = ((EntityBase2)currentRecord).Fields[field.CodeName].DataType;
                                if (memeberType == typeof(Guid) || memeberType == typeof(Guid?))
                                    recordValue = ((Guid)currentRecord[field.CodeName]);
                            }
                        }
                        catch
                        {
                            recordValue = Guid.Empty;
                        }
                        if (parentObject != null)
                        {
                            // The first entry for a field ID wins.
                            if (!refernceObjectLists.ContainsKey(field.ID.ToString()))
                            {
                                EntityCollection<CommonEntityBase> referenceObjectList = null;
                                // When the reference is empty, a single blank entity of the parent
                                // object stands in for it.
                                if (recordValue != Guid.Empty)
                                {
                                    if (fieldsToFetch != null && fieldsToFetch.ContainsKey(parentObject.ID))
                                    {
                                        referenceObjectList = GetObjectRecords(parentObject.TableName, recordValue, "ID", fieldsToFetch[parentObject.ID]);
                                    }
                                    else
                                    {
                                        referenceObjectList = GetObjectRecords(parentObject.TableName, recordValue, "ID", new ExcludeIncludeFieldsList(false));
                                    }
                                }
                                else
                                {
                                    IEntityFactory2 refFactory = CustomObjectEntityFactory.GetEntityFactory(parentObject.TableName);
                                    referenceObjectList = new EntityCollection<CommonEntityBase>(refFactory);
                                    IEntity2 refEntity = refFactory.Create();
                                    referenceObjectList.Add((CommonEntityBase)refEntity);
                                }
                                refernceObjectLists.Add(field.ID.ToString(), referenceObjectList);
                            }
                        }
                    }
                }
            }
            appObjectType2Fields.Clear();
        }

		//Save method called in ApplicationObjectService
		internal static IEntity2 SaveObjectRecord(IEntity2 record, EntityCollection<AddressEntity> addressesToBeSaved, EntityCollection<AddressEntity> addressesToBeDeleted, List<AddInFunction> functionsToRun, Collection<DataToSave> dataChange)
		{
            //Call Add-In 'Before Save Functions'
            if (functionsToRun != null)
            {
                bool validationSuccess = true;
                foreach (AddInFunction function in functionsToRun)
                {
                    if (function.IsBeforeSave)
                    {
                        validationSuccess &= AddInManager.RunFunction(function.AddInID, function.FunctionName, (CommonEntityBase)record);
                    }
                }
                // All before-save functions run even after one of them fails, because &= does not
                // short-circuit. The record is then returned unsaved.
                if (!validationSuccess)
                    return record; //At least one Add-In function failed, no need to continue
            }

			SessionInfo session = SessionInfo.Current;

            // The previous email of each email field is remembered, so that its bounce
            // counter can be removed once the record has been saved
            List<string> blobsToDelete = new List<string>();
            Dictionary<string, string> previousEmail = new Dictionary<string, string>();
            Collection<string> fieldName = new Collection<string>();
            // The adapter is created outside the try block, and the finally block below disposes
            // it on every path.
            G4DataAdapter adapter = new G4DataAdapter(true);
			try
			{
				IObjectEntity objEntity = adapter.FindObjectByTableName(record.LLBLGenProEntityName.Replace("Entity", ""));
				if (objEntity != null)
				{
					IEntity2 temp = record;
					Guid? recId = (Guid?)record.PrimaryKeyFields[0].CurrentValue;
					// For a PM2 session the stored copy of the record is fetched, so that the
					// previous email, image and file values are compared against the database
					// rather than against the values the client sent.
					if (session.IsPm2 && !record.IsNew)
					{
						temp = new CustomObjectEntity(objEntity.TableName);
						temp.PrimaryKeyFields[0].CurrentValue = recId;
						adapter.FetchEntity(temp);
					}

					foreach (IFieldEntity appObjTypeField in objEntity.MyFields)
					{
						IEntityField2 field = record.Fields[appObjTypeField.CodeName];

						if (field != null)
						{
							IEntityField2 fieldFromFetchedEntity = temp.Fields[appObjTypeField.CodeName];
                            if (appObjTypeField.FieldTypeID == (int)CustFieldType.Email)
                            {
                                fieldName.Add(appObjTypeField.CodeName);
                                if (fieldFromFetchedEntity.DbValue != null)
                                {
                                    previousEmail.Add(appObjTypeField.CodeName, fieldFromFetchedEntity.DbValue.ToString());
                                }
                                else
                                {
                                    previousEmail.Add(appObjTypeField.CodeName, null);
                                }
                            }
							if (!record.IsNew)
							{
								if (appObjTypeField.FieldTypeID == (int)CustFieldType.Image && !string.IsNullOrEmpty((string)fieldFromFetchedEntity.DbValue) &&
									(string)fieldFromFetchedEntity.DbValue != (string)field.CurrentValue && field.IsChanged)
								{
									string blobName = ImageUtil.GetImageSavePath(session.OrganizationId, objEntity.Number, (string)fieldFromFetchedEntity.DbValue);
									blobsToDelete.Add(blobName);

									blobName = ImageUtil.GetThumbnailSavePath(session.OrganizationId, objEntity.Number, (string)fieldFromFetchedEntity.DbValue);
									blobsToDelete.Add(blobName);

									blobName = ImageUtil.GetCardSavePath(session.OrganizationId, objEntity.Number, (string)fieldFromFetchedEntity.DbValue);
									blobsToDelete.Add(blobName);
								}
								if (appObjTypeField.FieldTypeID == (int)CustFieldType.File)
								{
									string newFileName = (string)field.CurrentValue;
									if (!string.IsNullOrEmpty((string)fieldFromFetchedEntity.DbValue) &&
										(string)fieldFromFetchedEntity.DbValue != newFileName && field.IsChanged)
									{
										string blobName = ImageUtil.GetBlobSavePath(session.OrganizationId, objEntity.Number, (string)fieldFromFetchedEntity.DbValue);
										blobsToDelete.Add(blobName);
									}

									if (session.IsPm2 && !String.IsNullOrEmpty(newFileName))
									{
										// For PM2 the new file name is made unique among the other
										// records in the same column, for example "a.pdf" can
										// become "a1.pdf".
										field.CurrentValue = GetUniqueFilename(newFileName, objEntity.TableName, appObjTypeField.CodeName, recId.Value, adapter);
									}
								}
							}
						}
					}
				}
                var service = (DBService)OperationContext.Current.InstanceContext.GetServiceInstance();
				if ((dataChange != null && dataChange.Count > 0) || (addressesToBeSaved != null && addressesToBeSaved.Count > 0))
				{
					// A transaction is started only when there are extra data changes or addresses
					// to save. A save of the record alone runs without an explicit transaction.
					adapter.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "SaveObjectRecord");
				}

				if (addressesToBeSaved != null && addressesToBeSaved.Count > 0)
				{
                    string tblName = record.LLBLGenProEntityName;
                    if (tblName.EndsWith("Entity"))
                    {
                        tblName = tblName.Substring(0, tblName.Length - "Entity".Length);

                    }

                    IObjectEntity customObject = OrganizationData.FindObjectEntity(tblName);

                    foreach (var item in addressesToBeSaved)
                    {
                        if (customObject != null)
                        {
                            if (!item.Object_ID.HasValue || item.Object_ID == Guid.Empty)
                            {
                                item.Object_ID = customObject.ID;
                            }
                        }

                        // A country ID of 0 is stored as null.
                        if (item.CountryID.HasValue && item.CountryID.GetValueOrDefault() == 0)
                        {
                            item.CountryID = null;
                        }
                        if (item.StateProvID.HasValue && item.StateProvID.GetValueOrDefault() == 0)
                        {
                            item.StateProvID = null;
                        }
                        if (item.IsNew)
                        {
                            // An address marked as new whose ID already exists in the table is
                            // switched to an update, so the save does not try to insert the same
                            // ID twice.
                            if(adapter.ExecuteSqlScalar(String.Format("SELECT ID FROM Custom.[Address] WHERE ID = '{0}'", item.ID)) != null)
                                item.IsNew = false;
                        }
                    }

					adapter.SaveEntityCollection(addressesToBeSaved, false, false);
				}

                //Save the entity and any changes that might occur due to a transaction
                service.SetWorkflowEvents(adapter);
				// The record is saved with workflow events enabled, and the save refetches the
				// record. Addresses were saved before this so that the address rows already exist
				// when the record is written.
				adapter.SaveEntity(record, true, false);

                if (addressesToBeDeleted != null && addressesToBeDeleted.Count > 0)
                {
                    // Workflow events are switched off while the addresses are deleted and
                    // switched back on afterwards. A failed address delete is only logged as a
                    // warning and does not stop the save.
                    service.ClearWorkflowEvents(adapter);
                    try
                    {
                        adapter.DeleteEntityCollection(addressesToBeDeleted);
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.EventLog.WriteEntry("DBManager", ex.ToString(), System.Diagnostics.EventLogEntryType.Warning);
                    }
                    service.SetWorkflowEvents(adapter);
                }

                if (dataChange != null)
                {
                    SaveDataToDatabase(dataChange, adapter);
                }

                //Sometimes an event may have already performed a commit
                if (adapter.IsTransactionInProgress)
                    adapter.Commit();
                else
                    service.WorkflowEngine.G4DataAdapter_TransactionCommitted(adapter, null);

				if (dataChange != null)
				{
					// Storage changes are applied only after the database commit, so a failed
					// database save never leaves new blobs behind.
					SaveAzureChanges(dataChange);
				}
                //Blobs are only deleted once the entity is saved, so that a failed save can still be rolled back
                foreach (string blobName in blobsToDelete)
                {
                    AzureStorage.DeleteBlob(blobName);
                }
			}
			finally
			{
				adapter.Dispose();
			}

            //Call Add-In 'After Save Functions'
            if (functionsToRun != null)
            {
                foreach (AddInFunction function in functionsToRun)
                {
                    if (!function.IsBeforeSave)
                    {
                        //For callbacks, Add-In Manager will not return a result
                        AddInManager.RunFunction(function.AddInID, function.FunctionName, (CommonEntityBase)record);
                    }
                }
            }

            try
            {
                using (G4DataAdapter findAndDeleteEmail = new G4DataAdapter())
                {
                    if (fieldName.Count > 0 && previousEmail.Count > 0)
                    {
                        // Once the save has succeeded, bounce counters recorded for each previous
                        // email address are removed. A failure here is only reported and does not
                        // undo the save.
                        findDeletePreviousEmail(findAndDeleteEmail, record, previousEmail, fieldName);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Source = String.Format("Error deleting previous email, RecordID: {0}", record.PrimaryKeyFields[0].CurrentValue.ToString());
                ServiceErrorHandler middle = new ServiceErrorHandler();
                middle.HandleError(ex);
            }

            // When the record is in the fetched state, binary fields other than RowVersion are
            // cleared before the record is returned.
            if (record.Fields.State == EntityState.Fetched)
			{
				foreach (EntityField2 field in record.Fields)
				{
					if (field.DataType == typeof(byte[]) && field.Name != "RowVersion")
					{
						field.ForcedCurrentValueWrite(null, null);
					}
				}
			}
            return record;
		}

        /// <summary>
        /// The search excludes the record itself. The LIKE prefix is the name before its last dot,
        /// for example "a" for "a.pdf".
        /// </summary>
        internal static String GetUniqueFilename(String fileName, String tableName, String columnName, Guid recordId, G4DataAdapter adapter)
        {
            String uniqueFileName = fileName;
            Int32 fileNumber = 1;
            Int32 extensionIndex = uniqueFileName.LastIndexOf('.');
            
            if (extensionIndex == -1)
                extensionIndex = uniqueFileName.Length;

            String decoratedName = uniqueFileName.Substring(0, extensionIndex);

            String query = "SELECT [" + escapeBracket(columnName) + "] FROM Custom.[" + escapeBracket(tableName) + "] WHERE ["  + escapeBracket(columnName) + "] LIKE '" + decoratedName.Replace("'", "''") + "%' AND ID <> '" + recordId.ToString() + "'";

            DataTable results = adapter.ExecuteSQL(query);

            if (results == null || results.Rows.Count == 0)
                return fileName;

            HashSet<String> uniqueNames = new HashSet<String>();

            foreach (DataRow row in results.Rows)
            {
                uniqueNames.Add((String)row[0]);
            }

            while (uniqueNames.Contains(fileName))
            {
                // A counter is inserted before the extension until the name is unused. For
                // example, if "a.pdf" and "a1.pdf" are taken, the result is "a2.pdf". A name
                // without a dot gets the counter at the end.
                fileName = uniqueFileName.Insert(extensionIndex, fileNumber.ToString());
                fileNumber++;
            }
            return fileName;
        }

        private static void findDeletePreviousEmail(G4DataAdapter adapter, IEntity2 record, Dictionary<string, string> previousEmail, Collection<string> fieldName)
        {
            IObjectEntity bouncedCounter = OrganizationData.FindObjectEntity("BouncedCounter");
            if (bouncedCounter != null)
            {
                foreach (EntityField2 field in record.Fields)
                {
                    if(fieldName.Contains(field.Name)){
                        string prevEmail = "";
                        if (field.CurrentValue != null)
                        {
                            foreach (KeyValuePair<string, string> item in previousEmail)
                            {
                                if (item.Key == field.Name)
                                {
                                    prevEmail = item.Value;
                                    break;
                                }
                            }
                            // No bounce counter is deleted when the previous value was null or
                            // empty.
                            if (prevEmail != null && prevEmail != "")
                            {
                                IEntity2 temporaryBouncedEntity = new CustomObjectEntity("BouncedCounter");
                                IEntityField2 email = temporaryBouncedEntity.Fields["EmailAddress"];
                                
                                RelationPredicateBucket filter = new RelationPredicateBucket();
                                filter.PredicateExpression.Add(new FieldCompareValuePredicate(email, null, ComparisonOperator.Equal, prevEmail));

                                adapter.DeleteEntitiesDirectly("BouncedCounterEntity", filter);
                            }
                        }
                    }
                }
            }
        }
        internal static void SaveDataToDatabase(Collection<DataToSave> dataChange, G4DataAdapter adapter)
        {
            foreach (DataToSave dataToSave in dataChange)
            {
                if (dataToSave.Data != null)
                {
                    switch (dataToSave.Action)
                    {
                        case DataSaveAction.Save:
                            if (dataToSave.DataType == ActualDataType.Entity)
                                adapter.SaveEntity((IEntity2)dataToSave.Data);
                            else if (dataToSave.DataType == ActualDataType.EntityCollection)
                                adapter.SaveEntityCollection((IEntityCollection2)dataToSave.Data);
                            break;

                        case DataSaveAction.Delete:
                            if (dataToSave.DataType == ActualDataType.Entity)
                                adapter.DeleteEntity((IEntity2)dataToSave.Data);
                            else if (dataToSave.DataType == ActualDataType.EntityCollection)
                                adapter.DeleteEntityCollection((IEntityCollection2)dataToSave.Data);
                            break;
                    }
                }
            }
        }

		public static void SaveAzureChanges(Collection<DataToSave> dataChange)
		{
			foreach (DataToSave dataToSave in dataChange)
            {
                if (dataToSave.Data != null)
                {
		            switch (dataToSave.Action)
		            {
			            case DataSaveAction.SaveAzureImage:
				            KeyValuePair<string, byte[]> kvp = (KeyValuePair<string, byte[]>)dataToSave.Data;

				            string contentType = "image/jpeg";

				            if (kvp.Key.EndsWith(".gif"))
				            {
					            contentType = "image/gif";
				            }
				            else if (kvp.Key.EndsWith(".png"))
				            {
					            contentType = "image/png";
				            }

				            AzureStorage.PutBlob(kvp.Key, kvp.Value, contentType);
				            break;

			            case DataSaveAction.SaveAzureBlob:
				            KeyValuePair<string, byte[]> kvp2 = (KeyValuePair<string, byte[]>)dataToSave.Data;

				            AzureStorage.PutBlob(kvp2.Key, kvp2.Value);
				            break;

			            case DataSaveAction.DeleteAzureBlob:
				            AzureStorage.DeleteBlob(dataToSave.Data as string);
				            break;

			            case DataSaveAction.DeleteAzureContainer:
				            AzureStorage.DeleteContainer(dataToSave.Data as string);
				            break;
		            }
                }
            }
		}

        internal static void DeleteAddresses(Collection<Guid> AddessIDs)
        {
            CustomObjectEntityFactory fac = new CustomObjectEntityFactory("Address");
            IEntityCollection2 entityCollection = new EntityCollection<CommonEntityBase>(fac);
            foreach (Guid ID in AddessIDs)
            {
                CustomObjectEntityFactory fac1 = new CustomObjectEntityFactory("Address");
                CommonEntityBase entity = (CommonEntityBase)fac1.Create();
                entity.Fields["ID"].CurrentValue = ID;

                entityCollection.Add(entity);
            }
            using (G4DataAdapter adapter = new G4DataAdapter())
                adapter.DeleteEntityCollection(entityCollection);
        }

        internal static Collection<Guid> AddressIDs(IEntity2 record)
        {
            string tableName = record.LLBLGenProEntityName;
            int lastIndex = tableName.LastIndexOf("Entity");
            if (lastIndex > 0)
            {
                tableName = tableName.Remove(lastIndex);
            }
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                IObjectEntity appObject = adapter.FindObjectByTableName(tableName);
                if (appObject == null)
                    return null;

                Collection<string> addressColumns = new Collection<string>(); 
                Collection<Guid> AddressID = new Collection<Guid>(); 
                    
                foreach (IFieldEntity appObjTypeField in appObject.MyFields)
                {
                    if (appObjTypeField.FieldTypeID == (int)CustFieldType.Address)
                    {
                        addressColumns.Add(appObjTypeField.CodeName);
                    }

                }
                foreach (EntityField2 field in record.Fields)
                {
                    if (addressColumns.Contains(field.Name))
                    {
                        if (field.CurrentValue != null)
                            AddressID.Add((Guid)field.CurrentValue);
                    }
                }
                return AddressID;
            }
        }

        #region Delete Object Record

        public static string DeleteObjectRecord(IEntity2 record)
        {
            string message = null;
            var service = (DBService)OperationContext.Current.InstanceContext.GetServiceInstance();


            // The record delete, the address delete and the campaign sign-up delete run in one
            // transaction scope. Any exception returns the exception's type name instead of null.
            using (MyTransactionScope ts = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    try
                    {
                        // A record that arrives in the New state is fetched first, so that its
                        // blob and address columns hold the stored values.
                        if (record.Fields.State == EntityState.New)
                            adapter.FetchEntity(record);

                        List<string> blobsToDelete = new List<string>();

                        IObjectEntity MainObject = adapter.FindObjectByTableName(record.LLBLGenProEntityName.Replace("Entity", ""));

                        List<IFieldEntity> blobFields = MainObject.MyFields.Where(f => f.FieldTypeID == (int)CustFieldType.Image || f.FieldTypeID == (int)CustFieldType.File).ToList();
                        FindBlobsToDelete((CommonEntityBase)record, blobsToDelete, blobFields, MainObject.Number);

                        #region Delete Addresses
                        Collection<Guid> AddrssToRemove = AddressIDs(record);
                        #endregion

                        if (MainObject.TableName.StartsWith("Campaign", StringComparison.OrdinalIgnoreCase))
                        {
                            RelationPredicateBucket relationFilter = new RelationPredicateBucket(SignupOptionValueFields.Value == record.PrimaryKeyFields[0].CurrentValue.ToString());
                            adapter.DeleteEntitiesDirectly(typeof(SignupOptionValueEntity), relationFilter);
                        }

                        service.SetWorkflowEvents(adapter);
                        // Workflow events are active only while the record itself is deleted.
                        adapter.DeleteEntity(record);
                        service.ClearWorkflowEvents(adapter);

                        DeleteAddresses(AddrssToRemove);

                        //This is call to the async method to delete the blobs from Azure
                        AzureStorage.DeleteBlobsAsync(blobsToDelete);
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        return ex.GetType().Name;
                    }
                }
            }

            // The commit handler runs after the scope has been disposed.
            service.WorkflowEngine.G4DataAdapter_TransactionCommitted(null, null);

            return message;
        }

        // Called by ObjectTaskRecordService
        public static string DeleteObjectRecord(IEntityCollection2 records, List<AddInFunction> functionsToRun)
        {
            string message = null;
            var service = (DBService)OperationContext.Current.InstanceContext.GetServiceInstance();

            //Call Add-In 'Before Save Functions'
            bool validationSuccess = true;
            List<Guid> recordIds = new List<Guid>();
            foreach (CommonEntityBase entity in records)
            {
                recordIds.Add((Guid)entity["ID"]);
            }
            if (functionsToRun != null)
            {
                foreach (AddInFunction function in functionsToRun)
                {
                    // The && stops calling the remaining functions after the first one fails. In
                    // that case an empty string is returned instead of null.
                    validationSuccess = validationSuccess && AddInManager.RunFunction(function.AddInID, function.FunctionName, recordIds, true);
                }
            }

            if (!validationSuccess)
                return String.Empty; //At least one Add-In function failed, no need to continue

            using (MyTransactionScope ts = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                   IObjectEntity MainObject = adapter.FindObjectByTableName(records.EntityFactoryToUse.ForEntityName.Replace("Entity", ""));

                    List<string> blobFieldsToDelete = new List<string>();

                    List<string> mailMergeFields = new List<string>();
                    foreach (IFieldEntity appObjTypeField in MainObject.MyFields)
                    {
                        if (appObjTypeField.FieldTypeID == (int)CustFieldType.Address)
                        {
                            mailMergeFields.Add(appObjTypeField.CodeName);
                        }
                    }

                    #region Find Blobs To Delete

                    List<IFieldEntity> blobFields = MainObject.MyFields.Where(f => f.FieldTypeID == (int)CustFieldType.Image || f.FieldTypeID == (int)CustFieldType.File).ToList();
                    Collection<Guid> addressids = new Collection<Guid>();
                    if (mailMergeFields.Count > 0 || blobFields.Count > 0)
                    {
                        foreach (CommonEntityBase record in records)
                        {
                            foreach (string fieldName in mailMergeFields)
                            {
                                if (record[fieldName] != null)
                                {
                                    addressids.Add((Guid)record[fieldName]);
                                }
                            }
                            FindBlobsToDelete(record, blobFieldsToDelete, blobFields, MainObject.Number);
                        }
                    }
                    #endregion

                    try
                    {
                        service.SetWorkflowEvents(adapter);
                        adapter.DeleteEntityCollection(records);
                        service.ClearWorkflowEvents(adapter);
                        try
                        {
                            if(addressids.Count>0)
                                DeleteAddresses(addressids);
                        }
                        catch{}

                        EntityCollection<FieldEntity> mappedFields = FieldMappingDBService.GetAllMappedFieldsForCustomObject(MainObject.ID);
                        if (mappedFields.Count > 0)
                        {
                            List<Guid> deletedRecordIds = new List<Guid>();
                            foreach (CommonEntityBase entity in records)
                            {
                                deletedRecordIds.Add((Guid)entity.Fields.PrimaryKeyFields[0].CurrentValue);
                            }
                            foreach (FieldEntity mappedField in mappedFields)
                            {
                                IObjectEntity objEntity = adapter.GetObjectEntity(mappedField.Object_ID);
                                CommonEntityBase customEntity = new CustomObjectEntity(objEntity.TableName);
                                EntityField2 fieldEntity = (EntityField2)customEntity.Fields[mappedField.CodeName];
                                EntityField2 fieldObjectIDEntity = (EntityField2)customEntity.Fields[mappedField.CodeName + "_ObjectID"];
                                // Fields in other objects that point at the deleted records are
                                // reset: a nullable field becomes null and any other field becomes
                                // Guid.Empty. Attendance rows for Attendee or Event are deleted
                                // instead.
                                if (fieldEntity.IsNullable)
                                    customEntity.Fields[fieldEntity.Name].ForcedCurrentValueWrite(null);
                                else
                                    customEntity.Fields[fieldEntity.Name].ForcedCurrentValueWrite(Guid.Empty);
                                RelationPredicateBucket bucket = new RelationPredicateBucket();
                                bucket.PredicateExpression.Add(fieldEntity == deletedRecordIds);
                                // Only references whose _ObjectID column names this object are
                                // touched.
                                bucket.PredicateExpression.Add(fieldObjectIDEntity == MainObject.ID);
                                if ((objEntity.TableName == "Attendance" && mappedField.CodeName == "Attendee") || (objEntity.TableName == "Attendance" && mappedField.CodeName == "Event"))
                                    adapter.DeleteEntitiesDirectly("AttendanceEntity", bucket);
                                else
                                    adapter.UpdateEntitiesDirectly(customEntity, bucket);
                            }
                        }

                        AzureStorage.DeleteBlobsAsync(blobFieldsToDelete);
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        return ex.GetType().Name;
                    }
                }
            }

            service.WorkflowEngine.G4DataAdapter_TransactionCommitted(null, null);

            return message;
        }

        private static void FindBlobsToDelete(CommonEntityBase record, List<string> blobsToDelete, List<IFieldEntity> blobFields, int objNumber)
        {
            Guid OrganizationID = SessionInfo.Current.OrganizationId;

            foreach (IFieldEntity fieldEntity in blobFields)
            {
                string fileID = record[fieldEntity.CodeName] as string;
                if (!string.IsNullOrEmpty(fileID))
                {
                    if (fieldEntity.FieldTypeID == (int)CustFieldType.File)
                    {
                        blobsToDelete.Add(ImageUtil.GetBlobSavePath(OrganizationID, objNumber, fileID));
                    }
                    else
                    {
                        blobsToDelete.Add(ImageUtil.GetImageSavePath(OrganizationID, objNumber, fileID));
                        blobsToDelete.Add(ImageUtil.GetThumbnailSavePath(OrganizationID, objNumber, fileID));
                        blobsToDelete.Add(ImageUtil.GetCardSavePath(OrganizationID, objNumber, fileID));
                    }
                }
            }
        }
        #endregion

        internal static bool IsFieldWithNullValue(string tableName, string fieldName)
        {
            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory(tableName);
            EntityCollection<CommonEntityBase> entities = new EntityCollection<CommonEntityBase>(factory);

            IEntity2 entity = factory.Create();

            IRelationPredicateBucket filter = new RelationPredicateBucket();
            IEntityFieldCore nameField = entity.Fields[fieldName];

            if (nameField == null)
                return false;
            filter.PredicateExpression.Add(new FieldCompareValuePredicate(nameField, null, ComparisonOperator.Equal, null));
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(entities, filter);
            }
            return entities.Count > 0 ? true : false;
        }

        internal static bool IsReportGroupingField(Guid fieldId)
        {
            EntityCollection<ReportFieldEntity> reportFields = new EntityCollection<ReportFieldEntity>();
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(ReportFieldFields.FieldID == fieldId);
            filter.PredicateExpression.AddWithAnd(ReportFieldFields.FieldUsage == ReportFieldUsage.GroupPageField);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(reportFields, filter);
            }
            return reportFields.Count > 0 ? true : false;
        }

        internal static bool IsFieldPartOfFieldMapping(Guid fieldId)
        {
            EntityCollection<FieldMappingEntity> fieldMappings = new EntityCollection<FieldMappingEntity>();
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(FieldMappingFields.CustomFieldId == fieldId);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(fieldMappings, filter);
            }
            return fieldMappings.Count > 0 ? true : false;
        }

        internal static bool IsFieldMappedToARequiredField(Guid fieldId)
        {
            bool flag = false;
            EntityCollection<FieldMappingEntity> fieldMappings = new EntityCollection<FieldMappingEntity>();
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(FieldMappingFields.CustomFieldId == fieldId);
            var path = new PrefetchPath2((int)EntityType.FieldMappingEntity);
            path.Add(FieldMappingEntity.PrefetchPathField_);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(fieldMappings, filter, path);
            }
            foreach (FieldMappingEntity item in fieldMappings)
            {
                if (!item.Field_.IsNullable)
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }


        internal static CustomObjectAppData GetCustomObjectAppData(Guid objectId, Guid recordId, Dictionary<Guid, List<string>> baseFieldsToFetch, bool fetchAddresses)
		{
            OrganizationData orgData = OrganizationData.Current;
            if(orgData == null || orgData.Objects == null)
            {
                // The adapter is created and disposed with no statements in between, and
                // OrganizationData.Current is read again afterwards.
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                }
                orgData = OrganizationData.Current;
            }
			IObjectEntity appObj = null;
            if(orgData == null || orgData.Objects == null)
                return null;
            IEnumerable<IObjectEntity> objects = orgData.Objects; 
            Dictionary<Guid, ExcludeIncludeFieldsList> fieldsToFetch = new Dictionary<Guid, ExcludeIncludeFieldsList>(); 

            // If there's a base object, create an exclude field list that only includes base custom fields.
            // Then pass it along the chain of command until it gets applied in the call to GetObjectEntityRecords
            if (baseFieldsToFetch != null)
            {
                foreach (Guid fetchObjectID in baseFieldsToFetch.Keys)
                {
                    List<string> baseFieldList = (List<string>)baseFieldsToFetch[fetchObjectID];
                    if (baseFieldList == null || baseFieldList.Count == 0)
                        continue;

                    ExcludeIncludeFieldsList fieldIncludeList = new ExcludeIncludeFieldsList(false);
                    IObjectEntity fetchObject = objects.FirstOrDefault(o => o.ID == fetchObjectID);
                    if (fetchObject != null)
                    {
                        CommonEntityBase newCustomEntity = (CommonEntityBase)CustomObjectEntityFactory.Create(fetchObject.TableName);
                        foreach (string fieldName in baseFieldList)
                        {
                            fieldIncludeList.Add(newCustomEntity.Fields[fieldName]);
                        }
                        fieldsToFetch.Add(fetchObjectID, fieldIncludeList);
                    } 
                }
            }

			appObj = objects.FirstOrDefault(f => f.ID == objectId);
			if (appObj == null)
			{
				// When the object is not in the cached organization data, it is loaded with its
				// fields.
				ObjectEntity objEntity = new ObjectEntity(objectId);
                PrefetchPath2 path = new PrefetchPath2((int)EntityType.ObjectEntity);
                path.Add(ObjectEntity.PrefetchPathField);
				using (G4DataAdapter adapter = new G4DataAdapter())
				{
					adapter.FetchEntity(objEntity, path);
				}
				appObj = objEntity;
			}

			CustomObjectAppData appObjectList = new CustomObjectAppData();
			// An empty record ID means a new record: an empty entity is created and empty
			// addresses are attached.
			if (recordId == Guid.Empty)
			{
				appObjectList.IsNewRecord = true;
				CustomObjectEntityFactory fact = new CustomObjectEntityFactory(appObj.TableName);
                appObjectList.MainRecord = (CommonEntityBase)fact.Create();
			}
			else
			{
				appObjectList.IsNewRecord = false;

				ExcludeIncludeFieldsList fieldsToReturn = null;
				if (fieldsToFetch != null && fieldsToFetch.ContainsKey(objectId))
				{
					fieldsToReturn = fieldsToFetch[objectId];
				}
				appObjectList.MainRecord = GetRecordEntity(appObj.TableName, recordId, fieldsToReturn);
			}


			if (!appObjectList.IsNewRecord && appObjectList.MainRecord != null)
			{
                AutoResetEvent waitEvent = null;
                if (fieldsToFetch != null && fieldsToFetch.Count > 1)
                {
                    waitEvent = new AutoResetEvent(false);
                    // The parent records are loaded on a thread-pool thread. The addresses load
                    // on this thread after the worker has finished, since the worker changes
                    // fieldsToFetch. The worker is started only when more than one object has a
                    // field list.
                    ThreadPool.QueueUserWorkItem(new WaitCallback(GetParentRecordsWorker), new object[] { appObjectList, OperationContext.Current, objectId, recordId, fieldsToFetch, waitEvent });
                }

                if (waitEvent != null)
                {
                    // This blocks until the worker has filled ParentRecords. Returning before then
                    // would hand back an object that another thread is still writing to.
                    waitEvent.WaitOne();
                }

                if (fetchAddresses)
                {
                    GetAddresses(appObjectList.MainRecord, appObj, appObjectList.Addresses, fieldsToFetch);
                }
			}
			else
			{
                GetEmptyAddresses(appObj, appObjectList.Addresses);
			}
			return appObjectList;
		}

        private static void GetEmptyAddresses(IObjectEntity primaryObject, Dictionary<FieldEntity, AddressEntity> addresses)
        {
            addresses.Clear();
            List<IFieldEntity> fields = primaryObject.MyFields.Where(f => f.FieldTypeID == (int)CustFieldType.Address).ToList();
            foreach (IFieldEntity field in fields)
            {
                FieldEntity fieldEntity = LightField.ConvertToEntity(field);
                AddressEntity addressEntity = new AddressEntity();
                addressEntity.ID = Guid.NewGuid();
                addresses.Add(fieldEntity, addressEntity);
            }
        }

		private static void GetParentRecordsWorker(object args)
		{
			object[] parms = (object[])args;
			CustomObjectAppData appObjectDetails = (CustomObjectAppData)parms[0];
			// OperationContext.Current is per-thread, so the caller's context is set on the worker
			// thread for the duration of the call and cleared in the finally block.
			OperationContext.Current = (OperationContext)parms[1];
			Guid objectId = (Guid)parms[2];
			Guid recordId = (Guid)parms[3];
			Dictionary<Guid, ExcludeIncludeFieldsList> fieldsToFetch = (Dictionary<Guid, ExcludeIncludeFieldsList>)parms[4];
            AutoResetEvent waitEvent = (AutoResetEvent)parms[5];

			try
			{
				appObjectDetails.ParentRecords = GetParentAppObjectLists(objectId, recordId, appObjectDetails.MainRecord, fieldsToFetch);
			}
			catch (Exception ex)
			{
                ex.Source = String.Format("ObjectID: {0} RecordID: {1}", objectId, recordId);
				ServiceErrorHandler middle = new ServiceErrorHandler();
				middle.HandleError(ex);
			}
			finally
			{
				OperationContext.Current = null;
                // Set runs in the finally block so the waiting request thread is released even
                // when fetching the parent records throws.
                waitEvent.Set();
			}
		}

        static CommonEntityBase GetRecordEntity(String tableName, Guid recordId, ExcludeIncludeFieldsList fieldsToFetch)
        {
            CustomObjectEntityFactory factory = new CustomObjectEntityFactory(tableName);
            CommonEntityBase entity = (CommonEntityBase)factory.Create(recordId);
            if (recordId != Guid.Empty)
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    try
                    {
                        EntityCollection<CommonEntityBase> result = new EntityCollection<CommonEntityBase>(factory);
                        RelationPredicateBucket filter = new RelationPredicateBucket();
                        filter.PredicateExpression.Add(((EntityField2)entity.Fields.PrimaryKeyFields[0]) == recordId);

                        // Only the fields in fieldsToFetch are read. A null list reads all fields.
                        adapter.FetchEntityCollection(result, filter, 0, null, null, fieldsToFetch);
                        if (result.Count == 0)
                            return null;
                        entity = result[0];
                    }
                    catch (Exception ex)
                    {
                        // A fetch error is reported and null is returned. A record that does not
                        // exist also gives null.
                        entity = null;
                        ex.Source = String.Format("TableName: {0}; RecordID: {1};", tableName, recordId);
                        ServiceErrorHandler middle = new ServiceErrorHandler();
                        middle.HandleError(ex);
                    }
                }
            }
            return entity;
        }

        #region Address methods

        internal static void GetAddresses(IEntity2 record, IObjectEntity primaryObject, Dictionary<FieldEntity, AddressEntity> addresses)
        {
            GetAddresses(record, primaryObject, addresses, null);
        }

		internal static void GetAddresses(IEntity2 record, IObjectEntity primaryObject, Dictionary<FieldEntity, AddressEntity> addresses, Dictionary<Guid, ExcludeIncludeFieldsList> fieldsToFetch)
		{
            if (primaryObject == null)
				throw new System.ArgumentNullException("primaryObject");

			// The dictionary is cleared and then refilled, keyed by address field.
			addresses.Clear();
			G4DataAdapter adapter = null;
			bool fetchAdapterLocally = false;

			// The workflow engine's shared adapter is used when one is present. Only an adapter
			// created here is disposed at the end.
			if (WorkflowEngineService.Adapter != null)
			{
				adapter = WorkflowEngineService.Adapter;
			}
			else
			{
				fetchAdapterLocally = true;
				adapter = new G4DataAdapter();
			}
			CustomObjectEntityFactory factory = new CustomObjectEntityFactory(primaryObject.TableName);
			CommonEntityBase temp = (CommonEntityBase)factory.Create();

			List<IFieldEntity> appObjectAddressFields = primaryObject.MyFields.Where(f => f.FieldTypeID == (int)CustFieldType.Address).ToList();
            foreach (IFieldEntity originalEntity in appObjectAddressFields)
            {
                FieldEntity field = LightField.ConvertToEntity(originalEntity);
                if (fieldsToFetch != null && fieldsToFetch.ContainsKey(primaryObject.ID))
                {
                    bool fetchField = false;
                    IEntityFieldCore entityField = temp.Fields[field.CodeName];
                    foreach (IEntityFieldCore fetchField1 in fieldsToFetch[primaryObject.ID])
                    {
                        if (fetchField1 != null && entityField != null &&
                            fetchField1.ContainingObjectName == entityField.ContainingObjectName &&
                            fetchField1.Name == entityField.Name)
                        {
                            fetchField = true;
                        }
                    }
                    if (!fetchField)
                        continue;
                }

                // A new record, or an address field holding null, gets a new unsaved address with
                // a fresh ID.
                if (record.IsNew || record.Fields[field.CodeName].CurrentValue == null)
                {
                    AddressEntity addressEntity = new AddressEntity();
                    addressEntity.ID = Guid.NewGuid();
                    addresses.Add(field, addressEntity);
                }
                else
                {
                    Guid addressId = (Guid)record.Fields[field.CodeName].CurrentValue;

                    AddressEntity addEntity = new AddressEntity(addressId);
                    adapter.FetchEntity(addEntity);
                    addresses.Add(field, addEntity);
                }
            }

            List<IFieldEntity> parentFields = primaryObject.MyFields.Where(f => (f.FieldTypeID == (int)CustFieldType.Object || f.FieldTypeID == (int)CustFieldType.ObjectMappedInverse) && f.RelationObjectID.HasValue).ToList();
            IEnumerable<IObjectEntity> objects = adapter.Objects;
            foreach (IFieldEntity appObjTypeField in parentFields)
            {
                IObjectEntity parentObj = objects.FirstOrDefault(o => o.ID == appObjTypeField.RelationObjectID.Value);
                if (parentObj != null)
                {
                    Guid fieldValue = Guid.Empty;
                    if (record != null && record.Fields[appObjTypeField.CodeName] != null && record.Fields[appObjTypeField.CodeName].CurrentValue != null)
                    {
                        fieldValue = (Guid)record.Fields[appObjTypeField.CodeName].CurrentValue;
                    }

                    EntityCollection<CommonEntityBase> customData = null;
                    if (fieldValue != Guid.Empty)
                    {
                        ExcludeIncludeFieldsList fieldsToReturn = GetEntityFieldsByType(parentObj, CustFieldType.Address, false);
                        customData = GetObjectRecords(parentObj.TableName, fieldValue, "ID", fieldsToReturn);
                    }
                    else
                    {
                        IEntityFactory2 parentFactory = CustomObjectEntityFactory.GetEntityFactory(parentObj.TableName);
                        customData = new EntityCollection<CommonEntityBase>(parentFactory);
                        IEntity2 parentRecord = parentFactory.Create();
                        customData.Add((CommonEntityBase)parentRecord);
                    }

                    if (customData != null && customData.Count > 0)
                    {
                        CustomObjectEntityFactory customFact = new CustomObjectEntityFactory(parentObj.TableName);
                        CommonEntityBase customEnt = (CommonEntityBase)customFact.Create();
                        List<IFieldEntity> fields = parentObj.MyFields.Where(f => f.FieldTypeID == (int)CustFieldType.Address).ToList();
                        foreach (IFieldEntity originalEntity in fields)
                        {
                            FieldEntity field = LightField.ConvertToEntity(originalEntity);
                            // An address field of a parent object is added only when no entry for
                            // that field exists yet.
                            if (!addresses.ContainsKey(field))
                            {
                                if (fieldsToFetch != null && fieldsToFetch.ContainsKey(parentObj.ID))
                                {
                                    bool fetchField = false;
                                    IEntityFieldCore entityField = customEnt.Fields[field.CodeName];
                                    if (entityField != null)
                                    {
                                        foreach (IEntityFieldCore fetchField1 in fieldsToFetch[parentObj.ID])
                                        {
                                            if (fetchField1 != null &&
                                                fetchField1.ContainingObjectName == entityField.ContainingObjectName &&
                                                fetchField1.Name == entityField.Name)
                                            {
                                                fetchField = true;
                                            }
                                        }
                                    }
                                    if (!fetchField)
                                        continue;
                                }
                                // Only the first fetched parent record is used.
                                if (customData[0].IsNew || customData[0].Fields[field.CodeName].CurrentValue == null)
                                {
                                    AddressEntity addressEntity = new AddressEntity();
                                    addressEntity.ID = Guid.NewGuid();
                                    addresses.Add(field, addressEntity);
                                }
                                else
                                {
                                    Guid addressId = (Guid)customData[0].Fields[field.CodeName].CurrentValue;

                                    AddressEntity addEntity = new AddressEntity(addressId);
                                    adapter.FetchEntity(addEntity);
                                    addresses.Add(field, addEntity);
                                }
                            }
                        }
                    }
                }
            }
			if (fetchAdapterLocally)
				adapter.Dispose();
		}

		private static ExcludeIncludeFieldsList GetEntityFieldsByType(IObjectEntity obj, CustFieldType custFieldType, bool exclude)
		{
			ExcludeIncludeFieldsList fieldList = new ExcludeIncludeFieldsList(exclude);
			CustomObjectEntityFactory factory = new CustomObjectEntityFactory(obj.TableName);
			CommonEntityBase temp = (CommonEntityBase)factory.Create();
			List<IFieldEntity> fields = obj.MyFields.Where(f => f.FieldTypeID == (int)custFieldType).ToList();
			if(fields.Count == 0)
				return fieldList;
			foreach (IFieldEntity field in fields)
			{
				if (temp.Fields[field.CodeName] != null)
					fieldList.Add(temp.Fields[field.CodeName]);
			}
			return fieldList;
		}

        #endregion

        internal static IEntityCollection2 CheckAllRecordsToDelete(string tableName, out string message)
        {
            message = string.Empty;
            
            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory(tableName);
            IEntityCollection2 entities = new EntityCollection<CommonEntityBase>(factory);

            IEnumerable<IObjectEntity> objectEntities = OrganizationData.Current.Objects;
            IObjectEntity objectEntity = objectEntities.FirstOrDefault(o => o.TableName == tableName);
            if (Object.Equals(objectEntity, null))
                return entities;

            List<Guid> idsToDelete = new List<Guid>();
            using (G4DataAdapter adapterNoWork = new G4DataAdapter())
            {
                string query = String.Format(@"select id from [{0}].[{1}]", escapeBracket(objectEntity.SchemaName), escapeBracket(objectEntity.TableName));
                DataTable results = adapterNoWork.ExecuteSQL(query);
                foreach (DataRow row in results.Rows)
                {
                    idsToDelete.Add((Guid)row[0]) ;
                }

            }

            return CheckRecordsToDelete(tableName, idsToDelete, out message);
        }

		 internal static IEntityCollection2 CheckRecordsToDelete(string tableName, List<Guid> idsToDelete, out string message)
		{
		 	message = string.Empty;
            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory(tableName);
            IEntityCollection2 entities = new EntityCollection<CommonEntityBase>(factory);

			CommonEntityBase temp = (CommonEntityBase)factory.Create();
			EntityField2 field = (EntityField2)temp.Fields[0];

		    IEnumerable<IObjectEntity> objectEntities = OrganizationData.Current.Objects;
            IObjectEntity objectEntity = objectEntities.FirstOrDefault(o => o.TableName == tableName);
            if (Object.Equals(objectEntity, null))
            {
                return entities;
            }

		    using (G4DataAdapter adapter = new G4DataAdapter())
		    {
		        try
		        {
		            adapter.OpenConnection();

		            List<Guid> problematicIds = new List<Guid>();
		            if (idsToDelete.Count > 0)
		            {
		                RelationPredicateBucket customFilter = new RelationPredicateBucket();
		                customFilter.PredicateExpression.Add(field == idsToDelete);
                        ExcludeIncludeFieldsList fieldsToInclude = new ExcludeIncludeFieldsList(false);
                        IObjectEntity mObjectEntity = objectEntities.FirstOrDefault(o => o.TableName == tableName);

                        if (mObjectEntity != null)
                        {
                            foreach (IEntityField2 cField in temp.Fields)
                            {
                                fieldsToInclude.Add(cField);
                            }
                        }
                        if (fieldsToInclude.Count == 0)
                        {
                            fieldsToInclude = null;
                        }

                        try
                        {
                            adapter.FetchEntityCollection(entities, fieldsToInclude, customFilter);
                        }
                        catch (Exception ex)
                        {
                            // These two SQL errors are turned into formula messages, and any other
                            // error is swallowed.
                            if (ex.Message.Contains("Error converting data type nvarchar to numeric"))
                            {
                                message = Resources.msgWrongFormulaField;
                            }
                            if (ex.Message.Contains("Divide by zero error encountered"))
                            {
                                message = Resources.msgWrongFormula;
                            }
                        }
		            }
                    // problematicIds stays empty, so "Child records exist" is never set.
                    if (Object.Equals(entities, null) || (String.IsNullOrEmpty(message) && (entities.Count == 0) && (problematicIds.Count == 0)))
                    {
                        message = "No record to delete";
                    }
                    else if ((entities.Count == 0) && (problematicIds.Count > 0))
                    {
                        message = "Child records exist";
                    }

                    adapter.CloseConnection();
		        }
		        finally
		        {
		            adapter.Dispose();
		        }
                return entities;

		    }
		}

		/// <summary>
		/// Each merge field id has the form "schema.table.field;format", with optional ":" hops
		/// through joined tables. There is one string column per field when no value is found.
		/// </summary>
		internal static DataTable CreateDataTableFromCollectionForMailMerge(string tableName, List<string> listOfMailMergeFields, Collection<object> records)
        {
            #region resources
            string strSchemaTableDelimeter = ":";
            string strFieldIdDelimeter = ".";
            string strFormatPartsDelimeter = ";";
            DataSet dataset = new DataSet();
            DataTable table = dataset.Tables.Add(tableName);

            char[] dbSchemaDelimeters = strSchemaTableDelimeter.ToCharArray();
            char[] tableFieldDelimeters = strFieldIdDelimeter.ToCharArray();
            char[] fieldFormatPartsDelimeters = strFormatPartsDelimeter.ToCharArray();

            #endregion

            #region recordCollection
            List<Guid> recordIds = new List<Guid>();
            for (int i = 0; i < records.Count; i++)
            {
                SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 record = null;
                Guid recGuid = Guid.Empty;
                if (records[i] is CommonEntityBase)
                {
                    record = (IEntity2)records[i];
                    recGuid = (Guid)record.Fields["ID"].CurrentValue;
                    recordIds.Add(recGuid);
                }
                else if (records[i] is Guid)
                {
                    recGuid = (Guid)records[i];
                    recordIds.Add(recGuid);
                }
            }

            EntityCollection<CommonEntityBase> recordsCollection = null;

            if (recordIds.Count > 0)
            {
                recordsCollection = GetObjectRecords(tableName, recordIds);
            }
            else
            {
                recordsCollection = new EntityCollection<CommonEntityBase>(tableName);
            }

            IEntityFactory2 eFactory = CustomObjectEntityFactory.GetEntityFactory(tableName);
            IEntity2 entity = eFactory.Create();
            EntityField2 field = (EntityField2)entity.Fields[0];

            for (int iRecordCount = 0; iRecordCount < recordIds.Count; iRecordCount++)
            {
                Guid recordId = recordIds[iRecordCount];
                IEntity2 targetRecord = null;

                // targetRecord remains null when the record was not fetched. The field lookup then
                // throws and the column is left empty.
                List<int> recordIndexes = recordsCollection.FindMatches(field == recordId);
                if (recordIndexes.Count > 0)
                {
                    targetRecord = recordsCollection[recordIndexes[0]];
                }
                #endregion

                Dictionary<string, object> values = new Dictionary<string, object>();
                for (int iMergeCount = 0; iMergeCount < listOfMailMergeFields.Count; iMergeCount++)
                {
                    string field_id = listOfMailMergeFields[iMergeCount];
                    try
                    {
                        string[] parts = field_id.Split(dbSchemaDelimeters);
                        string fieldSchemaPath = parts[0].Split(tableFieldDelimeters)[1];
                        if (fieldSchemaPath == tableName)
                        {
                            string schemaInsertedTableName = insertBracket(parts[0], strFieldIdDelimeter);
                            if (isGettingTransactionParentRecord(parts))
                            {
                                string sql = GenerateSqlForTransactionParentRecord(parts, strFieldIdDelimeter);
                                // The record ID is appended to the generated SQL.
                                sql = string.Format("{0} Where {1}.ID = '{2}'", sql, schemaInsertedTableName, recordId);
                                if (sql != null)
                                {
                                    DataTable result = FindAndSearchDBService.ExecuteSQL(sql);
                                    if (result.Rows.Count > 0 && result.Columns.Count > 0)
                                    {
                                        if (!values.ContainsKey(field_id))
                                        {
                                            if (result.Rows[0][0] != null && result.Rows[0][0] != DBNull.Value)
                                            {
                                                values.Add(field_id, result.Rows[0][0].ToString());
                                            }
                                            else
                                            {
                                                values.Add(field_id, string.Empty);
                                            }
                                        }
                                        if (!table.Columns.Contains(field_id))
                                        {
                                            DataColumn column = new DataColumn(field_id);
                                            column.DataType = System.Type.GetType("System.String");
                                            table.Columns.Add(column);
                                        }
                                    }
                                    else
                                    {
                                        if (!values.ContainsKey(field_id))
                                        {
                                            values.Add(field_id, string.Empty);
                                        }
                                        if (!table.Columns.Contains(field_id))
                                        {
                                            DataColumn column = new DataColumn(field_id);
                                            column.DataType = System.Type.GetType("System.String");
                                            table.Columns.Add(column);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (parts.Length > 2)
                                {
                                    // generateSql returns null for fewer than 4 tokens, but the
                                    // appended ID makes sql non-null either way.
                                    string sql = generateSql(parts, strFieldIdDelimeter, strFormatPartsDelimeter);
                                    sql = string.Format("{0} and {1}.ID = '{2}'", sql, schemaInsertedTableName, recordId);
                                    if (sql != null)
                                    {
                                        DataTable result = FindAndSearchDBService.ExecuteSQL(sql);
                                        if (result.Rows.Count > 0 && result.Columns.Count > 0)
                                        {
                                            if (!values.ContainsKey(field_id))
                                            {
                                                values.Add(field_id, result.Rows[0][0]);
                                            }
                                            if (!table.Columns.Contains(field_id))
                                            {
                                                DataColumn column = new DataColumn(field_id);
                                                column.DataType = GetDataType(result.Columns[0].DataType);
                                                if (column.DataType == typeof(DateTime) || column.DataType == typeof(DateTime?))
                                                {
                                                    column.DateTimeMode = DataSetDateTime.Unspecified;
                                                }
                                                table.Columns.Add(column);
                                            }
                                        }
                                        else
                                        {
                                            if (!values.ContainsKey(field_id))
                                            {
                                                values.Add(field_id, string.Empty);
                                            }
                                            if (!table.Columns.Contains(field_id))
                                            {
                                                DataColumn column = new DataColumn(field_id);
                                                column.DataType = System.Type.GetType("System.String");
                                                table.Columns.Add(column);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    string fieldName = parts[1].Split(fieldFormatPartsDelimeters)[0];
                                    if (targetRecord.Fields[fieldName] != null)
                                    {
                                        if (!values.ContainsKey(field_id))
                                        {
                                            values.Add(field_id, targetRecord.Fields[fieldName].CurrentValue);
                                        }
                                        if (!table.Columns.Contains(field_id))
                                        {
                                            DataColumn column = new DataColumn(field_id);
                                            column.DataType = GetDataType(targetRecord.Fields[fieldName].DataType);
                                            if (column.DataType == typeof(DateTime) || column.DataType == typeof(DateTime?))
                                            {
                                                column.DateTimeMode = DataSetDateTime.Unspecified;
                                            }
                                            table.Columns.Add(column);
                                        }
                                    }
                                    else
                                    {
                                        if (!values.ContainsKey(field_id))
                                        {
                                            values.Add(field_id, string.Empty);
                                        }
                                        if (!table.Columns.Contains(field_id))
                                        {
                                            DataColumn column = new DataColumn(field_id);
                                            column.DataType = System.Type.GetType("System.String");
                                            table.Columns.Add(column);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        if (!values.ContainsKey(field_id))
                        {
                            values.Add(field_id, string.Empty);
                        }
                        if (!table.Columns.Contains(field_id))
                        {
                            DataColumn column = new DataColumn(field_id);
                            column.DataType = System.Type.GetType("System.String");
                            table.Columns.Add(column);
                        }
                        continue;
                    }
                }

                #region recordValues
                // Every column gets a value for every row, because each field adds both a value
                // and a column.
                object[] recordValues = new object[table.Columns.Count];
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    recordValues[i] = values[table.Columns[i].ColumnName];
                }
                table.Rows.Add(recordValues);
            }
            #endregion

            return table;
        }

        private static string insertBracket(string item, string strSchemaTableDelimeter)
        {
            char[] delimeter = strSchemaTableDelimeter.ToCharArray();
            string[] parts = item.Split(delimeter);
            List<string> bracketList = new List<string>();
            foreach (string part in parts)
            {
                StringBuilder buffer = new StringBuilder();
                buffer.Append("[").Append(escapeBracket(part)).Append("]");
                bracketList.Add(buffer.ToString());
            }
            return string.Join(strSchemaTableDelimeter, bracketList.ToArray());
        }

        private static string escapeBracket(string name)
        {
            // ] is doubled so the name stays inside its [ ] brackets.
            return name == null ? name : name.Replace("]", "]]");
        }

        private static bool isGettingTransactionParentRecord(string[] arrayTokens)
        {
            #region getTransactionParentRecord
            if (arrayTokens.Length < 2)
            {
                return false;
            }
            string extractedField = arrayTokens[arrayTokens.Length - 1];
            // IndexOf gives -1 when there is no ";", and Substring then throws.
            extractedField = extractedField.Substring(0, extractedField.IndexOf(';'));
            if (string.Compare(extractedField, "ParentRecordId", true) != 0)
            {
                return false;
            }
            string extractedParentTable = arrayTokens[arrayTokens.Length - 2];
            return extractedParentTable == "Custom.Transaction" || extractedParentTable == "Custom.FinanceInfo";
            #endregion
        }

        private static string GenerateSqlForTransactionParentRecord(string[] arrayTokens, string strSchemaTableDelimeter)
        {
            StringBuilder stringBuilder = new StringBuilder();
            string targetTable = insertBracket(arrayTokens[0], strSchemaTableDelimeter);
            // Contact and Lead full names are concatenated. At most one of them is expected to be
            // set.
            stringBuilder.Append(string.Format("Select IsNull([Custom].[Contact].[FullName],'')+IsNull([Custom].[Lead].[FullName],'') From {0} ", targetTable));
            if (arrayTokens.Length > 2)
            {
                string table = targetTable;
                for (int i = 1; i < arrayTokens.Length - 1; i += 2)
                {
                    string tempLeftParameter = insertBracket(arrayTokens[i], strSchemaTableDelimeter);
                    string tempRightParameter = insertBracket(arrayTokens[i + 1], strSchemaTableDelimeter);
                    stringBuilder.Append(string.Format(" Left Join {0} on {0}.[ID] = {1}.{2}", tempRightParameter, table, tempLeftParameter));
                    table = tempRightParameter;
                }
            }
            string extractedFieldWithExtractedParentTable = arrayTokens[arrayTokens.Length - 2];

            string[] extractedItems = extractedFieldWithExtractedParentTable.Split('.');
            StringBuilder extractedItemsBuffer = new StringBuilder();
            for (int i = 0; i < extractedItems.Length; i++)
            {
                if (i > 0)
                {
                    extractedItemsBuffer.Append(".");
                }
                extractedItemsBuffer.Append("[");
                extractedItemsBuffer.Append(escapeBracket(extractedItems[i]));
                extractedItemsBuffer.Append("]");
            }
            stringBuilder.Append(string.Format(" Left Join [Custom].[Contact] on [Custom].[Contact].[ID] = {0}.[Student]", extractedItemsBuffer.ToString()));
            stringBuilder.Append(string.Format(" Left Join [Custom].[Lead] on [Custom].[Lead].[ID] = {0}.[Lead]", extractedItemsBuffer.ToString()));
            return stringBuilder.ToString();
        }

        private static string generateSql(string[] arrayTokens, string strSchemaTableDelimeter, string strFieldIdDelimeter)
        {
            Collection<string> condition = new Collection<string>();
            Collection<string> columns = new Collection<string>();
            StringBuilder stringBuilder = new StringBuilder();

            if (arrayTokens.Length < 4)
            {
                return null;
            }
            // The tokens alternate between table and field. Each table-field-table triple becomes
            // a join condition.
            for (int i = 0; i + 2 < arrayTokens.Length; i += 2)
            {
                stringBuilder = new StringBuilder();
                string leftParameter = insertBracket(arrayTokens[i], strSchemaTableDelimeter);
                string rightParameter = insertBracket(arrayTokens[i + 2], strSchemaTableDelimeter);
                // Some tokens are replaced by their column names: Student becomes Contact,
                // ExpectedCost becomes BudgetedCost, and CampaignSource becomes Campaign. The
                // caller's array is changed in place.
                if (arrayTokens[i + 1] == "Student" && arrayTokens[i] == "Custom.Transaction")
                {
                    arrayTokens[i + 1] = "Contact";
                }
                if (arrayTokens[i + 1] == "Student" && arrayTokens[i] == "Custom.FinanceInfo")
                {
                    arrayTokens[i + 1] = "Contact";
                }
                if (arrayTokens[i + 1] == "ExpectedCost" && arrayTokens[i] == "Custom.Campaign")
                {
                    arrayTokens[i + 1] = "BudgetedCost";
                }
                if (arrayTokens[i + 1] == "CampaignSource" && arrayTokens[i] == "Custom.Opportunity")
                {
                    arrayTokens[i + 1] = "Campaign";
                }
                stringBuilder.Append(leftParameter).Append(".").Append("[").Append(escapeBracket(arrayTokens[i + 1])).Append("]").Append("=").Append(rightParameter).Append(".ID");
                condition.Add(stringBuilder.ToString());
                if (!columns.Contains(leftParameter))
                {
                    columns.Add(leftParameter);
                }
                if (!columns.Contains(rightParameter))
                {
                    columns.Add(rightParameter);
                }
            }

            stringBuilder = new StringBuilder();
            char[] delimeter = strFieldIdDelimeter.ToCharArray();
            string targetTable = arrayTokens[arrayTokens.Length - 2];
            targetTable = insertBracket(targetTable, strSchemaTableDelimeter);
            string targetField = arrayTokens[arrayTokens.Length - 1];
            stringBuilder.Append("select ").Append(targetTable).Append(".").Append("[").Append(escapeBracket(targetField.Split(delimeter)[0])).Append("]").Append(" ");
            stringBuilder.Append("from ");

            for (int i = 0; i < columns.Count; i++)
            {
                if (i == columns.Count - 1)
                {
                    stringBuilder.Append(columns[i]).Append(" ");
                }
                else
                {
                    stringBuilder.Append(columns[i]).Append(",");
                }
            }

            stringBuilder.Append("Where ");
            for (int i = 0; i < condition.Count; i++)
            {
                if (i == condition.Count - 1)
                {
                    stringBuilder.Append(condition[i]).Append(" ");
                }
                else
                {
                    stringBuilder.Append(condition[i]).Append(" and ");
                }
            }
            return stringBuilder.ToString();
        }

        internal static Type GetDataType(Type type)
        {
            // The underlying type of a Nullable is returned, since a DataColumn cannot take
            // Nullable<T>.
            if (type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
            {
                return Nullable.GetUnderlyingType(type);
            }
            else
            {
                return type;
            }
        }
	}
}
