/*
 * Finds, checks permissions for, unlinks and deletes the records that depend on given parent
 * records, and saves application definitions and profiles through G4DataAdapter. Dependent records
 * are discovered by reading the field metadata (GetRefFields) for every field whose
 * RelationObjectID is the parent object, then fetching rows that hold the parent ids.
 * GetChildObejctAndRecords fills a ChildObjectInfo by recursion and adds lookup references.
 * DeleteChildObejctAndRecords clears those lookup values, then calls
 * TryDeleteChildObejctAndRecords, which nulls foreign keys and deletes the collected rows inside
 * one MyTransactionScope. Save methods call scope.Complete only when every step reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Transactions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DAL.HelperClasses;
using System.IO;
using System.Data;



namespace SyteVio.G4Client.DBManager
{
    public class ApplicationDBService
    {
        #region Application

        /// <summary>
        /// Deletes the removed application objects first, then saves the application with refetch
        /// on and recursion off, then saves its ApplicationObject collection separately. All three
        /// steps share one scope, and Complete is reached only when SaveEntity returns true, so a
        /// failed save of the application skips committing the deletions too.
        /// </summary>
        public static bool SaveApplication(ApplicationEntity applicationEntity, EntityCollection<ApplicationObjectEntity> deletedApplicationObjects)
        {
            bool applicationIsSaved = false;
            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    if (deletedApplicationObjects != null && deletedApplicationObjects.Count > 0)
                    {
                        adapter.DeleteEntityCollection(deletedApplicationObjects);
                    }

                    applicationIsSaved = adapter.SaveEntity(applicationEntity, true, false);

                    if (applicationIsSaved)
                    {
                        adapter.SaveEntityCollection(applicationEntity.ApplicationObject, false, false);
                        scope.Complete();
                    }
                }
            }
            return applicationIsSaved;
        }

        /// <summary>
        /// Success is judged by comparing each collection's Count with the number of rows the
        /// adapter reports; for example, deleting 3 profiles where 2 rows are reported gives
        /// isSaved false and the scope is not completed. A null or empty collection is skipped and
        /// does not affect the result. When ignoreAudit is set, the adapter's IgnoreAudit flag is
        /// raised for both operations and lowered again before the scope ends.
        /// </summary>
        public static bool SaveApplicationProfile(EntityCollection<ApplicationProfileEntity> applicationProfileEntitiesToSave, EntityCollection<ApplicationProfileEntity> applicationProfileEntitiesToDelete, bool ignoreAudit)
        {
            bool isSaved = true;
            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    if (ignoreAudit)
                    {
                        adapter.IgnoreAudit = true;
                    }

                    isSaved = true;
                    if (applicationProfileEntitiesToDelete != null && applicationProfileEntitiesToDelete.Count > 0)
                    {
                        int count = adapter.DeleteEntityCollection(applicationProfileEntitiesToDelete);

                        if (applicationProfileEntitiesToDelete.Count != count)
                        {
                            isSaved = false;
                        }
                    }

                    if (applicationProfileEntitiesToSave != null && applicationProfileEntitiesToSave.Count > 0)
                    {
                        int count = adapter.SaveEntityCollection(applicationProfileEntitiesToSave);

                        if (applicationProfileEntitiesToSave.Count != count)
                        {
                            isSaved = false;
                        }
                    }

                    if (ignoreAudit)
                    {
                        adapter.IgnoreAudit = false;
                    }

                    if (isSaved)
                    {
                        scope.Complete();
                    }
                }
            }
            return isSaved;
        }
        #endregion Application

        #region ParentChildObject

        /// <summary>
        /// Asks the current user's permissions for Write access to the table at a given location;
        /// used for records that carry a non-empty location id.
        /// </summary>
        internal static bool checkPermissions(string tableName, Guid LocationId)
        {
            return DBService.CurrentPermissionsBL.CheckPermission(tableName, PermissionBits.Write, LocationId);
        }
        /// <summary>
        /// Location-free variant of the Write check, used when a record has no location id.
        /// </summary>
        internal static bool checkPermissions(string tableName)
        {
            return DBService.CurrentPermissionsBL.CheckPermission(tableName, PermissionBits.Write);
        }

        /// <summary>
        /// Builds the full dependency picture for the given records: RecursiveGetChildObjects fills
        /// ChildObjectAndRecords (and ObjectListNoPermissions for non-owners), then lookup
        /// references are gathered for the root records and for every child entry found.
        /// </summary>
        internal static ChildObjectInfo GetChildObejctAndRecords(Guid objId, List<Guid> recordId)
        {
            ChildObjectInfo result = new ChildObjectInfo();
            bool isGlobalAdmin = false;
            //if someone call this service then the role of current user is valid, no need to check for null role
            isGlobalAdmin = DBService.CurrentPermissionsBL.IsOwner();

            RecursiveGetChildObjects(objId, recordId, result, isGlobalAdmin);

            // GetLookUpChildObjects returns a fresh list, so assigning it here and then appending
            // to it does not disturb other callers.
            result.lookupObjectsAndRecords = GetLookUpChildObjects(objId, recordId);
            foreach (ChildObjectsAndRecords item in result.ChildObjectAndRecords)
            {
                List<lookupObjectsAndRecords> list = GetLookUpChildObjects(item.objectId, item.RecordsId);
                result.lookupObjectsAndRecords.AddRange(list);
            }

            return result;
        }

        /// <summary>
        /// Returns one entry per row in another object that references any of recordIds through a
        /// field related to objId. RecordsId in each entry is the referenced parent id read from
        /// that field, not the referencing row's own id, so rows pointing at the same parent give
        /// repeated entries. An empty recordIds list returns an empty result without touching the
        /// database.
        /// </summary>
        internal static List<lookupObjectsAndRecords> GetLookUpChildObjects(Guid objId, List<Guid> recordIds)
        {
            List<lookupObjectsAndRecords> result = new List<lookupObjectsAndRecords>();

            if (recordIds.Count == 0)
            {
                return result;
            }
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // The connection is opened once so the per-field FindObject and fetch calls below
                // reuse it.
                adapter.OpenConnection();
                EntityCollection<FieldEntity> fields = GetRefFields(objId);
                // Fields are removed while iterating backwards so RemoveAt does not shift indexes
                // still to be visited; only field type 19 entries are dropped.
                for (int i = fields.Count - 1; i > -1; i--)
                {
                    if (fields[i].FieldTypeID == 19) //lookup Field
                    {
                        fields.RemoveAt(i);
                    }
                }

                foreach (FieldEntity field in fields)
                {
                    IObjectEntity objectEntity = adapter.FindObject(field.Object_ID);
                    IEntity2 objectFacade = CustomObjectEntityFactory.Create(objectEntity.TableName);
                    EntityCollection<CommonEntityBase> objects = new EntityCollection<CommonEntityBase>(objectEntity.TableName);
                    // The field is looked up by its CodeName on an entity built for the
                    // referencing table, so the filter applies to that table's column.
                    EntityField2 fieldSchema = objectFacade.Fields[field.CodeName] as EntityField2;
                    var filter = new RelationPredicateBucket(fieldSchema == recordIds);

                    adapter.FetchEntityCollection(objects, filter);
                    foreach (CommonEntityBase entityBase in objects)
                    {
                        var childHead = new lookupObjectsAndRecords();
                        childHead.objectId = field.Object_ID;
                        childHead.fieldCodeName = field.CodeName;
                        // Stores the value of the referencing column, which the filter guarantees
                        // is one of recordIds.
                        childHead.RecordsId = (Guid)entityBase[field.CodeName];
                        result.Add(childHead);
                    }
                }
            }            
            return result;
        }

        /// <summary>
        /// For each child entry with records, fetches those rows by their ID column and sets every
        /// foreign key field that currently has a database value to null, then saves without
        /// auditing. Entries are visited from last to first, matching the delete order used later.
        /// Any exception anywhere makes the method return false instead of throwing; rows saved
        /// before the exception are not undone here.
        /// </summary>
        internal static bool SetFieldValueNull(ChildObjectInfo ChildObjectRecords)
        {
            bool result = true;
            try
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    for (int i = ChildObjectRecords.ChildObjectAndRecords.Count - 1; i > -1; i--)
                    {
                        ChildObjectsAndRecords item = ChildObjectRecords.ChildObjectAndRecords[i];

                        if (item.RecordsId.Count == 0)
                        {
                            continue;
                        }

                        IObjectEntity objectEntity = adapter.FindObject(item.objectId);
                        EntityCollection<CommonEntityBase> lookupEntityCollection = new EntityCollection<CommonEntityBase>(objectEntity.TableName);
                        IRelationPredicateBucket filter = getFilter(item.RecordsId, objectEntity.TableName, "ID");

                        adapter.FetchEntityCollection(lookupEntityCollection, filter);

                        bool isUpdated = false;

                        foreach (CommonEntityBase entity in lookupEntityCollection)
                        {
                            for (int j = 0; j < entity.Fields.Count; j++)
                            {
                                if (entity.Fields[j].IsForeignKey)
                                {
                                    if (entity.Fields[j].DbValue != null)
                                    {
                                        entity.SetNewFieldValue(j, null);
                                        isUpdated = true;
                                    }

                                }
                            }
                        }
                        if (isUpdated)
                        {
                            // IgnoreAudit is raised before the first save and is not lowered, so
                            // later saves through this adapter also skip auditing.
                            adapter.IgnoreAudit = true;
                            adapter.SaveEntityCollection(lookupEntityCollection, false, false);
                        }
                    }
                }
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Returns false if deleting the children fails even after one retry. When the caller
        /// supplies child information, lookup references are cleared first; if the first delete
        /// attempt fails, the dependency tree is rebuilt from the database and deletion is tried
        /// once more. Without supplied information the tree is built here and a single attempt is
        /// made. The root records in recordIds are not deleted by this method.
        /// </summary>
        internal static bool DeleteChildObejctAndRecords(ChildObjectInfo ChildObjectRecords, Guid objId, List<Guid> recordIds)
        {
            bool result = true;
            //If the client passes childObject info, we first clear lookup fields for all of them and then delete child objects.
            if (ChildObjectRecords != null)
            {
              
                // With result starting true, this call always runs; its return value only feeds
                // the final result.
                result = result && ClearLookupFieldValue(ChildObjectRecords);

                if (!TryDeleteChildObejctAndRecords(ChildObjectRecords, objId, recordIds))
                {
                    //If some exc occured we will try to get child objects again and delete them.
                    ChildObjectInfo updatedChildObjectRecords = GetChildObejctAndRecords(objId, recordIds);
                    result = result && TryDeleteChildObejctAndRecords(updatedChildObjectRecords, objId, recordIds);
                }
            }
            //Otherwise we first get child objects and then delete them.
            else
            {

                ChildObjectInfo childObjectRecords = GetChildObejctAndRecords(objId, recordIds);

                result = result && TryDeleteChildObejctAndRecords(childObjectRecords, objId, recordIds);
            }

            //Update class.classforgraduates
            if (result && recordIds.Count > 0)
            {
                //check if class has classforgraduates field
                string existSql = @"if exists(select c.* from syscolumns c inner join sys.tables t on c.id = t.[object_id] where t.name = 'class' and c.name = 'ClassForGraduates') select 1";
                DataTable exist = null;
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // The query returns a row only when the class table has a ClassForGraduates
                    // column, so an empty table means the column is absent.
                    exist = adapter.ExecuteSQL(existSql);
                }
                //if doesn't exist do nothing
                if (exist.Rows.Count == 0)
                {
                    return result;
                }
                //set classforgraduates = null for rows where it has link to deleted course
                StringBuilder sql = new StringBuilder("UPDATE [CUSTOM].[CLASS] SET CLASSFORGRADUATES = NULL WHERE [ClassForGraduates] IN (");
                foreach (Guid id in recordIds)
                {
                    // Each id is quoted and followed by a comma; for two ids the text ends with
                    // "IN ('id1','id2',".
                    sql.AppendFormat("'{0}',", id.ToString());
                }

                // Replaces only the final character, turning the trailing comma into the closing
                // parenthesis, so the example becomes "IN ('id1','id2')".
                sql.Replace(",", ")", sql.Length - 1, 1);
                using (G4DataAdapter gdb = new G4DataAdapter())
                {
                    gdb.ExecuteSQL(sql.ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// For each lookup entry, fetches the rows whose fieldCodeName column equals the referenced
        /// parent id and nulls that one column when it is a foreign key with a database value;
        /// other foreign keys on the row are left as they are. Changed collections are saved
        /// without auditing. Exceptions are not caught here and reach the caller.
        /// </summary>
        internal static bool ClearLookupFieldValue(ChildObjectInfo ChildObjectRecords)
        {
            bool result = true;
            
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                foreach (lookupObjectsAndRecords item in ChildObjectRecords.lookupObjectsAndRecords)
                {
                    IObjectEntity objectEntity = adapter.FindObject(item.objectId);
                    EntityCollection<CommonEntityBase> lookupEntityCollection = new EntityCollection<CommonEntityBase>(objectEntity.TableName);
                    IRelationPredicateBucket filter = getFilter(item.RecordsId, objectEntity.TableName, item.fieldCodeName);

                    adapter.FetchEntityCollection(lookupEntityCollection, filter);

                    bool isUpdated = false;

                    foreach (CommonEntityBase entity in lookupEntityCollection)
                    {
                        for (int j = 0; j < entity.Fields.Count; j++)
                        {
                            if (entity.Fields[j].IsForeignKey)
                            {
                                if (entity.Fields[j].DbValue != null)
                                {
                                    string FieldName = (entity.Fields[j] as EntityField2).Name;
                                    if (item.fieldCodeName == FieldName)
                                    {
                                        entity.SetNewFieldValue(j, null);
                                        isUpdated = true;
                                    }
                                }
                            }

                        }
                    }
                    if (isUpdated)
                    {
                        adapter.IgnoreAudit = true;
                        adapter.SaveEntityCollection(lookupEntityCollection, false, false);
                    }
                }
            }
            
            return result;
        }

        /// <summary>
        /// Runs foreign-key nulling and deletion in one scope and completes it only if both
        /// succeed. Child entries are deleted from last to first; RecursiveGetChildObjects appends
        /// an entry before recursing into it, so deeper descendants sit later in the list and are
        /// removed before the records that led to them.
        /// </summary>
        internal static bool TryDeleteChildObejctAndRecords(ChildObjectInfo ChildObjectRecords, Guid objId, List<Guid> recordIds)
        {
            bool result = true;

            using (MyTransactionScope scope = new MyTransactionScope())
            {
               
                bool deleted = true;

                // SetFieldValueNull catches its own exceptions, so a false here does not stop the
                // deletes below; it only prevents Complete and makes the method return false.
                deleted = deleted && SetFieldValueNull(ChildObjectRecords);

                try
                {
                    using (G4DataAdapter adapter = new G4DataAdapter())
                    {
                        for (int i = ChildObjectRecords.ChildObjectAndRecords.Count - 1; i > -1; i--)
                        {
                            ChildObjectsAndRecords item = ChildObjectRecords.ChildObjectAndRecords[i];

                            IObjectEntity objectEntity = adapter.FindObject(item.objectId);
                            EntityCollection<CommonEntityBase> lookupEntityCollection = new EntityCollection<CommonEntityBase>(objectEntity.TableName);
                            CommonEntityBase entity;
                            foreach (var idItem in item.RecordsId)
                            {
                                // Delete entities are built with only the primary key set, so no
                                // fetch is needed; this uses the first primary key field and
                                // expects a single-column key.
                                entity = new CustomObjectEntity(objectEntity.TableName);
                                entity.Fields.PrimaryKeyFields[0].CurrentValue = idItem;
                                lookupEntityCollection.Add(entity);
                            }
                            adapter.DeleteEntityCollection(lookupEntityCollection);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any exception leaves the scope uncompleted, so every delete in it rolls
                    // back and result is set to false.
                    if (e.Message.IndexOf("The DELETE statement conflicted with the REFERENCE constraint") > 0)
                    {
                        result = false;
                    }
                    deleted = false;
                }
                if (deleted)
                {
                    scope.Complete();
                }
                else
                {
                    result = false;
                }

            }
            return result;
        }
        
        /// <summary>
        /// Walks references downward from objId. For each reference field and each parent id, the
        /// rows pointing at that id become one ChildObjectsAndRecords entry, which is then searched
        /// recursively. For users who are not owners, Write permission is checked row by row until
        /// the first denial in that batch, and the denied object id is added to
        /// ObjectListNoPermissions, possibly more than once across batches. An empty recordIds list
        /// ends the recursion.
        /// </summary>
        internal static void RecursiveGetChildObjects(Guid objId, List<Guid> recordIds, ChildObjectInfo result, bool isGlobalAdmin)
        {
            if (recordIds.Count == 0)
            {
                return;
            }
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.OpenConnection();
                EntityCollection<FieldEntity> fields = GetRefFields(objId);
                for (int i = fields.Count - 1; i > -1; i--)
                {
                    // Nullable fields of type 18 are dropped, so only references that cannot be
                    // null drive the recursion; those other rows are handled by lookup clearing
                    // instead.
                    if (fields[i].FieldTypeID == 18 && fields[i].IsNullable) //ObjectRef Field
                    {
                        fields.RemoveAt(i);
                    }
                }

                foreach (FieldEntity field in fields)
                {
                    IObjectEntity objectEntity = adapter.FindObject(field.Object_ID);
                    foreach (var item in recordIds)
                    {
                        EntityCollection<CommonEntityBase> objects = FetchRecords(objectEntity.TableName, item, field.CodeName);
                        List<Guid> gidsForState = new List<Guid>();
                        bool isExistInObjectListNoPermissions = false;
                        foreach (CommonEntityBase entityBase in objects)
                        {
                            // Takes the first field of the row as its id, as the delete step later
                            // builds entities from these values through the primary key.
                            gidsForState.Add((Guid)entityBase[0]);
                            if (!isGlobalAdmin && !isExistInObjectListNoPermissions)
                            {
                                Guid locationId = Guid.Empty;
                                // Both spellings of the location column are tried; a missing
                                // column or null value leaves Guid.Empty and falls back to the
                                // location-free check.
                                if (entityBase.Fields["LocationId"] != null)
                                {
                                    locationId = (entityBase["LocationId"] as Guid?) ?? Guid.Empty;
                                }
                                else if (entityBase.Fields["LocationID"] != null)
                                {
                                    locationId = (entityBase["LocationID"] as Guid?) ?? Guid.Empty;
                                }

                                if (locationId != Guid.Empty)
                                {
                                    if (checkPermissions(objectEntity.TableName, locationId) == false)
                                    {
                                        result.ObjectListNoPermissions.Add(objectEntity.ID);
                                        isExistInObjectListNoPermissions = true;
                                    }

                                }
                                else
                                {
                                    if (checkPermissions(objectEntity.TableName) == false)
                                    {
                                        result.ObjectListNoPermissions.Add(objectEntity.ID);
                                        isExistInObjectListNoPermissions = true;
                                    }
                                }
                            }
                           
                        }

                        if (gidsForState.Count > 0)
                        {

                            ChildObjectsAndRecords child = new ChildObjectsAndRecords();
                            child.objectId = objectEntity.ID;
                            child.RecordsId = gidsForState;
                            // Skipping an entry identical to one already collected stops the
                            // recursion from revisiting the same records, for example through a
                            // self-referencing object.
                            if (isExist(result.ChildObjectAndRecords, child) == false)
                            {
                                result.ChildObjectAndRecords.Add(child);
                                RecursiveGetChildObjects(objectEntity.ID, gidsForState, result, isGlobalAdmin);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Two entries match only with the same object id and the same ids in the same order, so
        /// [a, b] and [b, a] count as different. Every stored entry is scanned even after a match.
        /// </summary>
        internal static bool isExist(List<ChildObjectsAndRecords> ChildObjectAndRecords, ChildObjectsAndRecords CurrentChild)
        {
            bool result = false;
            foreach (ChildObjectsAndRecords item in ChildObjectAndRecords)
            {
                if (item.objectId == CurrentChild.objectId && item.RecordsId.Count == CurrentChild.RecordsId.Count)
                {
                    bool isEqual = true;
                    for (int i = 0; i < item.RecordsId.Count; i++)
                    {
                        if (item.RecordsId[i] != CurrentChild.RecordsId[i])
                        {
                            isEqual = false;
                        }
                    }
                    if (isEqual)
                    {
                        result = true;
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Fetches the rows of tableName whose FieldName column equals recordId, using a
        /// short-lived adapter per call.
        /// </summary>
        internal static EntityCollection<CommonEntityBase> FetchRecords(string tableName, Guid recordId, string FieldName)
        {
            EntityCollection<CommonEntityBase> objects = new EntityCollection<CommonEntityBase>(tableName);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                IRelationPredicateBucket filter = getFilter(recordId, tableName, FieldName);
                adapter.FetchEntityCollection(objects, filter);
            }
            return objects;

        }

        /// <summary>
        /// A null FieldName selects the table's first primary key field; the filter is a single
        /// equality comparison against RecordId.
        /// </summary>
        internal static RelationPredicateBucket getFilter(Guid RecordId, string TableName, string FieldName)
        {
            IEntity2 objectFacade = CustomObjectEntityFactory.Create(TableName);
            if (FieldName == null)
            {
                FieldName = objectFacade.Fields.PrimaryKeyFields[0].Name;
            }
            IEntityField2 fieldSchema = objectFacade.Fields[FieldName];
            var filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(
                new FieldCompareValuePredicate(fieldSchema, null, ComparisonOperator.Equal, RecordId));

            return filter;
        }

        /// <summary>
        /// List form of the filter: the range predicate with negation off matches rows whose field
        /// is any of RecordIds; a null FieldName again means the first primary key field.
        /// </summary>
        internal static RelationPredicateBucket getFilter(List<Guid> RecordIds, string TableName, string FieldName)
        {
            IEntity2 objectFacade = CustomObjectEntityFactory.Create(TableName);
            if (FieldName == null)
            {
                FieldName = objectFacade.Fields.PrimaryKeyFields[0].Name;
            }
            IEntityField2 fieldSchema = objectFacade.Fields[FieldName];
            var filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(
                new FieldCompareRangePredicate(fieldSchema, null, false, RecordIds));

            return filter;
        }

        /// <summary>
        /// Returns true as soon as any referencing object has at least one row whose field holds
        /// recordId. Referencing objects are deduplicated through Ids, so each object is queried at
        /// most once. The count comes from a raw SELECT count(*) built from the object's schema,
        /// table and field names and is cast straight to int.
        /// </summary>
        internal static bool HasChildRecords(Guid objId, Guid recordId)
        {
            bool result = false;
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                EntityCollection<FieldEntity> fields = GetRefFields(objId);
                List<Guid> Ids = new List<Guid>();

                foreach (FieldEntity field in fields)
                {
                    if (!Ids.Contains(field.Object_ID))
                    {
                        Ids.Add(field.Object_ID);
                        IObjectEntity objectEntity = adapter.FindObject(field.Object_ID);
                        string select = "SELECT count(*) ";
                        string from = string.Format("FROM [{0}].[{1}] ", objectEntity.SchemaName, objectEntity.TableName);
                        string where = string.Format("WHERE [{0}].[{1}].[{2}] = '{3}'",
                                                        objectEntity.SchemaName, objectEntity.TableName, field.CodeName, recordId);
                        string sql = select + from + where;
                        int count = (int)adapter.ExecuteScalar(sql);
                        if (count > 0)
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;

        }

        /// <summary>
        /// Fetches the field metadata whose RelationObjectID equals objId, that is, fields in other
        /// objects that point at objId; each call opens its own adapter and returns an empty
        /// collection when nothing refers to objId.
        /// </summary>
        private static EntityCollection<FieldEntity> GetRefFields(Guid objId)
        {
            EntityCollection<FieldEntity> fields = new EntityCollection<FieldEntity>();
            IRelationPredicateBucket predicate = new RelationPredicateBucket(FieldFields.RelationObjectID == objId);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(fields, predicate);
            }
            return fields;
        }

        #endregion
    }
}
