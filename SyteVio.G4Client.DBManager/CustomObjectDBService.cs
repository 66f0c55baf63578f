/*
 * Creates, saves and deletes user-defined objects, meaning the physical table, its field metadata
 * and the forms, filters, views, permissions and workflows tied to it, and also builds and removes
 * the join objects behind many-to-many lookups. Database writes go through G4DataAdapter instances
 * inside a MyTransactionScope, while table DDL goes through G4ClientDBSMO. Each public method
 * carries a boolean result chained with && and calls Complete on the scope only when that result
 * is still true. After a successful commit the cached object mappings are refreshed. In
 * AddCustomObject and DeleteCustomObject, full-text index creation and blob deletion run only once
 * the transaction has closed. The static fieldTypes collection is loaded once, when the class is
 * first used, and is also passed to FieldTypeHelper.
 */
namespace SyteVio.G4Client.DBManager
{
    using System;
    using Microsoft.SqlServer.Server;
    using System.IO;
    using System.Collections.Generic;
    using System.Linq;
    using System.Globalization;
    using System.Data;

    using SD.LLBLGen.Pro.ORMSupportClasses;
    using SyteVio.G4Client.DAL.EntityClasses;
    using SyteVio.G4Client.DAL.DatabaseSpecific;
    using SyteVio.G4Client.DAL.FactoryClasses;
    using SyteVio.G4Client.DAL.HelperClasses;
    using SyteVio.G4Client.DAL;
    using SyteVio.G4Client.DBManager.DataDefinition;

    /// <summary>
    /// Every member is static, so the class holds no per-instance state; fieldTypes is the only
    /// shared field.
    /// </summary>
    internal class CustomObjectDBService
    {
        /// <summary>
        /// Filled by a static initializer, so GetFieldTypes runs when the type is first touched. If
        /// that fetch throws, the runtime wraps it in a TypeInitializationException and every later
        /// use of this class fails as well.
        /// </summary>
        public static EntityCollection<FieldTypeEntity> fieldTypes = GetFieldTypes();

        #region Object Maintenance

        /// <summary>
        /// A rename is detected by comparing the in-memory TableName with the field's DbValue,
        /// which is the value read from the database. New objects skip this check because they have
        /// no stored name. The rename step runs before ModifyTable and the save. Function and
        /// System objects never get ModifyTable, so only the entity save applies to them.
        /// </summary>
        public static bool InstallObject(ObjectEntity obj, G4DataAdapter adapter)
        {
            // Each later step is joined with &&, so once a step returns false the remaining calls
            // are skipped rather than run.
            bool result = true;
            //if table name field is changed
            if (!obj.IsNew && obj.TableName != (String)obj.Fields["TableName"].DbValue)
            {
                SaveTableNameChanged(obj, adapter);
            }
            if(obj.ObjectType != (Int32)ObjectEntity.ObjectTypeEnum.Function && obj.ObjectType != (Int32)ObjectEntity.ObjectTypeEnum.System)
                result = result && G4ClientDBSMO.ModifyTable(obj, true);
            result = result && adapter.SaveEntity(obj, true, true);

            return result;
        }

