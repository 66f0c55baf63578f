/*
 * Reads and updates billing records through LLBLGen adapters over runtime-defined entities
 * (Transaction, Invoice, Payment, CartItem) that CustomObjectEntityFactory creates by name and
 * that are addressed by field name. GetStoreTransactionData loads one transaction with its
 * invoices, payments and cart items into a StoreTransactionData.
 * TryAssignFinanceInfoToTransactions and ChangeFinanceInfoForScheduledInvoices write a finance
 * info id onto transactions and their invoices, filtered by numeric status codes.
 * BillingServiceStatus asks a remote service gateway whether the current organization is
 * registered, and uses OrganizationRegisteredBillingService for the second query. Each method
 * opens its own G4DataAdapter, except GetLookupFields, which uses the caller's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Server.G4ServiceInterface;

namespace SyteVio.G4Client.DBManager.Billing
{
    public static partial class BillingDBService
    {
        /// <summary>
        /// Builds a StoreTransactionData for one transaction id, running four fetches on a single
        /// adapter. The payment query reuses the invoice entity and the TransactionID field object
        /// from the invoice section, so the sections must stay in this order.
        /// </summary>
        internal static StoreTransactionData GetStoreTransactionData(Guid transactionId)
        {
            StoreTransactionData result = new StoreTransactionData();

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // Transaction
                CustomObjectEntityFactory factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Transaction");
                IEntity2 entity = factory.Create();
                // If the factory produced an entity with no fields, the empty result is returned
                // and no fetch is made.
                if (entity.Fields.Count == 0)
                {
                    return result;
                }
                // Field 0 is used as the key: setting it and calling FetchEntity loads the row
                // with that id into the same entity object.
                entity.SetNewFieldValue(0, transactionId);
                adapter.FetchEntity(entity);
                result.Transaction = entity;

                // Invoice
                factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Invoice");
                EntityCollection<CommonEntityBase> invoices = new EntityCollection<CommonEntityBase>(factory);
                IEntity2 newEntity = factory.Create();
                IEntityField2 transactionIdField = newEntity.Fields["TransactionID"];

                IRelationPredicateBucket pb = new RelationPredicateBucket();
                // Selects every invoice whose TransactionID equals the requested id, with no sort
                // order.
                pb.PredicateExpression.Add(new FieldCompareValuePredicate(transactionIdField, null, ComparisonOperator.Equal, transactionId));
                adapter.FetchEntityCollection(invoices, pb);
                result.Invoices.AddRange(invoices);

                // Payment
                factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Payment");
                EntityCollection<CommonEntityBase> payments = new EntityCollection<CommonEntityBase>(factory);
                IEntity2 newEntity2 = factory.Create();
                IEntityField2 invoiceField = newEntity2.Fields["Invoice"];
                IEntityField2 createdDateField = newEntity2.Fields["CreatedDate"];

                pb = new RelationPredicateBucket();
                // Joins the invoice's field 0 to the payment's Invoice field, so that the
                // TransactionID filter below, which is on an invoice field, can restrict payments.
                IEntityRelation entityRelation = new EntityRelation(newEntity.Fields[0], invoiceField, RelationType.OneToMany);
                pb.Relations.Add(entityRelation);
                pb.PredicateExpression.Add(new FieldCompareValuePredicate(transactionIdField, null, ComparisonOperator.Equal, transactionId));
                IEntityField2 paymentMethodField = newEntity2.Fields[PaymentFields.PaymentMethod];
                // Payments with PaymentMethod -1 are left out. The rest come back oldest first by
                // CreatedDate, and the 0 passed as the maximum means no row limit.
                pb.PredicateExpression.Add(new FieldCompareValuePredicate(paymentMethodField, null, ComparisonOperator.NotEqual, -1));
                SortExpression sorter = new SortExpression(new SortClause(createdDateField, null, SortOperator.Ascending));
                adapter.FetchEntityCollection(payments, pb, 0, sorter);
                result.Payments.AddRange(payments);

                // CartItem
                factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("CartItem");
                EntityCollection<CommonEntityBase> cartItems = new EntityCollection<CommonEntityBase>(factory);
                IEntity2 newEntity3 = factory.Create();
                IEntityField2 cartTransactionField = newEntity3.Fields["TransactionID"];
                IEntityField2 cartCreatedDateField = newEntity3.Fields["CreatedDate"];

                pb = new RelationPredicateBucket();
                // Cart items are filtered on their own TransactionID with no join, and they are
                // sorted ascending by CreatedDate.
                pb.PredicateExpression.Add(new FieldCompareValuePredicate(cartTransactionField, null, ComparisonOperator.Equal, transactionId));
                sorter = new SortExpression(new SortClause(cartCreatedDateField, null, SortOperator.Ascending));
                adapter.FetchEntityCollection(cartItems, pb, 0, sorter);
                result.CartItems.AddRange(cartItems);
            }

            return result;
        }

        /// <summary>
        /// Returns the first ButtonFunction whose button belongs to objectId and whose function has
        /// the given name, or null when none matches. The Button→ButtonFunction→Function relations
        /// let both filters apply in one query.
        /// </summary>
        private static ButtonFunctionEntity FindButtonFunctionEntity(Guid objectId, string functionName)
        {
            RelationPredicateBucket pb = new RelationPredicateBucket();
            pb.Relations.Add(ButtonEntity.Relations.ButtonFunctionEntityUsingCustomButtonId);
            pb.Relations.Add(ButtonFunctionEntity.Relations.FunctionEntityUsingFunctionId);
            pb.PredicateExpression.Add(ButtonFields.Object_Id == objectId);
            pb.PredicateExpression.Add(FunctionFields.Name == functionName);

            EntityCollection<ButtonFunctionEntity> buttonFunctions = new EntityCollection<ButtonFunctionEntity>();
            // The prefetch loads each match's Function and ButtonFunctionValue entities in the
            // same call, so they are already in memory after the adapter is disposed.
            PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ButtonFunctionEntity);
            prefetch.Add(ButtonFunctionEntity.PrefetchPathFunction);
            prefetch.Add(ButtonFunctionEntity.PrefetchPathButtonFunctionValue);
            using (G4DataAdapter adpter = new G4DataAdapter())
            {
                adpter.FetchEntityCollection(buttonFunctions, pb, prefetch);
            }
            // When several rows match, no sort is given, so the database order decides which one
            // is returned.
            if (buttonFunctions.Count > 0)
            {
                return buttonFunctions[0];
            }
            return null;
        }

        /// <summary>
        /// Lists the fields whose RelationObjectID points at the object found for tableName, each
        /// with its Object prefetched. The caller's adapter is used and left open.
        /// </summary>
        private static EntityCollection<FieldEntity> GetLookupFields(string tableName, G4DataAdapter adapter)
        {
            EntityCollection<FieldEntity> fields = new EntityCollection<FieldEntity>();
            Guid objId = adapter.FindObjectByTableName(tableName).ID;
            RelationPredicateBucket pb = new RelationPredicateBucket(FieldFields.RelationObjectID == objId);
            PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.FieldEntity);
            prefetch.Add(FieldEntity.PrefetchPathObject);
            adapter.FetchEntityCollection(fields, pb, prefetch);
            return fields;
        }

        /// <summary>
        /// Finds the Transaction object's field of type 18 that relates to objId. It selects the
        /// transactions whose value in that field equals recordId, then sets financeInfoId on them
        /// and on their invoices inside one transaction scope. Returns true only when at least one
        /// entity was saved; every early exit returns false.
        /// </summary>
        public static bool TryAssignFinanceInfoToTransactions(Guid objId, Guid recordId, Guid financeInfoId, bool OnlyNoFinacaInfRecords)
        {
            IEnumerable<IObjectEntity> objects = OrganizationData.Current.Objects;
            IObjectEntity oEntity = objects.FirstOrDefault(o => o.TableName == "Transaction");
            if (oEntity == null)
            {
                return false;
            }

            // FieldTypeID 18 combined with RelationObjectID == objId picks the transaction column
            // linked to objId. Its CodeName is the entity field that the query filters on.
            IFieldEntity fieldEntity = oEntity.MyFields.FirstOrDefault(f => f.FieldTypeID == 18 && f.RelationObjectID == objId);
            if (fieldEntity == null)
            {
                return false;
            }
            EntityCollection<CommonEntityBase> entities = new EntityCollection<CommonEntityBase>("Transaction");

            IEntity2 entity = CustomObjectEntityFactory.Create("Transaction");
            if (entity == null)
            {
                return false;
            }
            IEntityField2 idField = entity.Fields[fieldEntity.CodeName];
            if (idField == null)
            {
                return false;
            }

            IRelationPredicateBucket pb = new RelationPredicateBucket();
            pb.PredicateExpression.Add(new FieldCompareValuePredicate(idField, null, ComparisonOperator.Equal, recordId));
            // Counts every saved transaction and invoice. The count decides whether the scope is
            // completed and what value is returned.
            int changeCount = 0;
            using (MyTransactionScope trs = new MyTransactionScope())
            {
                using (G4DataAdapter adpter = new G4DataAdapter())
                {
                    adpter.FetchEntityCollection(entities, pb);
                    foreach (IEntity2 e in entities)
                    {
                        // The key, status and DefaultFinanceInfo are read before any change.
                        // oldFinanceRecordId keeps the value from before the update, or Guid.Empty
                        // when it is null, so invoices can be matched against it later.
                        Guid tid = (Guid)e.Fields[0].CurrentValue;
                        int status = (int)e.Fields["Status"].CurrentValue;
                        Guid oldFinanceRecordId = Guid.Empty;
                        if (e.Fields["DefaultFinanceInfo"].CurrentValue != null)
                        {
                            oldFinanceRecordId = (Guid)e.Fields["DefaultFinanceInfo"].CurrentValue;//从trasaction取
                        }
                        // With the flag set, a transaction is updated only when it has no
                        // DefaultFinanceInfo and its status is not 2, 4, 5, 6, 7 or 8; for
                        // example, status 0 with null finance info is updated. Without the flag,
                        // statuses 0, 1 and 3 are overwritten whatever finance info they held.
                        if (OnlyNoFinacaInfRecords)
                        {
                            if (status != 4 && status != 6 && status != 5 && status != 2 && status != 7 && status != 8
                                && e.Fields["DefaultFinanceInfo"].CurrentValue == null)
                            {
                                e.SetNewFieldValue("DefaultFinanceInfo", financeInfoId);
                                adpter.SaveEntity(e);
                                ++changeCount;
                            }

                        }
                        else
                        {
                            if (status == 0 || status == 1 || status == 3)
                            {
                                e.SetNewFieldValue("DefaultFinanceInfo", financeInfoId);
                                adpter.SaveEntity(e);
                                ++changeCount;
                            }
                        }

                        // The invoices of every fetched transaction are visited, whether or not
                        // the transaction itself was updated.
                        EntityCollection<CommonEntityBase> invoices = new EntityCollection<CommonEntityBase>("Invoice");
                        //修改出貨單財務紀錄
                        IEntity2 ientity = CustomObjectEntityFactory.Create("Invoice");
                        idField = ientity.Fields["TransactionID"];
                        // idField and pb are reassigned here. The transaction query has already
                        // run, so from this point they serve only the invoice query for each
                        // transaction.
                        pb = new RelationPredicateBucket();
                        pb.PredicateExpression.Add(new FieldCompareValuePredicate(idField, null, ComparisonOperator.Equal, tid));

                        adpter.FetchEntityCollection(invoices, pb);
                        foreach (IEntity2 ie in invoices)
                        {
                            status = (int)ie.Fields["Status"].CurrentValue;
                            // In both modes, invoices with status 1, 2, 4, 5, 6 or 7 are skipped.
                            // This list differs from the transaction list: it includes 1 and
                            // leaves out 8.
                            if (OnlyNoFinacaInfRecords)
                            {
                                switch (status)
                                {
                                    case 4:
                                    case 6:
                                    case 5:
                                    case 7:
                                    case 2:
                                    case 1:
                                        continue;
                                }

                                // In this mode only invoices with no FinanceInfoID are filled in,
                                // and an existing id is never replaced.
                                if (ie.Fields["FinanceInfoID"].CurrentValue == null)
                                {
                                    ie.SetNewFieldValue("FinanceInfoID", financeInfoId);
                                    adpter.SaveEntity(ie);
                                    ++changeCount;
                                }

                            }
                            else
                            {
                                Guid oldInvoiceRecordId = Guid.Empty;//每比invoice資料中原本財務的ID
                                if (ie.Fields["FinanceInfoID"].CurrentValue != null)
                                {
                                    oldInvoiceRecordId = (Guid)ie.Fields["FinanceInfoID"].CurrentValue;
                                }
                                switch (status)
                                {
                                    case 4:
                                    case 6:
                                    case 5:
                                    case 7:
                                    case 2:
                                    case 1:
                                        continue;
                                }

                                // An invoice is updated only if its finance id equals the
                                // transaction's DefaultFinanceInfo from before the update. When
                                // both are null, both hold Guid.Empty and they match, so an
                                // invoice with no finance id under a transaction with none
                                // receives financeInfoId.
                                if (oldInvoiceRecordId == oldFinanceRecordId)
                                {//財務與其出貨單的財務ID相同修改
                                    ie.SetNewFieldValue("FinanceInfoID", financeInfoId);
                                    adpter.SaveEntity(ie);
                                    ++changeCount;
                                }
                            }
                        }
                        // Each transaction's invoice collection is disposed at the end of that
                        // transaction's iteration.
                        invoices.Dispose();
                    }
                }
                // If nothing was saved, Complete is not called on the scope, and the method
                // returns false below.
                if (changeCount > 0)
                {
                    trs.Complete();
                }
            }

            if (entities != null)
            {
                entities.Dispose();
            }
            if (changeCount == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates a new API client for the current session's organization on every read and maps
        /// the outcome to a status. No gateway proxy gives UnregisteredBillingService. A login
        /// state other than LoggedOn or ForceChangePassword gives UnableToConnect. Otherwise, the
        /// registration query decides between On and UnableToFindOrganization.
        /// </summary>
        public static BillingServiceStatus BillingServiceStatus
        {
            get
            {
                APIClientSyteVio apiClient = new APIClientSyteVio(SessionInfo.Current.OrganizationId);

                IG4ServiceGateway proxy = apiClient.GetInstance(null);
                if (proxy == null)
                {
                    return BillingServiceStatus.UnregisteredBillingService;
                }
                if (apiClient.LoginState != LoginState.LoggedOn && apiClient.LoginState != LoginState.ForceChangePassword)
                {
                    return BillingServiceStatus.UnableToConnect;
                }
                // Logout is called both before and after the registration check.
                // OrganizationRegisteredBillingService gets its own proxy through GetInstance and
                // checks LoginState again.
                apiClient.Logout();
                bool registered = OrganizationRegisteredBillingService(apiClient, SessionInfo.Current.OrganizationId);
                apiClient.Logout();
                if (registered)
                {
                    return BillingServiceStatus.On;
                }
                return BillingServiceStatus.UnableToFindOrganization;
            }
        }
        
        /// <summary>
        /// Counts the rows in custom.organization with the given id through the G4BillingService
        /// proxy, and returns true when the count is above zero. A missing proxy, or a login state
        /// other than LoggedOn or ForceChangePassword, gives false with no query.
        /// </summary>
        private static bool OrganizationRegisteredBillingService(APIClientSyteVio apiClient, Guid orgId)
        {
            IG4ServiceGateway billingServiceProxy = apiClient.GetInstance("G4BillingService");
            if (billingServiceProxy == null)
            {
                return false;
            }
            if (apiClient.LoginState != LoginState.LoggedOn && apiClient.LoginState != LoginState.ForceChangePassword)
            {
                return false;
            }
            string sql = "select count(*) from custom.organization where id='" + orgId.ToString() + "'";
            QueryResult result = billingServiceProxy.Query(sql);
            // The count is read from the first cell of the first result row and cast to int.
            int i = (int)(result.ViewResult.Rows[0][0]);
            return i > 0;
        }

        /// <summary>
        /// Rewrites FinanceInfoID on the invoices of one transaction whose Status is 0 or 3. The
        /// whole collection is then saved in one call on the same adapter.
        /// </summary>
        internal static void ChangeFinanceInfoForScheduledInvoices(Guid transactionId, Guid? oldFinanceInfoId, Guid? newFinanceInfoId)
        {
            CustomObjectEntityFactory factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Invoice");
            EntityCollection<CommonEntityBase> entities = new EntityCollection<CommonEntityBase>(factory);
            IEntity2 newEntity = factory.Create();
            IEntityField2 status = newEntity.Fields["Status"];
            IEntityField2 tId = newEntity.Fields["TransactionID"];
            IRelationPredicateBucket pb = new RelationPredicateBucket();
            pb.PredicateExpression.Add(new FieldCompareValuePredicate(tId, null, ComparisonOperator.Equal, transactionId));
            PredicateExpression statusPredicate = new PredicateExpression();
            statusPredicate.Add(new FieldCompareValuePredicate(status, null, ComparisonOperator.Equal, 0));
            statusPredicate.AddWithOr(new FieldCompareValuePredicate(status, null, ComparisonOperator.Equal, 3));
            // The two status tests are grouped in their own expression, so the filter reads
            // TransactionID = id AND (Status = 0 OR Status = 3).
            pb.PredicateExpression.Add(statusPredicate);
            using (G4DataAdapter adpter = new G4DataAdapter())
            {
                adpter.FetchEntityCollection(entities, pb);
                foreach (IEntity2 e in entities)
                {
                    Guid? recordFinanceId = (Guid?)e.Fields["FinanceInfoID"].CurrentValue;
                    // An invoice changes when it has no finance id, or when oldFinanceInfoId is
                    // given and equals its id. For example, with old A and new B, invoices holding
                    // A or null get B, and one holding C stays. With oldFinanceInfoId null, only
                    // invoices without a finance id change. A null newFinanceInfoId clears the
                    // field.
                    if (recordFinanceId == null || (oldFinanceInfoId != null && recordFinanceId.Value == oldFinanceInfoId.Value))
                    {
                        e.SetNewFieldValue("FinanceInfoID", newFinanceInfoId);
                    }
                }
                // SaveEntityCollection writes only the entities that were changed, so unmatched
                // invoices cause no update.
                adpter.SaveEntityCollection(entities);
            }
        }

    }
}
