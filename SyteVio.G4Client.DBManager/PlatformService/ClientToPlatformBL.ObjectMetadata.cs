/*
 * Works out the order in which a batch of client objects should be deployed and converts each
 * client object, with its fields, forms, permissions and multi-lookups, into platform entities
 * added to an ApplicationMetadata. GetTopologicalSortOrder gathers the fields that take part in
 * lookups or field mappings, links each such field to the field it points at, and turns a
 * topological sort of those fields into an ordered list of object IDs. Targets outside the batch
 * are handed to AddDependentObject or AddDependentField, which search the converted platform
 * objects and pass a match to CreateDeploymentRequirement. ConvertObjectMetadata appends every
 * object it converts to _platformObjects, so those searches only find objects converted by earlier
 * calls. The client-to-platform ID map fieldConversion and the running objectNumber are static
 * state kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.G4SharedBL;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.DatabaseSpecific;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class ClientToPlatformBL
    {
        /// <summary>
        /// Returns the IDs of the given objects ordered by the lookup and mapping links between
        /// their fields, with objects that have no such links appended last in input order; as a
        /// side effect it gives every object and field a new platform ID in fieldConversion unless
        /// one is already there.
        /// </summary>
        private static List<Guid> GetTopologicalSortOrder(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ObjectEntity> objects)
        {
            var organizationData = OrganizationData.Current;
            IEnumerable<SyteVio.G4Client.DAL.EntityClasses.IObjectEntity> clientObjects = organizationData.Objects;
            var allFields = new List<SyteVio.G4Client.DAL.EntityClasses.IFieldEntity>();
            var objectFields = new List<SyteVio.G4Client.DAL.EntityClasses.IFieldEntity>();

            foreach (SyteVio.G4Client.DAL.EntityClasses.ObjectEntity obj in objects)
            {
                // First throws if an object in the batch is not among the current organization's
                // objects, so every input object must be known to OrganizationData.Current.
                var curObj = clientObjects.First(o => o.ID == obj.ID);
                objectFields.AddRange(curObj.MyFields);

                // Map the ids of the client object to the ids of the object on the platform to be used when converting lookups
                if (!fieldConversion.ContainsKey(curObj.ID)) fieldConversion.Add(curObj.ID, Guid.NewGuid());
            }

            //Add any fields needed for Lookups or mapped fields (even if they were not in the objects)...
            foreach (SyteVio.G4Client.DAL.EntityClasses.IFieldEntity field in objectFields)
            {
                // A lookup field must carry a RelationObjectID whenever its display field is
                // outside the batch, because the else branch reads RelationObjectID.Value.
                if (field.LookupDisplayId != null)
                {
                    //Add this field
                    AddIfNotExists(allFields, field);

                    // Only fields of objects in this batch are searched; a display field found
                    // here joins the sort, otherwise the related object is recorded as a
                    // deployment requirement instead.
                    var misingField = objectFields.FirstOrDefault(f => f.ID == field.LookupDisplayId);
                    if (misingField != null)
                        AddIfNotExists(allFields, misingField);
                    else
                        AddDependentObject(field.RelationObjectID.Value);
                }

                // A field with at least one mapping enters the sort together with every mapped
                // custom field from the batch; mapped fields from outside the batch become
                // deployment requirements.
                if (((OrganizationData)organizationData).GetMappedFields(field.ID).Count > 0)
                {
                    AddIfNotExists(allFields, field);
                    foreach (var fieldMap in ((OrganizationData)organizationData).GetMappedFields(field.ID))
                    {
                        var missingField = objectFields.FirstOrDefault(f => f.ID == fieldMap.CustomFieldId);
                        if (missingField != null)
                            AddIfNotExists(allFields, missingField);
                        else
                            AddDependentField(fieldMap.CustomFieldId);
                    }
                }

                // Map the ids of the client field to the ids of the field on the platform to be used when converting lookups
                if (!fieldConversion.ContainsKey(field.ID)) fieldConversion.Add(field.ID, Guid.NewGuid());
            }
            objectFields.Clear();

            //Topological sort on used objects for determining order to create...
            var ts = new TopologicalSorter(allFields.Count);
            // Maps each field ID to the vertex the sorter returned for it, so edges can be
            // resolved by ID below.
            var fieldIndexes = new Dictionary<Guid, int>();
            for (int i = 0; i < allFields.Count; i++)
                fieldIndexes[allFields[i].ID] = ts.AddVertex(i);

            // Shared out variable for both TryGetValue calls; its value is only used when the
            // lookup succeeds.
            int fieldIndex = 0;
            for (int i = 0; i < allFields.Count; i++)
            {
                var field = allFields[i];
                if (field.LookupDisplayId != null)
                {
                    // Edges run from a field to the field it refers to, and only when that target
                    // is itself one of the sorted fields; targets outside the batch were already
                    // handled as dependencies and add no edge.
                    if (fieldIndexes.TryGetValue(field.LookupDisplayId.Value, out fieldIndex))
                        ts.AddEdge(i, fieldIndex);
                }
                var mappedFields = ((OrganizationData)organizationData).GetMappedFields(field.ID);
                for (int j = 0; j < mappedFields.Count; j++)
                {
                    if (fieldIndexes.TryGetValue(mappedFields[j].CustomFieldId, out fieldIndex))
                        ts.AddEdge(i, fieldIndex);
                }
            }
            // Holds vertex indexes into allFields in the order the sorter produces.
            int[] sort = ts.Sort();

	        // Map the topologically sorted fields to their object id
	        List<Guid> sortObjectIds = new List<Guid>();
	        // Walks the sorted indexes from last to first and keeps the first appearance of each
	        // owning object; with fields A.x and B.y, an edge from A.x to B.y and a sort result of
	        // [0, 1], the walk yields B, then A.
	        for (int i = sort.Length - 1; i >= 0; i--)
		        {
				    Guid objectID=allFields[sort[i]].Object_ID;
                    if (!sortObjectIds.Contains(objectID))
                        sortObjectIds.Add(objectID);
		        }

            //Finally, add any objects which have no dependents...
            foreach (SyteVio.G4Client.DAL.EntityClasses.ObjectEntity obj in objects)
	        {
                // Objects with no lookup or mapped fields never became vertices, so they are
                // appended here in the order the caller supplied them.
                if (!sortObjectIds.Contains(obj.ID))
                    sortObjectIds.Add(obj.ID);
	        }
            allFields.Clear();                                   // empty field collection

            return sortObjectIds; // return the ordered list of object ids
        }

        /// <summary>
        /// Deduplicates by field ID rather than by reference, so two entity instances for the same
        /// field are added only once.
        /// </summary>
        private static void AddIfNotExists(List<SyteVio.G4Client.DAL.EntityClasses.IFieldEntity> allFields, SyteVio.G4Client.DAL.EntityClasses.IFieldEntity field)
        {
            if (allFields.Any(f => f.ID == field.ID))
                return;

            allFields.Add(field);
        }
        /// <summary>
        /// Does nothing when the client object has no entry in fieldConversion; when it has one, at
        /// least one platform object with that ID must already be in _platformObjects, since the
        /// first match is read without a count check.
        /// </summary>
        private static void AddDependentObject(Guid clientObjectID)
        {
            var platformObjectID = Guid.Empty;
            if (fieldConversion.TryGetValue(clientObjectID, out platformObjectID))
            {
                // The predicate is matched in memory against the already converted platform
                // objects, not queried from the database.
                var matchedIndexes = _platformObjects.FindMatches(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID == platformObjectID);
                var dependentObject = _platformObjects[matchedIndexes[0]];
                CreateDeploymentRequirement(dependentObject);
            }

        }
        /// <summary>
        /// Searches every converted platform object's fields for the platform ID mapped to the
        /// client field and records the first object holding exactly one match; an unmapped or
        /// unmatched field adds no requirement.
        /// </summary>
        private static void AddDependentField(Guid clientFieldID)
        {
            var platformFieldID = Guid.Empty;
            if (fieldConversion.TryGetValue(clientFieldID, out platformFieldID))
            {
                foreach (var platformObj in _platformObjects)
                {
                    var matchedIndexes = platformObj.Field.FindMatches(SyteVio.G4Platform.DAL.HelperClasses.FieldFields.ID == platformFieldID);
                    if (matchedIndexes.Count == 1)
                    {
                        CreateDeploymentRequirement(platformObj);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Loads one client object with the related data allowed for the target service, converts
        /// it to a platform object and adds it, its permissions and its first multi-lookup to
        /// metaData; each call also takes the next objectNumber.
        /// </summary>
        private static void ConvertObjectMetadata(SyteVio.G4Client.DAL.EntityClasses.ObjectEntity cachedObject, Guid serviceId, ApplicationMetadata metaData,
            List<Guid> allowedObjectIDs, PackageInfo packageInfo)
        {
            using (var adapter = new G4DataAdapter(true))
            {
                // A fresh entity is fetched by ID so the prefetch filters below apply, instead of
                // using the cached object's loaded data.
                var clientObject = new SyteVio.G4Client.DAL.EntityClasses.ObjectEntity(cachedObject.ID);

                var objectPath = new PrefetchPath2((int)SyteVio.G4Client.DAL.EntityType.ObjectEntity);
                {
                    // Fields are loaded in ascending ColumnNumber order, so the converted platform
                    // fields keep the client column order.
                    var objectFieldSort = new SortExpression(SyteVio.G4Client.DAL.HelperClasses.FieldFields.ColumnNumber | SortOperator.Ascending);
                    RelationPredicateBucket filter = null;
                    IPrefetchPathElement2 objectFields = null;
                    // A protected object owned by another service only loads its non-system fields
                    // whose relation is empty or points to an allowed object, and loads no fields
                    // at all when its service is one of _myServiceIDs.
                    if (cachedObject.AccessLevel == (int)ObjectAccessLevels.Protected && cachedObject.ServiceId != serviceId)
                    {
                        filter = new RelationPredicateBucket(SyteVio.G4Client.DAL.HelperClasses.FieldFields.IsSystemField == false);

                        var objectFilter = new PredicateExpression(SyteVio.G4Client.DAL.HelperClasses.FieldFields.RelationObjectID == DBNull.Value);
                        objectFilter.AddWithOr(SyteVio.G4Client.DAL.HelperClasses.FieldFields.RelationObjectID == allowedObjectIDs);

                        filter.PredicateExpression.AddWithAnd(objectFilter);
                        // this is required because we move all custom definition from service to companion
                        // in case of Express App.
                        if (cachedObject.ServiceId == null || !_myServiceIDs.Contains(cachedObject.ServiceId.Value))
                        {
                            objectFields = objectPath.Add(SyteVio.G4Client.DAL.EntityClasses.ObjectEntity.PrefetchPathField, 0,
                                                          filter.PredicateExpression, null,
                                                          objectFieldSort);
                        }
                    }
                    else
                    {
                        // For all other objects every field is loaded except lookups to objects
                        // outside allowedObjectIDs; comparing a field to a list gives an IN test.
                        filter = new RelationPredicateBucket(SyteVio.G4Client.DAL.HelperClasses.FieldFields.RelationObjectID == allowedObjectIDs);
                        filter.PredicateExpression.AddWithOr(SyteVio.G4Client.DAL.HelperClasses.FieldFields.RelationObjectID == System.DBNull.Value);
                        objectFields = objectPath.Add(SyteVio.G4Client.DAL.EntityClasses.ObjectEntity.PrefetchPathField, 0, filter.PredicateExpression, null,
                                                      objectFieldSort);
                    }
                    // List values and auto numbers are only prefetched when a field path was added
                    // above.
                    if (objectFields != null)
                    {
                        objectFields.SubPath.Add(SyteVio.G4Client.DAL.EntityClasses.FieldEntity.PrefetchPathFieldListValue);
                        objectFields.SubPath.Add(SyteVio.G4Client.DAL.EntityClasses.FieldEntity.PrefetchPathFieldAutoNumber);
                    }

                    // Sharing settings are loaded for every object so ObjectSharing can be
                    // converted below.
                    objectPath.Add(SyteVio.G4Client.DAL.EntityClasses.ObjectEntity.PrefetchPathObjectSharing);

                    // Forms, buttons, tabs, sections and charts are only loaded for objects that
                    // are not protected objects of another service.
                    if (cachedObject.AccessLevel != (int)ObjectAccessLevels.Protected ||
                        cachedObject.ServiceId == serviceId)
                    {
                        var createForm = objectPath.Add(SyteVio.G4Client.DAL.EntityClasses.ObjectEntity.PrefetchPathForm);
                        // With no buttons in the package no button path is added, so the forms are
                        // converted without buttons.
                        if (packageInfo.Buttons.Count > 0)
                        {
                            // we do not need to filter buttons of the form because it belong to the form 
                            // that has been explicitly requested by developer to be deployed.
                            var buttonFilter =
                                new PredicateExpression(SyteVio.G4Client.DAL.HelperClasses.FormButtonFields.ButtonId ==
                                                        DataDefinition.PackageInfo.GetRecordIDs(packageInfo.Buttons));

                            createForm.SubPath.Add(SyteVio.G4Client.DAL.EntityClasses.FormEntity.PrefetchPathFormButton, 0, buttonFilter);
                        }

                        // Object tabs are kept only when their related object is allowed, and each
                        // kept tab brings its tab fields.
                        var objectTabFilter =
                            new PredicateExpression(SyteVio.G4Client.DAL.HelperClasses.FormObjectTabFields.RelatedObject_ID ==
                                                    allowedObjectIDs);
                        createForm.SubPath.Add(SyteVio.G4Client.DAL.EntityClasses.FormEntity.PrefetchPathFormObjectTab, 0, objectTabFilter).SubPath.Add(SyteVio.G4Client.DAL.EntityClasses.FormObjectTabEntity.PrefetchPathFormTabField);

                        var sectionPath = createForm.SubPath.Add(SyteVio.G4Client.DAL.EntityClasses.FormEntity.PrefetchPathSection);

                        //We are required to filter section field by the related object of field.
                        var sectionFieldFilter = new RelationPredicateBucket();
                        // Both conditions are added with AND: the section field's own field must
                        // belong to an allowed object, and its lookup target, if any, must be
                        // allowed too.
                        sectionFieldFilter.PredicateExpression.Add(SyteVio.G4Client.DAL.HelperClasses.FieldFields.Object_ID ==
                                                                   allowedObjectIDs);
                        // Section fields whose field has no related object are kept as well.
                        sectionFieldFilter.PredicateExpression.Add(SyteVio.G4Client.DAL.HelperClasses.FieldFields.RelationObjectID == allowedObjectIDs |
                                                                   SyteVio.G4Client.DAL.HelperClasses.FieldFields.RelationObjectID == DBNull.Value);
                        // Joins section fields to their field rows so the predicates on field
                        // columns can be evaluated.
                        sectionFieldFilter.Relations.Add(SyteVio.G4Client.DAL.EntityClasses.SectionFieldEntity.Relations.FieldEntityUsingFieldID);
                        sectionPath.SubPath.Add(SyteVio.G4Client.DAL.EntityClasses.SectionEntity.PrefetchPathSectionField, 0, sectionFieldFilter.PredicateExpression, sectionFieldFilter.Relations);

                        if (packageInfo.Reports.Count > 0)
                        {
                            // Section charts are loaded only when the package lists reports, and
                            // then only charts whose report is one of those listed.
                            var sectionChartFilter = new RelationPredicateBucket(SyteVio.G4Client.DAL.HelperClasses.ChartFields.ReportId ==
                                                                                  DataDefinition.PackageInfo.GetRecordIDs(packageInfo.Reports));
                            sectionChartFilter.Relations.Add(SyteVio.G4Client.DAL.EntityClasses.SectionChartEntity.Relations.ChartEntityUsingChartId);
                            sectionPath.SubPath.Add(SyteVio.G4Client.DAL.EntityClasses.SectionEntity.PrefetchPathSectionChart, 0, sectionChartFilter.PredicateExpression, sectionChartFilter.Relations);
                        }
                    }

                    adapter.FetchEntity(clientObject, objectPath);

                    //This is a hack until we can figure out precisely what's happening in the object traversal...						
                    for (int i = clientObject.Field.Count - 1; i >= 0; i--)
                        if (clientObject.Field[i].ColumnNumber == null)
                            clientObject.Field.RemoveAt(i);

                    // Computed after fields without a ColumnNumber are pruned, so an object whose
                    // fields all lacked one converts with hasFields false.
                    bool hasFields = clientObject.Field.Count > 0;
                    var platformObject = (SyteVio.G4Platform.DAL.EntityClasses.ObjectEntity)ConvertClientEntityToPlatform(clientObject, hasFields);

                    // Numbers go up by 10 per converted object across calls, e.g. a counter at 100
                    // gives this object 100 and the next one 110.
                    platformObject.Number = objectNumber;
                    objectNumber += 10;

                    // The sharing entity is converted separately and only when the converted
                    // object references one.
                    if (platformObject.ObjectSharingId.HasValue)
                    {
                        platformObject.ObjectSharing = (SyteVio.G4Platform.DAL.EntityClasses.ObjectSharingEntity)ConvertClientEntityToPlatform(clientObject.ObjectSharing);
                    }

                    metaData.Objects.Add(platformObject);
                    // Adding to _platformObjects is what lets AddDependentObject and
                    // AddDependentField find this object later.
                    _platformObjects.Add(platformObject);

                    // The converted copy is made to look already fetched and unchanged, so a later
                    // save should treat it as existing rather than insert or update it.
                    if (cachedObject.AccessLevel == (int)ObjectAccessLevels.Protected && cachedObject.ServiceId != serviceId)
                    {
                        // a protected object of another service is treated as already existing on the platform
                        platformObject.IsNew = false;
                        // Writing each current value as both the current and database value makes
                        // every field appear unchanged.
                        foreach (IEntityField2 entityField in platformObject.Fields)
                            entityField.ForcedCurrentValueWrite(entityField.CurrentValue, entityField.CurrentValue);
                        platformObject.Fields.State = EntityState.Fetched;
                        platformObject.IsDirty = false;
                    }
                    else if (cachedObject.AccessLevel == (int)ObjectAccessLevels.Public || cachedObject.ServiceId == serviceId)
                    {
                        // A public object or one of the deploying service becomes protected on the
                        // platform, and all its fields are marked as system fields; other cases,
                        // such as a non-public object of another service, keep their converted
                        // values.
                        platformObject.AccessLevel = (int)ObjectAccessLevels.Protected;
                        foreach (var platformField in platformObject.Field)
                            platformField.IsSystemField = true;
                    }

                    // Permissions are exported for every object except protected objects of
                    // another service.
                    if (!(cachedObject.AccessLevel == (int)ObjectAccessLevels.Protected && cachedObject.ServiceId != serviceId))
                    {
                        var exportingPermissionIDList = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.PermissionEntity>();
                        var targetPermissionIDList = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.PermissionEntity>();

                        // Permissions are matched to the object by their CodeName equal to the
                        // object's table name.
                        var permissionFilter = new RelationPredicateBucket(SyteVio.G4Client.DAL.HelperClasses.PermissionFields.CodeName ==
                                                                           clientObject.TableName);
                        adapter.FetchEntityCollection(exportingPermissionIDList, permissionFilter);
                        ConvertClientCollectionToPlatform(exportingPermissionIDList, targetPermissionIDList);

                        // Every converted permission is reassigned to the deploying service before
                        // it is added to metaData.
                        foreach (var permission in targetPermissionIDList)
                            permission.ServiceID = serviceId;
                        metaData.Permissions.AddRange(targetPermissionIDList);
                    }

                    var lookups = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.MultiLookupEntity>();
                    // Loads the multi-lookups whose join object is this object, together with
                    // their section lookups.
                    filter = new RelationPredicateBucket(SyteVio.G4Client.DAL.HelperClasses.MultiLookupFields.JoinObjectID == clientObject.ID);
                    var lookupPath = new PrefetchPath2((int)SyteVio.G4Client.DAL.EntityType.MultiLookupEntity);
                    lookupPath.Add(SyteVio.G4Client.DAL.EntityClasses.MultiLookupEntity.PrefetchPathSectionLookup);
                    adapter.FetchEntityCollection(lookups, filter, 0, null, lookupPath);
                    // Only the first multi-lookup found is converted and added; with none, nothing
                    // is added.
                    if (lookups.Count > 0)
                    {
                        var l = (SyteVio.G4Platform.DAL.EntityClasses.MultiLookupEntity)ConvertClientEntityToPlatform(lookups[0], true);
                        metaData.MultiLookups.Add(l);
                    }
                }
            }
        }
    }
}