        //check if custom table is created with reserved tablename.
        private static bool IfIsReservedName(String TableName)
        {
            // A name counts as reserved when any Permission row already uses it as CodeName.
            // AddCustomObject stores each object's table name as its permission CodeName, so this
            // check also rejects the table names of existing objects that have a permission. It
            // runs on its own adapter, outside any transaction.
            using (var adapter = new G4DataAdapter())
            {
                EntityCollection<PermissionEntity> permissionEntities = new EntityCollection<PermissionEntity>();
                RelationPredicateBucket bucket = new RelationPredicateBucket(PermissionFields.CodeName == TableName);
                adapter.FetchEntityCollection(permissionEntities, bucket);
                if (permissionEntities.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a new object in order: physical table, object row, field rows, autonumber setup,
        /// default form, permission, no-criteria filter and default view. All of it sits in one
        /// scope that commits only when every step returned true. Failures come back as an error
        /// code in SaveDataResult, not as exceptions.
        /// </summary>
        public static SaveDataResult AddCustomObject(ObjectEntity obj)
        {
            bool result; // Method is transactional
            SaveDataResult theResult = new SaveDataResult();
            // Rejected before any transaction is opened, with no detailed message.
            if (IfIsReservedName(obj.TableName))
            {
                theResult.ErrorMessage = SaveDataResult.SaveDataErrors.Error_Reserved_Name;
                theResult.ActualErrorMessage = null;
                return theResult;
            }
            // Returning early from inside this block, on a CreateTable failure or an exception,
            // disposes the scope without Complete, so nothing written inside it is committed.
            using (MyTransactionScope scope = new MyTransactionScope())
            {
                try
                {
                    using (G4DataAdapter adapter = new G4DataAdapter())
                    {
                        // Opened once so the saves below reuse the same connection instead of each
                        // call opening its own.
                        adapter.OpenConnection();

                        // An empty schema falls back to "Custom". DeleteCustomObject and
                        // GetFieldEntityByTableNameAndUniqueKey query that schema by name.
                        if (String.IsNullOrEmpty(obj.SchemaName))
                        {
                            obj.SchemaName = "Custom";
                        }

                        // The physical table is created from schema and name alone, before any
                        // metadata row exists. A false return ends the method with
                        // Error_Save_DataError and leaves ActualErrorMessage unset.
                        result = G4ClientDBSMO.CreateTable(obj.SchemaName, obj.TableName);
                        if (!result)
                        {
                            theResult.ErrorMessage = SaveDataResult.SaveDataErrors.Error_Save_DataError;
                            return theResult;
                        }

                        // The field mappings take only fields with a column number: those given none are numbered in their order.
                        foreach (FieldEntity field in obj.Field)
                        {
                            // IndexOf gives the field's position in obj.Field. For example, with
                            // fields [ID=0, RecordName=null, Notes=5], RecordName gets 1 and Notes
                            // keeps 5. SetNewFieldValue marks the field as changed, so the value
                            // is written by the collection save below.
                            field.SetNewFieldValue((int)FieldFieldIndex.ColumnNumber, field.ColumnNumber ?? obj.Field.IndexOf(field));
                        }
                        // The second argument refetches the object after the save. Recursion is
                        // off, so fields are not saved through the object; the next line saves
                        // them explicitly.
                        result = result && adapter.SaveEntity(obj, true, false);
                        // SaveEntityCollection returns the number of entities saved, so a
                        // collection with nothing to save counts as a failure here.
                        result = result && (adapter.SaveEntityCollection(obj.Field, true, false) > 0);

                        #region Process autonumber field
                        // Only the first field whose CodeName is RecordName is used.
                        // SaveAutoNumber runs only when that field's type is AutoNumber; plain
                        // Auto record names skip it.
                        IPredicate predicate = new PredicateExpression(FieldFields.CodeName == "RecordName");
                        List<int> recordNameIndexes = obj.Field.FindMatches(predicate);
                        if (recordNameIndexes.Count > 0)
                        {
                            FieldEntity recordNameField = obj.Field[recordNameIndexes[0]];
                            if (recordNameField.FieldTypeID == (int)FieldTypeEntity.FieldDataTypeEnum.AutoNumber)
                            {
                                result = result && CustomFieldDBService.SaveAutoNumber(adapter, recordNameField, obj);
                            }
                        }
                        #endregion
                        // GetDefaultPageLayout reads required fields back from the database, so it
                        // must come after the field save above. It also relies on positions 1 and
                        // 2 of obj.Field being the record name and location.
                        FormEntity defaultForm = GetDefaultPageLayout(obj);
                        // Tabs are shown inline unless the object allows only one record.
                        // SaveCustomObject applies the same rule to every form of the object.
                        defaultForm.ShowTabsInline = !obj.AllowOnlyOneRecord;
                        result = result && adapter.SaveEntity(defaultForm, true);


                        // The permission is optional. When present, its CodeName is forced to the
                        // table name, which is the key IfIsReservedName, SaveTableNameChanged and
                        // DeleteCustomObject use to find it. AssignDefaultForm is called whatever
                        // the save result was.
                        if (obj.PermissionEntity != null)
                        {
                            var permissionEntity = (PermissionEntity)obj.PermissionEntity;
                            permissionEntity.CodeName = obj.TableName;
                            permissionEntity.Description = obj.Name;

                            result = result && adapter.SaveEntity(permissionEntity, true);

                            // set the form as default for admin
                            UserServiceDBService.AssignDefaultForm(defaultForm.ID);
                        }

                        // The no-criteria filter is created before the default view.
                        // GetObjectAllView later finds the view through this filter and the
                        // default view name.
                        result = result && SyteVio.G4Client.DBManager.FilterAndView.FilterDBService.CreateTheNoCriteriaFilter(obj.ID, obj.TableName);

                        // The default view's first two fields are what CreateMultiLookupField
                        // overwrites for join objects.
                        result = result && SyteVio.G4Client.DBManager.FilterAndView.ViewDBService.CreateObjectDefaultView(obj.ID);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged through ServiceErrorHandler and reported as
                    // Error_Database_Access with the exception message; the scope then closes
                    // without Complete.
                    ServiceErrorHandler errHandler = new ServiceErrorHandler();
                    errHandler.HandleError(ex);
                    theResult.ErrorMessage = SaveDataResult.SaveDataErrors.Error_Database_Access;
                    theResult.ActualErrorMessage = ex.Message;
                    return theResult;
                }

                // The object mapping is refreshed while still inside the scope, immediately before
                // Complete.
                if (result)
                {
                    CustomFieldDBService.RefreshObjectMapping(obj.ID, obj.TableName);
                    scope.Complete();
                }
            }

            // Runs after the scope is disposed, so the full-text index is created outside the
            // transaction and only for an object that was committed.
            if (result)
            {
                FullTextSearch.CreateFullTextIndex(obj);
            }
            // A false result from any chained step maps to Error_Save_DataError; success maps to
            // Error_None.
            theResult.ErrorMessage = result ? SaveDataResult.SaveDataErrors.Error_None : SaveDataResult.SaveDataErrors.Error_Save_DataError;
            return theResult;
        }

        /// <summary>
        /// Delete the definition of a custom object. This operation will perform the following tasks:
        /// 1. Delete the definition of the object and it's supporting structures from the database. 
        /// 2. Remove the object from cached storage. 
        /// </summary>
        /// <param name="objectId">The id of the object</param>
        /// <returns>returns true if the operation succeeds. Returns false if it fails.</returns>
        public static bool DeleteCustomObject(Guid objectId)
        {
            // Drops the full-text index by default.
            return DeleteCustomObject(objectId, true);
        }

        public static bool DeleteCustomObject(Guid objectId, bool dropFullTextIndex)
        {
            // Runs as a normal delete, not a service installation, so caches are refreshed after
            // commit.
            return DeleteCustomObject(objectId, dropFullTextIndex, false);
        }

        /// <summary>
        /// Removes an object and everything that references it. Dependent rows are deleted
        /// child-first within one scope, then the object and sharing rows, and blob files are
        /// removed only after the commit. The object is looked up in the cached OrganizationData
        /// list, not the database, so an id missing from the cache returns false without touching
        /// anything.
        /// </summary>
        public static bool DeleteCustomObject(Guid objectId, bool dropFullTextIndex, bool isForServiceInstallation)
        {
            var collection = OrganizationData.Current.Objects;
            IObjectEntity objEntity = collection.FirstOrDefault(o => o.ID == objectId);
            if (objEntity == null)
            {
                return false;
            }

            // drop full text index
            if(dropFullTextIndex)
            {
                // The index is dropped on its own adapter before the transaction starts, so it
                // stays dropped even if the delete below fails.
                using (var adapter = new G4DataAdapter())
                {
                    FullTextSearch.DropFullTextIndex(objEntity.TableName, adapter);
                }
            }
            
            //{{Temporarily remove attachment files from Azure blob for the deleting object, 21Sep2013}}
            //{{Get blob storage service urls and container name before deleting object, 04Mar2015}}
            List<String> serviceUrlEntities = new List<string>();
            // File-field values go to serviceUrlEntities and Image-field values to
            // serviceUrlRecords. The two lists are later passed to DeleteBlobsAsync with false and
            // true respectively. They are collected here because the table and field metadata are
            // gone after the delete.
            List<String> serviceUrlRecords = new List<string>();
            using (var adapter = new G4DataAdapter())
            {
                // Field types come from the cached MyFields, and each matching column is read with
                // a separate query.
                var objFileTypeFields = objEntity.MyFields.Where(f => f.FieldTypeID == (int)FieldTypeEntity.FieldDataTypeEnum.File).ToList();
                foreach (var afield in objFileTypeFields)
                {
                    // Both identifiers pass through EscapeIdentifier and are placed in brackets.
                    // The schema is written as Custom here rather than taken from
                    // objEntity.SchemaName.
                    var sql = string.Format(@"SELECT [{0}] FROM Custom.[{1}] WHERE [{0}] IS NOT NULL", EscapeIdentifier(afield.CodeName), EscapeIdentifier(objEntity.TableName));
                    var afileData = adapter.ExecuteSQL(sql);
                    foreach (DataRow attachmentRow in afileData.Rows)
                    {
                        // The cast requires the column to hold text; any other type throws
                        // InvalidCastException.
                        serviceUrlEntities.Add((string)attachmentRow[0]);
                    }
                }

                // Same read as above for Image fields, collected into the second list.
                var objImagetypeFields = objEntity.MyFields.Where(f => f.FieldTypeID == (int)FieldTypeEntity.FieldDataTypeEnum.Image).ToList();
                foreach (var afield in objImagetypeFields)
                {
                    var sql = string.Format(@"SELECT [{0}] FROM Custom.[{1}] WHERE [{0}] IS NOT NULL", EscapeIdentifier(afield.CodeName), EscapeIdentifier(objEntity.TableName));
                    var afileData = adapter.ExecuteSQL(sql);
                    foreach (DataRow attachmentRow in afileData.Rows)
                    {
                        serviceUrlRecords.Add((string)attachmentRow[0]);
                    }
                }
            }
            //{{End}}

            bool result;
            // Everything in this block commits only if result stays true and Complete is reached.
            using (var scope = new MyTransactionScope())
            {
                String tableName = objEntity.TableName;
                using (var adapter = new G4DataAdapter())
                {
                    // The same flag also decides below whether the cache refresh and metadata
                    // cleanup run.
                    adapter.IsForServiceInstallation = isForServiceInstallation;
                    adapter.OpenConnection();

                    // Actions are removed first by joining Action to Rule to WorkFlow for
                    // workflows on this object, because the workflows themselves are deleted
                    // afterwards.
                    var ruleEntitiesBucket = new RelationPredicateBucket(WorkFlowFields.Object_Id == objectId);
                    ruleEntitiesBucket.Relations.Add(ActionEntity.Relations.RuleEntityUsingRuleId);
                    ruleEntitiesBucket.Relations.Add(RuleEntity.Relations.WorkFlowEntityUsingWorkFlowID);
                    adapter.DeleteEntitiesDirectly(typeof(ActionEntity), ruleEntitiesBucket);

                    // Actions tied to this object's filters go next, while the filters still exist
                    // for the join.
                    var filterEntitiesBucket = new RelationPredicateBucket(FilterFields.Object_ID == objectId);
                    filterEntitiesBucket.Relations.Add(FilterEntity.Relations.ActionEntityUsingFilterId);
                    adapter.DeleteEntitiesDirectly(typeof(ActionEntity), filterEntitiesBucket);

                    // Workflows are deleted only after their actions.
                    var workFlowEntitiesBucket = new RelationPredicateBucket(WorkFlowFields.Object_Id == objectId);
                    adapter.DeleteEntitiesDirectly(typeof(WorkFlowEntity), workFlowEntitiesBucket);

                    // Actions whose parameters reference this object are removed through the
                    // Action to ActionParameter join.
                    var actionParameterEntitiesBucket = new RelationPredicateBucket(ActionParameterFields.ObjectID == objectId);
                    actionParameterEntitiesBucket.Relations.Add(ActionEntity.Relations.ActionParameterEntityUsingActionID);
                    adapter.DeleteEntitiesDirectly(typeof(ActionEntity), actionParameterEntitiesBucket);

                    // The chart deletes join through Filter rows, so they must run before this
                    // object's filters are deleted below. Multi-lookups that reference the object
                    // are cleared here too.
                    DeleteRelatedDashboardCharts(objectId, adapter);
                    DeleteRelatedSectionCharts(objectId, adapter);
                    DeleteRelatedMultiLookups(objectId, adapter);
                    
                    var filtersBucket = new RelationPredicateBucket(FilterFields.Object_ID == objectId);
                    adapter.DeleteEntitiesDirectly(typeof(FilterEntity), filtersBucket);

                    // Buttons defined on this object are removed.
                    var buttonBucket = new RelationPredicateBucket(ButtonFields.Object_Id == objectId);
                    adapter.DeleteEntitiesDirectly(typeof(ButtonEntity), buttonBucket);

                    // remove from FormObjectTab
                    var formObjectTabBucket = new RelationPredicateBucket(FormObjectTabFields.RelatedObject_ID == objectId);
                    adapter.DeleteEntitiesDirectly(typeof(FormObjectTabEntity), formObjectTabBucket);

                    // remove the form
                    var formsBucket = new RelationPredicateBucket(FormFields.Object_ID == objectId);
                    adapter.DeleteEntitiesDirectly(typeof(FormEntity), formsBucket);

                    // remove the permission
                    var permissionBucket = new RelationPredicateBucket(PermissionFields.CodeName == objEntity.TableName);
                    // The permission is matched by table name, the same key AddCustomObject
                    // assigned.
                    adapter.DeleteEntitiesDirectly(typeof(PermissionEntity), permissionBucket);

                    // remove function objects
                    var functionObjectBucket = new RelationPredicateBucket(FunctionObjectFields.Object_ID == objectId);
                    adapter.DeleteEntitiesDirectly(typeof(FunctionObjectEntity), functionObjectBucket);

                    // Function objects have no physical table or field cleanup, and count as
                    // successful at this step.
                    if (objEntity.ObjectType != (Int32)ObjectEntity.ObjectTypeEnum.Function)
                    {
                        // If DeleteTable returns false, the metadata deletes below still run. The
                        // false result then skips the object delete and keeps the scope from
                        // completing.
                        result = G4ClientDBSMO.DeleteTable(objEntity.SchemaName, tableName);

                        // view user default has to be deleted before deleting the view
                        var viewUserDefaultsBucket = new RelationPredicateBucket(ViewUserDefaultFields.Object_ID == objectId);
                        adapter.DeleteEntitiesDirectly(typeof(ViewUserDefaultEntity), viewUserDefaultsBucket);

                        // Field ids come from the cached MyFields, not from a fresh query.
                        List<Guid> fieldIds = new List<Guid>();
                        foreach (var field in objEntity.MyFields)
                        {
                            fieldIds.Add(field.ID);
                        }

                        // With no fields, all reference cleanup is skipped, including the
                        // FieldParentPath and FieldParentInfo deletes.
                        if (fieldIds.Count > 0)
                        {
                            // delete all references to this object in G4_CLIENT_ORG.dbo.ViewField
                            var viewFieldBucket = new RelationPredicateBucket(ViewFieldFields.RelatedFieldId == fieldIds);
                            // Comparing a field to a List produces an IN predicate over every id
                            // in fieldIds.
                            adapter.DeleteEntitiesDirectly(typeof(ViewFieldEntity), viewFieldBucket);

                            // delete all references to this object in G4_CLIENT_ORG.dbo.FilterField
                            var filterFieldBucket = new RelationPredicateBucket(FilterFieldFields.RelatedFieldId == fieldIds);
                            adapter.DeleteEntitiesDirectly(typeof(FilterFieldEntity), filterFieldBucket);

                            // delete all reference to this object in ReportField.
                            var reportFieldBucket = new RelationPredicateBucket(ReportFieldFields.RelatedFieldId == fieldIds);
                            adapter.DeleteEntitiesDirectly(typeof(ReportFieldEntity), reportFieldBucket);

                            // delete all reference to this object in FormObjectTab.
                            var formObjectTabBucket1 = new RelationPredicateBucket(FormObjectTabFields.RelatedFieldId == fieldIds);
                            adapter.DeleteEntitiesDirectly(typeof(FormObjectTabEntity), formObjectTabBucket1);

                            // delete all references to this object in SectionField
                            var sectionFieldBucket = new RelationPredicateBucket(SectionFieldFields.RelatedFieldId == fieldIds);
                            adapter.DeleteEntitiesDirectly(typeof(SectionFieldEntity), sectionFieldBucket);

                            // delete looukps on dependant fields
                            var depLookupFieldBucket = new RelationPredicateBucket(FieldFields.LookupDisplayId == fieldIds);
                            // Fields in any object whose lookup display points at one of these
                            // fields are deleted outright, not just unlinked.
                            adapter.DeleteEntitiesDirectly(typeof(FieldEntity), depLookupFieldBucket);
                            
                            // remove field mappings if any
                            var fieldMappingBucket = new RelationPredicateBucket(FieldMappingFields.ServiceFieldId == fieldIds);
                            adapter.DeleteEntitiesDirectly(typeof(FieldMappingEntity), fieldMappingBucket);

                            // Path rows are removed whether this object is the child or the
                            // parent.
                            var fieldParentPathBucket = new RelationPredicateBucket(FieldParentPathFields.Object_ID == objectId);
                            fieldParentPathBucket.PredicateExpression.AddWithOr(FieldParentPathFields.ParentObjectID == objectId);
                            adapter.DeleteEntitiesDirectly(typeof(FieldParentPathEntity), fieldParentPathBucket);

                            // This removes every FieldParentInfo row no longer referenced by any
                            // path, across all objects, not only this one.
                            adapter.ExecuteSqlNonQuery("DELETE FROM Framework.FieldParentInfo WHERE ID NOT IN (SELECT DISTINCT FieldParentId FROM Framework.FieldParentPath)");
                        }

                        // Lastly: delete the fields of the object
                        var fieldBucket = new RelationPredicateBucket(FieldFields.Object_ID == objectId);
                        // Fields go last because every reference removed above points at them.
                        adapter.DeleteEntitiesDirectly(typeof(FieldEntity), fieldBucket);
                    }
                    else
                    {
                        result = true;
                    }

                    // Both entities are built from their ids alone, which is enough for a delete
                    // by primary key. The object row is deleted before its sharing row.
                    ObjectSharingEntity objectSharing = null;
                    if (objEntity.MyObjectSharing != null)
                    {
                        objectSharing = new ObjectSharingEntity(objEntity.MyObjectSharing.ID); 
                    }
                    ObjectEntity obj = new ObjectEntity(objEntity.ID);
                    // DeleteEntity's return value joins the chain, so a false here keeps the scope
                    // from completing.
                    result = result && adapter.DeleteEntity(obj);
                    if (objectSharing != null)
                    {
                        result = result && adapter.DeleteEntity(objectSharing);
                    }

                    // RefreshCacheData resets flush validation flags and clear pending deletes, hence it affects the subsequent delete statements.
                    if (!isForServiceInstallation)
                    {
                        // Skipped during service installation. Per the existing note, running it
                        // would affect the delete statements that follow.
                        adapter.RefreshCacheData();
                    }
                }

                // Caches and mappings are updated only once every step succeeded, just before
                // Complete.
                if (result)
                {
                    
                    if (!isForServiceInstallation)
                    {
                        CustomFields.Initialize(true);

                        // refresh the metadata only when commit is successful
                        ObjectFieldMapper.RemoveObject(tableName);
                        CustomFieldsHelper.RemoveFieldMapping(tableName);
                    }
                    scope.Complete();
                }
            }

            //{{Delete attachment blob files after deleting object successfully, 21Sep2013}}
            if (result)
            {
                // Format "N" gives the organization id as 32 hex digits with no hyphens.
                var orgId = SessionInfo.Current.OrganizationId.ToString("N");
                var objNumber = objEntity.Number.ToString();

                // File-field and Image-field values are passed with false and true for the last
                // argument. The return values are not observed here.
                Azure.AzureStorage.DeleteBlobsAsync(orgId, objNumber, serviceUrlEntities, false);
                Azure.AzureStorage.DeleteBlobsAsync(orgId, objNumber, serviceUrlRecords, true);
            }
            //{{End}}

            return result;
        }

        /// <summary>
        /// Doubles each closing bracket so the name cannot end a bracketed identifier. For example,
        /// "a]b" becomes "a]]b", used as [a]]b]. Null stays null, which string.Format renders as an
        /// empty string.
        /// </summary>
        private static String EscapeIdentifier(String name)
        {
            return name == null ? null : name.Replace("]", "]]");
        }

        /// <summary>
        /// Dashboard charts are reached through the joins Filter to Report to Chart to
        /// DashboardChart for this object's filters.
        /// </summary>
        private static void DeleteRelatedDashboardCharts(Guid objectId, G4DataAdapter adapter)
        {
            RelationPredicateBucket dashboardChartBucket = new RelationPredicateBucket(FilterFields.Object_ID == objectId);
            dashboardChartBucket.Relations.Add(FilterEntity.Relations.ReportEntityUsingFilterID);
            dashboardChartBucket.Relations.Add(ReportEntity.Relations.ChartEntityUsingReportId);
            dashboardChartBucket.Relations.Add(ChartEntity.Relations.DashboardChartEntityUsingChartId);
            adapter.DeleteEntitiesDirectly(typeof(DashboardChartEntity), dashboardChartBucket);
        }
        /// <summary>
        /// Same join path as the dashboard delete, ending at SectionChart instead.
        /// </summary>
        private static void DeleteRelatedSectionCharts(Guid objectId, G4DataAdapter adapter)
        {
            RelationPredicateBucket sectionChartBucket = new RelationPredicateBucket(FilterFields.Object_ID == objectId);
            sectionChartBucket.Relations.Add(FilterEntity.Relations.ReportEntityUsingFilterID);
            sectionChartBucket.Relations.Add(ReportEntity.Relations.ChartEntityUsingReportId);
            sectionChartBucket.Relations.Add(ChartEntity.Relations.SectionChartEntityUsingChartId);
            adapter.DeleteEntitiesDirectly(typeof(SectionChartEntity), sectionChartBucket);
        }

        /// <summary>
        /// Matches multi-lookups where the object is the join, the base or the lookup. The
        /// SectionLookup rows that reference them are deleted first, through the relation.
        /// </summary>
        private static void DeleteRelatedMultiLookups(Guid objectId, G4DataAdapter adapter)
        {
            RelationPredicateBucket multilookupBucket = new RelationPredicateBucket((MultiLookupFields.JoinObjectID == objectId | MultiLookupFields.BaseObjectID == objectId) | MultiLookupFields.LookupObjectID == objectId);
            multilookupBucket.Relations.Add(MultiLookupEntity.Relations.SectionLookupEntityUsingMultiLookupID);
            adapter.DeleteEntitiesDirectly(typeof(SectionLookupEntity), multilookupBucket);
            // Removing the only relation lets the same predicate delete the MultiLookup rows
            // themselves.
            multilookupBucket.Relations.Remove(multilookupBucket.Relations[0]);
            adapter.DeleteEntitiesDirectly(typeof(MultiLookupEntity), multilookupBucket);
        }

        /// <summary>
        /// Builds an unsaved form with one two-column section. The record name goes in first, the
        /// location follows in multi-location databases, and then each required field is added.
        /// Positions 1 and 2 of objectEntity.Field are assumed to be RecordName and LocationId, the
        /// order CreateSystemFields produces.
        /// </summary>
        public static FormEntity GetDefaultPageLayout(ObjectEntity objectEntity)
        {
            FormEntity dpl = new FormEntity(Guid.NewGuid());
            dpl.Name = objectEntity.Name + " Default Layout";
            dpl.Object_ID = objectEntity.ID;
            dpl.CreatedByUserID = dpl.ModifiedByUserID = objectEntity.CreatedByUserID;

            SectionEntity section = new SectionEntity(Guid.NewGuid());
            section.Name = objectEntity.Name + " Detail";
            section.NumColumns = 2;
            section.DisplayOrder = 1;			//section zero will be the Header
            section.CreatedByUserID = section.ModifiedByUserID = objectEntity.CreatedByUserID;
            dpl.Section.Add(section);

            // The row counter for required fields starts at 0 in column 0.
            int row = 0;
            //add the record name to the header
            SectionFieldEntity sectionField = new SectionFieldEntity(Guid.NewGuid());
            // System fields are excluded by GetRequiredFields, so this record-name entry is never
            // added a second time below.
            sectionField.FieldID = objectEntity.Field[1].ID;
            sectionField.ColumnNumber = 0;
            sectionField.RowNumber = 0;
            sectionField.IsRequired = true;
            sectionField.IsReadOnly = false;
            sectionField.CreatedByUserID = sectionField.ModifiedByUserID = objectEntity.CreatedByUserID;
            section.SectionField.Add(sectionField);

            // The location field is added only in multi-location databases.
            if (FranchisingDBService.IsMultiLocationDatabase)
            {
                //add the location to the header
                sectionField = new SectionFieldEntity(Guid.NewGuid());
                sectionField.FieldID = objectEntity.Field[2].ID;
                sectionField.ColumnNumber = 0;
                sectionField.RowNumber = 1;
                sectionField.IsRequired = true;
                sectionField.IsReadOnly = false;
                sectionField.CreatedByUserID = sectionField.ModifiedByUserID = objectEntity.CreatedByUserID;
                section.SectionField.Add(sectionField);

            }

            //add Require fields on the default form
            EntityCollection<FieldEntity> requiredFields = GetRequiredFields(objectEntity.ID);
            foreach (var aField in requiredFields)
            {
                SectionFieldEntity sectionField2 = new SectionFieldEntity(Guid.NewGuid());
                // Unlike the header entries, these set SectionID explicitly as well as being added
                // to the section's collection.
                sectionField2.SectionID = section.ID;
                sectionField2.FieldID = aField.ID;
                // GetRequiredFields returns only non-nullable fields, so IsRequired is always true
                // here.
                sectionField2.IsRequired = !aField.IsNullable;
                sectionField2.IsReadOnly = aField.IsReadOnly;
                sectionField2.ColumnNumber = 0;
                sectionField2.RowNumber = row;
                sectionField2.CreatedByUserID = objectEntity.CreatedByUserID;
                sectionField2.ModifiedByUserID = objectEntity.ModifiedByUserID;
                section.SectionField.Add(sectionField2);
                row++;
            }
            return dpl;
        }

        /// <summary>
        /// If no row is found, the new entity holding only its ID is returned instead of null.
        /// </summary>
        public static ObjectEntity GetObjectEntity(Guid objectId)
        {
            ObjectEntity obj = new ObjectEntity(objectId);
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ObjectEntity);
            ISortExpression sortExpression = new SortExpression();

            // Fields are sorted ascending by ColumnNumber, so the Field collection follows the
            // column numbering assigned in AddCustomObject.
            sortExpression.Add(FieldFields.ColumnNumber | SortOperator.Ascending);
            prefetch.Add(ObjectEntity.PrefetchPathField, 0, null, null, sortExpression);
            prefetch.Add(ObjectEntity.PrefetchPathObjectSharing)
                .SubPath.Add(ObjectSharingEntity.PrefetchPathSharingRule)
                .SubPath.Add(SharingRuleEntity.PrefetchPathSharingRuleProfile)
                .SubPath.Add(SharingRuleProfileEntity.PrefetchPathProfile);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                if (adapter.FetchEntity(obj, prefetch))
                {
                    // The record name's display name is copied into RecordDispName;
                    // SaveCustomObject writes it back.
                    var recordNameField = obj.Field.FirstOrDefault(f => f.CodeName == "RecordName");
                    if (recordNameField != null)
                    {
                        obj.RecordDispName = recordNameField.DisplayName;
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// Returns null for an empty name, for a name with no object, and for a fetch that threw.
        /// The exception is only written to the console.
        /// </summary>
        public static ObjectEntity GetObjectEntity(String objTableName)
        {
            if (String.IsNullOrEmpty(objTableName))
            {
                return null;
            }
            EntityCollection<ObjectEntity> objects = new EntityCollection<ObjectEntity>();
            IRelationPredicateBucket bucket = new RelationPredicateBucket(ObjectFields.TableName == objTableName);

            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ObjectEntity);
            ISortExpression sortExpression = new SortExpression();

            sortExpression.Add(FieldFields.ColumnNumber | SortOperator.Ascending);
            prefetch.Add(ObjectEntity.PrefetchPathField, 0, null, null, sortExpression);
            prefetch.Add(ObjectEntity.PrefetchPathObjectSharing)
                .SubPath.Add(ObjectSharingEntity.PrefetchPathSharingRule)
                .SubPath.Add(SharingRuleEntity.PrefetchPathSharingRuleProfile)
                .SubPath.Add(SharingRuleProfileEntity.PrefetchPathProfile);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                try
                {
                // Any fetch error is swallowed and leaves the collection empty, which then yields
                // null below.
                adapter.FetchEntityCollection(objects, bucket, prefetch);
                }
                catch (Exception ex)
                {
                    Console.Write(ex.Message);
                }
            }

            if (objects.Count == 0)
            {
                return null;
            }
            // FindMatches filters the already-fetched fields in memory; only the first match is
            // used.
            IPredicate predicate = FieldFields.CodeName == "RecordName";
            List<int> indexes = objects[0].Field.FindMatches(predicate);
            if (indexes.Count > 0)
            {
                var recordNameField = objects[0].Field[indexes[0]];
                if (recordNameField != null)
                {
                    objects[0].RecordDispName = recordNameField.DisplayName;
                }
            }
            return objects[0];
        }

        /// <summary>
        /// Maps a unique-constraint name on a Custom table to the column it covers, then returns
        /// the field whose CodeName equals that column. Each missing step returns null.
        /// </summary>
        public static FieldEntity GetFieldEntityByTableNameAndUniqueKey(String objTableName, string uniqueKeyName)
        {
            if (String.IsNullOrEmpty(objTableName))
            {
                return null;
            }
            if (String.IsNullOrEmpty(uniqueKeyName))
            {
                return null;
            }

            string fieldName = null;
            using (var adapter = new G4DataAdapter())
            {
                // The constraint is looked up in the Custom schema for this table only.
                fieldName = adapter.GetFieldNameFromUniqueConstraint(uniqueKeyName, "Custom", objTableName);
            }

            if(fieldName == null)
            {
                return null;
            }

            EntityCollection<ObjectEntity> objects = new EntityCollection<ObjectEntity>();
            IRelationPredicateBucket bucket = new RelationPredicateBucket(ObjectFields.TableName == objTableName);

            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ObjectEntity);
            ISortExpression sortExpression = new SortExpression();

            sortExpression.Add(FieldFields.ColumnNumber | SortOperator.Ascending);
            prefetch.Add(ObjectEntity.PrefetchPathField, 0, null, null, sortExpression);
            prefetch.Add(ObjectEntity.PrefetchPathObjectSharing)
                .SubPath.Add(ObjectSharingEntity.PrefetchPathSharingRule)
                .SubPath.Add(SharingRuleEntity.PrefetchPathSharingRuleProfile)
                .SubPath.Add(SharingRuleProfileEntity.PrefetchPathProfile);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(objects, bucket, prefetch);
            }

            if (objects.Count == 0)
            {
                return null;
            }
            // The column name returned by the constraint lookup must match the field's CodeName
            // exactly.
            IPredicate predicate = FieldFields.CodeName == fieldName;
            List<int> indexes = objects[0].Field.FindMatches(predicate);
            if (indexes.Count > 0)
            {
                var fieldEntity = objects[0].Field[indexes[0]];
                if (fieldEntity != null)
                {
                    return fieldEntity;
                }
            }

            return null;
        }


        #endregion

        #region Object MetaData

        // Returns the total record count for the given object.
        public static int GetRecordCount(Guid objectId)
        {
            // The object is found in cached organization data; an unknown id returns 0 without
            // running a query.
            var objEntity = OrganizationData.FindObjectEntity(objectId);
            if (objEntity == null)
            {
                return 0;
            }

            // Schema and table are escaped and bracketed. The invariant culture keeps formatting
            // independent of the current locale.
            string query = string.Format(System.Globalization.CultureInfo.InvariantCulture, "select count(*) from [{0}].[{1}]", EscapeIdentifier(objEntity.SchemaName), EscapeIdentifier(objEntity.TableName));

            DataTable table;
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                table = adapter.ExecuteSQL(query);
            }
            return (int)table.Rows[0][0];
        }

        /// <summary>
        /// Returns Guid.Empty for an unknown object or an empty table.
        /// </summary>
        public static Guid GetFirstRecordID(Guid objectId)
        {
            var objEntity = OrganizationData.FindObjectEntity(objectId);
            if (objEntity == null)
            {
                return Guid.Empty;
            }

            // TOP 1 with no ORDER BY, so which row's Id comes back is not fixed.
            string query = string.Format(System.Globalization.CultureInfo.InvariantCulture, "select top 1 Id from [{0}].[{1}]", EscapeIdentifier(objEntity.SchemaName), EscapeIdentifier(objEntity.TableName));

            DataTable table;
            Guid id = Guid.Empty;
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                table = adapter.ExecuteSQL(query);
                if (table != null && table.Rows.Count > 0)
                {
                    id = (Guid)table.Rows[0][0];
                }
            }
            return id;
        }

