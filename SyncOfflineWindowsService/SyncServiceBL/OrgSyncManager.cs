/*
 * Copies an organization's changed records between this machine's offline database and the online
 * one, in both directions. The constructor reads registry settings and logs on to both databases,
 * storing each session id in its ContextPusher. StartSync first copies the online "update
 * available" setup value to the offline side, then moves records online to offline and afterwards
 * offline to online, and always ends with LogOff. Both directions go through
 * SyncChangedDataRecords, which reads change-log rows from the source, loads table metadata into
 * the shared objs field, and replays each change with SaveChangedDataRecord before removing the
 * change-log link rows.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.SyncOfflineWindowsService.OnlineDBManager;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;

namespace SyteVio.G4Client.SyncOfflineWindowsService.SyncServiceBL
{
    public class OrgSyncManager :  IDisposable
    {
        /// <summary>
        /// Read from the registry; used to log on to both databases and passed as the destination
        /// id when records go to the offline side.
        /// </summary>
        private readonly Guid _orgId;
        /// <summary>
        /// Identifies this offline database in change-log link rows. It filters which online
        /// changes are read and which link row is deleted after a change is applied.
        /// </summary>
        private readonly Guid _offlineDBID;
        /// <summary>
        /// Assigned only when both logons succeed, so StartSync checks both logon states before
        /// using it.
        /// </summary>
        private IDBService _onlineInstance;
        /// <summary>
        /// Built from the install directory in the registry plus a SyncLog subfolder; only
        /// CheckLogFolder reads it.
        /// </summary>
        private readonly string _syncLogPath;
        /// <summary>
        /// StartSync checks the State of both logon results before doing any work.
        /// </summary>
        private LogOnInfo _offlineLogonInfo;
        private LogOnInfo _onlineLogonInfo;
        private ChannelFactory<IDBService> _cf;
        private IClientChannel _proxy;
        /// <summary>
        /// Table metadata with prefetched Field rows, filled in by SyncChangedDataRecords.
        /// SaveChangedDataRecord reads it, so it must be loaded before any record is saved, and it
        /// is replaced on each run that finds changes.
        /// </summary>
        private EntityCollection<ObjectEntity> objs;

        /// <summary>
        /// Reads registry settings, then logs on offline first and online second. If either logon
        /// fails it calls LogOff and returns early, leaving the remaining fields unset. The Guid
        /// constructor throws if either registry id is not a valid Guid string.
        /// </summary>
        public OrgSyncManager()
        {
            ModifyRegistry rk = new ModifyRegistry();            
            _syncLogPath = rk.Read("OFFLINEINSTALLDIR") + "\\SyncLog";

            _orgId = new Guid(rk.Read("OrganizationId"));
            _offlineDBID = new Guid(rk.Read("OfflineDBID"));

            ModifyRegistry md = new ModifyRegistry();
            string dbManagerOfflineServerAddress = md.Read("DBManagerAddress");
            // A missing or empty registry value falls back to the local default DBManager address.
            if (dbManagerOfflineServerAddress == null || dbManagerOfflineServerAddress == "")
            {
                dbManagerOfflineServerAddress = "http://localhost:8080/DBManager";
            }
            DataManager.InitDataManagerOffline(dbManagerOfflineServerAddress);
            string userName = "SystemUser";
            string password = "<SYSTEM_USER_PASSWORD>";

            _offlineLogonInfo = DataManager.Instance.OrganizationLogOn(userName, 
                password,"",0 , new Version("99.0"), _orgId,"",true);


            // The offline session id is set before the state check; on failure LogOff clears it
            // again.
            DBManager.ContextPusher.SessionId = _offlineLogonInfo.SessionId;
            if (_offlineLogonInfo.State != LogOnState.Ok)
            {
                // The online logon info stays null here. StartSync tests the offline state first,
                // so it returns before it reads the online one.
                LogOff();
                return;
            }

            // The online endpoint comes from the application config, not from the registry.
            string endpointToUse = ConfigurationManager.AppSettings["EndpointToUse"];
            OnLineDataManager.InitDataManager(endpointToUse);
            _onlineLogonInfo = OnLineDataManager.Instance.OrganizationLogOn(userName, password, "", 0, new Version("99.0"), _orgId, "",false);


            if (_onlineLogonInfo.State != LogOnState.Ok)
            {
                LogOff();
                return;
            }
            // Set only after the online logon succeeded, unlike the offline session id above.
            OnlineDBManager.ContextPusher.SessionId = _onlineLogonInfo.SessionId;

            _onlineInstance = OnLineDataManager.Instance;
        }

        public void StartSync()
        {
            // The offline flag is set before any sync work begins.
            SyteVio.G4Client.DAL.HelperClasses.OrganizationData.IsOffline = true;
            if (_offlineLogonInfo.State != LogOnState.Ok)
            {
                LogOff();
                return;
            }

            if (_onlineLogonInfo.State != LogOnState.Ok)
            {
                LogOff();
                return;
            }
            // Copies the online OfflineUpdateAvailable setup row into the offline database before
            // any record moves.
            SetOfflineServiceUpgradDateInfo(_onlineInstance, DataManager.Instance);
            try
            {

                // Online-to-offline runs first. If it throws, the offline-to-online pass is
                // skipped and the catch handles the exception.
                OnlineToOfflineRecords(_onlineInstance, DataManager.Instance);
                OfflineToOnlineRecords(DataManager.Instance, _onlineInstance);
            }
            catch (Exception ex)
            {
                // Exceptions with these messages flag the offline database for an upgrade. Every
                // exception is logged, and LogOff still runs.
                System.Diagnostics.Trace.TraceError("Organization sync failed: {0}", ex);
                if (ex.Message.StartsWith("The element name") || ex.GetType().ToString() == "System.IndexOutOfRangeException")
                {

                    SetOfflineDBUpgrade(DataManager.Instance);                    
                }
                
            }
            finally
            {
                LogOff();
            }
        }

        /// <summary>
        /// Both log-offs share one try, so if the offline log-off throws, the online one is not
        /// attempted. Errors are swallowed, and the finally always clears both session ids.
        /// </summary>
        private void LogOff()
        {
            try
            {
                DataManager.Instance.LogOff();
                _onlineInstance.LogOff();
            }
            catch
            {
              
            }
            finally
            {
                OnlineDBManager.ContextPusher.SessionId = null;
                DBManager.ContextPusher.SessionId = null;
            }
        }


        /// <summary>
        /// Writes "true" into field 1 of the existing OfflineDBUpgrade setup row. IsNew false makes
        /// the save an update. Field 0 (the key) is marked unchanged and field 1 changed, so only
        /// that value is written.
        /// </summary>
        private void SetOfflineDBUpgrade(IDBService iDBService)
        {
            string insertSql = "OfflineDBUpgrade";            
            SetupEntity e = new SetupEntity(insertSql);
            e.IsNew = false;
            e.IsDirty = true;
            e.Fields[0].IsChanged = false;
            e.Fields[1].CurrentValue = "true";
            e.Fields[1].IsChanged = true;
            iDBService.SaveEntity(e);
        }

        /// <summary>
        /// Fetches the OfflineUpdateAvailable setup row from the online service. Only if it was
        /// actually fetched is it marked dirty, with field 1 changed, so the offline save writes
        /// that value. If the row was not fetched, nothing is copied.
        /// </summary>
        private void SetOfflineServiceUpgradDateInfo(IDBService onlineDbService,
            IDBService offlineDbService)
        {
            string fetchsql = "OfflineUpdateAvailable";
            SetupEntity e = new SetupEntity(fetchsql);
            e =
                onlineDbService.FetchEntity(e, null) as SetupEntity;
            if (e.Fields.State == EntityState.Fetched)
            {
                e.IsDirty = true;
                e.Fields[1].IsChanged = true;
                offlineDbService.SaveEntity(e);
            }
        }
        /// <summary>
        /// Creates the sync log folder when it does not exist yet.
        /// </summary>
        private void CheckLogFolder()
        {
            if (!Directory.Exists(_syncLogPath))
                Directory.CreateDirectory(_syncLogPath);
        }
        private void OnlineToOfflineMetadat(IDBService sourceDbService,
            IDBService destinationDbService)
        {
        }

        /// <summary>
        /// Online source, with the changes filtered to link rows for _offlineDBID. _orgId is passed
        /// as a non-empty destination id, so only this database's link row is removed after each
        /// change.
        /// </summary>
        private void OnlineToOfflineRecords(IDBService sourceDbService,
            IDBService destinationDbService)
        {
            SyncChangedDataRecords(sourceDbService, destinationDbService,
                new Guid("11111111-1111-1111-1111-111111111111"), _orgId, _offlineDBID);
        }

        /// <summary>
        /// Offline source with no link filter. The empty destination id makes
        /// DeleteFromDataChageOfflineTables remove every link row of each applied change.
        /// </summary>
        private void OfflineToOnlineRecords(IDBService sourceDbService,
            IDBService destinationDbService)
        {
            SyncChangedDataRecords(sourceDbService, destinationDbService,
                _orgId, Guid.Empty, Guid.Empty);         
        }

        /// <summary>
        /// Reads the source's change-log rows and replays each one into the destination. The rows
        /// are re-read after every pass, for at most ten passes, so changes that failed on a
        /// foreign key can succeed once their parent rows exist. Status 3 on a link row means
        /// delete; any other status fetches the current source row and hands it to
        /// SaveChangedDataRecord.
        /// </summary>
        private void SyncChangedDataRecords(IDBService sourceDbService,
            IDBService destinationDbService,
            Guid sourceDBGuid, Guid destinationDBGuid,Guid sourceOfflineDBID)
        {
            EntityCollection<DataChangeOfflineEntity> changes = 
                new EntityCollection<DataChangeOfflineEntity>();
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Changes without an Object_ID are never read, because the table lookup below needs
            // that id.
            bucket.PredicateExpression.Add(DataChangeOfflineFields.Object_ID != DBNull.Value);
            if (sourceOfflineDBID != Guid.Empty)
            {
                // The join to the link table plus this filter keeps only changes that have a link
                // row for the given offline database.
                bucket.Relations.Add(DataChangeOfflineEntity.Relations.DataChangeOffline_OfflineDBEntityUsingDataChangeOfflineID);
                bucket.PredicateExpression.Add(DataChangeOffline_OfflineDBFields.OfflineDBID == sourceOfflineDBID);
            }


            PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.DataChangeOfflineEntity);
            prefetch.Add(DataChangeOfflineEntity.PrefetchPathDataChangeOffline_OfflineDB);
            
            changes = (EntityCollection<DataChangeOfflineEntity>) sourceDbService.FetchEntityCollection(
                changes, bucket,null,prefetch);
           // With no changes there is nothing to do, and LastSync is not updated either.
           if (changes.Count > 0)
           {
               objs = new EntityCollection<ObjectEntity>();
               PrefetchPath2 prefetchBase = new PrefetchPath2((int) EntityType.ObjectEntity);
               prefetchBase.Add(ObjectEntity.PrefetchPathField);
               List<Guid> changedIds = new List<Guid>();
               List<string> changedTables = new List<string>();
                // Collects distinct object ids and table names. For example, three changes
                // touching two objects yield two ids.
                foreach(DataChangeOfflineEntity changeRecord in changes)
                {
                    if (changeRecord.Object_ID != null)
                        if(!changedIds.Contains((Guid)changeRecord.Object_ID))
                            changedIds.Add((Guid) changeRecord.Object_ID);
                    if (changeRecord.TableName != null)
                        if(!changedTables.Contains(changeRecord.TableName))
                            changedTables.Add(changeRecord.TableName);
                }
               IRelationPredicateBucket predBase = new RelationPredicateBucket();
               if (changedIds.Count > 0)
               {
                   // Loads metadata for objects whose ID is in the list OR whose TableName is in
                   // the list.
                   predBase.PredicateExpression.Add(ObjectFields.ID == changedIds);
                   if (changedTables.Count > 0)
                       predBase.PredicateExpression.AddWithOr(
                           ObjectFields.TableName == changedTables);
               }
               else if (changedTables.Count > 0)
               {
                   predBase.PredicateExpression.Add(ObjectFields.TableName == changedTables);
               }
               else
               {
                   return;
               }
                objs = (EntityCollection<ObjectEntity>)
                    sourceDbService.FetchEntityCollection(objs, predBase, null, prefetchBase);

                // Custom field mappings are refreshed before any entity of these tables is created
                // through CustomObjectEntityFactory.
                foreach(ObjectEntity tableInfo in objs)
                {
                    InitializeCustomFields(tableInfo);
                }  
               // Caps the passes at ten. Changes still pending after that stay in the change log
               // for a later sync.
               int safeIndex = 10;
               while ((((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<DataChangeOfflineEntity>)changes).Count > 0) 
                   && (safeIndex > 0))
               {
                   safeIndex--;
                    foreach (DataChangeOfflineEntity dataChangeOfflineRecord in changes)
                    {
                        // Object_ID is never null here because the fetch filter excludes nulls.
                        // Changes whose object has no metadata are skipped and stay pending.
                        List<int> matchingIndApp=
                            objs.FindMatches(ObjectFields.ID == dataChangeOfflineRecord.Object_ID.Value);
                        if (matchingIndApp.Count >= 1)
                        {
                            // The table name picks the entity factory for both the source fetch
                            // and the blank entity used in deletes.
                            string applContTableName = objs[matchingIndApp[0]].TableName;


                            EntityCollection<CommonEntityBase> sourceApContColl =
                                new EntityCollection<CommonEntityBase>(
                                    CustomObjectEntityFactory.GetEntityFactory(applContTableName));

                            IEntity2 iEntity = CustomObjectEntityFactory.GetEntityFactory(applContTableName).Create();
                            //llbl entity should always have an id field named ID
                            IEntityField2 idField = iEntity.Fields[0];
                            // Matches the source row whose first field equals the change's
                            // RecordID.
                            IRelationPredicateBucket predAppSrc = new RelationPredicateBucket();
                            predAppSrc.PredicateExpression.Add(
                                new FieldCompareValuePredicate(idField, null,
                                                               ComparisonOperator.Equal,
                                                               dataChangeOfflineRecord.RecordID));

                            // One change entry can have a link row per offline database, and each
                            // link's Status chooses insert, update or delete. Towards an offline
                            // database only its own link is handled; the others wait for theirs.
                            foreach (DataChangeOffline_OfflineDBEntity objOff in dataChangeOfflineRecord.DataChangeOffline_OfflineDB)
                            {
                                // Applies only when the source is online with an offline id set.
                                if (sourceOfflineDBID != Guid.Empty && objOff.OfflineDBID != sourceOfflineDBID)
                                    continue;
                                // Per the switch in SaveChangedDataRecord, 1 inserts, 2 updates
                                // and 3 deletes; here 3 is handled in the else branch.
                                if (objOff.Status != 3)
                                {
                                    sourceApContColl =
                                        (EntityCollection<CommonEntityBase>)
                                        sourceDbService.FetchEntityCollection(sourceApContColl,
                                                                          predAppSrc);
                                    // If the source row no longer exists, nothing is saved and the
                                    // link row stays.
                                    if (((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<CommonEntityBase>)sourceApContColl).Count > 0)
                                    {
                                        CommonEntityBase sourceApCont = ((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<CommonEntityBase>)sourceApContColl)[0];
                                        sourceApCont.IsOfflineSyncData = true;
                                        try
                                        {
                                            SaveChangedDataRecord(destinationDbService, sourceApCont,
                                                                  objOff.Status);
                                        }
                                        catch(Exception ex)
                                        {
                                            // A foreign-key conflict moves on to the next link
                                            // without deleting this one, so a later pass retries
                                            // it. Any other error aborts the sync and reaches the
                                            // catch in StartSync.
                                            if (ex.Message.ToLower().Contains("conflicted with the foreign key constraint"))
                                            {
                                                continue;
                                            }
                                            else
                                                throw ex;
                                        }
                                        // Link cleanup happens only after the save returned
                                        // without an exception.
                                        DeleteFromDataChageOfflineTables(sourceDbService, destinationDBGuid, dataChangeOfflineRecord);
                                    }
                                }
                                else
                                {
                                    // The source row is gone for a delete, so a blank entity
                                    // carrying only the id is sent to the destination.
                                    CommonEntityBase destinationApCont =
                                        (CommonEntityBase)
                                        CustomObjectEntityFactory.GetEntityFactory(applContTableName).Create();

                                   destinationApCont.SetNewFieldValue(0, dataChangeOfflineRecord.RecordID);
                                    SaveChangedDataRecord(destinationDbService, destinationApCont, objOff.Status);
                                    DeleteFromDataChageOfflineTables(sourceDbService, destinationDBGuid, dataChangeOfflineRecord);                                

                                }
                            }

                        }
                    }
                    // Rebuilds the same filter and re-reads the pending changes for the next pass,
                    // reusing the prefetch path.
                    bucket = new RelationPredicateBucket();
                    bucket.PredicateExpression.Add(
                        DataChangeOfflineFields.Object_ID != DBNull.Value);
                    if (sourceOfflineDBID != Guid.Empty)
                    {
                        bucket.Relations.Add(
                            DataChangeOfflineEntity.Relations.DataChangeOffline_OfflineDBEntityUsingDataChangeOfflineID);
                        bucket.PredicateExpression.Add(DataChangeOffline_OfflineDBFields.OfflineDBID == sourceOfflineDBID);
                    }
                    changes = new EntityCollection<DataChangeOfflineEntity>();
                    changes = (EntityCollection<DataChangeOfflineEntity>) sourceDbService.FetchEntityCollection(
                       changes, bucket, null, prefetch);
                }
               // Only in the online-to-offline direction: stamps LastSync with UTC time on this
               // offline database's row in the online database, as an update because IsNew is
               // false.
               if (sourceOfflineDBID != Guid.Empty)
               {
                   OfflineDBEntity offlineDbEntity = new OfflineDBEntity(sourceOfflineDBID);
                   offlineDbEntity.LastSync = DateTime.UtcNow;
                   offlineDbEntity.IsNew = false;
                   sourceDbService.SaveEntity(offlineDbEntity);
               }
           }
           
        }
        /// <summary>
        /// Looks up the destination row with the same id; field 0 must hold a Guid. It then finds
        /// the table's metadata in objs and inserts, updates or deletes according to
        /// offlineChangeState. Other state values do nothing.
        /// </summary>
        private void SaveChangedDataRecord(IDBService dbService,
            CommonEntityBase recordToSave,int  offlineChangeState)
        {
            if(recordToSave == null)
                return;
            string tableName = recordToSave.LLBLGenProEntityName;
            CommonEntityBase destinationApCont = null;
            EntityCollection<CommonEntityBase> destinationApContColl =
                new EntityCollection<CommonEntityBase>(
                    CustomObjectEntityFactory.GetEntityFactory(tableName));
            IEntity2 iEntity = CustomObjectEntityFactory.GetEntityFactory(tableName).Create();
            //llbl entity should always have an id field named ID
            IEntityField2 idField = iEntity.Fields[0];
            IRelationPredicateBucket predBase = new RelationPredicateBucket();
            predBase.PredicateExpression.Add(new FieldCompareValuePredicate(idField, null,
                                                                              ComparisonOperator.Equal,
                                                                              (Guid)recordToSave.Fields[0].CurrentValue));

            destinationApContColl =
                (EntityCollection<CommonEntityBase>)
                    dbService.FetchEntityCollection(destinationApContColl,
                                                      predBase);
            if (((CollectionCore<CommonEntityBase>) destinationApContColl).Count > 0)
            {
                destinationApCont = ((CollectionCore<CommonEntityBase>)destinationApContColl)[0];
            }

            string trimmedName = tableName.ToLower().EndsWith("_entity") ?
            tableName.Substring(0, tableName.Length - 7) : tableName;
            // Strips the Entity suffix to match Object.TableName; for example "CustomerEntity"
            // ends with "entity", so 14 - 6 leaves "Customer".
            trimmedName = tableName.ToLower().EndsWith("entity") ?
            tableName.Substring(0, tableName.Length - 6) : tableName;
            List<int> matchingIndApp =
                objs.FindMatches(ObjectFields.TableName == trimmedName);
            
            // Without metadata for the table, nothing is written.
            if(matchingIndApp.Count <= 0)
                return;

            ObjectEntity minAppEnt = objs[matchingIndApp[0]];

            switch (offlineChangeState)
            {
                // Inserts only when the destination has no row with this id; if the row already
                // exists, nothing is done.
                case 1:
                    if (destinationApCont == null)
                    {

                        // Set the entity as new to do an Insert operation
                        recordToSave.IsNew = true;
                        
                        //Not synching Combo fields

                        foreach (IEntityField2 field in recordToSave.Fields)
                        {
                            // Fields with a metadata row that is not combo type are marked changed
                            // so the insert writes them. Combo fields, and fields without
                            // metadata, keep their current flag.
                            List<int> matchingIndFields =
                                minAppEnt.Field.FindMatches(
                                    FieldFields.CodeName == field.Name);
                            if (matchingIndFields.Count > 0)
                            {
                                FieldEntity matchingFieldInfo =
                                    minAppEnt.Field[matchingIndFields[0]];
                                if (matchingFieldInfo.FieldTypeID != 1)//Combo
                                {
                                        field.IsChanged = true;
                                }
                            }
                        }

                        // The RowVersion value is excluded from the write.
                        recordToSave.Fields[
                            "RowVersion"].IsChanged = false;
                        recordToSave.IsDirty = true;
                        dbService.SaveEntity(recordToSave);
                    }
                    break;
                // Deletes only when the row still exists in the destination.
                case 3:
                    if (destinationApCont != null)
                    {
                        dbService.DeleteEntity(recordToSave);
                    }
                    break;
                // Updates only an existing row whose ModifiedDate is strictly older. For example,
                // source 10:05 against destination 10:00 is written, while equal times are
                // skipped. Both values must be non-null DateTimes for the casts.
                case 2:
                    if(destinationApCont != null)
                    if ((DateTime)((EntityBase2)recordToSave).Fields["ModifiedDate"].CurrentValue
                        > (DateTime)((EntityBase2)destinationApCont).Fields["ModifiedDate"].CurrentValue)
                    {
                        //sync needed
                        foreach (IEntityField2 field in recordToSave.Fields)
                        {
                            List<int> matchingIndFields =
                                minAppEnt.Field.FindMatches(
                                    FieldFields.CodeName == field.Name);
                            if (matchingIndFields.Count > 0)
                            {
                                FieldEntity matchingFieldInfo =
                                    minAppEnt.Field[matchingIndFields[0]];
                                if (matchingFieldInfo.FieldTypeID != 1)//Combo
                                {
                                    {
                                        field.IsChanged = true;
                                    }
                                }
                            }
                        }
                        recordToSave.Fields[
                           "RowVersion"].IsChanged = false;
                        recordToSave.IsDirty = true;
                        dbService.SaveEntity(recordToSave);
                    }
                    break;
            }

        }

        /// <summary>
        /// Removes the change's link rows from the source after the change is applied. The link
        /// count is taken before any delete. If that count is at most one, the change row itself is
        /// deleted too, and errors from that delete are ignored. For example, with links for two
        /// offline databases, removing this database's link leaves the change row in place for the
        /// other one.
        /// </summary>
        private void DeleteFromDataChageOfflineTables(IDBService sourceDbService,
            Guid destinationDBGuid, DataChangeOfflineEntity dataChangeOfflineRecord)
        {
            EntityCollection<DataChangeOffline_OfflineDBEntity> doolls = new EntityCollection<DataChangeOffline_OfflineDBEntity>();
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(DataChangeOffline_OfflineDBFields.DataChangeOfflineID == dataChangeOfflineRecord.ID);
            doolls = (EntityCollection<DataChangeOffline_OfflineDBEntity>)sourceDbService.FetchEntityCollection(
                    doolls, bucket);
            int numberOfOrganizations = doolls.Count;
            //remove all relations when there is no destination offline db
            if (destinationDBGuid == Guid.Empty)
            {

                // All link rows are removed when syncing offline to online.
                sourceDbService.DeleteEntityCollection(doolls);
            }
            // Then removes this offline database's own link row, if there is one.
            List<int> destinationOffDBInd =
                doolls.FindMatches(DataChangeOffline_OfflineDBFields.OfflineDBID
                                   == _offlineDBID);
            if(destinationOffDBInd.Count > 0)
                sourceDbService.DeleteEntity(doolls[destinationOffDBInd[0]]);
            if (numberOfOrganizations <= 1)
            {
                try
                {
                    sourceDbService.DeleteEntity(dataChangeOfflineRecord);
                }
                    
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Rebuilds the custom field mapping of "&lt;TableName&gt;Entity" from the object's Field
        /// rows, sorted by ColumnNumber first. Objects without custom fields are left untouched.
        /// </summary>
        private void InitializeCustomFields(ObjectEntity objectEntity)
        {
            if (!objectEntity.AllowCustomFields)
                return;
            string classTableName = objectEntity.TableName + "Entity";
            CustomFieldsHelper.RemoveFieldMapping(
                    classTableName);
            objectEntity.Field.Sort(FieldFields.ColumnNumber.Name,
                ListSortDirection.Ascending, null);

            CustomFieldsHelper.TranslateToFieldInfo(
                    classTableName,
                    objectEntity.Field);
        }

        /// <summary>
        /// Nothing is released here; the logons are ended by LogOff when StartSync finishes.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        /// <summary>
        /// GC.SuppressFinalize skips finalization for this instance once it is disposed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
