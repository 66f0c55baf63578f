/*
 * Saves incoming sync records into the client database and reads back recent changes for a table.
 * GetDataChangeInfo pages through change-log rows for one table from a start time and pairs each
 * row with the record it points to. SaveChanges passes the records through GetEntitiesToSync,
 * which turns them into entities and sets which fields are written, using field sync types from
 * the platform. It then inserts, updates or deletes each entity through one shared G4DataAdapter,
 * optionally inside one transaction, and returns one DataSaveResult per processed record. Save
 * failures become error codes through HandleSaveException, and SaveEntityForSync switches the
 * static DataChangeMonitor off for the duration of each sync save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyteVio.G4Server.G4ServiceInterface;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseGeneric;
using SyteVio.G4Client.DBManager.Billing;
using SyteVio.G4Client.G4Shared;
using System.Threading;

namespace SyteVio.G4Client.DBManager
{
   public static class DataChangeDbService
   {
      #region Data Change Service

      /// <summary>
      /// Returns null when the table name matches no object. Otherwise DataChangeLogs holds up to
      /// 1000 log rows for that object with ModifiedDate at or after endDateTime, oldest first.
      /// ChangedRecords is rebuilt to follow the order of those rows, except where a log row is
      /// dropped because its record no longer exists.
      /// </summary>
      public static DataChangeInfo GetDataChangeInfo(string tableName, DateTime endDateTime)
      {
         DataChangeInfo result = new DataChangeInfo();
         // This one change-log factory types the fetched collection and also creates the probe
         // entity whose fields build the predicates.
         IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory("DataChange");
         result.DataChangeLogs.EntityFactoryToUse = factory;

         // The probe is never saved; it only supplies field objects for the filter and sort.
         IEntity2 newChangeLog = factory.Create();

         RelationPredicateBucket bucket = new RelationPredicateBucket();
         EntityField2 dateField = (EntityField2)newChangeLog.Fields["ModifiedDate"];
         EntityField2 idField = (EntityField2)newChangeLog.Fields["Object_ID"];
         // GreaterEqual means a change stamped exactly at endDateTime comes back again when a
         // caller passes that same time on its next call.
         bucket.PredicateExpression.Add(new FieldCompareValuePredicate(dateField, null, ComparisonOperator.GreaterEqual, endDateTime));
         ISortExpression sorter = new SortExpression(new SortClause(dateField, null, SortOperator.Ascending));
         
         using (G4DataAdapter adapter = new G4DataAdapter())
         {
            IObjectEntity changedObject = adapter.FindObjectByTableName(tableName);
            if (changedObject == null)
            {
               return null;
            }
            // Added to the same predicate expression, so it is ANDed with the date filter.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(idField, null, ComparisonOperator.Equal, changedObject.ID));
            IEntityFactory2 changedEntityFactory = CustomObjectEntityFactory.GetEntityFactory(tableName);
            result.ChangedRecords.EntityFactoryToUse = changedEntityFactory;
            // The ascending sort plus the 1000-row cap keeps the oldest changes, so a caller can
            // page forward by passing the last ModifiedDate it saw.
            adapter.FetchEntityCollection(result.DataChangeLogs, bucket, 1000, sorter);

            List<Guid> ids = new List<Guid>();
            for (int i = 0; i < result.DataChangeLogs.Count; i++)
            {
               // RecordID must be a non-null Guid; any other value makes the cast throw.
               Guid id = (Guid)(((EntityBase2)(result.DataChangeLogs[i])).Fields["RecordID"].CurrentValue);
               ids.Add(id);
            }

            if (ids.Count > 0)
            {
               // Fields[0] of the changed table is taken as its Guid key, the value that RecordID
               // refers to.
               IEntity2 testChanged = changedEntityFactory.Create();
               bucket = new RelationPredicateBucket();
               // Range predicate gives one IN query for all referenced ids instead of one fetch
               // per log row.
               bucket.PredicateExpression.Add(new FieldCompareRangePredicate(testChanged.Fields[0], null, ids));
               adapter.FetchEntityCollection(result.ChangedRecords, bucket);
               
               // Fetched records arrive in database order, so they are moved to a working list and
               // re-added in log order. Removing each match means a record is used only once: a
               // second log row with the same RecordID falls through to the branches below.
               EntityCollection<CommonEntityBase> remainingChanges = new EntityCollection<CommonEntityBase>();
               remainingChanges.AddRange(result.ChangedRecords);
               result.ChangedRecords.Clear();

               // Example: logs [A edited, B deleted, C added] where only A exists gives
               // ChangedRecords [A, blank] and deletes C's log row.
               foreach (CommonEntityBase t in result.DataChangeLogs)
               {
                  Guid id = (Guid)(((EntityBase2)t).Fields["RecordID"].CurrentValue);
                  int recordIndex = -1;
                  for (int i = 0; i < remainingChanges.Count; i++)
                  {
                     if ((Guid)(remainingChanges[i].Fields[0].CurrentValue) == id)
                     {
                        recordIndex = i;
                        break;
                     }
                  }
                  if (recordIndex >= 0)
                  {
                     result.ChangedRecords.Add(remainingChanges[recordIndex]);
                     remainingChanges.RemoveAt(recordIndex);
                  }
                  else if ((int)(((EntityBase2)t).Fields["Status"].CurrentValue) != (int)DataChangeStatus.Deleted)
                  {
                     //this is the case that the change log has been removed. The record has been added and deleted. 
                     IEntity2 invalidRecord = factory.Create();
                     // Setting the key on a new change-log entity is enough for DeleteEntity to
                     // remove that log row by primary key.
                     invalidRecord.SetNewFieldValue(0, ((EntityBase2)t).Fields[0].CurrentValue);
                     adapter.DeleteEntity(invalidRecord);
                  }
                  else
                  {
                     // A blank entity keeps a slot for the deleted record, so the caller can still
                     // line it up with its log row.
                     result.ChangedRecords.Add((CommonEntityBase)changedEntityFactory.Create());
                  }
               }
            }
         }
         return result;
      }

      #region Sync Data Change Methods

      /// <summary>
      /// Throws ArgumentNullException for null records. With useTransaction, the first failure
      /// stops the loop and rolls everything back, and the results end with the failed record.
      /// Without it, each record is saved on its own and all are attempted. addToChangeLog chooses
      /// the adapter's regular save/delete over the sync-specific paths.
      /// </summary>
      internal static DataSaveResult[] SaveChanges(cObject[] records, Boolean useTransaction, Boolean addToChangeLog)
      {
         if (records == null)
         {
            throw new ArgumentNullException("records");
         }

         List<Guid> deletedEntityIds;
         List<CommonEntityBase> changedEntities = GetEntitiesToSync(records, out deletedEntityIds);
         List<DataSaveResult> results = new List<DataSaveResult>();

         using (G4DataAdapter adapter = new G4DataAdapter())
         {
            // Workflow starts off; on the sync path SaveEntityForSync sets it per entity.
            adapter.RunWorkFlow = false;
            if (useTransaction)
            {
               adapter.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "SyncSaveRecord");
            }

            Boolean succeeded = true;
            foreach (CommonEntityBase changedEntity in changedEntities)
            {
               // Fields[0] is taken as the Guid key and is read before the save so the result can
               // report it.
               Guid rowID = (Guid)changedEntity.Fields[0].CurrentValue;

               // Captured now because a save with refetch leaves the entity no longer new, and
               // RecordName is only reported for inserts.
               Boolean isNew = changedEntity.IsNew;
               if (changedEntity.IsNew)
               {
                  // For inserts, null fields are unflagged so they are left out of the INSERT and
                  // column defaults apply.
                  foreach (IEntityField2 field in changedEntity.Fields)
                  {
                     if (field.CurrentValue == null)
                     {
                        field.IsChanged = false;
                     }
                  }
               }
               else
               {
                  // For updates, only null non-nullable fields are unflagged, so a nullable column
                  // can still be cleared to NULL.
                  foreach (IEntityField2 field in changedEntity.Fields)
                  {
                     if (field.CurrentValue == null && !field.IsNullable)
                     {
                        field.IsChanged = false;
                     }
                  }
               }

               DataSaveResult result = new DataSaveResult(rowID);
               try
               {
                  if (deletedEntityIds.Contains(rowID))
                  {
                     // Clearing the concurrency predicate makes the delete match by key only,
                     // whatever row version the caller holds.
                     changedEntity.ConcurrencyPredicateFactoryToUse = null;

                     if (addToChangeLog)
                     {
                        result.Success = adapter.DeleteEntity(changedEntity);
                     }
                     else
                     {
                        result.Success = adapter.DeleteEntityForSync(changedEntity);
                     }
                  }
                  else
                  {
                     if (!changedEntity.IsNew)
                     {
                        // Updates also ignore row version here. A ConcurrencyException can still
                        // reach HandleSaveException from the adapter or service.
                        changedEntity.ConcurrencyPredicateFactoryToUse = null;
                     }
                     if (addToChangeLog)
                     {
                        // Refetch is true so the RowVersion and RecordName read below come from
                        // the database.
                        adapter.SaveEntity(changedEntity, true);
                     }
                     else
                     {
                        // Only these two entity names run workflow during a sync save; all others
                        // save with workflow off.
                        Boolean enableWorkflow = 
                           changedEntity.LLBLGenProEntityName == "Payment" || 
                           changedEntity.LLBLGenProEntityName == "Feedback_Service";
                        SaveEntityForSync(changedEntity, true, adapter, enableWorkflow);

                        #region Check if contracts need to be fulfilled if wallet transaction succeeded
                        // A wallet transaction saved as Succeeded triggers fulfilment of its
                        // contract on the same adapter, so it is inside the same transaction when
                        // one is used.
                        if (changedEntity.LLBLGenProEntityName == "Transaction")
                        {
                           IEntityField2 statusField = changedEntity.Fields[TransactionFields.Status];

                           // The type is checked before the cast so a null or non-Int32 status
                           // skips fulfilment instead of throwing.
                           if (statusField != null &&
                              statusField.CurrentValue != null &&
                              statusField.CurrentValue is Int32)
                           {
                              Int32 status = (Int32)statusField.CurrentValue;
                              if (status == (Int32)TransactionStatusWallet.Succeeded)
                              {
                                 IEntity2 transaction = BillingDBService.FindContractForTransaction((Guid)changedEntity.Fields[0].CurrentValue, adapter);
                                 if (transaction != null)
                                 {
                                    BillingDBService.FullFillContract(transaction, adapter);
                                 }
                              }
                           }
                        }
                        
                        #endregion
                     }

                     // The refreshed RowVersion goes back to the caller for its next concurrency
                     // comparison.
                     result.RowVersion = (Byte[])changedEntity.Fields["RowVersion"].CurrentValue;
                     if (isNew)
                     {
                        // Only entities that expose a RecordName field report it, and only for
                        // inserts.
                        if (changedEntity.Fields["RecordName"] != null)
                        {
                           result.RecordName = (String)changedEntity.Fields["RecordName"].CurrentValue;
                        }
                     }
                     result.Success = true;
                  }
               }
               catch (ORMQueryExecutionException ex)
               {
                  HandleSaveException(changedEntity, result, ex);
                  succeeded = false;
               }
               catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> ex)
               {
                  HandleSaveException(changedEntity, result, ex);
                  succeeded = false;
               }
               catch (System.ServiceModel.FaultException<object> ex)
               {
                  HandleSaveException(changedEntity, result, ex);
                  succeeded = false;
               }
               catch (Exception ex)
               {
                  result.Success = false;
                  result.ErrorCode = ErrorCodes.Error;
                  // The inner exception's message is preferred because it usually carries the
                  // database or service text.
                  result.ErrorMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                  succeeded = false;
               }

               results.Add(result);
               // The failed result is added before the break, so the caller sees which record
               // stopped the batch.
               if (useTransaction && !succeeded)
               {
                  break;
               }
            }

            // Commit happens only when every record processed so far succeeded.
            if (useTransaction)
            {
               if (succeeded)
               {
                  adapter.Commit();
               }
               else
               {
                  adapter.Rollback();
               }
            }
         }

         return results.ToArray();
      }

      /// <summary>
      /// Saves the entity for sync.
      /// </summary>
      /// <param name="record">The record.</param>
      /// <param name="refetchAfterSave">if set to <c>true</c> [refetch after save].</param>
      /// <param name="adapter">The adapter.</param>
      /// <param name="enableWorkflow">To perform workflow, or not</param>
      private static void SaveEntityForSync(CommonEntityBase record, Boolean refetchAfterSave, G4DataAdapter adapter, Boolean enableWorkflow)
      {
         // Clearing the workflow events before setting them stops handlers from being registered
         // twice. The finally block clears them again so later saves on this adapter run without
         // them.
         adapter.RunWorkFlow = enableWorkflow;
         if (enableWorkflow)
         {
            DBService.CurrentInstance.ClearWorkflowEvents(adapter);
            DBService.CurrentInstance.SetWorkflowEvents(adapter);
         }

         // DataChangeMonitor.IsEnabled is static, so it is off for all code during this save. The
         // finally block turns it back on even if the save throws.
         DataChangeMonitor.IsEnabled = false;
         try
         {
            IEntityField2 createdDateField = record.Fields["CreatedDate"];
            IEntityField2 modifiedDateField = record.Fields["ModifiedDate"];
            // SetSyncFieldChangedStatus may have unflagged the date fields, so supplied dates are
            // forced back into the write and missing ones get the current UTC time. Updates only
            // touch ModifiedDate, which leaves CreatedDate as stored.
            if (record.IsNew)
            {
               if (createdDateField != null && createdDateField.CurrentValue != null)
               {
                  createdDateField.IsChanged = true;
               }
               else if (createdDateField != null)
               {
                  createdDateField.CurrentValue = DateTime.Now.ToUniversalTime();
               }

               if (modifiedDateField != null && modifiedDateField.CurrentValue != null)
               {
                  modifiedDateField.IsChanged = true;
               }
               else if (modifiedDateField != null)
               {
                  modifiedDateField.CurrentValue = DateTime.Now.ToUniversalTime();
               }
            }
            else
            {
               if (modifiedDateField != null && modifiedDateField.CurrentValue != null)
               {
                  modifiedDateField.IsChanged = true;
               }
               else if (modifiedDateField != null)
               {
                  modifiedDateField.CurrentValue = DateTime.Now.ToUniversalTime();
               }
            }
            adapter.SaveEntity(record, refetchAfterSave);
         }
         finally
         {
            DataChangeMonitor.IsEnabled = true;
            if (enableWorkflow)
            {
               DBService.CurrentInstance.ClearWorkflowEvents(adapter);
            }
         }
      }

      /// <summary>
      /// Produces one entity per input record, in input order. Deleted records skip field flagging
      /// and are listed by ID in deletedEntityIds. objectFieldSyncTypes caches sync types per
      /// PlatformObject_Id, so each object type is fetched only once per call.
      /// </summary>
      private static List<CommonEntityBase> GetEntitiesToSync(cObject[] records, out List<Guid> deletedEntityIds)
      {
         Dictionary<Guid, Dictionary<String, Int32>> objectFieldSyncTypes = new Dictionary<Guid, Dictionary<String, Int32>>();
         List<CommonEntityBase> changedEntities = new List<CommonEntityBase>();
         deletedEntityIds = new List<Guid>();

         foreach (cObject record in records)
         {
            IEntity2 toBeSaved;
            // A null status counts as not deleted and, since it is not Edited either, leads to an
            // insert below.
            if (record.DataChangeStatus == null || record.DataChangeStatus != (Int32)SyteVio.G4Client.G4Shared.DataChangeStatus.Deleted)
            {
               toBeSaved = APIDBService.Instance.TranslateToEntityForSync(record);
               if (!objectFieldSyncTypes.ContainsKey(record.PlatformObject_Id))
               {
                  Dictionary<String, Int32> fieldSyncTypes = GetFieldSyncTypes(record.PlatformObject_Id);
                  objectFieldSyncTypes.Add(record.PlatformObject_Id, fieldSyncTypes);
               }
               SetSyncFieldChangedStatus(toBeSaved, objectFieldSyncTypes[record.PlatformObject_Id]);
               // An edited record without a location leaves LocationId unwritten, keeping the
               // stored value.
               if ((record.LocationId == null || record.LocationId == Guid.Empty) && record.DataChangeStatus != null && record.DataChangeStatus == (Int32)SyteVio.G4Client.G4Shared.DataChangeStatus.Edited)
               {
                  String locationIdField = "LocationId";
                  if (toBeSaved.Fields[locationIdField] != null)
                  {
                     toBeSaved.Fields[locationIdField].IsChanged = false;
                  }
               }

               // Only Edited becomes an update. A null status or any other non-deleted status
               // becomes an insert.
               if (record.DataChangeStatus != null && record.DataChangeStatus == (Int32)SyteVio.G4Client.G4Shared.DataChangeStatus.Edited)
               {
                  toBeSaved.IsNew = false;

               }
               else
               {
                  toBeSaved.IsNew = true;
                  // An empty or null key is not sent, so the database has to supply it. A real
                  // Guid is inserted as given.
                  if (toBeSaved.Fields[0].CurrentValue == null || (Guid)toBeSaved.Fields[0].CurrentValue == Guid.Empty)
                  {
                     toBeSaved.Fields[0].IsChanged = false;
                  }
                  else
                  {
                     toBeSaved.Fields[0].IsChanged = true;
                  }
                  // Both spellings are tried because entity field names differ in case.
                  IEntityField2 locationID = toBeSaved.Fields["LocationID"];

                  if (locationID == null)
                     locationID = toBeSaved.Fields["LocationId"];

                  if (locationID != null)
                     locationID.IsChanged = true;

                  
                  // These fields are written on insert whatever their sync type, and must exist on
                  // the entity or the line throws. RowVersion is never written.
                  toBeSaved.Fields["CreatedByUserID"].IsChanged = true;
                  toBeSaved.Fields["ModifiedByUserID"].IsChanged = true;
                  toBeSaved.Fields["RowVersion"].IsChanged = false;

               }
            }
            else
            {
               toBeSaved = APIDBService.Instance.TranslateToEntityForSync(record);
               // record.ID must have a value; a null ID throws InvalidOperationException.
               deletedEntityIds.Add(record.ID.Value);
            }
            changedEntities.Add((CommonEntityBase)toBeSaved);
         }
         return changedEntities;
      }

      /// <summary>
      /// Makes at most two attempts: the first failure waits three seconds and retries, and the
      /// second rethrows the original exception.
      /// </summary>
      private static Dictionary<String, Int32> GetFieldSyncTypes(Guid platformObjectId)
      {
         Boolean failed = false;
         while (true)
         {
            try
            {
               Dictionary<String, Int32> result = SyteVio.G4Client.DBManager.PlatformService.PlatformManager.Instance.FetchFieldSyncTypes(platformObjectId);
               return result;
            }
            catch (Exception)
            {
               if (failed)
               {
                  throw;
               }
               failed = true;
               //sleep a while because there may be an error due to Config Service not ready yet.
               Thread.Sleep(3000);
            }
         }
      }

      /// <summary>
      /// Every field is unflagged first, so only fields whose sync type is Enabled, Required or
      /// RequiredCredentialBilling are written. RowVersion, fields absent from the dictionary,
      /// Disabled fields and any other enum value stay unflagged.
      /// </summary>
      private static void SetSyncFieldChangedStatus(IEntity2 toBeSaved, Dictionary<String, Int32> fieldSyncTypes)
      {
         foreach (IEntityField2 field in toBeSaved.Fields)
         {
            field.IsChanged = false;
            String fieldName = field.Name;
            if (fieldName == "RowVersion" || !fieldSyncTypes.ContainsKey(fieldName))
            {
               continue;
            }

            switch ((FieldSyncType)fieldSyncTypes[fieldName])
            {
               case FieldSyncType.Disabled: field.IsChanged = false; break;
               case FieldSyncType.Enabled:
               case FieldSyncType.RequiredCredentialBilling:
               case FieldSyncType.Required: field.IsChanged = true; break;
            }
         }
      }

      #endregion

      #endregion

      #region Save Exception Handler

      private static void HandleSaveException(CommonEntityBase record, DataSaveResult result, Exception ex)
      {
         result.Success = false;
         // Lower-casing makes the SQL message match case-insensitive. Fault exceptions are matched
         // by their first reason translation instead.
         if (ex.Message.ToLower().Contains("violation of primary key constraint") ||
             ex.Message.ToLower().Contains("violation of unique key constraint") ||
             (ex is System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> &&
             ((System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail>)ex).Reason.Translations[0].Text == "UniqueViolation") ||
             (ex is System.ServiceModel.FaultException<object> &&
             ((System.ServiceModel.FaultException<object>)ex).Reason.Translations[0].Text == "UniqueViolation"))
         {
            //Violation of PRIMARY KEY constraint 'PK_Platform_SubType_ID'. Cannot insert duplicate key in object 'dbo.Platform_SubType'.\nThe statement has been terminated.
            //Violation of PRIMARY KEY constraint 'PK__Platform__A067F619CEASDFAS'. Cannot insert duplicate key in object 'dbo.Platform_SubType'.\nThe statement has been terminated.
            //Violation of UNIQUE KEY constraint 'IX_Platform_SubType_Name'. Cannot insert duplicate key in object 'dbo.Platform_SubType'.
            //Violation of UNIQUE KEY constraint 'IX_Platform_SubType_Name_Num'. Cannot insert duplicate key in object 'dbo.Platform_SubType'.
            String message = ex.Message;
            // For faults, Code.Name is parsed for the constraint name instead of the message.
            if (ex is System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> &&
               ((System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail>)ex).Reason.Translations[0].Text == "UniqueViolation")
            {
               message = ((System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail>)ex).Code.Name;
            }
            else if (ex is System.ServiceModel.FaultException<object> &&
               ((System.ServiceModel.FaultException<object>)ex).Reason.Translations[0].Text == "UniqueViolation")
            {
               message = ((System.ServiceModel.FaultException<object>)ex).Code.Name;
            }
            result.ErrorCode = ErrorCodes.Conflict;
            // ErrorMessage keeps the original message even when Code.Name was parsed.
            result.ErrorMessage = ex.Message;
            // The constraint name is the text between the first pair of single quotes in the
            // message or code name.
            String keyName = message.Substring(message.IndexOf('\'') + 1);
            keyName = keyName.Remove(keyName.IndexOf('\''));
            String keyField;
            if (keyName.StartsWith("PK_"))
            {
               keyField = "ID";
            }
            else
            {
               // Takes the text after the last underscore: 'IX_Platform_SubType_Name' gives
               // "Name", and 'IX_Platform_SubType_Name_Num' gives "Num". Any PK_ name maps to "ID"
               // above.
               keyField = keyName.Substring(keyName.LastIndexOf("_") + 1);
            }
            result.ViolationKeyFieldName = keyField;
         }
         else if ((ex is System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> &&
            ((System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail>)ex).Reason.Translations[0].Text == "ConcurrencyException")
            || (ex is System.ServiceModel.FaultException<object> &&
            ((System.ServiceModel.FaultException<object>)ex).Reason.Translations[0].Text == "ConcurrencyException"))
         {
            // The record is refetched on a new adapter, outside any transaction the save was
            // using, to see the current database row.
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
               adapter.FetchEntity(record);
            }
            // OutOfSync after the fetch means no row was found, so the conflict is reported as a
            // deletion.
            if (record.Fields.State == EntityState.OutOfSync)
            {
               result.ErrorMessage = "This record does not exist!";
               result.ErrorCode = ErrorCodes.Deleted;
            }
            else
            {
               // The refreshed entity is returned so the caller can resolve the conflict against
               // current values.
               result.ConflictingEntity = record;
               result.ErrorCode = ErrorCodes.Concurrency;
               result.ErrorMessage = ex.Message;
            }
         }
         else
         {
            // Any other error gets the generic code, preferring the inner exception's message.
            result.ErrorCode = ErrorCodes.Error;
            result.ErrorMessage = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
         }
      }

      #endregion
   }
}