        #endregion

        #region Get ObjectInfo

        /// <summary>
        /// A field counts as required when it belongs to the object, has no default value, is not
        /// nullable and is not a system field. A CreatedDate field, for example, is excluded by
        /// both its default and its system flag.
        /// </summary>
        public static EntityCollection<FieldEntity> GetRequiredFields(Guid objectId)
        {
            EntityCollection<FieldEntity> fields = new EntityCollection<FieldEntity>();   
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(FieldFields.Object_ID == objectId);
            // Comparing against DBNull.Value produces an IS NULL test.
            bucket.PredicateExpression.AddWithAnd(FieldFields.DefaultValue == DBNull.Value);
            bucket.PredicateExpression.AddWithAnd(FieldFields.IsNullable == false);
            bucket.PredicateExpression.AddWithAnd(FieldFields.IsSystemField == false);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(fields, bucket);
            }
            return fields;
        }

        #endregion

		#region Save Object
		/// <summary>
		/// Updates the record-name autonumber settings, applies a pending table rename, saves the
		/// object and permission, syncs every form's tab setting, then reloads fields and refreshes
		/// the mapping. The scope is created manually and disposed in finally, so any early return
		/// or exception leaves it uncompleted.
		/// </summary>
		public static SaveDataResult SaveCustomObject(ObjectEntity obj)
		{
			bool result = false; // Method is transactional
			SaveDataResult theResult = new SaveDataResult();
			// Because finally disposes this scope, it is closed on every path out of the try.
			MyTransactionScope scope = new MyTransactionScope();
			try
			{
				using (G4DataAdapter adapter = new G4DataAdapter())
				{
					#region Process autonumber format
					// Without a RecordName field, the whole autonumber block is skipped.
					FieldEntity recordNameField = CustomFieldDBService.GetFieldEntityByName(obj.ID, "RecordName");
					if (recordNameField != null)
					{
						// An empty RecordDispName leaves the stored display name untouched.
						if (!String.IsNullOrEmpty(obj.RecordDispName))
						{
							recordNameField.DisplayName = obj.RecordDispName;
						}
						// The old format is kept to detect a change below.
						string testSequenceFormat = recordNameField.AutoNumFormat;
						recordNameField.AutoNumFormat = obj.AutoNumFormat;
						recordNameField.AutoNumStart = obj.AutoNumStart;
						// Saved without refetch or recursion. The result replaces the initial
						// false.
						result = adapter.SaveEntity(recordNameField, true, false);

						// Process autonumber field
						EntityCollection<FieldAutoNumberEntity> fieldAutono = new EntityCollection<FieldAutoNumberEntity>();
						// This fetches the counter row for the record-name field.
						IRelationPredicateBucket bucket = new RelationPredicateBucket();
						bucket.PredicateExpression.Add(FieldAutoNumberFields.FieldId == recordNameField.ID);
						adapter.FetchEntityCollection(fieldAutono, bucket);

						// The next sequence number is only ever raised. For example, if
						// NextSequenceNumber is 120 and AutoNumStart is 100, it stays 120; a start
						// of 500 makes it 500.
						var sequenceMinNum = 0;
						if (fieldAutono.Count > 0)
						{
							var fieldAutonoEntity = fieldAutono[0];
							sequenceMinNum = fieldAutonoEntity.NextSequenceNumber;
							if (recordNameField.AutoNumStart != null)
							{
								if (recordNameField.AutoNumStart > sequenceMinNum)
								{
									fieldAutonoEntity.NextSequenceNumber = recordNameField.AutoNumStart.Value;
									result = result && adapter.SaveEntity(fieldAutonoEntity);
								}
							}
						}
						// This runs only when both the old and new formats are non-empty and
						// differ.
						if (testSequenceFormat != recordNameField.AutoNumFormat && (!String.IsNullOrEmpty(testSequenceFormat)) && (!String.IsNullOrEmpty(recordNameField.AutoNumFormat)))
						{
							ChangeAutoNumFormatForExistingRecords(obj, testSequenceFormat, recordNameField.AutoNumFormat);
						}
					}
					#endregion
					//if table name field is changed
					result = obj.Fields["TableName"].IsChanged ? SaveTableNameChanged(obj, adapter) : true;
				}

				// The object is saved on a second adapter. Any exception here returns
				// Error_Save_DataError with no message, and finally then disposes the scope
				// without Complete.
				try
				{
					using (G4DataAdapter saveAdapter = new G4DataAdapter())
					{
						saveAdapter.OpenConnection();
						result = result && saveAdapter.SaveEntity(obj, true, false);

						// remove old member if any..
						if (obj.GroupPermissionsToDelete.Count > 0)
							saveAdapter.DeleteEntityCollection(obj.GroupPermissionsToDelete);
						// Group and user permissions marked for removal on the object are deleted
						// only when such lists are non-empty.
						if (obj.UserPermissionsToDelete.Count > 0)
							saveAdapter.DeleteEntityCollection(obj.UserPermissionsToDelete);

						if (obj.PermissionEntity != null)
						{
							PermissionEntity perm = obj.PermissionEntity;
							// Description and CodeName are kept equal to the object name and table
							// name, matching AddCustomObject.
							if (perm.Description == null || perm.Description != obj.Name)
							{
								perm.Description = obj.Name;
							}
							perm.CodeName = obj.TableName;
							result = result && saveAdapter.SaveEntity(perm, true);
						}

						// Every form of the object takes the same inline-tab rule as in
						// AddCustomObject.
						EntityCollection<FormEntity> forms = new EntityCollection<FormEntity>();
						RelationPredicateBucket formBucket = new RelationPredicateBucket(FormFields.Object_ID == obj.ID);
						saveAdapter.FetchEntityCollection(forms, formBucket);
						if (forms != null && forms.Count > 0)
						{
							foreach (var form in forms)
							{
								form.ShowTabsInline = !obj.AllowOnlyOneRecord;
								result = result && saveAdapter.SaveEntity(form, true);
							}
						}
					}
				}
				catch (Exception)
				{
					theResult.ErrorMessage = SaveDataResult.SaveDataErrors.Error_Save_DataError;
					return theResult;
				}

				// On success, the fields and their list values are reloaded into obj.Field before
				// the mapping refresh and Complete.
				if (result)
				{
					RelationPredicateBucket bucketFieldListValue = new RelationPredicateBucket(FieldFields.Object_ID == obj.ID);
					IPrefetchPath2 prefetchFieldListValue = new PrefetchPath2((int)EntityType.FieldEntity);
					prefetchFieldListValue.Add(FieldEntity.PrefetchPathFieldListValue, 0);
					using (G4DataAdapter adapter2 = new G4DataAdapter())
					{
						adapter2.FetchEntityCollection(obj.Field, bucketFieldListValue, prefetchFieldListValue);
					}

					CustomFieldDBService.RefreshObjectMapping(obj.ID, obj.TableName, true);

					scope.Complete();
				}
			}
			finally
			{
				// A scope disposed without Complete does not commit the work done inside it.
				scope.Dispose();
			}

			// Any false result, including from the rename, maps to Error_Save_DataError.
			theResult.ErrorMessage = result ? SaveDataResult.SaveDataErrors.Error_None : SaveDataResult.SaveDataErrors.Error_Save_DataError;
			return theResult;
		}

