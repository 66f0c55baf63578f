/*
 * Takes SQL Server database backups, checks whether a named database is online, and passes recycle
 * bin, application, planner, field mapping, billing, data change and add-in requests through to
 * helper services. Backup statements are built by concatenation, so every name and path goes
 * through bracket or quote escaping first. The API Create, Update and Delete methods share one
 * pattern: they refuse when the session has no organization or the input is empty, save each
 * record on one shared adapter, and then, if workflow is requested, pass that adapter to the
 * workflow engine's commit handler. Dispose releases the workflow service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DBManager.Billing;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Server.G4ServiceInterface;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Configuration;
using System.Net.Sockets;
using System.Net;
using System.Linq;
using System.Net.NetworkInformation;
using System.Xml.Xsl;
using SyteVio.G4Client.DBManager.OnlineDBManager;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Client.DBManager.FieldMapping;

namespace SyteVio.G4Client.DBManager
{
    public partial class DBService : IDBService, IDisposable
    {
        /// <summary>
        /// Returns true only when sys.databases has a row with this name whose state is ONLINE. A
        /// database that exists but is offline, restoring or suspect gives false. A failure to open
        /// the connection is thrown to the caller, not turned into false.
        /// </summary>
        private bool IsConnected(string connectionString, string dbName)
        {
            bool isConnected = false;
            // The name goes in as a parameter, so it needs none of the escaping used by the backup
            // statements below.
            string queryString = "select * from sys.databases WHERE name = @dbName and state_desc = 'ONLINE';";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand(queryString, connection))
                {
                    // ADO.NET treats a parameter whose Value is null as not supplied and fails the
                    // command, so null is sent as DBNull. Because "name = NULL" matches no row, a
                    // null name gives false.
                    cmd.Parameters.AddWithValue("@dbName", (object)dbName ?? DBNull.Value);
                    connection.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // Only the existence of a row matters; no column is read.
                        if (reader.HasRows)
                        {
                            isConnected = true;
                        }
                    }
                }
            }
            return isConnected;
        }

        private bool CopyFile(string sourceFolder, string destinationFolder, string fileName)
        {
            string sourceFile = sourceFolder + fileName;
            string destinationFile = destinationFolder + fileName;
            var myClient = new WebClient();
            // Any download error, such as a missing source, a refused connection or a locked
            // destination, comes back as false rather than an exception.
            try
            {
                myClient.DownloadFile(sourceFile, destinationFile);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private static void BackupOnlineDB(string dbName, string orgID, string destination1, string connectionString1, string OfflineDBID)
        {
            // The endpoint name comes from the "EndpointToUse" app setting. InitDataManager must
            // run before Instance is used on the next line.
            string EndPointName = ConfigurationManager.AppSettings["EndpointToUse"];

            OnLineDataManager.InitDataManager(EndPointName);

            OnLineDataManager.Instance.BackupDB(dbName, orgID, OfflineDBID);
        }

        /// <summary>
        /// Runs in a fixed order: clear the offline change links for this OfflineDBID, back the
        /// database up, then call updateOnlineInfo. Because the deletes commit first, the backup
        /// file already reflects the cleaned tables. If any step throws, the later steps do not
        /// run.
        /// </summary>
        public void BackupDB(string dbName, string orgID, string OfflineDBID)
        {
            // This folder value is concatenated directly with the file name, so it must end with a
            // separator. For example, "D:\Temp\" with dbName "Sales" and orgID "42" gives
            // "D:\Temp\Sales_42.zip". The file holds a SQL Server backup set despite the .zip
            // extension.
            string zipPath = ConfigurationSettings.AppSettings["OfflineTempDBFolder"];
            // The first statement unlinks this offline DB from the change rows. The second removes
            // change rows that no offline DB references any more, so rows still shared with
            // another offline DB are kept.
            string query2 = "DELETE  FROM [" + EscapeSqlIdentifier(dbName) + "].Custom.DataChangeOffline_OfflineDB WHERE OfflineDBID = '" + EscapeSqlLiteral(OfflineDBID) + "'; " +
                "\n" +
                "DELETE FROM [" + EscapeSqlIdentifier(dbName) + "].Custom.DataChangeOffline WHERE ID NOT IN (SELECT DataChangeOfflineID FROM [" + EscapeSqlIdentifier(dbName) + "].Custom.DataChangeOffline_OfflineDB)";
            // WITH INIT overwrites any backup sets already in the file. SKIP skips the expiration
            // check. STATS = 10 reports progress every ten percent.
            string dbQuery = "BACKUP DATABASE [" + EscapeSqlIdentifier(dbName) + "] TO  DISK = N'" + EscapeSqlLiteral(zipPath + dbName + "_" + orgID) + ".zip' WITH NOFORMAT, " +
                             "INIT,  NAME = N'" + EscapeSqlLiteral(dbName) + "-Full Database Backup', SKIP, NOREWIND, NOUNLOAD,  STATS = 10";

            // The adapter supplies only its connection string. Both statements run on their own
            // connections inside ExecuteNonQueryOffline.
            var adapter = new G4DataAdapter();
            var connectionString = adapter.ConnectionString;

            // If the cleanup throws, the exception leaves BackupDB, and neither the backup nor
            // updateOnlineInfo runs.
            ExecuteNonQueryOffline(query2, connectionString);
            ExecuteNonQueryOffline(dbQuery, connectionString);

            updateOnlineInfo(connectionString, dbName, OfflineDBID, orgID);

            adapter.Dispose();
        }

        private static string EscapeSqlIdentifier(string value)
        {
            // Doubles each closing bracket so the value cannot end the [ ] identifier early. For
            // example, "a]b" becomes "a]]b". Null stays null, which concatenates as an empty
            // string.
            return value == null ? null : value.Replace("]", "]]");
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote for use inside N'...' literals. For example, "O'Neil"
            // becomes "O''Neil". Null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        private void ExecuteNonQueryOffline(string query, string connectString)
        {

            // Opens a new connection for each call, so the two statements in BackupDB share no
            // transaction. A committed delete stays even if the backup fails.
            using (SqlConnection connection = new SqlConnection(connectString))
            {
                connection.Open();
                try
                {

                    using (SqlCommand mySqlCommand = new SqlCommand(query, connection))
                    {
                        // CommandTimeout is in seconds, so 6000 allows 100 minutes instead of the
                        // 30-second default. A long BACKUP DATABASE needs that headroom.
                        mySqlCommand.CommandTimeout = 6000;
                        mySqlCommand.ExecuteNonQuery();
                    }
                }
                catch (Exception)
                {
                    // The bare throw keeps the original stack trace, so the caller sees the
                    // SqlException unchanged.
                    throw;
                }
            }
        }

        public bool BackupSpecifiedDB(string dbName, string orgID, string destination)
        {
            // Unlike BackupDB, this runs only the backup, writes to a destination the caller
            // chooses, and reports any failure as false instead of throwing.
            try
            {
                // Builds the same file name pattern as BackupDB: destination + dbName + "_" +
                // orgID + ".zip". The destination therefore needs a trailing separator.
                string dbQuery = "BACKUP DATABASE [" + EscapeSqlIdentifier(dbName) + "] TO  DISK = N'" + EscapeSqlLiteral(destination + dbName + "_" + orgID) + ".zip' WITH NOFORMAT, " +
                                 "INIT,  NAME = N'" + EscapeSqlLiteral(dbName) + "-Full Database Backup', SKIP, NOREWIND, NOUNLOAD,  STATS = 10";

                // The using block disposes the adapter even when the statement throws. The catch
                // below then turns that exception into false.
                using (var adapter = new G4DataAdapter())
                {
                    // Both catalog settings must be set before ExecuteSqlNonQuery, or the
                    // statement runs with the adapter's default catalog handling.
                    adapter.CatalogNameToUse = "master";
                    adapter.CatalogNameUsageSetting = CatalogNameUsage.ForceSpecific;

                    adapter.ExecuteSqlNonQuery(dbQuery);
                }

                return true;

            }
            catch
            {
                return false;
            }
        }

        public bool DeleteRecycleBin()
        {
            // From here on, most public methods hand their arguments straight to a helper service
            // and return its result unchanged; none adds checks of its own.
            return DBTasksDBSevice.DeleteRecycleBin();
        }

        public int DeleteFromRecycleBin(IEntityCollection2 delItems)
        {
            return RecycleBinDBService.DeleteFromRecycleBin(delItems);
        }

        public RecycleBinResult RestoreFromRecycleBin(IEntityCollection2 restoreItems)
        {
            return RecycleBinDBService.RestoreFromRecycleBin(restoreItems);
        }

        public string RestoreEntity(RecycleBinEntity recycleItem)
        {
            return RecycleBinDBService.RestoreEntity(recycleItem);
        }

        public CommonEntityBase GetRestoreCustomObject(Guid auditId)
        {
            return RecycleBinDBService.GetRestoreCustomObject(auditId);
        }

        public bool SaveApplication(ApplicationEntity applicationEntity, EntityCollection<ApplicationObjectEntity> deletedApplicationObjects)
        {
            return ApplicationDBService.SaveApplication(applicationEntity, deletedApplicationObjects);
        }

        public bool SaveApplicationProfile(EntityCollection<ApplicationProfileEntity> applicationProfileEntitiesToSave, EntityCollection<ApplicationProfileEntity> applicationProfileEntitiesToDelete, bool ignoreAudit)
        {
            return ApplicationDBService.SaveApplicationProfile(applicationProfileEntitiesToSave, applicationProfileEntitiesToDelete, ignoreAudit);
        }

        public bool SavePlannerObjects(IEntityCollection2 plannerObjectsToSave, IEntityCollection2 plannerObjectsToDelete, 
            IEntityCollection2 fieldMappingsToSave, IEntityCollection2 fieldMappingsToDelete, EntityCollection<EventResourceSetupEntity> eventResourceSetupToDelete)
        {
            return PlannerDBService.SavePlannerObjects(plannerObjectsToSave, plannerObjectsToDelete, fieldMappingsToSave, fieldMappingsToDelete, eventResourceSetupToDelete);
        }

        public bool SaveResourceObjects(IEntityCollection2 fieldMappingsToSave, IEntityCollection2 fieldMappingsToDelete)
        {
            return PlannerDBService.SaveResourceObjects(fieldMappingsToSave, fieldMappingsToDelete);
        }
        public bool SaveTaskObjects(IEntityCollection2 fieldMappingsToSave, IEntityCollection2 fieldMappingsToDelete)
        {
            return PlannerDBService.SaveTaskObjects(fieldMappingsToSave, fieldMappingsToDelete);
        }

        public bool SaveFieldMapping(EntityCollection<FieldMappingEntity> mappedFields, EntityCollection<FieldMappingEntity> deletedMappedFields)
        {
            return FieldMappingDBService.SaveFieldMapping(mappedFields, deletedMappedFields);
        }

        public EntityCollection<FieldMappingEntity> GetMappedFields(Guid serviceObjectId, Guid customObjectId)
        {
            return FieldMappingDBService.GetMappedFields(serviceObjectId, customObjectId);
        }

        public EntityCollection<ObjectEntity> GetMappedObjects(Guid serviceObjectId)
        {
            return FieldMappingDBService.GetMappedObjects(serviceObjectId);
        }

        public EntityCollection<ObjectEntity> GetMappedObjectsForCustomField(Guid customFieldId)
        {
            return FieldMappingDBService.GetMappedObjectsForCustomField(customFieldId);
        }

        public EntityCollection<FieldMappingEntity> GetAllMappedFields(Guid serviceObjectId)
        {
            return FieldMappingDBService.GetAllMappedFields(serviceObjectId);
        }

        public BillingTransactionData SaveBillingTransactionData(BillingTransactionData tranData)
        {
            return BillingDBService.SaveBillingTransactionData(tranData);
        }

        public BillingTransactionData GetBillingTransactionData(Guid transactionId)
        {
            return BillingDBService.GetBillingTransactionData(transactionId);
        }

        public BillingTransactionData GetBillingTransactionDataByPaymentID(Guid paymentID)
        {
            return BillingDBService.GetBillingTransactionDataByPaymentID(paymentID);
        }

        public StoreTransactionData GetStoreTransactionData(Guid transactionId)
        {
            return BillingDBService.GetStoreTransactionData(transactionId);
        }

        public BillingProcessResult ProcessInvoice(Guid invId)
        {
            return BillingDBService.ProcessInvoice(invId);
        }

        public BillingProcessResult ProcessInvoiceWithProcessNowInfo(Guid invId, bool isUsingBillingService, ProcessNowInfo processNowInfo)
        {
            return BillingDBService.ProcessInvoiceWithProcessNowInfo(invId, isUsingBillingService, processNowInfo);
        }

        public DataTable FetchMerchantLogins()
        {
            return BillingDBService.FetchMerchantLogins();
        }

        public IEntity2 ProcessPayment(Guid paymentId, InvoiceActionType action)
        {
            return BillingDBService.ProcessPayment(paymentId, action);
        }

        public BillingTransactionData RefreshTransactionData(BillingTransactionData transactionData)
        {
            return BillingDBService.RefreshTransactionData(transactionData);
        }

        public IEntity2 TerminateTransaction(IEntity2 transaction)
        {
            return BillingDBService.TerminateTransaction(transaction);
        }

        public BillingTransactionData FindPendingTransactionData()
        {
            return BillingDBService.FindPendingTransactionData();
        }

        public bool TryAssignFinanceInfoToTransactions(Guid objId, Guid recordId, Guid financeInfoId, bool OnlyNoFinacaInfRecords)
        {
            return BillingDBService.TryAssignFinanceInfoToTransactions(objId, recordId, financeInfoId, OnlyNoFinacaInfRecords);
        }

        public BillingServiceStatus GetBillingServiceStatus()
        {
            // Reads a status property rather than calling a method, so it returns whatever the
            // billing service currently holds.
            return BillingDBService.BillingServiceStatus;
        }

        /// <summary>
        /// This method will request BillingService to update Finance Information details
        /// for all future scheduled invoices for the given transaction
        /// </summary>
        public void ChangeFinanceInfoForScheduledInvoices(Guid transactionId, Guid? oldFinanceInfoId, Guid? newFinanceInfoId)
        {
            // Returns nothing, so the caller gets no sign of whether any invoice was changed.
            BillingDBService.ChangeFinanceInfoForScheduledInvoices(transactionId, oldFinanceInfoId, newFinanceInfoId);
        }

        /// <summary>
        /// This method will request BillingService to update Processor for all future scheduled invoices for the given transaction
        /// </summary>
        public void ChangeProcessorForScheduledInvoices(Guid transactionId, int oldProcessor, int newProcessor)
        {
            BillingDBService.ChangeProcessorForScheduledInvoices(transactionId, oldProcessor, newProcessor);
        }

        /// <summary>
        /// This method will request BillingService to update Payment Amount for the next scheduled invoice for the given transaction
        /// </summary>
        public void UpdateNextPaymentAmountForTransaction(Guid transactionId)
        {
            BillingDBService.UpdateNextPaymentAmountForTransaction(transactionId);
        }

        /// <summary>
        /// This method will request BillingService to update Payment Amout and Close Schedule Date info
        /// for the next scheduled invoice for the given transaction.
        /// </summary>
        /// <param name="transactionId">Transaction ID</param>
        public void UpdateTransactionNextPaymentInfo(Guid transactionId)
        {
            BillingDBService.UpdateTransactionNextPaymentInfo(transactionId);
        }

        public IEntity2 UpdateInvoiceForPayment(IEntity2 invoice, IEntity2 payment)
        {
            return BillingDBService.UpdateInvoiceForPayment(invoice, payment);
        }

        public void UpdateTransactionRecurrence(IEntity2 transaction, RecurrenceEntity recurrence)
        {
            BillingDBService.UpdateTransactionRecurrence(transaction, recurrence);
        }

        public IEntity2 GetNextInvoice(IEntity2 transaction, DateTime date)
        {
            return BillingDBService.GetNextInvoice(transaction, date);
        }

        public string CreateScheduledInvoicesForOngoingTransactions()
        {
            return BillingDBService.CreateScheduledInvoicesForOngoingTransactions();
        }

        public List<string> GetUserNameAndPassword(string uid)
        {
            return UserServiceDBService.GetUserNameAndPassword(uid);
        }

        public void ProcessInvoiceInHouse(Guid invoiceId)
        {
            BillingDBService.ProcessInvoiceInHouse(invoiceId);
        }

        public void PostponeTransaction(IEntity2 transaction, DateTime oldNextPaymentDate)
        {
            BillingDBService.PostponeTransaction(transaction, oldNextPaymentDate);
        }

        public IEntity2 ProcessPaymentInHouse(IEntity2 payment, InvoiceActionType action)
        {
            return BillingDBService.ProcessPaymentInHouse(payment, action);
        }

        public EntityCollection<CommonEntityBase> RecreateScheduledInvoices(IEntity2 transaction)
        {
            return BillingDBService.RecreateScheduledInvoices(transaction);
        }

        public void ForfeitInvoice(IEntity2 invoice)
        {
            BillingDBService.ForfeitInvoice(invoice);
        }
        public BillingProcessResult ForfeitInvoiceWithAmount(IEntity2 invoice, decimal forfeitAmount)
        {
            return BillingDBService.ForfeitInvoiceWithAmount(invoice, forfeitAmount);
        }

        public bool RefundInvoicePayments(Guid invoiceId, List<Guid> paymentsToBeRefunded, out string detailMessage)
        {
            // The out detailMessage is filled by the billing service and passed back as is,
            // alongside the success flag. The same holds for the charge-back and check-return
            // calls below.
            return BillingDBService.RefundInvoicePayments(invoiceId, paymentsToBeRefunded, out detailMessage);
        }

        public bool ChargeBackInvoicePayments(Guid invoiceId, List<Guid> paymentsToBeReChargedBack, out string detailMessage)
        {
            return BillingDBService.ChargeBackInvoicePayments(invoiceId, paymentsToBeReChargedBack, out detailMessage);
        }

        public bool CheckReturnInvoicePayments(Guid invoiceId, List<Guid> checkPaymentsToReturned, out string detailMessage)
        {
            return BillingDBService.CheckReturnInvoicePayments(invoiceId, checkPaymentsToReturned, out detailMessage);
        }

        public APIProcessCreditCardResponseData ProcessCreditCard(APIProcessCreditCardRequestData requestData)
        {
            return BillingDBService.ProcessCreditCard(requestData);
        }

        public DataSaveResult[] SaveChangesUsingTransaction(cObject[] records)
        {
            // The three SaveChanges wrappers differ only in the two flags they pass: (true, true)
            // here, (true, false) for SyncSaveChangesUsingTransaction and (false, false) for
            // SyncSaveChanges.
            return DataChangeDbService.SaveChanges(records, true, true);
        }

        /// <param name="records">transfered records</param>
        public DataSaveResult[] SyncSaveChangesUsingTransaction(cObject[] records)
        {
            return DataChangeDbService.SaveChanges(records, true, false);
        }

        /// <param name="records">transfered records</param>
        public DataSaveResult[] SyncSaveChanges(cObject[] records)
        {
            return DataChangeDbService.SaveChanges(records, false, false);
        }


        public DataChangeInfo GetChangedRecords(string tableName, DateTime endDateTime)
        {
            // Only the method name differs from the helper's; the table name and end time pass
            // through unchanged.
            return DataChangeDbService.GetDataChangeInfo(tableName, endDateTime);
        }

        public byte[] DownloadAPIDll()
        {
            return APIGenerator.GetGeneratedDll();
        }

        public bool SaveAddin(AddInEntity addinEntity, EntityCollection<FunctionEntity> functionToBeDeleted, EntityCollection<FunctionParameterEntity> functionParameterToBeDeleted)
        {
            return AddinDBService.SaveAddin(addinEntity, functionToBeDeleted, functionParameterToBeDeleted);
        }

        public EntityCollection<ObjectEntity> GetObjectsContainingFieldType(CustFieldType fieldType)
        {
            return ObjectParentRelationHelper.GetObjectsContainingFieldType(fieldType);
        }


        #region IDisposable Members

        public void Dispose()
        {
            // Disposes managed members, then tells the garbage collector not to run a finalizer
            // for this instance.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Dispose the objects in case Dispose called explicitly or by the Garbage 
        /// </summary>
        /// <param name="disposing">If dispose performed by the Garbage Collector = false 
        /// otherwise true</param>
        protected virtual void Dispose(bool disposing)
        {
            // If the class called this method from it Dispose method
            if (disposing)
            {
                // Dispose all the IDisposable members
                if (workflowService != null)
                {
                    // Only the workflow service is released, and only on an explicit Dispose. When
                    // disposing is false, nothing is done.
                    workflowService.Dispose();
                }
            }
        }
        #endregion

        #region G4ClientAPI

        public SaveResult[] Create(cObject[] cObjects)
        {
            // The overload without a flag never runs workflow.
            return Create(cObjects, false);
        }
        /// <summary>
        /// Crete objects in DB based on given cObject[] list
        /// </summary>
        public SaveResult[] Create(cObject[] cObjects, bool runWorkflow)
        {
            // Returns null, not an empty array, when the session has no organization or no records
            // are given, so callers must check for null.
            if (SessionInfo.Current.OrganizationId == Guid.Empty)
            {
                return null;
            }

            if (cObjects == null || cObjects.Length == 0)
            {
                return null;
            }

            int cLength = cObjects.Length;
            // Each result sits at the same index as its input record, so results[i] belongs to
            // cObjects[i].
            SaveResult[] results = new SaveResult[cLength];

            using (G4DataAdapter adapter = new G4DataAdapter(true))
            {
                // Workflow events must be attached and manual processing switched on before any
                // save, so the adapter records the changes for the engine call after the loop.
                if (runWorkflow)
                {
                    SetWorkflowEvents(adapter);
                    adapter.ManualProcessWorkflow = true;
                }

                for (int count = 0; count < cLength; count++)
                {
                    // All records share one adapter. Create passes true as the second argument
                    // where Update passes false.
                    results[count] = APIDBService.Instance.Save(cObjects[count], true, adapter);
                }
                if (runWorkflow)
                {
                    // OperationContext.Current exists only inside a WCF call, so a run with
                    // runWorkflow set from outside a service operation fails here. The engine's
                    // commit handler is called directly with the adapter and a null event
                    // argument.
                    DBService dbservice =
                        (DBService)(OperationContext.Current.InstanceContext.GetServiceInstance());
                    dbservice.WorkflowEngine.G4DataAdapter_TransactionCommitted(adapter, null);
                }
            }

            return results;
        }

        public SaveResult[] Update(cObject[] cObjects)
        {
            return Update(cObjects, false);
        }

        /// <summary>
        /// Update objects in DB based on given cObject[] list
        /// </summary>
        public SaveResult[] Update(cObject[] cObjects, bool runWorkflow)
        {
            // Uses the same guards and null returns as Create: no organization, or a null or empty
            // array, gives null.
            if (SessionInfo.Current.OrganizationId == Guid.Empty)
            {
                return null;
            }

            if (cObjects == null || cObjects.Length == 0)
            {
                return null;
            }


            int cLength = cObjects.Length;
            SaveResult[] results = new SaveResult[cLength];

            using (G4DataAdapter adapter = new G4DataAdapter(true))
            {
                if (runWorkflow)
                {
                    SetWorkflowEvents(adapter);
                    adapter.ManualProcessWorkflow = true;
                }

                for (int count = 0; count < cLength; count++)
                {
                    // False here is the only difference from Create's save loop.
                    results[count] = APIDBService.Instance.Save(cObjects[count], false, adapter);
                }

                if (runWorkflow)
                {
                    DBService dbservice =
                        (DBService)(OperationContext.Current.InstanceContext.GetServiceInstance());
                    dbservice.WorkflowEngine.G4DataAdapter_TransactionCommitted(adapter, null);
                }
            }

            return results;
        }

        public SaveResult[] Delete(cObject[] cObjects)
        {
            // Delete has no runWorkflow parameter. Instead it reads
            // SessionInfo.Current.RunWorkflow before and after the loop, so the session flag must
            // not change in between.
            if (SessionInfo.Current.OrganizationId == Guid.Empty)
            {
                return null;
            }
            if (cObjects == null || cObjects.Length == 0)
            {
                return null;
            }

            int cLength = cObjects.Length;
            SaveResult[] results = new SaveResult[cLength];

            using (G4DataAdapter adapter = new G4DataAdapter(true))
            {
                if (SessionInfo.Current.RunWorkflow)
                {
                    SetWorkflowEvents(adapter);
                    adapter.ManualProcessWorkflow = true;
                }

                for (int count = 0; count < cLength; count++)
                {
                    // Results line up with the input order, as in Create.
                    results[count] = APIDBService.Instance.Delete(cObjects[count], adapter);
                }

                if (SessionInfo.Current.RunWorkflow)
                {
                    DBService dbservice =
                       (DBService)(OperationContext.Current.InstanceContext.GetServiceInstance());
                    // Runs only when the session flag is set, which also caused the workflow
                    // events to be attached above.
                    dbservice.WorkflowEngine.G4DataAdapter_TransactionCommitted(adapter, null);
                }
            }

            return results;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// This method deletes the addresses from the addressrecords collection
        /// </summary>
        /// <param name="addressRecords">The collection of address records</param>
        /// <param name="adapter">The data adapter used for transaction</param>
        private void DeleteAddressRecords(ICollection<CommonEntityBase> addressRecords,
                                                               G4DataAdapter adapter)
        {
            // Collects every ID first, so all the addresses go in one direct delete instead of one
            // delete per entity.
            List<System.Guid> addressIdList = new List<System.Guid>();
            AddressEntity addressEntity;
            foreach (var entity in addressRecords)
            {
                // Each item is cast with as, so every item in the collection is expected to be an
                // AddressEntity.
                addressEntity = entity as AddressEntity;
                addressIdList.Add(addressEntity.ID);
            }

            // An empty collection issues no delete at all.
            if (addressIdList.Count > 0)
            {
                RelationPredicateBucket predicateBucket = new RelationPredicateBucket(
                                                        AddressFields.ID == addressIdList);
                adapter.DeleteEntitiesDirectly(typeof(AddressEntity), predicateBucket);
            }
        }
        /// <summary>
        /// This method deletes the addresses referenced by the given address fields of the entity
        /// </summary>
        /// <param name="addressFields">The address fields of the entity</param>
        /// <param name="entity">The entity holding the address references</param>
        /// <param name="adapter">The data adapter used for transaction</param>
        private void DeleteAddressRecords(List<IFieldEntity> addressFields,
            CommonEntityBase entity,
                                                               G4DataAdapter adapter)
        {
            // Reads the value of each address field by its CodeName on the entity. Only Guid
            // values are collected; null values and values of any other type are skipped.
            List<System.Guid> addressFieldIdList = new List<System.Guid>();

            foreach (IFieldEntity fieldEntity in addressFields)
            {
                if (entity[fieldEntity.CodeName] != null)
                {
                    if (entity[fieldEntity.CodeName] is Guid)
                    {
                        Guid addressRecId = (Guid)entity[fieldEntity.CodeName];
                        addressFieldIdList.Add(addressRecId);
                    }
                }
            }

            // When no field held a Guid, nothing is deleted. Otherwise one direct delete removes
            // every Address row whose ID was found.
            if (addressFieldIdList.Count > 0)
            {
                RelationPredicateBucket predicateBucket = new RelationPredicateBucket(
                                                        AddressFields.ID == addressFieldIdList);
                adapter.DeleteEntitiesDirectly(typeof(AddressEntity), predicateBucket);
            }
        }
        #endregion
    }
}
