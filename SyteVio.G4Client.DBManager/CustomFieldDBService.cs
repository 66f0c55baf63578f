/*
 * Manages the custom fields users add to objects, keeping three things in step: the physical
 * column in the object's table (through G4ClientDBSMO), the Field row with its list values,
 * permissions and auto number, and the in-memory mappings of the object's entity. Add, update and
 * delete each run inside a MyTransactionScope that is completed only when every step returned
 * true, and the mappings are refreshed just before completing. ChangeCustomField and
 * AddReminderField are built from these same add and delete calls. Lookups by name or format and
 * the object fetches go through the private helpers at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// The fields users add to objects: the column in the object's table (G4ClientDBSMO), the
    /// Field row with its list values, its auto number, and the object's mappings afterwards.
    /// </summary>
    internal static class CustomFieldDBService
    {
        /// <summary>
        /// Refreshes the mappings at once and lets the related object of a lookup be fetched from
        /// the database.
        /// </summary>
        internal static bool AddCustomField(string tableName, FieldEntity field)
        {
            return AddCustomField(tableName, field, true, null);
        }

        /// <summary>
        /// Adds the column and saves the field. refreshMapping false leaves the object's mappings to
        /// the caller (a service installation refreshes them once at its end); relatedObject is the
        /// object a lookup points at when it is not in the organization's cache yet.
        /// </summary>
        internal static bool AddCustomField(string tableName, FieldEntity field, bool refreshMapping, ObjectEntity relatedObject)
        {
            // The object gives the schema name for the column and the fallback auto-number start.
            ObjectEntity obj = field.Object ?? FindObject(field.Object_ID);
            bool result;
            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // A field with no column number gets one past the highest already used for the
                    // object, fetched on the same adapter.
                    if (field.ColumnNumber == null)
                    {
                        field.SetNewFieldValue((int)FieldFieldIndex.ColumnNumber, GetNextColumnNumber(field.Object_ID, adapter));
                    }

                    // Each later step joins with && or is guarded by result, so a failed column
                    // add saves no Field row and leaves the scope uncompleted.
                    result = G4ClientDBSMO.AddColumn(obj.SchemaName, tableName, field);
                    // Only master-detail and lookup fields with a related object get a foreign
                    // key, pointing at the related table's ID column.
                    if (result && field.RelationObjectID != null &&
                        (field.FieldTypeID == (int)CustFieldType.MasterDetail || field.FieldTypeID == (int)CustFieldType.LookUp))
                    {
                        IObjectEntity related = relatedObject ?? FindObject(field.RelationObjectID.Value);
                        result = G4ClientDBSMO.SetColumnAsFK(obj.SchemaName, tableName, field.CodeName, related.SchemaName, related.TableName, "ID");
                    }

                    // The Field row is saved only after the column exists, and the save includes
                    // its related entities, such as list values.
                    result = result && adapter.SaveEntity(field, true, true);
                    // The auto-number row can only be saved once the field row exists, since it
                    // refers to field.ID.
                    if (result && field.FieldTypeID == (int)FieldTypeEntity.FieldDataTypeEnum.AutoNumber)
                    {
                        result = SaveAutoNumber(adapter, field, obj);
                    }
                }
                if (result)
                {
                    if (refreshMapping)
                    {
                        RefreshObjectMapping(field.Object_ID, tableName);
                    }
                    // Completion comes last, after the mapping refresh, so a failure anywhere
                    // before leaves the scope uncompleted.
                    scope.Complete();
                }
            }
            return result;
        }

        /// <summary>
        /// Changes the column (renaming it from orgColName) and saves the field.
        /// </summary>
        internal static bool UpdateCustomField(string tableName, string orgColName, FieldEntity field)
        {
            IObjectEntity obj = field.Object ?? FindObject(field.Object_ID);
            bool result;
            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // G4ClientDBSMO works on the connection the scope holds, so it is opened first.
                    adapter.OpenConnection();
                    // The column is renamed from orgColName to field.CodeName, and the field row
                    // is saved only when that succeeds.
                    result = G4ClientDBSMO.UpdateColumn(obj.SchemaName, tableName, orgColName, field);
                    result = result && adapter.SaveEntity(field, true, true);
                }
                if (result)
                {
                    RefreshObjectMapping(field.Object_ID, tableName);
                    scope.Complete();
                }
            }
            return result;
        }

        /// <summary>
        /// The sharing rule profiles and sharing rules are deleted on their own adapter, before and
        /// outside the scope that UpdateCustomField opens, so they stay deleted even when the
        /// update returns false. Null or empty collections are skipped.
        /// </summary>
        internal static bool UpdateCustomFieldWithSharingRule(string tableName, string orgColName, FieldEntity field,
                                                              EntityCollection<SharingRuleEntity> sharingRuleToBeDeleted,
                                                              EntityCollection<SharingRuleProfileEntity> sharingRuleProfileToBeDeleted)
        {
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                if (sharingRuleProfileToBeDeleted != null && sharingRuleProfileToBeDeleted.Count > 0)
                    adapter.DeleteEntityCollection(sharingRuleProfileToBeDeleted);
                if (sharingRuleToBeDeleted != null && sharingRuleToBeDeleted.Count > 0)
                    adapter.DeleteEntityCollection(sharingRuleToBeDeleted);
            }
            return UpdateCustomField(tableName, orgColName, field);
        }

        internal static bool DeleteCustomField(string tableName, Guid fieldId, Guid objectId)
        {
            // Mappings are refreshed, as for any edit outside a service installation.
            return DeleteCustomField(tableName, fieldId, objectId, false);
        }

        /// <summary>
        /// Drops the column and deletes the field with its list values, profile permissions and
        /// auto number. A service installation refreshes the mappings itself.
        /// </summary>
        internal static bool DeleteCustomField(string tableName, Guid fieldId, Guid objectId, bool isForServiceInstallation)
        {
            // Only the object's schema name is read here, to address the column.
            IObjectEntity obj = FindObject(objectId);
            var field = new FieldEntity(fieldId);
            bool result;
            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // The field row is fetched first because its CodeName names the column to
                    // drop; an unknown field ID returns false before anything is changed.
                    if (!adapter.FetchEntity(field))
                    {
                        return false;
                    }
                    result = G4ClientDBSMO.DeleteColumn(obj.SchemaName, tableName, field.CodeName);
                    if (result)
                    {
                        // The rows that refer to the field by its ID are deleted before the field
                        // row itself.
                        adapter.DeleteEntitiesDirectly("FieldListValueEntity", new RelationPredicateBucket(FieldListValueFields.FieldID == fieldId));
                        adapter.DeleteEntitiesDirectly("FieldProfilePermissionEntity", new RelationPredicateBucket(FieldProfilePermissionFields.FieldID == fieldId));
                        adapter.DeleteEntitiesDirectly("FieldAutoNumberEntity", new RelationPredicateBucket(FieldAutoNumberFields.FieldId == fieldId));
                        result = adapter.DeleteEntity(field);
                    }
                }
                if (result)
                {
                    if (!isForServiceInstallation)
                    {
                        RefreshObjectMapping(objectId, tableName);
                    }
                    scope.Complete();
                }
            }
            return result;
        }

        /// <summary>
        /// Replaces a field by a new one (another type): the new column is added, filled from the
        /// old one when keepData, and the old field is deleted.
        /// </summary>
        internal static bool ChangeCustomField(string tableName, Guid sourceFieldId, FieldEntity field, bool keepData)
        {
            // The source field is fetched before anything changes, so its CodeName is still known
            // for the copy after the new column exists.
            var source = new FieldEntity(sourceFieldId);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                if (!adapter.FetchEntity(source))
                {
                    return false;
                }
            }
            // Mappings are not refreshed here; the DeleteCustomField call at the end refreshes
            // them once for both changes.
            if (!AddCustomField(tableName, field, false, null))
            {
                return false;
            }
            if (keepData)
            {
                IObjectEntity obj = FindObject(field.Object_ID);
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // Copies every row's old column value into the new column; the database must
                    // accept the conversion between the two column types.
                    adapter.ExecuteSqlNonQuery(string.Format("UPDATE [{0}].[{1}] SET [{2}] = [{3}]", obj.SchemaName, tableName, field.CodeName, source.CodeName));
                }
            }
            // The old column, its field row and its dependents go last, after the data has been
            // copied.
            return DeleteCustomField(tableName, sourceFieldId, field.Object_ID);
        }

        /// <summary>
        /// Adds to the object its Reminder field, a pick list of the given choices, visible to the
        /// profile; an existing Reminder field is only made visible.
        /// </summary>
        internal static void AddReminderField(Guid profileId, Guid objectId, CodeList list)
        {
            // Looked up by CodeName within the object, so a second call finds the field the first
            // one created.
            FieldEntity field = GetFieldEntityByName(objectId, "Reminder");
            if (field == null)
            {
                IObjectEntity obj = FindObject(objectId);
                field = new FieldEntity();
                field.ID = Guid.NewGuid();
                field.Object_ID = objectId;
                field.CodeName = "Reminder";
                field.DisplayName = "Reminder";
                field.FieldTypeID = (int)CustFieldType.MultiStringSV;
                field.IsNullable = true;
                field.IsActive = true;
                field.MaxLength = 100;
                // Choices keep the order of the code list: three codes get list orders 0, 1 and 2.
                int order = 0;
                foreach (CodeData code in list)
                {
                    var listValue = new FieldListValueEntity();
                    listValue.ID = Guid.NewGuid();
                    listValue.ListValue = code.Display;
                    listValue.ListOrder = order++;
                    field.FieldListValue.Add(listValue);
                }
                // On failure nothing more is done and no permission is saved.
                if (!AddCustomField(obj.TableName, field))
                {
                    return;
                }
            }

            // A permission row is saved on each call, whether the field was just created or
            // already existed.
            var permission = new FieldProfilePermissionEntity();
            permission.ID = Guid.NewGuid();
            permission.FieldID = field.ID;
            permission.ProfileID = profileId;
            permission.Visible = true;
            permission.ReadOnly = false;
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.SaveEntity(permission);
            }
        }

        /// <summary>
        /// The number the next record of an auto-number field gets (0 when it has none yet).
        /// </summary>
        internal static int getNextSequenceNumber(Guid fieldId)
        {
            var numbers = new EntityCollection<FieldAutoNumberEntity>();
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(numbers, new RelationPredicateBucket(FieldAutoNumberFields.FieldId == fieldId));
            }
            // Only the first auto-number row found for the field is read.
            return numbers.Count > 0 ? numbers[0].NextSequenceNumber : 0;
        }

        /// <summary>
        /// Starts the sequence of an auto-number field at its start number (the object's, else 1).
        /// </summary>
        internal static bool SaveAutoNumber(G4DataAdapter adapter, FieldEntity field, ObjectEntity obj)
        {
            var autoNumber = new FieldAutoNumberEntity();
            autoNumber.FieldId = field.ID;
            // The field's own start wins, then the object's: a field with no start on an object
            // starting at 1000 begins at 1000, and with neither set it begins at 1.
            autoNumber.NextSequenceNumber = field.AutoNumStart ?? obj.AutoNumStart ?? 1;
            autoNumber.ModifiedDate = DateTime.Now;
            return adapter.SaveEntity(autoNumber);
        }

        internal static FieldEntity GetFieldEntityByName(Guid objectId, string codeName)
        {
            // Names are matched only within the given object, and the first match is returned, or
            // null.
            return FetchFirstField(FieldFields.CodeName == codeName, objectId);
        }

        internal static FieldEntity GetFieldEntityByAutoNumFormat(Guid objectId, string autoNumFormat)
        {
            return FetchFirstField(FieldFields.AutoNumFormat == autoNumFormat, objectId);
        }

        internal static void RefreshObjectMapping(Guid objectId, string tableName)
        {
            // Also reloads the organization's cached objects.
            RefreshObjectMapping(objectId, tableName, true);
        }

        /// <summary>
        /// Maps the object's table and fields again (persistence and field info) from the database;
        /// refreshCache also reloads the organization's cached objects, where DeleteCustomObject and
        /// the record jobs find an object and its fields.
        /// </summary>
        internal static void RefreshObjectMapping(Guid objectId, string tableName, bool refreshCache)
        {
            // The object is fetched with its Field collection, which is the input for the field
            // info translation below.
            var obj = new ObjectEntity(objectId);
            var prefetch = new PrefetchPath2((int)EntityType.ObjectEntity);
            prefetch.Add(ObjectEntity.PrefetchPathField);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntity(obj, prefetch);
                // Entity names are the table name plus "Entity", so table "Invoice" maps as
                // "InvoiceEntity".
                string entityName = tableName + "Entity";
                // The old object and field mappings are removed before the new ones are added, so
                // a field dropped from the table does not stay mapped.
                ObjectFieldMapper.RemoveObject(entityName);
                CustomFieldsHelper.RemoveFieldMapping(entityName);
                CustomFieldsHelper.TranslateToFieldInfo(entityName, obj.Field);
                ObjectFieldMapper.AddObject(obj, SessionInfo.Current.DBName);
                if (refreshCache)
                {
                    adapter.RefreshCacheData();
                }
            }
        }

        private static FieldEntity FetchFirstField(IPredicate predicate, Guid objectId)
        {
            var fields = new EntityCollection<FieldEntity>();
            // The object filter is ANDed with the caller's predicate, so fields of other objects
            // never match.
            var bucket = new RelationPredicateBucket(FieldFields.Object_ID == objectId);
            bucket.PredicateExpression.AddWithAnd(predicate);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // At most one row is fetched.
                adapter.FetchEntityCollection(fields, bucket, 1);
            }
            return fields.Count > 0 ? fields[0] : null;
        }

        private static int GetNextColumnNumber(Guid objectId, G4DataAdapter adapter)
        {
            var fields = new EntityCollection<FieldEntity>();
            adapter.FetchEntityCollection(fields, new RelationPredicateBucket(FieldFields.Object_ID == objectId));
            // A field with no column number counts as 0: column numbers 0, 3 and none give 4; an
            // object with no fields starts at 0.
            return fields.Count == 0 ? 0 : fields.Max(f => f.ColumnNumber ?? 0) + 1;
        }

        /// <summary>
        /// Loads the object by its ID on a fresh adapter, outside any adapter the caller holds.
        /// </summary>
        private static ObjectEntity FindObject(Guid objectId)
        {
            var obj = new ObjectEntity(objectId);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntity(obj);
            }
            return obj;
        }
    }
}
