/*
 * Keeps change-log rows for saved and deleted entities, each keyed by the record's Guid and
 * carrying a Created, Changed or Deleted status. ProcessSavedRecord(s) and ProcessDeletedRecord(s)
 * are the entry points and take the adapter doing the work. Each first writes a DataChangeOffline
 * row, with one link row per recently synced offline database, and then a DataChange or
 * DataChange_Service row when the record's object is set up for sync. Thread-static fields hold
 * the disable flag and the current transaction Guid. Saves are classified by IsNew, so they must
 * be reported while the entity still reports IsNew.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using System.Transactions;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DAL.FactoryClasses;


namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
    /// <summary>
    /// Every member is static, so each caller on a thread shares the same transaction and enabled
    /// state.
    /// </summary>
    internal static class DataChangeMonitor
    {
        /// <summary>
        /// Table used for change rows instead of DataChange when running against the service
        /// database or when the object has a client table name.
        /// </summary>
        private static readonly string _serviceDataChangeTableName = "DataChange_Service";

        // Track transactions at the thread level so that a large number of calls in the same (DB) transaction
        // all have the same TransactionID.
        [ThreadStatic]
        private static string _lastTransactionName;
        /// <summary>
        /// Paired with _lastTransactionName: the Guid is only replaced when the transaction name
        /// changes.
        /// </summary>
        [ThreadStatic]
        private static Guid _lastTransactionId;
        [ThreadStatic]
        private static G4DataAdapter _currentAdapter;
        /// <summary>
        /// Stored inverted so that its default of false, which every new thread starts with, means
        /// logging is enabled.
        /// </summary>
        [ThreadStatic]
        private static bool _isDisabled;
        /// <summary>
        /// Not thread-static, so unlike the fields above it is shared by all threads.
        /// </summary>
        private static bool _isOffline;


        /// <summary>
        /// Per thread only: disabling on one thread leaves logging active on every other thread.
        /// </summary>
        public static bool IsEnabled
        {
            get { return !_isDisabled; }
            set { _isDisabled = !value; }
        }

        public static bool IsOffline
        {
            get { return _isOffline; }
            set { _isOffline = value; }
        }

        /// <summary>
        /// A null or empty collection does nothing; otherwise each entity goes through
        /// ProcessDeletedRecord in collection order.
        /// </summary>
        internal static void ProcessDeletedRecords(IEntityCollection2 entityCollectionToDelete, G4DataAdapter adapter)
        {
            if (_isDisabled)
                return;

            if (entityCollectionToDelete == null || entityCollectionToDelete.Count == 0)
                return;

            foreach (IEntity2 entity in entityCollectionToDelete)
            {
                ProcessDeletedRecord(entity, adapter);
            }
        }

        /// <summary>
        /// A null or empty collection does nothing; otherwise each entity goes through
        /// ProcessSavedRecord in collection order.
        /// </summary>
        internal static void ProcessSavedRecords(IEntityCollection2 entityCollectionToSave, G4DataAdapter adapter)
        {
            if (_isDisabled)
                return;

            if (entityCollectionToSave == null || entityCollectionToSave.Count == 0)
                return;

            foreach (IEntity2 entity in entityCollectionToSave)
            {
                ProcessSavedRecord(entity, adapter);
            }
        }

        /// <summary>
        /// Decides between a Created and a Changed change row from IsNew and any row already kept
        /// for the record, then saves it through the same adapter with workflow turned off.
        /// </summary>
        internal static void ProcessSavedRecord(IEntity2 entityToSave, G4DataAdapter adapter)
        {
            if (_isDisabled)
                return;

            if (entityToSave == null)
                throw new ArgumentNullException("entityToSave");

            // Captured before any other step, because it decides between the insert and update
            // branches below.
            bool isNew = entityToSave.IsNew;
            string tableName = entityToSave.LLBLGenProEntityName;

            // Strips the six-character "Entity" suffix, e.g. "CustomerEntity" becomes "Customer",
            // so the name matches the object's TableName.
            if (tableName.EndsWith("Entity"))
            {
                tableName = tableName.Substring(0, tableName.Length - 6); // Exclude "Entity" from end. 
            }

            // Log, setup and bookkeeping tables are never tracked offline, and neither are names
            // beginning with "Audit" or containing "HomePageComponent". The offline row is written
            // even when the online lookup below finds no object.
            if (tableName != "DataChangeOffline" && tableName != "DataChangeOffline_OfflineDB" && tableName != "AccessLog" && tableName != "RecycleBin" &&
                !tableName.Contains("HomePageComponent") && tableName != "OpenTab" && tableName != "Setup" && tableName != "Service" &&
                tableName != "BouncedCounter" && tableName.IndexOf("Audit") != 0)
            {
                if (SessionInfo.IsServiceDB == false)
                {
                    SaveDataChangesOffline(entityToSave, adapter);
                }
            }

            IObjectEntity obj;

            // On the service database the object row is queried directly by table name; elsewhere
            // the adapter's own lookup is used. If nothing is found, no online change row is
            // written.
            if (SessionInfo.IsServiceDB)
            {
                var colE = new EntityCollection<ObjectEntity>();

                RelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(ObjectFields.TableName == tableName);

                adapter.FetchEntityCollection(colE, bucket);

                if (colE.Count == 0)
                {
                    return;
                }
                obj = colE[0];

            }
            else
            {
                obj = adapter.FindObjectByTableName(tableName);
            }

            if (obj == null)
            {
                return;
            }

            // NeedsToLogChange filters out change tables, sync data and objects not configured for
            // sync.
            if (!NeedsToLogChange(obj, entityToSave))
            {
                return;
            }

            // True only when ClientTableName holds non-whitespace text, e.g. "  " counts as false.
            bool isServiceObject = obj.ClientTableName != null && obj.ClientTableName != String.Empty && obj.ClientTableName.Trim() != "";

            // The first field must hold a Guid, because it is cast to one here; any other type
            // throws InvalidCastException.
            IEntity2 dataChange =
                FindDataChangeEntity((Guid)entityToSave.Fields[0].CurrentValue, adapter, isServiceObject);

            // Update branch: an existing row is kept and only touched. A missing row gets a new
            // Changed row.
            if (!isNew)
            {
                if (dataChange != null)
                {
                    // A record already logged as Deleted cannot be updated afterwards, so this
                    // throws and stops the save flow.
                    if (GetDataChangeStatus(dataChange) == cObjectState.Deleted)
                    {
                        throw new InvalidOperationException("Can not change a Deleted record to Updated!");
                    }

                    // Returns without changing the stored status, so a Created row stays Created
                    // after later updates.
                    UpdateExistingChangeLogModifiedDate(dataChange, adapter);

                    return;
                }

                if (SessionInfo.IsServiceDB || isServiceObject)
                {
                    dataChange = CustomObjectEntityFactory.Create(_serviceDataChangeTableName);
                }
                else
                {
                    dataChange = new DataChangeEntity();
                }

                // The status is set before the shared field setup below, which only runs for rows
                // that are still new.
                SetFieldValue(dataChange, "Status", (int)cObjectState.Changed);
            }
            else
            {
                // Insert branch: an existing row is only accepted when it says Deleted.
                if (dataChange != null)
                {
                    if (GetDataChangeStatus(dataChange) != cObjectState.Deleted)
                    {
                        throw new InvalidOperationException("Can not change a Updated/Created record to Created! Error number 0x37148794");
                    }
                    else
                    {
                        // A Deleted row followed by a re-insert of the same Guid cancels out, so
                        // the log row is removed and no Created row is written.
                        adapter.DeleteEntity(dataChange);
                    }
                    return;
                }

                if (SessionInfo.IsServiceDB || isServiceObject)
                {
                    dataChange = CustomObjectEntityFactory.Create(_serviceDataChangeTableName);
                }
                else
                {
                    dataChange = new DataChangeEntity();
                }

                SetFieldValue(dataChange, "Status", (int)cObjectState.Created);
            }

            // Always true for rows created above. The existing-row paths have already returned
            // before this point.
            if (dataChange.IsNew)
            {
                SetFieldValue(dataChange, "Object_ID", obj.ID);
                SetFieldValue(dataChange, "RecordID", entityToSave.Fields[0].CurrentValue);
                // May be null when neither an ambient TransactionScope nor a named adapter
                // transaction is active.
                SetFieldValue(dataChange, "TransactionID", GetTransactionId(adapter));

                // Only service-table rows carry an OrganizationID.
                if (SessionInfo.IsServiceDB || isServiceObject)
                {
                    SetFieldValue(dataChange, "OrganizationID", SessionInfo.Current.OrganizationId);
                }
            }

            // Workflow is switched off just for saving the log row and then put back. An exception
            // from SaveEntity here would leave it switched off.
            bool workFlowSaveMode = adapter.RunWorkFlow;
            adapter.RunWorkFlow = false;
            adapter.SaveEntity(dataChange);
            adapter.RunWorkFlow = workFlowSaveMode;
        }

        /// <summary>
        /// Refreshes the modified time of an existing change row by forcing a save of the unchanged
        /// entity.
        /// </summary>
        private static void UpdateExistingChangeLogModifiedDate(IEntity2 dataChange, G4DataAdapter adapter)
        {
            // mark it as dirty so the modified time will be updated
            dataChange.IsDirty = true;

            bool workFlowSaveMode = adapter.RunWorkFlow;
            adapter.RunWorkFlow = false;
            try
            {
                adapter.SaveEntity(dataChange);
            }
            catch (Exception ex)
            {
                // Only an exception whose Message is exactly "ConcurrencyException" is handled;
                // any other exception is rethrown.
                if (ex.Message != "ConcurrencyException") throw;

                // if a concurrency exception occurs, then delete the existing record
                // and insert a new data change record.
                dataChange.SetNewFieldValue("Status", (int)cObjectState.Changed);
                // Flagging the key fields as changed and the entity as new makes the adapter
                // insert them again instead of updating.
                dataChange.Fields["Object_ID"].IsChanged = true;
                dataChange.Fields["RecordID"].IsChanged = true;
                dataChange.Fields["Status"].IsChanged = true;
                dataChange.IsNew = true;

                adapter.SaveEntity(dataChange);
            }
            finally
            {
                // Runs on every path, including a rethrow, so the adapter's workflow setting is
                // always restored.
                adapter.RunWorkFlow = workFlowSaveMode;
            }
        }

        /// <summary>
        /// Writes or updates the DataChangeOffline row for a saved entity, then hands it to
        /// InsertDataChangeOffline to fan out to the offline databases.
        /// </summary>
        private static void SaveDataChangesOffline(IEntity2 entityToSave, G4DataAdapter adapter)
        {
            SessionInfo session = SessionInfo.Current;

            // Skipped when the session's service name equals the billing service literal.
            if (session != null && session.ServiceName != null && session.ServiceName == "G4BillingService") // we don't need to do that for the billing service
                return;

            OrganizationData orgData = OrganizationData.Current;

            // Nothing is logged offline unless the organization has at least one offline database.
            if (orgData == null || orgData.OfflineDBs == null || orgData.OfflineDBs.Count == 0)
            {
                return;
            }

            Guid thisDBGuid = Guid.Empty;

            bool isOfflineSyncData = ((CommonEntityBase)entityToSave).IsOfflineSyncData;
            if (thisDBGuid == new Guid("11111111-1111-1111-1111-111111111111"))
            {
                return;
            }

            bool isNew = entityToSave.IsNew;
            // Data arriving from offline sync is not re-logged when there is only one offline
            // database to receive it.
            if (isOfflineSyncData && orgData.OfflineDBs.Count == 1)
            {
                return;
            }

            // Only entities with a Guid primary key are tracked, because RecordID holds a Guid.
            if ((System.Type)entityToSave.Fields.PrimaryKeyFields[0].DataType != typeof(Guid))
            {
                return;
            }

            string tableName = entityToSave.LLBLGenProEntityName;

            if (tableName.EndsWith("Entity"))
            {
                tableName = tableName.Substring(0, tableName.Length - 6); // Exclude "Entity" from end. 
            }

            IObjectEntity obj;

            if (SessionInfo.IsServiceDB)
            {
                var colE = new EntityCollection<ObjectEntity>();

                RelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(ObjectFields.TableName == tableName);

                adapter.FetchEntityCollection(colE, bucket);

                if (colE.Count == 0)
                {
                    obj = null;
                }
                else
                {
                    obj = colE[0];
                }
            }
            else
            {
                obj = adapter.FindObjectByTableName(tableName);
            }

            if (obj == null)
            {
                return;
            }

            // Same rule as in ProcessSavedRecord: a non-whitespace ClientTableName marks a service
            // object.
            bool isServiceObject = obj.ClientTableName != null && obj.ClientTableName !=String.Empty && obj.ClientTableName.Trim() != "";

            IEntity2 dataChange;
            // Any failure while looking up the existing offline row silently skips offline logging
            // for this entity.
            try
            {
                dataChange = FindDataChangeOfflineEntity((Guid)entityToSave.Fields[0].CurrentValue, adapter, isServiceObject);
            }
            catch
            {
                return;
            }

            // An update reuses an existing Created or Changed row as it is; only a missing row
            // gets a new Changed row.
            if (!isNew)
            {
                if (dataChange != null)
                {
                    if (GetDataChangeStatus(dataChange) == cObjectState.Deleted)
                    {
                        throw new InvalidOperationException("Can not change a Deleted record to Updated!");
                    }
                }
                else
                {
                    dataChange = new DataChangeOfflineEntity();
                    dataChange.SetNewFieldValue("Status", (int)cObjectState.Changed);
                }
            }
            else
            {
                if (dataChange != null)
                {
                    // As in the online log, a Deleted row followed by a re-insert removes the
                    // offline row together with its link rows.
                    if (GetDataChangeStatus(dataChange) == cObjectState.Deleted)
                    {
                        DeleteDataChangeOffline(dataChange, adapter);
                        return;
                    }
                    // An existing Created or Changed row is set back to Created, and the save
                    // below updates it in place.
                    dataChange.SetNewFieldValue("Status", (int)cObjectState.Created);
                }
                else
                {
                    dataChange = new DataChangeOfflineEntity();
                    dataChange.SetNewFieldValue("Status", (int)cObjectState.Created);
                }
            }

            // Only new rows get their identifying fields. Existing rows keep their original
            // TableName, RecordID and TransactionID.
            if (dataChange.IsNew)
            {
                if (obj != null) dataChange.SetNewFieldValue("Object_ID", obj.ID);
                dataChange.SetNewFieldValue("TableName", tableName);
                dataChange.SetNewFieldValue("RecordID", entityToSave.Fields[0].CurrentValue);

                dataChange.SetNewFieldValue("TransactionID", GetTransactionId(adapter));
                if (SessionInfo.IsServiceDB || isServiceObject)
                {
                    dataChange.SetNewFieldValue("OrganizationID", session.OrganizationId);
                }
            }
            // thisDBGuid is Guid.Empty here, so InsertDataChangeOffline never treats any database
            // as the source.
            InsertDataChangeOffline(dataChange, adapter, thisDBGuid);
        }

        /// <summary>
        /// The link rows are deleted first, matched by the change row's integer key, so none are
        /// left pointing at the removed DataChangeOffline row.
        /// </summary>
        private static void DeleteDataChangeOffline(IEntity2 dataChange, G4DataAdapter adapter)
        {
            Int32 dataChangeOfflineId = (Int32)dataChange.Fields[0].CurrentValue;

            IRelationPredicateBucket relBucket = new RelationPredicateBucket();
            relBucket.PredicateExpression.Add(DataChangeOffline_OfflineDBFields.DataChangeOfflineID == dataChangeOfflineId);

            adapter.DeleteEntitiesDirectly("DataChangeOffline_OfflineDBEntity", relBucket);

            adapter.DeleteEntity(dataChange);
        }

        /// <summary>
        /// Saves a DataChangeOffline row and adds one DataChangeOffline_OfflineDB link row per
        /// target database, copying the row's current Status into each link row.
        /// </summary>
        private static void InsertDataChangeOffline(IEntity2 dataChange, G4DataAdapter adapter, Nullable<Guid> sourceDBGuid)
        {
            EntityCollection<OfflineDBEntity> offlineDBs = OrganizationData.Current.OfflineDBs;

            // Returns without saving when there are no offline databases or the entity has no
            // fields.
            if (offlineDBs.Count < 1 || dataChange.Fields == null)
            {
                return;
            }

            // With a non-empty source Guid and a single database, the only database is the source,
            // so nothing is written.
            if (sourceDBGuid != null && sourceDBGuid.Value != Guid.Empty && offlineDBs.Count == 1)
            {
                // no other DB to write the data change to.
                return;
            }

            // check to see if sync DB
            bool haveValidSyncDB = false;
            // Each database row is fetched again from storage, so LastSync is current rather than
            // the cached value. One sync within the last 40 days is enough to proceed.
            for (int c = 0; c < offlineDBs.Count; c++)
            {
                OfflineDBEntity dbEntity = new OfflineDBEntity((Guid)offlineDBs[c].Fields[0].CurrentValue);
                adapter.FetchEntity(dbEntity);

                if (dbEntity.LastSync != null)
                {
                    if (dbEntity.LastSync > DateTime.UtcNow.AddDays(-40))
                    {
                        haveValidSyncDB = true;
                    }
                }
            }

            if (!haveValidSyncDB)
            {
                return;
            }

            // The change row is saved before any link row, because the link rows need its integer
            // key.
            bool workFlowSaveMode = adapter.RunWorkFlow;
            adapter.RunWorkFlow = false;
            adapter.SaveEntity(dataChange);

            // Read after the save, so it holds the key assigned when the row was stored.
            Int32 dataChangeOfflineId = (Int32)dataChange.Fields[0].CurrentValue;

            var colDataChangeOfflineOfflineDB = new EntityCollection<DataChangeOffline_OfflineDBEntity>();

            for (int c = 0; c < offlineDBs.Count; c++)
            {
                OfflineDBEntity dbEntity = new OfflineDBEntity((Guid)offlineDBs[c].Fields[0].CurrentValue);
                adapter.FetchEntity(dbEntity);

                // A LastSync older than 40 days skips the database. A null LastSync is not
                // skipped, so a never-synced database still receives link rows. Example: A synced
                // 10 days ago, B 60 days ago, C never: A qualifies the batch, B is skipped, C is
                // added.
                if (dbEntity.LastSync != null)
                {
                    if (dbEntity.LastSync < DateTime.UtcNow.AddDays(-40))
                    {
                        continue; // skip the databse since it is not synced recently.
                    }
                }

                // The database the change came from does not get a link row of its own.
                if (sourceDBGuid != null && sourceDBGuid.Value != Guid.Empty && (Guid)offlineDBs[c].Fields[0].CurrentValue == sourceDBGuid.Value)
                {
                    // skip sync-ed DB ID, only occur when cover database id.
                    continue;
                }

                // A database whose ID equals the value read under OFFLINEDBID is skipped, but only
                // when more than one offline database exists.
                ModifyRegistry md = new ModifyRegistry();

                bool addToCollection = true;
                if ((md.Read("OFFLINEDBID") == offlineDBs[c].Fields[0].CurrentValue.ToString()) && (offlineDBs.Count > 1))
                {
                    addToCollection = false;
                }

                if (addToCollection)
                {
                    DataChangeOffline_OfflineDBEntity entity = new DataChangeOffline_OfflineDBEntity();
                    entity.SetNewFieldValue("DataChangeOfflineID", dataChangeOfflineId);
                    entity.SetNewFieldValue("OfflineDBID", (Guid)offlineDBs[c].Fields[0].CurrentValue);
                    entity.SetNewFieldValue("Status", (int)dataChange.Fields["Status"].CurrentValue);
                    // Checking for an existing pair keeps a re-saved change row from getting
                    // duplicate link rows for the same database.
                    if (!ExistsDataChangeOffline_OfflineDB(dataChangeOfflineId, (Guid)offlineDBs[c].Fields[0].CurrentValue, adapter))
                    {
                        colDataChangeOfflineOfflineDB.Add(entity);
                    }
                }
            }

            // All new link rows are saved in one collection save.
            if (colDataChangeOfflineOfflineDB.Count > 0)
            {
                adapter.SaveEntityCollection(colDataChangeOfflineOfflineDB);
            }

            // Not inside a finally block, so an exception in the saves above leaves workflow
            // switched off on the adapter.
            adapter.RunWorkFlow = workFlowSaveMode;
        }

        /// <summary>
        /// True when at least one link row already pairs this change row with this offline
        /// database.
        /// </summary>
        private static bool ExistsDataChangeOffline_OfflineDB(int dataChangeOfflineID, Guid offlineDBID, G4DataAdapter adapter)
        {
            var col = new EntityCollection<DataChangeOffline_OfflineDBEntity>();

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(DataChangeOffline_OfflineDBFields.DataChangeOfflineID == dataChangeOfflineID);
            bucket.PredicateExpression.Add(DataChangeOffline_OfflineDBFields.OfflineDBID == offlineDBID);

            adapter.FetchEntityCollection(col, bucket);
            return col.Count > 0;
        }



        /// <summary>
        /// Casts the stored Status field to cObjectState; Status must hold a value of that enum's
        /// underlying type.
        /// </summary>
        private static cObjectState GetDataChangeStatus(IEntity2 dataChange)
        {
            return (cObjectState)dataChange.Fields["Status"].CurrentValue;
        }

        private static void SetFieldValue(IEntityCore entity, string fieldName, object value)
        {
            entity.SetNewFieldValue(fieldName, value);
        }

        /// <summary>
        /// Clears the remembered transaction name so the next transaction on this thread gets a new
        /// Guid, and detaches itself from the adapter.
        /// </summary>
        private static void adapter_TransactionCommitted(object sender, EventArgs e)
        {
            _lastTransactionName = null;
            G4DataAdapter adapter = (G4DataAdapter)sender;
            adapter.TransactionCommitted -= adapter_TransactionCommitted;
            _currentAdapter = null;
        }

        /// <summary>
        /// Returns one Guid per transaction per thread: calls inside the same TransactionScope, or
        /// the same named adapter transaction, get the same Guid. When a different LocalIdentifier
        /// or name appears, a new Guid is made. For example, three saves in scope X share one Guid,
        /// and a fourth in scope Y gets a new one.
        /// </summary>
        private static Guid? GetTransactionId(IDataAccessAdapter adapter)
        {
            // Outside any transaction, the remembered name is reset and null is returned, so the
            // next transaction will always get a fresh Guid.
            if ((Transaction.Current == null) && String.IsNullOrEmpty(adapter.TransactionName))
            {
                _lastTransactionName = null;
                return null;
            }

            string newTransactionId;
            if (Transaction.Current != null)
            {
                // The Transaction object's LocalIdentifier is the best way to identify
                // the transaction to TransactionScope.
                newTransactionId = Transaction.Current.TransactionInformation.LocalIdentifier;
            }
            else
            {
                // The adapter's TransactionName is enough to identify a manual transaction.
                newTransactionId = adapter.TransactionName;
            }

            // A transaction that reuses the previous name keeps the previous Guid.
            if (newTransactionId != _lastTransactionName)
            {
                _lastTransactionName = newTransactionId;
                _lastTransactionId = Guid.NewGuid();
            }

            return _lastTransactionId;
        }


        /// <summary>
        /// Builds the same entity type that would be created for a new row, then loads it by its
        /// RecordID unique constraint. Returns the loaded entity, or null when no row exists.
        /// </summary>
        private static IEntity2 FindDataChangeEntity(Guid recordId, IDataAccessAdapter adapter, bool isForServiceObject)
        {
            IEntity2 dataChange;

            if (SessionInfo.IsServiceDB || isForServiceObject)
            {
                dataChange = CustomObjectEntityFactory.Create(_serviceDataChangeTableName);
            }
            else
            {
                dataChange = new DataChangeEntity();
            }

            // This predicate overload compares against the field's own current value, which is why
            // RecordID must be set before the predicate is built.
            SetFieldValue(dataChange, "RecordID", recordId);
            IPredicateExpression expr = new PredicateExpression();
            expr.Add(new FieldCompareValuePredicate(dataChange.Fields["RecordID"], null, ComparisonOperator.Equal));
            bool temp1 = adapter.FetchEntityUsingUniqueConstraint(dataChange, expr);
            if (temp1)
            {
                return dataChange;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same lookup by RecordID as FindDataChangeEntity, but always against DataChangeOffline.
        /// </summary>
        private static IEntity2 FindDataChangeOfflineEntity(Guid recordId, IDataAccessAdapter adapter, bool isForServiceObject)
        {
            IEntity2 dataChange = new DataChangeOfflineEntity();

            SetFieldValue(dataChange, "RecordID", recordId);
            IPredicateExpression expr = new PredicateExpression();
            expr.Add(new FieldCompareValuePredicate(dataChange.Fields["RecordID"], null, ComparisonOperator.Equal));
            bool temp1 = adapter.FetchEntityUsingUniqueConstraint(dataChange, expr);
            if (temp1)
            {
                return dataChange;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reports whether an object ID is in the organization's sync set: the service set on the
        /// service database or for service objects, otherwise the client set.
        /// </summary>
        private static bool IsSyncRequired(Guid objectID, bool isServiceObj)
        {
            // When no service sync set is loaded, nothing is considered to need syncing.
            if (OrganizationData.SyncServiceObjectIDs == null)
            {
                return false;
            }

            var tempVar = SessionInfo.IsServiceDB ? true : isServiceObj;
            if (tempVar)
            {
                return OrganizationData.SyncServiceObjectIDs.Contains(objectID);
            }
            else
            {
                return OrganizationData.SyncClientObjectIDs.Contains(objectID);
            }
        }

        /// <summary>
        /// Returns whether an online change row should be written for this entity under its object.
        /// </summary>
        private static bool NeedsToLogChange(IObjectEntity obj, IEntity2 entityToSave)
        {
            const string dataChangeTableName = "DataChange";
            string tableName = obj.TableName;

            // Change tables are never logged, so saving a change row cannot log itself again.
            if (tableName == dataChangeTableName || tableName == _serviceDataChangeTableName)
            {
                return false;
            }

            // The user table is not logged when the current session user is the support account
            // named here, compared without regard to case.
            if (String.Compare(tableName, "user", StringComparison.OrdinalIgnoreCase) == 0 && SessionInfo.Current.User != null && String.Compare(SessionInfo.Current.User.Username, "PMSupport", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return false;
            }

            // Entities flagged as sync data are not logged again.
            if (((CommonEntityBase)entityToSave).IsSyncData)
            {
                return false;
            }

            bool isServiceObject = false;

            if (obj.ClientTableName != null && obj.ClientTableName != String.Empty && obj.ClientTableName.Trim() != "")
            {
                isServiceObject = true;
            }

            // On client databases, Address and Recurrence rows follow the sync setting of the
            // parent object named in their Object_ID field, not their own.
            if (SessionInfo.IsServiceDB == false)
            {
                if (tableName == "Address" || tableName == "Recurrence")
                {
                    return NeedToLogClientPluginObject(entityToSave);
                }
            }

            return IsSyncRequired(obj.ID, isServiceObject);
        }


        /// <summary>
        /// Looks up the parent object from the entity's Object_ID among the organization's objects
        /// and checks it against the client sync set. Returns false when the field is missing, null
        /// or not found.
        /// </summary>
        private static bool NeedToLogClientPluginObject(IEntity2 entityToSave)
        {
            if (entityToSave.Fields["Object_ID"] != null)
            {
                Guid? parentObjectId = (Guid?)entityToSave.Fields["Object_ID"].CurrentValue;
                if (parentObjectId.HasValue)
                {
                    var collObjs = OrganizationData.Current.Objects;
                    var parentObject = collObjs.FirstOrDefault(o => o.ID == parentObjectId.Value);

                    if (parentObject != null)
                    {
                        return IsSyncRequired(parentObject.ID, false);
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Mirrors ProcessSavedRecord for deletes: it writes the offline row first, then moves the
        /// online change row to Deleted or creates a new Deleted row.
        /// </summary>
        internal static void ProcessDeletedRecord(IEntity2 entityToDelete, G4DataAdapter adapter)
        {
            if (_isDisabled)
                return;

            if (entityToDelete == null)
                throw new ArgumentNullException("entityToDelete");

            // Entities whose fields are OutOfSync are ignored entirely.
            if (entityToDelete.Fields.State == EntityState.OutOfSync)
                return;

            string tableName = entityToDelete.LLBLGenProEntityName;

            if (tableName.EndsWith("Entity"))
            {
                tableName = tableName.Substring(0, tableName.Length - 6); // Exclude "Entity" from end. 
            }

            // Deleting an offline database only removes it from the cached organization list, when
            // exactly one entry matches. No change row is written for it.
            if (tableName == "OfflineDB")
            {
                var offlineDBs = OrganizationData.Current.OfflineDBs;
                List<int> offlineDBIndices = offlineDBs.FindMatches(OfflineDBFields.ID == (Guid)entityToDelete.Fields[0].CurrentValue);
                if (offlineDBIndices.Count == 1)
                {
                    offlineDBs.RemoveAt(offlineDBIndices[0]);
                }

                return;
            }


            // Same exclusion list as the save path, so excluded tables get no offline delete row.
            if (tableName != "DataChangeOffline" && tableName != "DataChangeOffline_OfflineDB" && tableName != "AccessLog" && tableName != "RecycleBin" && tableName != "OpenTab" && !tableName.Contains("HomePageComponent") &&
                tableName != "Setup" && tableName != "Service" && tableName != "BouncedCounter" && tableName.IndexOf("Audit") != 0)
            {
                DeletedRecordOffline(entityToDelete, adapter);
            }

            IObjectEntity obj;

            if (SessionInfo.IsServiceDB)
            {
                var colE = new EntityCollection<ObjectEntity>();

                RelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(ObjectFields.TableName == tableName);

                adapter.FetchEntityCollection(colE, bucket);

                if (colE.Count == 0)
                {
                    return;
                }
                obj = colE[0];
            }
            else
            {
                obj = adapter.FindObjectByTableName(tableName);
            }

            if (obj == null)
            {
                return;
            }

            if (!NeedsToLogChange(obj, entityToDelete))
            {
                return;
            }

            bool isServiceObject = obj.ClientTableName != null && obj.ClientTableName != String.Empty && obj.ClientTableName.Trim() != "";

            IEntity2 dataChange =
                FindDataChangeEntity((Guid)entityToDelete.Fields[0].CurrentValue, adapter, isServiceObject);

            // A record already logged as Created or Changed is moved to Deleted. Unlike the
            // offline log, the online Created row is kept rather than removed.
            if (dataChange != null)
            {
                if (GetDataChangeStatus(dataChange) == cObjectState.Created)
                {
                    SetFieldValue(dataChange, "Status", (int)cObjectState.Deleted);
                    adapter.SaveEntity(dataChange);
                }
                else if (GetDataChangeStatus(dataChange) == cObjectState.Changed)
                {
                    SetFieldValue(dataChange, "Status", (int)cObjectState.Deleted);
                    adapter.SaveEntity(dataChange);
                }
                else if (GetDataChangeStatus(dataChange) == cObjectState.Deleted)
                {
                    // ignore: they are trying to delete a record which is already deleted.  Sometimes Linq
                    // will send a delete over twice
                    return;
                }
                else
                {
                    // Any status outside Created, Changed and Deleted stops the delete with an
                    // exception.
                    throw new InvalidOperationException("Current cObject status is Unknown!");
                }
            }
            else
            {
                // No prior row: a new Deleted row is built with the same fields a new save row
                // gets, then saved directly.
                if (SessionInfo.IsServiceDB || isServiceObject)
                {
                    dataChange = CustomObjectEntityFactory.Create(_serviceDataChangeTableName);
                }
                else
                {
                    dataChange = new DataChangeEntity();
                }

                SetFieldValue(dataChange, "Status", (int)cObjectState.Deleted);
                SetFieldValue(dataChange, "Object_ID", obj.ID);
                SetFieldValue(dataChange, "RecordID", (Guid)entityToDelete.Fields[0].CurrentValue);
                SetFieldValue(dataChange, "TransactionID", GetTransactionId(adapter));

                if (SessionInfo.IsServiceDB || isServiceObject)
                {
                    SetFieldValue(dataChange, "OrganizationID", SessionInfo.Current.OrganizationId);
                }

                adapter.SaveEntity(dataChange);
            }
        }

        /// <summary>
        /// Offline counterpart of the delete logging. It finds the record's DataChangeOffline row
        /// and either drops it, moves it to Deleted, or creates a new Deleted row fanned out to the
        /// offline databases.
        /// </summary>
        private static void DeletedRecordOffline(IEntity2 entityToDelete, G4DataAdapter adapter)
        {
            if (SessionInfo.Current != null && SessionInfo.Current.ServiceName != null && SessionInfo.Current.ServiceName == "G4BillingService") // we don't need to do that for the billing service
                return;

            Guid thisDBGuid = Guid.Empty;
            if (thisDBGuid == new Guid("11111111-1111-1111-1111-111111111111"))
            {
                return;
            }

            string tableName = entityToDelete.LLBLGenProEntityName;

            if (tableName.EndsWith("Entity"))
            {
                tableName = tableName.Substring(0, tableName.Length - 6); // Exclude "Entity" from end. 
            }

            IObjectEntity obj;

            if (SessionInfo.IsServiceDB)
            {
                var colE = new EntityCollection<ObjectEntity>();

                RelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(ObjectFields.TableName == tableName);

                adapter.FetchEntityCollection(colE, bucket);

                if (colE.Count == 0)
                {
                    return;
                }
                obj = colE[0];
            }
            else
            {
                obj = adapter.FindObjectByTableName(tableName);
            }

            if (obj == null)
            {
                return;
            }

            bool isServiceObject = obj.ClientTableName != null && obj.ClientTableName != String.Empty && obj.ClientTableName.Trim() != "";

            IEntity2 dataChange;
            // As on the save path, a failed lookup skips offline logging for this delete.
            try
            {
                dataChange = FindDataChangeOfflineEntity((Guid)entityToDelete.Fields[0].CurrentValue, adapter, isServiceObject);
            }
            catch
            {
                return;
            }

            if (dataChange != null)
            {
                if (GetDataChangeStatus(dataChange) == cObjectState.Created)
                {
                    // If status was previously Created and the record is being deleted
                    // before synchronization, just delete the data change record.
                    DeleteDataChangeOffline(dataChange, adapter);
                    return;
                }
                else if (GetDataChangeStatus(dataChange) == cObjectState.Changed)
                {
                    // Updating the existing row leaves its link rows in place; only the change
                    // row's own Status becomes Deleted.
                    SetFieldValue(dataChange, "Status", (int)cObjectState.Deleted);
                    adapter.SaveEntity(dataChange);
                    return;
                }
                else if (GetDataChangeStatus(dataChange) == cObjectState.Deleted)
                {
                    // ignore: they are trying to delete a record which is already deleted.  Sometimes Linq
                    // will send a delete over twice
                    return;
                }
                else
                {
                    throw new InvalidOperationException("Current cObject status is Unknown!");
                }
            }

            // Reached only when no offline row exists yet for this record.
            dataChange = new DataChangeOfflineEntity();
            SetFieldValue(dataChange, "Status", (int)cObjectState.Deleted);

            if (obj != null) SetFieldValue(dataChange, "Object_ID", obj.ID);
            // TableName is taken from the full entity name here, without removing the "Entity"
            // suffix.
            SetFieldValue(dataChange, "TableName", entityToDelete.LLBLGenProEntityName);
            SetFieldValue(dataChange, "RecordID", (Guid)entityToDelete.Fields[0].CurrentValue);

            SetFieldValue(dataChange, "TransactionID", GetTransactionId(adapter));
            if (SessionInfo.IsServiceDB || isServiceObject)
            {
                SetFieldValue(dataChange, "OrganizationID", SessionInfo.Current.OrganizationId);
            }
            // Link rows are created with the Deleted status just set, for each database that
            // passes the recency and source checks.
            InsertDataChangeOffline(dataChange, adapter, thisDBGuid);
        }
    }
}
