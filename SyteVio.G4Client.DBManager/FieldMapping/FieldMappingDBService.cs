/*
 * Reads and saves field mappings through LLBLGen adapters. GetAllMappedFields and
 * GetAllMappedFieldsForCustomField fetch mapping rows with both field ends and their objects
 * prefetched, filtered from the service-field side or the custom-field side. GetMappedObjects,
 * GetMappedObjectsForCustomField and GetMappedFields then narrow those results in memory.
 * GetAllMappedFieldsForCustomObject runs raw SQL instead. SaveFieldMapping writes deletions and
 * saves inside one MyTransactionScope and then calls RefreshFieldMappings for
 * OrganizationData.Current. An empty Guid throws ArgumentNullException everywhere except
 * GetAllMappedFieldsForCustomObject.
 */
#region
using System;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.Workflow;
using SD.LLBLGen.Pro.ORMSupportClasses;
#endregion

namespace SyteVio.G4Client.DBManager.FieldMapping
{
    static class FieldMappingDBService
    {
        /// <summary>
        /// Gets the mapped objects.
        /// </summary>
        /// <param name="serviceObjectId">The service object id.</param>
        /// <returns></returns>
        public static EntityCollection<ObjectEntity> GetMappedObjects(Guid serviceObjectId)
        {
            // Deduplicates by object ID through FindObject, so several mapped fields on one object
            // add it only once; this relies on Field.Object being prefetched.
            var mappedFields = GetAllMappedFields(serviceObjectId);
            var mappedObjects = new EntityCollection<ObjectEntity>();
            foreach (FieldMappingEntity mappedField in mappedFields)
            {
                if (FindObject(mappedObjects, mappedField.Field.Object_ID) == null)
                {
                    mappedObjects.Add(mappedField.Field.Object);
                }
            }
            return mappedObjects;
        }

        /// <summary>
        /// Gets the mapped objects for custom field.
        /// </summary>
        /// <param name="customFieldId">The custom field id.</param>
        /// <returns></returns>
        public static EntityCollection<ObjectEntity> GetMappedObjectsForCustomField(Guid customFieldId)
        {
            var mappedFields = GetAllMappedFieldsForCustomField(customFieldId);
            var mappedObjects = new EntityCollection<ObjectEntity>();
            foreach (FieldMappingEntity mappedField in mappedFields)
            {
                // Deduplicates with the collection's Contains on the entity itself rather than
                // with an ID lookup as GetMappedObjects does.
                if (mappedObjects.Contains(mappedField.Field_.Object) == false)
                {
                    mappedObjects.Add(mappedField.Field_.Object);
                }
            }
            return mappedObjects;
        }

        /// <summary>
        /// Searches the in-memory collection with an ID predicate and returns the first match, or
        /// null when none exists.
        /// </summary>
        private static ObjectEntity FindObject(CollectionCore<ObjectEntity> objects, Guid id)
        {
            if (objects == null)
            {
                throw new ArgumentNullException("objects");
            }
            var matches = objects.FindMatches(ObjectFields.ID == id);
            if (matches.Count > 0)
            {
                return objects[matches[0]];
            }
            return null;
        }

        /// <summary>
        /// Gets all mapped fields.
        /// </summary>
        /// <param name="serviceObjectId">The service object id.</param>
        /// <returns></returns>
        //the actual weird naming scheme is generated due to the bi-directional relation
        //between fieldmapping and field. I kept the object names so one knows which one of the two
        //fields per pair goes to what
        public static EntityCollection<FieldMappingEntity> GetAllMappedFields(Guid serviceObjectId)
        {
            if (serviceObjectId == Guid.Empty)
            {
                throw new ArgumentNullException("serviceObjectId");
            }

            var mappedFields = new EntityCollection<FieldMappingEntity>();

            // Prefetching both ends with their objects lets callers navigate Field.Object and
            // Field_.Object without further queries.
            var prefetch = new PrefetchPath2((int) EntityType.FieldMappingEntity);
            prefetch.Add(FieldMappingEntity.PrefetchPathField_).SubPath.Add(FieldEntity.PrefetchPathObject);
            prefetch.Add(FieldMappingEntity.PrefetchPathField).SubPath.Add(FieldEntity.PrefetchPathObject);

            // Filters on the field's Object_ID through the ServiceFieldId relation, which gives
            // the mappings whose service field belongs to the given object.
            var bucket = new RelationPredicateBucket(FieldFields.Object_ID == serviceObjectId);
            bucket.Relations.Add(FieldMappingEntity.Relations.FieldEntityUsingServiceFieldId);

            // When WorkflowEngineService supplies an adapter, the fetch runs on it and it is not
            // disposed here; otherwise a local adapter is created and disposed after the fetch.
            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(mappedFields, bucket, 0, null, prefetch);
            }
            else
            {
                using (var adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(mappedFields, bucket, 0, null, prefetch);
                }
            }
            return mappedFields;
        }