		public static void ChangeAutoNumFormatForExistingRecords(ObjectEntity obj, string oldAutoNumberFormat, string newAutoNumberFormat)
		{
		}

		#endregion

		#region Field Maintenance
		/// <summary>
		/// Fetches every field type sorted by ID and publishes the list to FieldTypeHelper. It runs
		/// once, through the static field initializer.
		/// </summary>
		private static EntityCollection<FieldTypeEntity> GetFieldTypes()
		{
            EntityCollection<FieldTypeEntity> fieldTypes = new EntityCollection<FieldTypeEntity>();
			ISortExpression sortExpression = new SortExpression(FieldTypeFields.ID | SortOperator.Ascending);
			
			using (G4DataAdapter adapter = new G4DataAdapter())
			{
				// When online and not using the platform service, the adapter is forced to read
				// from the G4Platform catalog with an explicit catalog name.
				if (!OrganizationData.IsOffline && !DBService.UsePlatformService)
				{
					adapter.CatalogNameToUse = "G4Platform";
					adapter.CatalogNameUsageSetting = CatalogNameUsage.ForceExplicit;
				}

				adapter.FetchEntityCollection(fieldTypes, null, 0, sortExpression);
				
				// The same collection is returned and also stored as the static fieldTypes.
				FieldTypeHelper.SetFieldTypes(fieldTypes);
			}
			return fieldTypes;
		}

