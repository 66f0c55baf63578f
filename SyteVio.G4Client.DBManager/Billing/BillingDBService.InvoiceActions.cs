/*
 * Applies invoice-level billing actions for a client organization: forfeiting part or all of an
 * invoice balance, sending a credit-card request through an external service gateway, generating
 * scheduled invoices for ongoing transactions, assembling receipt data from a payment id, and
 * running refunds, chargebacks and check returns over several payments. Forfeiting first creates
 * and processes a forfeit payment. It then adjusts balances and statuses on both the invoice and
 * its parent transaction and saves them, all inside one transaction scope. Scheduled-invoice
 * generation is a pipeline: a SQL query picks candidate transaction ids, recently modified
 * transactions are skipped, and invoices are created from each recurrence until a per-transaction
 * cap is reached, with failures gathered as text rather than thrown. The three batch methods loop
 * over payment ids, call a per-payment helper for each, and merge the success and failure messages
 * into one output string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security;
using System.ServiceModel.Activation;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.G4ClientBL;
using SyteVio.G4Client.G4SharedBL;
using SyteVio.G4Client.G4SharedBL.Recurrence;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Server.G4ServiceInterface;

namespace SyteVio.G4Client.DBManager.Billing
{
    /// <summary>
    /// Service methods for billing.
    /// </summary>
    public static partial class BillingDBService
    {
        #region Methods

        /// <summary>
        /// Forfeit Invoice with amount
        /// </summary>
        /// <returns> </returns>
        internal static BillingProcessResult ForfeitInvoiceWithAmount(IEntity2 invoice, decimal forfeitAmount)
        {
            BillingProcessResult result = BillingProcessResult.NormalError;

            // scope.Complete at the end is reached only when no earlier step threw, so the payment
            // creation, entity updates and saves below sit inside a single scope.
            using (var scope = new MyTransactionScope())
            {
                // The forfeit payment is created and saved first and only then processed in-house
                // with the Forfeit action, before any invoice or transaction field is touched.
                IEntity2 newPayment = CreateAndSaveForfeitPayment(invoice, forfeitAmount);

                newPayment = ProcessPaymentInHouse(newPayment, InvoiceActionType.Forfeit);
                // Read before any status change, because the full-forfeit branch just below
                // overwrites Status with Collections, and the delinquency cleanup further down
                // must react to the status the invoice had on entry.
                bool wasInvoiceDelinquent = (InvoiceStatus)invoice.Fields[InvoiceFields.Status].CurrentValue == InvoiceStatus.Delinquent;
                // Exact equality means only forfeiting the whole remaining balance marks the
                // invoice as Collections/Forfeited: with a balance of 100, forfeiting 100 changes
                // the status, while forfeiting 40 leaves it as it was.
                if ((decimal)invoice.Fields[InvoiceFields.RemainingBalance].CurrentValue == forfeitAmount)
                {
                    invoice.SetNewFieldValue(InvoiceFields.Status, (int)InvoiceStatus.Collections);
                    invoice.SetNewFieldValue(InvoiceFields.InvoiceStatus, (int)InvoiceTypedStatus.Forfeited);
                }
                decimal existingForfeitedAmount = new decimal(0);
                // Running total of everything forfeited on this invoice, e.g. 20 already forfeited
                // plus a forfeit of 30 stores 50; the unboxing cast expects the field to hold a
                // decimal.
                existingForfeitedAmount = (decimal)invoice.Fields[InvoiceFields.ForfeitedAmount].CurrentValue;
                existingForfeitedAmount += forfeitAmount;
                invoice.SetNewFieldValue(InvoiceFields.ForfeitedAmount, existingForfeitedAmount);

                // Despite its name, after the next line this variable holds the reduced balance
                // (e.g. 100 - 40 = 60), and the later delinquency check reads it as the balance
                // left after the forfeit.
                decimal oldRemainingBalance = (decimal)invoice.Fields[InvoiceFields.RemainingBalance].CurrentValue;
                oldRemainingBalance -= forfeitAmount;
                invoice.SetNewFieldValue(InvoiceFields.RemainingBalance, oldRemainingBalance);

                // Update Tranasaction
                var transaction = GetTransaction((Guid)invoice.Fields[InvoiceFields.TransactionID].CurrentValue);
                // The parent transaction accumulates the same forfeit amount as the invoice, so
                // both totals grow together.
                decimal transactionForfeitedAmount = (decimal)transaction.Fields[TransactionFields.ForfeitedAmount].CurrentValue;
                transactionForfeitedAmount += forfeitAmount;
                transaction.SetNewFieldValue(TransactionFields.ForfeitedAmount, transactionForfeitedAmount);

                decimal transactionRemaining;
                // If this transaction is not ongoing, the remainingbalance will not increase with more invoice.
                if (!IsOngoingTransaction(transaction))
                {
                    transactionRemaining = (decimal)transaction.Fields[TransactionFields.RemainingBalance].CurrentValue;
                    // Only non-ongoing transactions lose remaining balance here; the result is
                    // floored at zero, so a balance of 50 with a forfeit of 80 becomes 0 rather
                    // than -30.
                    transactionRemaining -= forfeitAmount;

                    if (transactionRemaining < 0)
                    {
                        transactionRemaining = 0;
                    }

                    transaction.SetNewFieldValue(TransactionFields.RemainingBalance, transactionRemaining);
                }

                // Delinquent Amount
                decimal transactionDelinquentAmount = 0;
                // A null transaction DelinquentAmount counts as 0, so the subtraction below starts
                // from zero instead of failing on the cast.
                if (transaction.Fields[TransactionFields.DelinquentAmount].CurrentValue != null)
                {
                    transactionDelinquentAmount = (decimal)transaction.Fields[TransactionFields.DelinquentAmount].CurrentValue;
                }

                decimal invoiceDelinquentAmount;
                // If invoice is delinquent, we need to deduct delinquentamount in invoice and transation.
                if (wasInvoiceDelinquent)
                {
                    // The invoice's delinquent amount is reduced by the forfeit and floored at
                    // zero, e.g. 30 delinquent with a forfeit of 50 leaves 0.
                    invoiceDelinquentAmount = (decimal)invoice.Fields[InvoiceFields.DelinquentAmount].CurrentValue;
                    invoiceDelinquentAmount -= forfeitAmount;

                    if (invoiceDelinquentAmount < 0)
                    {
                        invoiceDelinquentAmount = 0;
                    }

                    // The invoice returns to Active only when no delinquency is left and some
                    // balance remains: balance 100, delinquent 30, forfeit 30 leaves 70 and 0, so
                    // Active; forfeiting all 100 leaves balance 0, so the Collections status set
                    // above stays.
                    if (invoiceDelinquentAmount == 0 && oldRemainingBalance > 0)
                    {
                        invoice.SetNewFieldValue(InvoiceFields.Status, (int)InvoiceStatus.Active);
                    }

                    invoice.SetNewFieldValue(InvoiceFields.DelinquentAmount, invoiceDelinquentAmount);

                    // The transaction's delinquent amount is cut by the same forfeit and floored
                    // at zero, but only when the invoice itself was delinquent on entry.
                    transactionDelinquentAmount -= forfeitAmount;
                    if (transactionDelinquentAmount < 0)
                    {
                        transactionDelinquentAmount = 0;
                    }

                    transaction.SetNewFieldValue(TransactionFields.DelinquentAmount, transactionDelinquentAmount);
                }

                // Marks a transaction closed by this forfeit; the flag later skips the
                // NextPaymentAmount update, triggers contract fulfilment and suppresses the
                // next-due-date recalculation.
                bool isCompleteTransactionAsForfeit = false;
                // If this transaction is not ongoing, its status depends on remaining balance.
                if (!IsOngoingTransaction(transaction))
                {
                    // Re-reads the field just written above, so this check sees the reduced,
                    // zero-floored balance.
                    decimal transactionRemainingBalance = (decimal)transaction.Fields[TransactionFields.RemainingBalance].CurrentValue;
                    // A non-ongoing transaction with nothing left to pay becomes Forfeited, and
                    // its next payment amount and due date are cleared.
                    if (transactionRemainingBalance == 0)
                    {
                        isCompleteTransactionAsForfeit = true;
                        transaction.SetNewFieldValue(TransactionFields.Status, (int)TransactionStatus.Forfeited);
                        transaction.SetNewFieldValue(TransactionFields.TransactionStatus, (int)TransactionTypedStatus.Forfeited);
                        transaction.SetNewFieldValue(TransactionFields.NextPaymentAmount, (decimal)0);
                        transaction.SetNewFieldValue(TransactionFields.NextPaymentDueDate, (DateTime?)null);
                    }
                    // If no delinquent amount is left, we need to change transaction status to Active
                    else if (transactionDelinquentAmount == 0)
                    {
                        // Reactivation happens only from the stored status code 3; any other
                        // status is left unchanged even when no delinquency remains.
                        int transactionStatus = (int)transaction.Fields[TransactionFields.Status].CurrentValue;
                        if (transactionStatus == 3)
                        {
                            transaction.SetNewFieldValue(TransactionFields.Status, (int)TransactionStatus.Active);
                            transaction.SetNewFieldValue(TransactionFields.TransactionStatus, (int)TransactionTypedStatus.Active);
                        }
                    }
                }
                else if (IsOngoingTransaction(transaction))
                {
                    // An ongoing transaction is never completed by a forfeit; the only possible
                    // change is the same reactivation once its delinquent amount reaches zero.
                    if (transactionDelinquentAmount == 0)
                    {
                        int transactionStatus = (int)transaction.Fields[TransactionFields.Status].CurrentValue;
                        if (transactionStatus == 3)
                        {
                            transaction.SetNewFieldValue(TransactionFields.Status, (int)TransactionStatus.Active);
                            transaction.SetNewFieldValue(TransactionFields.TransactionStatus, (int)TransactionTypedStatus.Active);
                        }
                    }
                }

                if (!IsRecurrentTransaction(transaction) && !isCompleteTransactionAsForfeit)
                {
                    // For non-recurring transactions still open, the next payment amount follows
                    // the invoice's new remaining balance, e.g. 60 after forfeiting 40 of 100.
                    transaction.SetNewFieldValue(TransactionFields.NextPaymentAmount, (decimal)invoice.Fields[InvoiceFields.RemainingBalance].CurrentValue);
                }

                using (var queryAdapter = new G4DataAdapter())
                {
                    // The transaction is saved first, with refetch requested, and the contract
                    // lookup and the invoice save share the same adapter.
                    queryAdapter.SaveEntity(transaction, true);

                    if (isCompleteTransactionAsForfeit)
                    {
                        // Fields[0] is read as the transaction's Guid id; a contract is fulfilled
                        // only when one is found for a transaction this forfeit completed.
                        var contractEntity = FindContractForTransaction((Guid)(transaction.Fields[0].CurrentValue), queryAdapter);
                        if (contractEntity != null)
                        {
                            FullFillContract(contractEntity, queryAdapter);
                        }
                    }

                    queryAdapter.SaveEntity(invoice, true);
                }

                // Check if need to update transaction next payment due date
                if (IsRecurrentTransaction(transaction) && !isCompleteTransactionAsForfeit
                    && transaction.Fields[TransactionFields.NextPaymentDueDate].CurrentValue != null
                    && invoice.Fields[InvoiceFields.InvoiceDueDate].CurrentValue != null
                    && (DateTime)transaction.Fields[TransactionFields.NextPaymentDueDate].CurrentValue == (DateTime)invoice.Fields[InvoiceFields.InvoiceDueDate].CurrentValue)
                {
                    // The transaction's next payment data is recomputed only when its next due
                    // date exactly equals this invoice's due date. The call runs after both saves
                    // and receives just the transaction id.
                    UpdateTransactionNextPaymentInfo((Guid)transaction.Fields[0].CurrentValue);
                }

                scope.Complete();
            }

            return result;
        }

        /// <summary>
        /// Process Credit Card and return the response no matter the process success or not.
        /// </summary>
        /// <param name="requestData"></param>
        /// <returns></returns>
        internal static APIProcessCreditCardResponseData ProcessCreditCard(APIProcessCreditCardRequestData requestData)
        {
            // The API client is built for the current session's organization.
            APIClientSyteVio client = new APIClientSyteVio(SessionInfo.Current.OrganizationId);
            IG4ServiceGateway gateway = client.GetInstance(null);
            APIProcessCreditCardResponseData responseData = new APIProcessCreditCardResponseData();
            responseData.Success = false;
            // Returns early without calling the gateway when no gateway instance exists or the
            // login state is neither LoggedIn nor AutoLoggedIn; the response then carries Success
            // = false and a fixed message.
            if (gateway == null || (client.LoginState != LoginState.LoggedIn && client.LoginState != LoginState.AutoLoggedIn))
            {
                responseData.MessageText = "API Service login failed.";
                return responseData;
            }

            try
            {
                // The gateway's result replaces the prefilled response, so Success and MessageText
                // come from the gateway; a result of another type makes the cast throw and lands
                // in the catch below.
                responseData = (APIProcessCreditCardResponseData)gateway.Execute(requestData);
                client.Logout();
            }
            catch (Exception e)
            {
                // On failure a logout is still attempted and its own exception swallowed, so the
                // message reported is the original exception's, written onto the prefilled Success
                // = false response.
                try
                {
                    client.Logout();
                }
                // Do not catch anything, since any exception does not matter.
                catch
                {
                }
                responseData.MessageText = e.Message;
            }

            // A null gateway result (a cast of null stays null) becomes a failure response with
            // the resource message, so callers always receive a non-null object.
            if (responseData == null)
            {
                responseData = new APIProcessCreditCardResponseData();
                responseData.Success = false;
                responseData.MessageText = Properties.Resources.MsgBillingAccountSetupErrorMessage;
            }
            return responseData;
        }

        /// <summary>
        /// Returns null when no transaction qualifies; otherwise a summary with the organization id
        /// and candidate count, followed by either the collected failure text or "Success." with
        /// the local time.
        /// </summary>
        internal static string CreateScheduledInvoicesForOngoingTransactions()
        {
            var validTransactionIds = new List<Guid>();

            string result;
            try
            {
                // The caller's list is filled in place, so its count is still available for the
                // summary even when a later step throws.
                GetTransactionIdsNeedCreateInvoices(validTransactionIds);
                if (validTransactionIds.Count == 0)
                {
                    return null;
                }
                // An empty string here means every transaction succeeded; any skip or failure
                // message makes it non-empty.
                result = CreateScheduledInvoices(validTransactionIds);
            }
            catch (Exception ex)
            {
                // Exceptions from the query or from invoice creation become the result text, so
                // the method reports problems rather than throwing them.
                result = ex.ToString();
            }

            var msg = new StringBuilder();
            msg.AppendFormat(
                "OrganizationId:{0}, {1} ongoing transactions need to create scheduled invoices.{2}",
                SessionInfo.Current.OrganizationId,
                validTransactionIds.Count,
                Environment.NewLine);

            // Skip messages for recently modified transactions also arrive in this text, so a run
            // that only skipped transactions is still reported under failed messages.
            if (!string.IsNullOrEmpty(result))
            {
                msg.AppendFormat("Failed messages:{0}", result);
            }
            else
            {
                msg.AppendFormat("Success. {0}", DateTime.Now);
            }
            return msg.ToString();
        }

        private static void GetTransactionIdsNeedCreateInvoices(List<Guid> transactionIds)
        {
            using (var queryAdapter = new G4DataAdapter())
            {
                // Selects ongoing transactions with status 0, 1 or 3 and a non-null
                // DefaultFinanceInfo whose count of Status-0 invoices is below
                // NumberOfOngoingInvoices from the first BillingSetting row; with a setting of 3,
                // a transaction holding 2 such invoices qualifies and one holding 3 does not.
                string strSql =
                    @"Select t.Id As TransactionID From Custom.[Transaction] t 
Where t.Ongoing=1 And t.Status In (0,1,3) And t.DefaultFinanceInfo Is Not Null 
And (Select COUNT(*) From Custom.Invoice Where TransactionID=t.Id And Status=0)
	<(Select Top 1 NumberOfOngoingInvoices From Custom.BillingSetting)";
                // Each row's TransactionID is cast to Guid and appended to the caller's list.
                var dataTable = queryAdapter.ExecuteSQL(strSql);
                foreach (DataRow row in dataTable.Rows)
                {
                    transactionIds.Add((Guid)row["TransactionID"]);
                }
            }
        }

        /// <summary>
        /// Each transaction is handled independently: a skip, a returned reason or an exception is
        /// recorded as a message and the loop moves on to the next id.
        /// </summary>
        private static string CreateScheduledInvoices(IEnumerable<Guid> transactionIds)
        {
            var sb = new StringBuilder();

            foreach (var transactionId in transactionIds)
            {
                var transaction = GetTransaction(transactionId);
                // The age is measured against DateTime.UtcNow, so ModifiedDate is compared as a
                // UTC time; a transaction modified 7 minutes ago is skipped with a message.
                var modifiedTime = (DateTime)transaction.Fields[TransactionFields.ModifiedDate].CurrentValue;
                // Skip the transactions modified within the last 10 minutes
                if ((DateTime.UtcNow - modifiedTime).TotalMinutes < 10)
                {
                    sb.AppendFormat("TransactionId:{0}, Message:{1}", transactionId,
                        "It is too early to create scheduled invoices.");
                    continue;
                }
                string result;
                try
                {
                    // A null or empty return means invoices were created without problems; any
                    // other string is a reason to report.
                    result = TryCreateScheduledInvoicesForOngoingTransaction(transaction);
                }
                catch (Exception ex)
                {
                    result = ex.ToString();
                }
                if (!string.IsNullOrEmpty(result))
                {
                    sb.AppendFormat("TransactionId:{0}, Message:{1}", transactionId, result);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns null on success or a short reason string; exceptions are not caught here and
        /// reach CreateScheduledInvoices.
        /// </summary>
        private static string TryCreateScheduledInvoicesForOngoingTransaction(IEntity2 transaction)
        {
            // Status and ongoing flag are rechecked on the freshly fetched entity, guarding
            // against changes between the candidate query and this fetch.
            var transactionStatus = (TransactionStatus)transaction.Fields[TransactionFields.Status].CurrentValue;
            if (transactionStatus != TransactionStatus.New
                && transactionStatus != TransactionStatus.Active
                && transactionStatus != TransactionStatus.Delinquent)
            {
                return "Wrong transaction status.";
            }

            if (!IsOngoingTransaction(transaction))
            {
                return "Not ongoing transaction.";
            }

            // The transaction's recurrence drives every due date generated below.
            var recurrenceId = (Guid)transaction.Fields[TransactionFields.RecurrenceID].CurrentValue;
            var recurrence = GetRecurrece(recurrenceId);

            DateTime utcDate;

            var transactionId = (Guid)transaction.Fields[0].CurrentValue;
            // The search start is the recurrence start for a transaction with no invoices yet,
            // otherwise the last invoice due date plus one day.
            var lastInvoiceDueDate = GetLatestInvoiceDueDate(transactionId);
            if (!lastInvoiceDueDate.HasValue)
            {
                // It's the first invoice to be created, use RecurrenceStartDate
                utcDate = recurrence.StartDate;
            }
            else
            {
                utcDate = lastInvoiceDueDate.Value;

                // When a start day is set to the first day of the month or year, the lastInvoiceDueDate will be one day earlier.
                // To be consistent, we need to add a day here.
                utcDate = utcDate.AddDays(1);
            }

            // Because utcDate is moved back one day here, the search begins at the last due date
            // itself for an existing series, and one day before the recurrence start for a new
            // one.
            var nextOccurance = RecurrenceSharedBL.GetNextOccurrence(recurrence, utcDate.AddDays(-1));
            var cnt = 0;
            // Existing active invoices count toward MaxScheduledInvoiceCount; with a cap of 3 and
            // 1 existing invoice, at most 2 new invoices are created in this run.
            var existingActiveInvoices = GetExistingInvoices(transaction, true);
            while (nextOccurance != null)
            {
                if (cnt + existingActiveInvoices.Count >= MaxScheduledInvoiceCount)
                {
                    break;
                }
                // Only the first candidate date is checked; if it lies more than 93 days in the
                // past, no invoice is created at all and the reason is returned.
                if (cnt == 0 && IsLongTimeAgo(nextOccurance.Value))
                {
                    return "Scheduled invoices are not created because some of them are due 3 months ago.";
                }

                // find taxes here
                Dictionary<string, decimal> tax = FindTaxRates(nextOccurance.Value);
                decimal subTotal = (decimal)transaction.Fields[TransactionFields.TotalAmount].CurrentValue;

                CreateNewInvoice(transaction, nextOccurance.Value, subTotal, tax);
                cnt++;

                // The next search starts from the occurrence just used; the loop ends when the
                // recurrence yields null or the cap is reached.
                nextOccurance = RecurrenceSharedBL.GetNextOccurrence(recurrence, nextOccurance.Value);
            }

            // Update transaction next payment info.
            if (transaction.Fields[TransactionFields.NextPaymentDueDate].CurrentValue == null)
            {
                // Next payment info is filled in only when the transaction has no next due date
                // yet; an existing one is left as it is.
                UpdateTransactionNextPaymentInfo((Guid)transaction.Fields[0].CurrentValue);
            }
            
            return null;
        }

        /// <summary>
        /// Check the UTC day is earlier than current date-time about 3 months.
        /// </summary>
        /// <param name="dateTime"></param>
        private static bool IsLongTimeAgo(DateTime dateTime)
        {
            // Local midnight today is converted to UTC and compared in whole days, since Days
            // truncates: a gap of 94 days returns true, 93 returns false.
            var today = DateTime.Today.ToUniversalTime();
            int intDateDiff = today.Subtract(dateTime).Days;

            return intDateDiff > 93;
        }

        #endregion

        /// <summary>
        /// Follows the chain payment to invoice to transaction, then loads every invoice and cart
        /// item of that transaction; if a factory yields an entity with no fields, the partly
        /// filled object built so far is returned.
        /// </summary>
        internal static BillingTransactionData GetBillingTransactionDataByPaymentID(Guid paymentID)
        {
            var transaction = new BillingTransactionData();

            using (var queryAdapter = new G4DataAdapter())
            {
                var paymentFactory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Payment");
                var paymentEntity = paymentFactory.Create();
                // An entity without fields cannot be keyed or fetched, so the method stops here
                // and returns the still empty result.
                if (paymentEntity.Fields.Count == 0)
                {
                    return transaction;
                }
                // Field 0 is set to the id as the key and then FetchEntity loads the rest of the
                // row.
                paymentEntity.SetNewFieldValue(0, paymentID);
                queryAdapter.FetchEntity(paymentEntity);
                transaction.Payments.Add((CommonEntityBase)paymentEntity);

                // Find Invoices
                var invoiceFactory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Invoice");
                var invoiceEntity = invoiceFactory.Create();
                if (invoiceEntity.Fields.Count == 0)
                {
                    return transaction;
                }
                // The payment's "Invoice" field supplies the invoice id, and the invoice's
                // "TransactionID" supplies the transaction id below.
                var invoiceId = (Guid)paymentEntity.Fields["Invoice"].CurrentValue;
                invoiceEntity.SetNewFieldValue(0, invoiceId);
                queryAdapter.FetchEntity(invoiceEntity);
                transaction.Invoices.Add((CommonEntityBase)invoiceEntity);

                // Fill the Transaction
                var transactionFactory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Transaction");
                var transactionEntity = transactionFactory.Create();
                if (transactionEntity.Fields.Count == 0)
                {
                    return transaction;
                }
                var transactionId = (Guid)invoiceEntity.Fields["TransactionID"].CurrentValue;
                transactionEntity.SetNewFieldValue(0, transactionId);

                queryAdapter.FetchEntity(transactionEntity);
                transaction.Transaction = transactionEntity;
                // The transaction's SubTotal and TotalAmount are copied as the receipt totals.
                transaction.SubTotalForReceipt = (decimal)transactionEntity.Fields["SubTotal"].CurrentValue;
                transaction.TotalForReceipt = (decimal)transactionEntity.Fields["TotalAmount"].CurrentValue;

                // Fill the LastInvoice Amount
                invoiceFactory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Invoice");
                var invoices = new EntityCollection<CommonEntityBase>(invoiceFactory);
                var qInvoice = invoiceFactory.Create();
                IEntityField2 transactionIDField = qInvoice.Fields["TransactionID"];
                IEntityField2 invoiceCreatedDateField = qInvoice.Fields["CreatedDate"];
                IRelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(new FieldCompareValuePredicate(transactionIDField, null, ComparisonOperator.Equal, transactionId));
                SortExpression sort = new SortExpression(new SortClause(invoiceCreatedDateField, null, SortOperator.Ascending));
                queryAdapter.FetchEntityCollection(invoices, bucket, 0, sort);
                // Invoices are sorted by CreatedDate ascending, so the last element is the most
                // recently created one, and its Amount becomes LastInvoiceAmount.
                transaction.LastInvoiceAmount = (decimal)invoices[invoices.Count - 1].Fields["Amount"].CurrentValue;

                // Fill the CartItem
                var factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("CartItem");
                var items = new EntityCollection<CommonEntityBase>(factory);
                var qItem = factory.Create();
                IEntityField2 itemTransactionIDField = qItem.Fields["TransactionID"];
                IEntityField2 itemCreatedDateField = qItem.Fields["CreatedDate"];
                bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(new FieldCompareValuePredicate(itemTransactionIDField, null, ComparisonOperator.Equal, transactionId));
                sort = new SortExpression(new SortClause(itemCreatedDateField, null, SortOperator.Ascending));
                // Cart items of the transaction are fetched in creation order and appended to the
                // result.
                queryAdapter.FetchEntityCollection(items, bucket, 0, sort);
                transaction.CartItems.AddRange(items);
            }

            return transaction;
        }

        /// <summary>
        /// Calls RefundPayment for each id and builds detailMessage with successes first, then
        /// failures, each line ending in "\n", e.g. "Payments refunded
        /// successfully:\nA\nB\nPayments failed to refund:\nC\n".
        /// </summary>
        internal static bool RefundInvoicePayments(Guid invoiceId, List<Guid> paymentsToBeRefunded, out string detailMessage)
        {
            bool result = true;
            detailMessage = string.Empty;

            string invoicePaymentMessage = string.Empty;
            var successMessageList = new List<string>();
            var failedMessageList = new List<string>();

            string successMessage = string.Empty;
            string failedMessage = string.Empty;

            foreach (var paymentID in paymentsToBeRefunded)
            {
                // The out message of each call is routed to the success or failure list by that
                // call's return value.
                if (RefundPayment(invoiceId, paymentID, out invoicePaymentMessage))
                {
                    successMessageList.Add(invoicePaymentMessage);
                }
                else
                {
                    failedMessageList.Add(invoicePaymentMessage);
                }
            }

            if (successMessageList.Count > 0)
            {
                successMessage = "Payments refunded successfully:\n";
                foreach (var tmpSuccessMessage in successMessageList)
                {
                    successMessage += tmpSuccessMessage;
                    successMessage += "\n";
                }
            }

            if (failedMessageList.Count > 0)
            {
                failedMessage = "Payments failed to refund:\n";
                foreach (var tmpfailedMessage in failedMessageList)
                {
                    failedMessage += tmpfailedMessage;
                    failedMessage += "\n";
                }
            }

            // Each section is added only when non-empty, so an empty id list leaves detailMessage
            // as an empty string.
            if (!string.IsNullOrEmpty(successMessage))
            {
                detailMessage = detailMessage + successMessage;
            }

            if (!string.IsNullOrEmpty(failedMessage))
            {
                detailMessage = detailMessage + failedMessage;
            }

            return result;
        }

        /// <summary>
        /// Same shape as RefundInvoicePayments, but each payment goes through ChargeBackAPayment,
        /// with chargeback headings on the two sections.
        /// </summary>
        internal static bool ChargeBackInvoicePayments(Guid invoiceId, List<Guid> paymentsToBeReChargedBack, out string detailMessage)
        {
            bool result = true;
            detailMessage = string.Empty;

            string invoicePaymentMessage = string.Empty;
            var successMessageList = new List<string>();
            var failedMessageList = new List<string>();

            string successMessage = string.Empty;
            string failedMessage = string.Empty;

            foreach (var paymentID in paymentsToBeReChargedBack)
            {
                // Each payment's message lands in the success or failure list according to the
                // ChargeBackAPayment result.
                if (ChargeBackAPayment(invoiceId, paymentID, out invoicePaymentMessage))
                {
                    successMessageList.Add(invoicePaymentMessage);
                }
                else
                {
                    failedMessageList.Add(invoicePaymentMessage);
                }
            }

            if (successMessageList.Count > 0)
            {
                successMessage = "Payments charged back successfully:\n";
                foreach (var tmpSuccessMessage in successMessageList)
                {
                    successMessage += tmpSuccessMessage;
                    successMessage += "\n";
                }
            }

            if (failedMessageList.Count > 0)
            {
                failedMessage = "Payments failed to charge back:\n";
                foreach (var tmpfailedMessage in failedMessageList)
                {
                    failedMessage += tmpfailedMessage;
                    failedMessage += "\n";
                }
            }

            if (!string.IsNullOrEmpty(successMessage))
            {
                detailMessage = detailMessage + successMessage;
            }

            if (!string.IsNullOrEmpty(failedMessage))
            {
                detailMessage = detailMessage + failedMessage;
            }

            return result;
        }

        /// <summary>
        /// Same shape as RefundInvoicePayments, but each payment goes through ReturnACheckPayment,
        /// with return headings on the two sections.
        /// </summary>
        internal static bool CheckReturnInvoicePayments(Guid invoiceId, List<Guid> checkPaymentsToReturned, out string detailMessage)
        {
            bool result = true;
            detailMessage = string.Empty;

            string invoicePaymentMessage = string.Empty;
            var successMessageList = new List<string>();
            var failedMessageList = new List<string>();

            string successMessage = string.Empty;
            string failedMessage = string.Empty;

            foreach (var paymentID in checkPaymentsToReturned)
            {
                // Each payment's message lands in the success or failure list according to the
                // ReturnACheckPayment result.
                if (ReturnACheckPayment(invoiceId, paymentID, out invoicePaymentMessage))
                {
                    successMessageList.Add(invoicePaymentMessage);
                }
                else
                {
                    failedMessageList.Add(invoicePaymentMessage);
                }
            }

            if (successMessageList.Count > 0)
            {
                successMessage = "Payments returned successfully:\n";
                foreach (var tmpSuccessMessage in successMessageList)
                {
                    successMessage += tmpSuccessMessage;
                    successMessage += "\n";
                }
            }

            if (failedMessageList.Count > 0)
            {
                failedMessage = "Payments failed to return:\n";
                foreach (var tmpfailedMessage in failedMessageList)
                {
                    failedMessage += tmpfailedMessage;
                    failedMessage += "\n";
                }
            }

            if (!string.IsNullOrEmpty(successMessage))
            {
                detailMessage = detailMessage + successMessage;
            }

            if (!string.IsNullOrEmpty(failedMessage))
            {
                detailMessage = detailMessage + failedMessage;
            }

            return result;
        }
    }
}