        /// <summary>
        /// Gets all mapped fields for custom field.
        /// </summary>
        /// <param name="customFieldId">The custom field id.</param>
        /// <returns></returns>
        //Weird field names again due to bi-directionality of relation
        public static EntityCollection<FieldMappingEntity> GetAllMappedFieldsForCustomField(Guid customFieldId)
        {
            if (customFieldId == Guid.Empty)
            {
                throw new ArgumentNullException("customFieldId");
            }

            var mappedFields = new EntityCollection<FieldMappingEntity>();

            var prefetch = new PrefetchPath2((int)EntityType.FieldMappingEntity);
            prefetch.Add(FieldMappingEntity.PrefetchPathField_).SubPath.Add(FieldEntity.PrefetchPathObject);
            prefetch.Add(FieldMappingEntity.PrefetchPathField).SubPath.Add(FieldEntity.PrefetchPathObject);


            // Filters on the field's own ID through the CustomFieldId relation, which gives the
            // mappings of that single custom field; a local adapter is always used here.
            var bucket = new RelationPredicateBucket(FieldFields.ID == customFieldId);
            bucket.Relations.Add(FieldMappingEntity.Relations.FieldEntityUsingCustomFieldId);

            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(mappedFields, bucket, 0, null, prefetch);
                return mappedFields;
            }
        }

        /// <summary>
        /// Gets the custom fields of type complex for custom object.
        /// </summary>
        /// <param name="customObjectId">The custom object id.</param>
        /// <returns></returns>
        public static EntityCollection<FieldEntity> GetAllMappedFieldsForCustomObject(Guid customObjectId)
        {
            var customComplexFieldsInCustomObject = new EntityCollection<FieldEntity>();
            using (var adapter = new G4DataAdapter())
            {
                // F1 is the custom field joined through CustomFieldId and F2 is the service field.
                // The query keeps service fields of field type 39 whose mapped custom field
                // belongs to the object, and DISTINCT collapses a service field that several
                // custom fields map to.
                var query = string.Format("SELECT distinct F2.ID, F2.CodeName, F2.[Object_ID] FROM Framework.FieldMapping INNER JOIN Framework.Field F1 ON F1.ID = CustomFieldId INNER JOIN Framework.Field F2 ON F2.ID = FieldMapping.ServiceFieldId " +
                    "WHERE F2.FieldTypeID = 39 AND F1.[Object_ID] = '{0}'", customObjectId);
                var fieldsTable = adapter.ExecuteSQL(query);
                foreach (System.Data.DataRow row in fieldsTable.Rows)
                {
                    // Entities are built from the three selected columns only, in SELECT order, so
                    // all other properties stay unset.
                    var pf = new FieldEntity((Guid)row[0]);
                    pf.CodeName = (string)row[1];
                    pf.Object_ID = (Guid)row[2];
                    customComplexFieldsInCustomObject.Add(pf);
                }
            }
            return customComplexFieldsInCustomObject;
        }
        /// <summary>
        /// Saves the field mapping.
        /// </summary>
        /// <param name="mappedFields">The mapped fields.</param>
        /// <param name="deletedMappedFields">The deleted mapped fields.</param>
        /// <returns></returns>
        public static bool SaveFieldMapping(EntityCollection<FieldMappingEntity> mappedFields, EntityCollection<FieldMappingEntity> deletedMappedFields)
        {
            if (mappedFields == null)
            {
                throw new ArgumentNullException("mappedFields");
            }

            // The deletes run before the saves, and txn.Complete is reached only when the delete,
            // the save and the refresh all return without throwing. In that case the method
            // returns true; otherwise the exception propagates.
            using (var txn = new MyTransactionScope())
            {
                using (var adapter = new G4DataAdapter())
                {
                    if (deletedMappedFields != null)
                    {
                        adapter.DeleteEntityCollection(deletedMappedFields);
                    }
                    // Saves without refetching and without recursing into related entities.
                    adapter.SaveEntityCollection(mappedFields, false, false);
                    // The refresh runs inside the same scope, after the saves.
                    adapter.RefreshFieldMappings(OrganizationData.Current);

                }
                txn.Complete();
            }
            return true;
        }

        /// <summary>
        ///  Return the field mapping between the services object
        ///  and a CustomObject
        /// </summary>
        public static EntityCollection<FieldMappingEntity> GetMappedFields(Guid serviceObjectId, Guid customObjectId)
        {
            if (serviceObjectId == Guid.Empty)
            {
                throw new ArgumentNullException("serviceObjectId");

            }
            if (customObjectId == Guid.Empty)
            {
                throw new ArgumentNullException("customObjectId");

            }

            // Reuses the service-side fetch and keeps the mappings whose Field end belongs to the
            // custom object.
            var mappedFields = GetAllMappedFields(serviceObjectId);
            var result = new EntityCollection<FieldMappingEntity>();

            foreach (FieldMappingEntity mappedField in mappedFields)
            {
                if (mappedField.Field.Object_ID == customObjectId)
                {
                    result.Add(mappedField);
                }

            }

            return result;
        }
    }
}