		/// <summary>
		/// Save Table name changed
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="adapter"></param>
		/// <returns></returns>
		private static bool SaveTableNameChanged(ObjectEntity obj, G4DataAdapter adapter)
		{
			// The old name is read from DbValue, so this must run before the object itself is
			// saved. Steps in order: permission CodeNames are renamed, the object's own permission
			// is left out of that batch, system filter names are rewritten, the physical table is
			// renamed, and FilterField relation names are updated. Only RenameTable's result is
			// returned.
			bool result;
			String oldTableName;

			//update permission
			IRelationPredicateBucket bucket = new RelationPredicateBucket(PermissionFields.CodeName == ((Object)obj.Fields["TableName"].DbValue).ToString());
			EntityCollection<PermissionEntity> perms = new EntityCollection<PermissionEntity>(new PermissionEntityFactory());
			adapter.FetchEntityCollection(perms, bucket);

			if (perms.Count > 0)
			{
				foreach (var perm in perms)
				{
					perm.CodeName = obj.TableName;
				}
				//remove the new inserted permission with the table name is the same as other table name
				if (obj.PermissionEntity != null)
				{
					// The object's own permission is only dropped from this batch; its CodeName is
					// set after the rename.
					var index = perms.FindMatches(PermissionFields.ID == obj.PermissionEntity.ID);
					if (index.Count > 0)
					{
						perms.RemoveAt(index[0]);
					}
				}
				// The save count is ignored; only RenameTable decides the returned result.
				adapter.SaveEntityCollection(perms);
			}
			//update filter
			var filters = new EntityCollection<FilterEntity>();
			// Only system filters of this object are renamed. Each "_old" occurrence in a name
			// becomes "_new", so "All_Orders" becomes "All_Sales" when Orders is renamed to Sales.
			bucket = new RelationPredicateBucket(FilterFields.Object_ID == obj.ID & FilterFields.IsSystemFilter == true);
			adapter.FetchEntityCollection(filters, bucket);
			// The same DbValue is read again for the filter and table rename.
			oldTableName = ((Object)obj.Fields["TableName"].DbValue).ToString();
			if (filters.Count > 0)
			{
				foreach (var filter in filters)
				{
					//update filter name
					filter.Name = filter.Name.Replace("_" + oldTableName, "_" + obj.TableName);
				}
				adapter.SaveEntityCollection(filters);
			}


			// The arguments are schema, then the new name, then the old name.
			result = G4ClientDBSMO.RenameTable(obj.SchemaName, obj.TableName, oldTableName);
			if (result && obj.PermissionEntity != null)
			{
				//set the table name for entity to avoid the save errors (generate newly inserted permission with tablename)
				obj.PermissionEntity.CodeName = obj.TableName;
			}

			// Runs whatever RenameTable returned. It matches relation names across all filter
			// fields, not only this object's.
			ReplaceRelationNameForFilterFields(adapter, oldTableName, obj.TableName);

			return result;
		}

