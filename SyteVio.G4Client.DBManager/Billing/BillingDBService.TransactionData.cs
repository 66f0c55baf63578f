/*
 * Gathers billing records for receipt handling, using entity factories looked up by table name and
 * a G4DataAdapter: the contract or invoices of a transaction, and a BillingTransactionData bundle.
 * Each query follows one pattern: get a factory, create a throwaway entity only to obtain its
 * field objects, put predicates on those fields into a bucket, then fetch a collection.
 * FindPendingTransactionData starts from the current user's matching invoice and works outward to
 * its transaction, the record holding the transaction id, unpaid payments, finance info and a
 * button function. GetBillingTransactionData starts from a known transaction id instead.
 * FindContractForTransaction uses the caller's adapter, while the other methods open and dispose
 * their own.
 */
using System.Collections.Generic;
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;

namespace SyteVio.G4Client.DBManager.Billing {
	public static partial class BillingDBService {

        #region Services
        /// <summary>
        /// Returns null both when there is no Contract table or TransactionId field and when no
        /// contract matches, so callers cannot tell "not configured" from "not found". The adapter
        /// belongs to the caller and is not disposed here.
        /// </summary>
        internal static IEntity2 FindContractForTransaction(Guid transactionId, G4DataAdapter adapter) {
            if (adapter.FindObjectByTableName("Contract") == null)
                return null;
            CustomObjectEntityFactory factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Contract");
            EntityCollection<CommonEntityBase> contracts = new EntityCollection<CommonEntityBase>(factory);
            // The created entity is never saved; it only supplies the field object for the
            // predicate.
            IEntity2 contract = factory.Create();
            IEntityField2 transactionIdField = contract.Fields["TransactionId"];
            if (transactionIdField == null)
                return null;
            IRelationPredicateBucket predicateBucket = new RelationPredicateBucket();
            predicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(transactionIdField,
                null, ComparisonOperator.Equal, transactionId));
            // No sort is applied, so when several contracts reference the same transaction, which
            // one is returned first depends on the database.
            adapter.FetchEntityCollection(contracts, predicateBucket);
            if (contracts.Count > 0)
                return contracts[0];
            return null;
        }