		/// <summary>
		/// Replace RelationName for FilterFields when it's changed
		/// </summary>
		/// <param name="adapter"></param>
		/// <param name="oldTableName"></param>
		/// <param name="newTableName"></param>
		private static void ReplaceRelationNameForFilterFields(G4DataAdapter adapter, String oldTableName, String newTableName)
		{
			//update filterfields
			var fieldFilters = new EntityCollection<FilterFieldEntity>();
			// Exact match on the old table name in any FilterField row.
			RelationPredicateBucket bucket = new RelationPredicateBucket(FilterFieldFields.RelationName == oldTableName);
			adapter.FetchEntityCollection(fieldFilters, bucket);
			if (fieldFilters.Count > 0)
			{
				foreach (var filterField in fieldFilters)
				{
					filterField.RelationName = newTableName;
				}
				adapter.SaveEntityCollection(fieldFilters);
			}
		}

		/// <summary>
		/// Returns false when another object already uses the name. The object's own row is
		/// excluded when objectId is set. The physical-table check applies only to new objects: for
		/// an existing object, the method returns true even when a table with that name exists.
		/// </summary>
		internal static bool IsObjectTableNameUnique(Guid objectId, String tableName)
		{
			EntityCollection<ObjectEntity> objects = new EntityCollection<ObjectEntity>();
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			if (objectId != Guid.Empty)
				bucket.PredicateExpression.Add(ObjectFields.ID != objectId);
			bucket.PredicateExpression.Add(ObjectFields.TableName == tableName);
			// False makes this an include list, so only TableName is fetched.
			ExcludeIncludeFieldsList fieldList = new ExcludeIncludeFieldsList(false);
			fieldList.Add(ObjectFields.TableName);
			using (G4DataAdapter adapter = new G4DataAdapter())
			{
				adapter.FetchEntityCollection(objects, fieldList, bucket);
				if (objects.Count > 0)
				{
					return false;
				}
				//also needs to check the table name in the physical db
				return !G4ClientDBSMO.IsTableExisted(tableName) || (objectId != Guid.Empty);
			}
		}
		#endregion

		#region Multilookup functions
		/// <summary>
		/// Builds a join object with the system fields and commits it through AddCustomObject. A
		/// second scope then adds lookup fields pointing to the base and lookup objects, records
		/// the MultiLookup row, sets the join's default view columns and optionally adds it to the
		/// base object's forms. Any failed step returns false.
		/// </summary>
		internal static bool CreateMultiLookupField(Guid baseObjectId, Guid lookupObjectId, Guid lookupDisplayFieldId, String serviceCodeName, bool addToPageLayout, int maxSelectedItems, int displayColumns)
		{
			EntityCollection<FieldEntity> fields = new EntityCollection<FieldEntity>();
			//add standard fields
			fields.AddRange(CreateSystemFields());
			//create the object
			IObjectEntity baseObject = OrganizationData.FindObjectEntity(baseObjectId);
			IObjectEntity lookupObject = OrganizationData.FindObjectEntity(lookupObjectId);
			ServiceEntity service = null;
			//create new join object
			if (!String.IsNullOrEmpty(serviceCodeName))
			{
				// A service is optional and is looked up only when a code name is given.
				service = FindServiceByCodeName(serviceCodeName);
			}
			var multiLoookupObject = new ObjectEntity();
			multiLoookupObject.ID = Guid.NewGuid();
			// The unique join name is reused as the table name, with "s" appended for the plural.
			multiLoookupObject.Name = GetUniqueJoinTableName(baseObject.TableName, lookupObject.TableName);
			multiLoookupObject.PluralName = multiLoookupObject.Name + "s";
			multiLoookupObject.TableName = multiLoookupObject.Name;
			multiLoookupObject.SchemaName = "Custom";
			if (service != null)
			{
				multiLoookupObject.ServiceId = service.ID;
			}
			multiLoookupObject.AutoNumFormat = "{0}";
			multiLoookupObject.AutoNumStart = 1;
			multiLoookupObject.AllowCustomFields = true;
			multiLoookupObject.ObjectType = (Int32)ObjectEntity.ObjectTypeEnum.MultiLookup;

			multiLoookupObject.Field.AddRange(fields);
			// The record name is switched from Auto to AutoNumber so that AddCustomObject's
			// autonumber step, which checks for AutoNumber, sets up its counter.
			var recordNameFieldIndex = fields.FindMatches(FieldFields.CodeName == "RecordName");
			// For example, a join object named Orders_Products gets the display name
			// "Orders_Products_Name".
			fields[recordNameFieldIndex[0]].DisplayName = String.Format("{0}_{1}", multiLoookupObject.Name, "Name");
			fields[recordNameFieldIndex[0]].FieldTypeID = (Int32)FieldTypeEntity.FieldDataTypeEnum.AutoNumber;
			fields[recordNameFieldIndex[0]].AutoNumFormat = "{0}";
			fields[recordNameFieldIndex[0]].AutoNumStart = 1;

			// Any error code other than Error_None stops the method with false.
			var result = AddCustomObject(multiLoookupObject);
			if (result.ErrorMessage != SaveDataResult.SaveDataErrors.Error_None)
			{
				return false;
			}

			// The lookup fields, MultiLookup row and layout changes commit only when Complete is
			// reached.
			using (MyTransactionScope scope = new MyTransactionScope())
			{
			//add foreign key to base object
				FieldEntity baseField = new FieldEntity();
				baseField.ID = Guid.NewGuid();
				baseField.FieldTypeID = (int)FieldTypeEntity.FieldDataTypeEnum.Lookup;
				baseField.IsSystemField = true;
				baseField.IsReadOnly = false;
				baseField.IsActive = true;
				baseField.IsNullable = true;
				// The join column is named after the base table and displays the base object's
				// record name. First throws if the base object has no RecordName field.
				baseField.RelationObjectID = baseObjectId;
				baseField.RelationName = multiLoookupObject.TableName;
				baseField.DisplayName = baseObject.TableName;
				baseField.CodeName = baseObject.TableName;
				var baseLookupDisplayField = baseObject.MyFields.First(f => f.CodeName == "RecordName");
				baseField.LookupDisplayId = baseLookupDisplayField.ID;
				baseField.Object_ID = multiLoookupObject.ID;
				baseField.Object = multiLoookupObject;
				//refresh metadata here, otherwise refresh of object mapping will not works
				if (!CustomFieldDBService.AddCustomField(multiLoookupObject.TableName, baseField))
				{
					// Returning here disposes the scope without Complete.
					return false;
				}

				//add foreign key to lookup object
				FieldEntity lookupField = new FieldEntity();
				lookupField.ID = Guid.NewGuid();
				lookupField.FieldTypeID = (int)FieldTypeEntity.FieldDataTypeEnum.Lookup;
				lookupField.IsSystemField = true;
				lookupField.IsReadOnly = false;
				lookupField.IsActive = true;
				lookupField.IsNullable = true;
				lookupField.RelationObjectID = lookupObjectId;
				lookupField.RelationName = multiLoookupObject.TableName;
				lookupField.DisplayName = lookupObject.TableName;
				lookupField.CodeName = lookupObject.TableName;
				// The lookup side displays the field chosen by the caller rather than the record
				// name.
				lookupField.LookupDisplayId = lookupDisplayFieldId;
				lookupField.Object_ID = multiLoookupObject.ID;
				lookupField.Object = multiLoookupObject;
				if (!CustomFieldDBService.AddCustomField(multiLoookupObject.TableName, lookupField))
				{
					return false;
				}

				//create multilookup entity
				MultiLookupEntity habtm = new MultiLookupEntity();
				// The row links the base, lookup and join objects and the two join fields.
				habtm.ID = Guid.NewGuid();
				habtm.BaseObjectID = baseObjectId;
				habtm.LookupObjectID = lookupObjectId;
				habtm.JoinObjectID = multiLoookupObject.ID;
				habtm.JoinBaseFieldID = baseField.ID;
				habtm.JoinLookupFieldID = lookupField.ID;
				using (G4DataAdapter adapter = new G4DataAdapter())
				{
					// The save result is not checked.
					adapter.SaveEntity(habtm);

                    //Add joindisplayfield on the all view
                    ViewEntity view = GetObjectAllView(multiLoookupObject.ID, adapter);
                    // This assumes the default view created by AddCustomObject has at least two
                    // fields. Both are pointed at the lookup display field, reached through
                    // lookupField.
                    view.ViewField[0].FieldID = lookupDisplayFieldId;
                    view.ViewField[0].RelatedFieldId = lookupField.ID;
                    view.ViewField[1].FieldID = lookupDisplayFieldId;
                    view.ViewField[1].RelatedFieldId = lookupField.ID;
                    adapter.SaveEntityCollection(view.ViewField);

                    //Also add the new multilookup field on the specified base object page layout
					if (addToPageLayout)
					{
						// The layout is updated on the same adapter, inside this scope.
						AddMultiLookupFieldToPageLayout(habtm.ID, baseObjectId, multiLoookupObject.ID, maxSelectedItems, displayColumns, adapter);
					}
				}

				scope.Complete();
			}

			return true;
		}

		/// <summary>
		/// Tries "Base_Lookup", then "Base_Lookup1", "Base_Lookup2" and so on, until no cached
		/// object has that name.
		/// </summary>
		private static String GetUniqueJoinTableName(String baseTableName, String lookupTableName)
		{
			String JoinTableName = String.Format("{0}_{1}", baseTableName, lookupTableName);
			String checkedName = JoinTableName;
			int count = 0;
			while (OrganizationData.FindObjectEntity(checkedName) != null)
			{
				checkedName = JoinTableName + (++count).ToString();
			}
			return checkedName;
		}

		/// <summary>
		/// Returns eight fields in a fixed order: ID, RecordName, LocationId, then created and
		/// modified date and user, then RowVersion. GetDefaultPageLayout reads positions 1 and 2 by
		/// index, so that order must hold.
		/// </summary>
		public static EntityCollection<FieldEntity> CreateSystemFields()
		{
			EntityCollection<FieldEntity> fields = new EntityCollection<FieldEntity>();
			FieldEntity idField = new FieldEntity();
			idField.DisplayName = "ID";
			idField.CodeName = "ID";
			idField.FieldTypeID = (int)FieldTypeEntity.FieldDataTypeEnum.Guid;
            idField.IsUnique = true;
			// SetSystemFieldValue assigns the ID and resets IsNullable to false, so anything set
			// before this call to those properties is overwritten.
			idField = SetSystemFieldValue(idField);
			fields.Add(idField);

			FieldEntity recordName = new FieldEntity();
			recordName.DisplayName = "Record Name";
			recordName.CodeName = "RecordName";
			recordName.FieldTypeID = (int)FieldTypeEntity.FieldDataTypeEnum.Auto;
			recordName = SetSystemFieldValue(recordName);
			recordName.MaxLength = 200;
			recordName.IsNullable = false;
            recordName.IsUnique = true;
			fields.Add(recordName);


			FieldEntity location = new FieldEntity();
            location.DisplayName = "Location";
			location.CodeName = "LocationId";
			location.FieldTypeID = (int)FieldTypeEntity.FieldDataTypeEnum.Location;
			location = SetSystemFieldValue(location);
			location.IsNullable = false;
            location.IsReadOnly = false; //location field stays writable
			fields.Add(location);


			FieldEntity createdDateField = new FieldEntity();
            createdDateField.DisplayName = "CreatedDate";
			createdDateField.CodeName = "CreatedDate";
			// The default is stored as the SQL expression text, which also keeps the field out of
			// GetRequiredFields.
			createdDateField.DefaultValue = "GetUTCDate()";
			createdDateField.FieldTypeID = (int)FieldTypeEntity.FieldDataTypeEnum.DateTime;
			createdDateField = SetSystemFieldValue(createdDateField);
			fields.Add(createdDateField);

			FieldEntity createdByUserIdField = new FieldEntity();
            createdByUserIdField.DisplayName = "CreatedByUserID";
			createdByUserIdField.CodeName = "CreatedByUserID";
			createdByUserIdField.FieldTypeID = (int)FieldTypeEntity.FieldDataTypeEnum.Guid;
			createdByUserIdField = SetSystemFieldValue(createdByUserIdField);
			fields.Add(createdByUserIdField);

			FieldEntity modifiedDateField = new FieldEntity();
            modifiedDateField.DisplayName = "ModifiedDate";
			modifiedDateField.CodeName = "ModifiedDate";
			modifiedDateField.DefaultValue = "GetUTCDate()";
			modifiedDateField.FieldTypeID = (int)FieldTypeEntity.FieldDataTypeEnum.DateTime;
			modifiedDateField = SetSystemFieldValue(modifiedDateField);
			fields.Add(modifiedDateField);

			FieldEntity modifiedByUserIdField = new FieldEntity();
            modifiedByUserIdField.DisplayName = "ModifiedByUserID";
			modifiedByUserIdField.CodeName = "ModifiedByUserID";
			modifiedByUserIdField.FieldTypeID = (int)FieldTypeEntity.FieldDataTypeEnum.Guid;
			modifiedByUserIdField = SetSystemFieldValue(modifiedByUserIdField);
			fields.Add(modifiedByUserIdField);


			FieldEntity rowVersionField = new FieldEntity();
			rowVersionField.DisplayName = "RowVersion";
			rowVersionField.CodeName = "RowVersion";
			rowVersionField.FieldTypeID = (int)FieldTypeEntity.FieldDataTypeEnum.RowVersion;
			rowVersionField.IsNullable = false;
			rowVersionField = SetSystemFieldValue(rowVersionField);
			fields.Add(rowVersionField);
            		

			return fields;
		}