        /// <summary>
        /// Throws ArgumentNullException for a null transaction; otherwise returns its invoices
        /// ordered by due date, earliest first, possibly an empty collection.
        /// </summary>
        public static EntityCollection<CommonEntityBase> GetExistingInvoices(IEntity2 transaction) {
            if (transaction == null)
                throw new ArgumentNullException("transaction");
            CustomObjectEntityFactory factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Invoice");
            EntityCollection<CommonEntityBase> invoices = new EntityCollection<CommonEntityBase>(factory);
            IEntity2 invoice = factory.Create();
            IEntityField2 dueDateField = invoice.Fields["InvoiceDueDate"];
            IEntityField2 transactionIdField = invoice.Fields["TransactionID"];
            SortExpression sortByDueDate = new SortExpression(new SortClause(dueDateField, null, SortOperator.Ascending));
            IRelationPredicateBucket predicateBucket = new RelationPredicateBucket();
            // The transaction's first field is taken as its id, so this relies on the id being
            // field 0 of the entity passed in.
            predicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(transactionIdField,
                null, ComparisonOperator.Equal, transaction.Fields[0].CurrentValue));
            using (G4DataAdapter adapter = new G4DataAdapter())
                adapter.FetchEntityCollection(invoices, predicateBucket, 0, sortByDueDate);
            return invoices;
        }

		internal static BillingTransactionData FindPendingTransactionData() {
            // This method is used to prepare transaction data for selection and creation of receipt invoice.
            // The transaction data has following properties:
            //1.Pending TransactionEntity
            //2.Pending Invoice                     --> should be one item
            //3.Related TransactionContainerRecordId--> Guid
            //4.Related TransactionContainerObjectId
            //5.Unpaid payments and their finance information.
            // The data is set/collected from top to down.

            #region Initialization
            BillingTransactionData obj = new BillingTransactionData();
            #endregion

            #region Find receipt invoice, which status="Pending" and is created by current user.
            // The logic is list all the pending invoice records created by current user, 
            // sort by record name in descending order, and use the first invoice as the receipt invoice.

            CustomObjectEntityFactory factoryI = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Invoice");
            EntityCollection<CommonEntityBase> invoices = new EntityCollection<CommonEntityBase>(factoryI);
            IEntity2 invoice = factoryI.Create();
            IEntityField2 statusField = invoice.Fields["Status"];
            IEntityField2 recordNameField = invoice.Fields["RecordName"];
            IEntityField2 createdByField = invoice.Fields["CreatedByUserID"];
            // An Invoice entity without fields yields an empty data object, while finding no
            // matching invoice below yields null, so callers must handle both results.
            if (invoice.Fields.Count == 0)
                return obj; // Step out

            using (G4DataAdapter adapter = new G4DataAdapter()) {
                #region Fetch the invoice by using adapter
                IRelationPredicateBucket predicateBucket = new RelationPredicateBucket();
                // Both conditions go into one predicate expression and must hold together: status
                // value 7 and created by the session's current user.
                predicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(statusField,
                   null, ComparisonOperator.Equal, 7));
                predicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(createdByField,
                   null, ComparisonOperator.Equal, SessionInfo.Current.UserId));
                // Sorting descending means the chosen invoice is the one whose RecordName sorts
                // last among the matches.
                SortExpression sort = new SortExpression(new SortClause(recordNameField, null, SortOperator.Descending));
                adapter.FetchEntityCollection(invoices, predicateBucket, 0, sort);

                if (invoices.Count == 0)
                    return null; // Nothing should be loaded.
                obj.Invoices.Add(invoices[0]);   // Use first item and set it as receipt invoice.
                #endregion

                #region Find the transaction record via fetching the invoice's transactionId
                // The cast needs the invoice's TransactionID to be set; a null value cannot be
                // unboxed to Guid and throws.
                Guid transactionId = (Guid)((EntityBase2)invoices[0]).Fields["TransactionID"].CurrentValue;
                CustomObjectEntityFactory factoryT = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Transaction");
                IEntity2 transaction = factoryT.Create();
                // Setting field 0 before FetchEntity is how the row is located. The fetch result
                // is not checked, so obj.Transaction is assigned even if no row matched.
                transaction.SetNewFieldValue(0, transactionId);
                adapter.FetchEntity(transaction);
                obj.Transaction = transaction;
                #endregion

                #region Find the associated transaction related aggregate via TransactionContainerRecordId in Transaction table
                #region Transaction id container record
                // Each lookup field pointing at Transaction names a table that may store this
                // transaction id. The first non-Invoice table with a matching record sets both
                // container ids, so the order of these fields decides the result. If no table
                // matches, both ids keep their initial values and the button lookup below receives
                // that object id.
                EntityCollection<FieldEntity> properties = GetLookupFields("Transaction", adapter);
                foreach (FieldEntity property in properties)
                {
                    if (property.Object.TableName == "Invoice") continue; // Invoices are not containers of the transaction.
                    EntityCollection<CommonEntityBase> records = AppObjectDBService.GetObjectRecords(property.Object.TableName,
                        transactionId, property.CodeName);
                    if (records.Count > 0)
                    {
                        // Field 0 of the first matching record is used as that record's id.
                        obj.TransactionIdContainerRecordId = (Guid)((EntityBase2)records[0]).Fields[0].CurrentValue;
                        obj.TransactionIdContainerObjectId = property.Object.ID;
                        break;
                    }
                }
                #endregion
                #endregion
                // Fetch the unpaid payments which are associated with the invoice.
                #region Payments
                factoryT = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Payment");
                EntityCollection<CommonEntityBase> payments = new EntityCollection<CommonEntityBase>(factoryT);
                IEntity2 payment = factoryT.Create();
                IEntityField2 invoiceIdField = payment.Fields["Invoice"];
                predicateBucket = new RelationPredicateBucket();
                // The payments are matched against field 0 of the chosen invoice, which serves as
                // its id.
                predicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(invoiceIdField, null,
                    ComparisonOperator.Equal, (Guid)((EntityBase2)invoices[0]).Fields[0].CurrentValue));
                adapter.FetchEntityCollection(payments, predicateBucket);
                // Example: three payments with statuses 0, 1 and 0 leave two in obj.Payments.
                foreach (IEntity2 p in payments) {
                    if ((int)p.Fields["Status"].CurrentValue != 0)
                        continue; // Only uncharged items is available for mutation.
                    obj.Payments.Add((CommonEntityBase)p);
                }
                // Find out all finance information associated with payment.
                List<Guid> financeInfoIds = new List<Guid>();
                // Reads only the payments kept above. Example: finance ids A, A, B become the list
                // A, B, so each finance info is requested once. Each payment must have a non-null
                // FinanceInfoID for the cast.
                foreach (IEntity2 p in obj.Payments)
                {
                    Guid financeInfoId = (Guid)p.Fields["FinanceInfoID"].CurrentValue;
                    if (!financeInfoIds.Contains(financeInfoId))
                        financeInfoIds.Add(financeInfoId);
                }
                // Obtain finance information, in order to restore the UI state.
                factoryT = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("FinanceInfo");
                EntityCollection<CommonEntityBase> financeInfos = new EntityCollection<CommonEntityBase>(factoryT);
                IEntity2 financeInfo = factoryT.Create();
                IEntityField2 idField = financeInfo.Fields[0];
                // With no unpaid payments no query is sent and FinanceInfos stays empty.
                if (financeInfoIds.Count > 0) {
                    predicateBucket = new RelationPredicateBucket();
                    predicateBucket.PredicateExpression.Add(new FieldCompareRangePredicate(
                        idField, null, new object[] { financeInfoIds }));
                    adapter.FetchEntityCollection(financeInfos, predicateBucket);
                    obj.FinanceInfos.AddRange(financeInfos);
                }
                #endregion

                // Get the button function which creates the transaction.
                obj.ButtonFunctionEntity = FindButtonFunctionEntity(obj.TransactionIdContainerObjectId, "CreateTransaction");
            }
            #endregion
            return obj;
        }

		/// <summary>
		/// Loads a transaction by id with its subtotal and total. When the total is non-zero, it
		/// also loads the earliest-created invoice, the amount of the latest one, the earliest
		/// invoice's uncharged payments and the transaction's cart items.
		/// </summary>
		internal static BillingTransactionData GetBillingTransactionData(Guid transactionId) {
            // Get the total amount of the transaction
            BillingTransactionData obj = new BillingTransactionData();
            using (G4DataAdapter adapter = new G4DataAdapter()) {
                CustomObjectEntityFactory factoryT = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Transaction");
                IEntity2 transaction = factoryT.Create();
                // A Transaction entity without fields gives back an empty data object before any
                // query runs.
                if (transaction.Fields.Count == 0)
                    return obj; // Nothing should be loaded.
                // Field 0 holds the id the fetch looks up; the fetch result is not checked before
                // the fields are read.
                transaction.SetNewFieldValue(0, transactionId);
                adapter.FetchEntity(transaction);
                obj.Transaction = transaction;
                // Both casts need SubTotal and TotalAmount to hold non-null decimals.
                obj.SubTotalForReceipt = (decimal)transaction.Fields["SubTotal"].CurrentValue;
                obj.TotalForReceipt = (decimal)transaction.Fields["TotalAmount"].CurrentValue;
                // If the total amount is zero, there is nothing more to load.
                if (((decimal)transaction.Fields["TotalAmount"].CurrentValue).CompareTo(0) == 0)
                    return obj;
                CustomObjectEntityFactory factoryI = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Invoice");
                EntityCollection<CommonEntityBase> invoices = new EntityCollection<CommonEntityBase>(factoryI);
                IEntity2 invoice = factoryI.Create();
                IEntityField2 transactionIdField = invoice.Fields["TransactionID"];
                IEntityField2 createField = invoice.Fields["CreatedDate"];
                IRelationPredicateBucket predicateBucket = new RelationPredicateBucket();
                predicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(transactionIdField,
                    null, ComparisonOperator.Equal, transactionId));
                SortExpression sortByCreated = new SortExpression(new SortClause(createField, null, SortOperator.Ascending));
                adapter.FetchEntityCollection(invoices, predicateBucket, 0, sortByCreated);
                // Returns null rather than obj, so the transaction and totals loaded above are not
                // handed back.
                if (invoices.Count == 0)
                    return null; // Nothing should be loaded.
                obj.Invoices.Add(invoices[0]);
                // Invoices are sorted by creation date ascending. Example: invoices created in
                // order with amounts 100, 50 and 25 put the 100 invoice into Invoices and set
                // LastInvoiceAmount to 25. With a single invoice, both refer to the same one.
                obj.LastInvoiceAmount = (decimal)((EntityBase2)invoices[invoices.Count - 1]).Fields["Amount"].CurrentValue;
                CustomObjectEntityFactory factoryP = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Payment");
                EntityCollection<CommonEntityBase> payments = new EntityCollection<CommonEntityBase>(factoryP);
                IEntity2 payment = factoryP.Create();
                IEntityField2 invoiceIdField = payment.Fields["Invoice"];
                predicateBucket = new RelationPredicateBucket();
                predicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(invoiceIdField,
                    null, ComparisonOperator.Equal, (Guid)((EntityBase2)invoices[0]).Fields[0].CurrentValue));
                IEntityField2 paymentMthodField = payment.Fields[PaymentFields.PaymentMethod];
                // Payments are fetched only for the earliest invoice and only when PaymentMethod
                // is not -1; the status check is then done in memory after the fetch.
                predicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(paymentMthodField,
                    null, ComparisonOperator.NotEqual, -1));
                adapter.FetchEntityCollection(payments, predicateBucket);
                foreach (IEntity2 p in payments)
                    if ((int)p.Fields["Status"].CurrentValue == 0) // Only uncharged items is available for mutation.
                        obj.Payments.Add((CommonEntityBase)p);
                // Single item means "cart item"
                CustomObjectEntityFactory factoryC = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("CartItem");
                EntityCollection<CommonEntityBase> items = new EntityCollection<CommonEntityBase>(factoryC);
                IEntity2 item = factoryC.Create();
                // currentValue here is the CartItem CreatedDate field, used only for ordering.
                IEntityField2 itemTransactionIdField = item.Fields["TransactionID"], currentValue = item.Fields["CreatedDate"];
                predicateBucket = new RelationPredicateBucket();
                predicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(itemTransactionIdField,
                    null, ComparisonOperator.Equal, transactionId));
                SortExpression orderByDate = new SortExpression(new SortClause(currentValue, null, SortOperator.Ascending));
                // Cart items are selected by transaction id, not by invoice, and returned oldest
                // first.
                adapter.FetchEntityCollection(items, predicateBucket, 0, orderByDate);
                obj.CartItems.AddRange(items);
            }
            return obj;
        }

		#endregion
    }
}