		/// <summary>
		/// Gives the field a new ID and marks it system, active and not nullable. Every field
		/// except LocationId is also made read-only.
		/// </summary>
		private static FieldEntity SetSystemFieldValue(FieldEntity field)
		{
			field.ID = Guid.NewGuid();
			field.IsSystemField = true;
            if (field.CodeName != "LocationId") //you shouldn't write to the other system fields (using the mobile client sync methods) so leave them as read only
            {
                field.IsReadOnly = true;
            }
			field.IsActive = true;
			field.IsNullable = false;
			return field;
		}

        /// <summary>
        /// will use to get lookup display field's dev name to save to database
        /// </summary>
        /// <param name="fieldTypeId"></param>
        /// <returns></returns>
		private static FieldTypeEntity GetFieldTypeById(int fieldTypeId)
		{
			// A fetch by primary key; if nothing is found, the entity holding only its ID is
			// returned.
			FieldTypeEntity fieldType = new FieldTypeEntity(fieldTypeId);
			using (G4DataAdapter adapter = new G4DataAdapter())
			{
				adapter.FetchEntity(fieldType);
			}
			return fieldType;
		}


		#endregion

		#region MultiLookup Join Object Section Layout related

		/// <summary>
		/// For each form of the base object, a section lookup is appended after the last row of the
		/// form's last section. Sections are sorted by DisplayOrder and section fields by
		/// RowNumber, so the last entries hold the maximums. Every affected section gets a new UTC
		/// ModifiedDate.
		/// </summary>
		private static void AddMultiLookupFieldToPageLayout(Guid multiLookupId, Guid baseObjectId, Guid joinObjId, int maxSelectedItems, int displayColumns, G4DataAdapter adapter)
		{
			//update for the section layout of base object
			EntityCollection<FormEntity> forms = new EntityCollection<FormEntity>();
			IRelationPredicateBucket bucket = new RelationPredicateBucket(FormFields.Object_ID == baseObjectId);
			IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.FormEntity);
			SortExpression sortExpression = new SortExpression(SectionFields.DisplayOrder | SortOperator.Ascending);
			SortExpression sectionFieldSortExpression = new SortExpression(SectionFieldFields.RowNumber | SortOperator.Ascending);
			prefetch.Add(FormEntity.PrefetchPathSection, 0, null, null, sortExpression)
				.SubPath.Add(SectionEntity.PrefetchPathSectionField, 0, null, null, sectionFieldSortExpression);
			adapter.FetchEntityCollection(forms, bucket, prefetch);

			EntityCollection<SectionLookupEntity> sectionLookups = new EntityCollection<SectionLookupEntity>();
			//foreach form of base object, add the section lookup at the end of section.			
			foreach (var form in forms)
			{
				// This assumes each form has at least one section.
				var section = form.Section[form.Section.Count - 1];
				var maxRowNumber = -1;
				//find the sectionField with max RowNumber
				if (section.SectionField.Count > 0)
				{
					maxRowNumber = section.SectionField[section.SectionField.Count - 1].RowNumber;
				}
				// For example, a last field on row 3 puts the lookup on row 4, and an empty
				// section puts it on row 0.
				var rowNumber = ++maxRowNumber;
				SectionLookupEntity sectionLookup = new SectionLookupEntity();
				sectionLookup.ID = Guid.NewGuid();
				sectionLookup.SectionID = section.ID;
				sectionLookup.MultiLookupID = multiLookupId;
				sectionLookup.JoinViewID = GetObjectAllView(joinObjId, adapter).ID;
				sectionLookup.RowNumber = rowNumber;
				sectionLookup.ColumnNumber = 0;
				sectionLookup.MaxSelectedItems = maxSelectedItems;
				sectionLookup.DisplayColumns = displayColumns;
				sectionLookups.Add(sectionLookup);

				//finally, update fields num_rows
				if (section.NumRows.HasValue && (section.NumRows < (rowNumber + 1)))
				{
					// NumRows grows by one only when it is set and below rowNumber + 1. For
					// example, NumRows 4 with row 4 becomes 5.
					section.NumRows = section.NumRows + 1;
				}
				//update timestamp for section
				section.ModifiedDate = DateTime.Now.ToUniversalTime();
				// Saved without refetch or recursion, so the section fields are not re-saved.
				adapter.SaveEntity(section, false, false);
			}

			if (sectionLookups.Count > 0)
			{
				adapter.SaveEntityCollection(sectionLookups);
			}

		}

		/// <summary>
		/// Looks up the object's no-criteria filter, then the view on it that has the default view
		/// name, with its fields sorted by FieldOrder. Returns null when no such view exists.
		/// </summary>
		private static ViewEntity GetObjectAllView(Guid objectId, G4DataAdapter adapter)
		{
			FilterEntity filter = SyteVio.G4Client.DBManager.FilterAndView.FilterDBService.GetNoCriteriaFilter(objectId);
			EntityCollection<ViewEntity> views = new EntityCollection<ViewEntity>();
			IRelationPredicateBucket bucket = new RelationPredicateBucket(ViewFields.FilterID == filter.ID);
			//add section "All View" as predicate filter in order to support special table case (e.g.State)
			bucket.PredicateExpression.Add(ViewFields.Name == SyteVio.G4Client.DBManager.FilterAndView.ViewDBService._DefaultViewName);
			IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ViewEntity);
			ISortExpression sortExpression = new SortExpression(ViewFieldFields.FieldOrder | SortOperator.Ascending);
			prefetch.Add(ViewEntity.PrefetchPathViewField, 0, null, null, sortExpression);
			adapter.FetchEntityCollection(views, bucket, prefetch);
			return views.Count > 0 ? views[0] : null;
        }

        /// <summary>
        /// Returns the first service with that code name, or null when there is none.
        /// </summary>
        private static ServiceEntity FindServiceByCodeName(String serviceCodeName)
        {
            EntityCollection<ServiceEntity> services = new EntityCollection<ServiceEntity>();
            IRelationPredicateBucket bucket = new RelationPredicateBucket(ServiceFields.CodeName == serviceCodeName);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(services, bucket);
            }
            return services.Count > 0 ? services[0] : null;
        }

        /// <summary>
        /// Removes the base-to-lookup many-to-many link: the section lookups on the base object's
        /// forms, the MultiLookup rows, then the join object through DeleteCustomObject. The scope
        /// completes, and true is returned, only when a join object was found and deleted.
        /// </summary>
        internal static bool DeleteMultiLookupField(Guid baseObjectId, Guid lookupObjectId)
        {
            var baseObject = OrganizationData.FindObjectEntity(baseObjectId);
            var lookupObject = OrganizationData.FindObjectEntity(lookupObjectId);
            using (MyTransactionScope scope = new MyTransactionScope())
            {
                //Delete multi look section lookup on all associated records
                var slBucket = new RelationPredicateBucket();
                EntityCollection<SectionLookupEntity> sectionLookups = new EntityCollection<SectionLookupEntity>();
                slBucket.Relations.Add(SectionLookupEntity.Relations.SectionEntityUsingSectionID);
                slBucket.Relations.Add(SectionEntity.Relations.FormEntityUsingFormID);
                slBucket.Relations.Add(SectionLookupEntity.Relations.MultiLookupEntityUsingMultiLookupID);
                slBucket.PredicateExpression.Add(FormFields.Object_ID == baseObjectId);
                slBucket.PredicateExpression.Add(MultiLookupFields.BaseObjectID == baseObjectId);
                slBucket.PredicateExpression.Add(MultiLookupFields.LookupObjectID == lookupObjectId);
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(sectionLookups, slBucket);
                    if (sectionLookups.Count > 0)
                    {
                        // Only the section of the first lookup gets a new timestamp, even when
                        // several were deleted.
                        var sectionId = sectionLookups[0].SectionID;
                        adapter.DeleteEntityCollection(sectionLookups);

                        //and update section timestmap
                        var section = new SectionEntity(sectionId);
                        adapter.FetchEntity(section);
                        section.ModifiedDate = DateTime.Now.ToUniversalTime();
                        adapter.SaveEntity(section);
                    }

                    //Delete MultiLookup
                    slBucket = new RelationPredicateBucket();
                    slBucket.PredicateExpression.Add(MultiLookupFields.BaseObjectID == baseObjectId);
                    slBucket.PredicateExpression.Add(MultiLookupFields.LookupObjectID == lookupObjectId);
                    EntityCollection<MultiLookupEntity> multiLookups = new EntityCollection<MultiLookupEntity>();
                    adapter.FetchEntityCollection(multiLookups, slBucket);

                    //Now delete Linking object too..
                    var joinObjectId = Guid.Empty;
                    if (multiLookups.Count > 0)
                    {
                        // Only the first MultiLookup's join object is deleted.
                        joinObjectId = multiLookups[0].JoinObjectID;
                        adapter.DeleteEntityCollection(multiLookups);
                    }

                    // DeleteCustomObject opens its own scope and adapters here, while this scope
                    // and adapter are still open.
                    if (joinObjectId != Guid.Empty && DeleteCustomObject(joinObjectId))
                    {
                        scope.Complete();
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion



    }
}
