/*
 * Keeps a billing transaction's invoice schedule, recurrence and payment summary fields in step
 * when its recurrence changes, when it is postponed, or when one of its invoices is forfeited.
 * RecreateScheduledInvoices is the shared step: it deletes untouched invoices and builds new ones,
 * either a single invoice or a recurrence-driven set. UpdateTransactionRecurrence and
 * PostponeTransaction change the recurrence first and then recompute the next due date and next
 * amount through CalcNextPaymentDueDate and related helpers. ForfeitInvoice lowers the
 * transaction's remaining and delinquent totals and may complete the transaction.
 * UpdateTransactionRecurrence and ForfeitInvoice save inside a MyTransactionScope, while
 * PostponeTransaction changes the transaction in memory and leaves saving it to the caller.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4SharedBL.Recurrence;
using SyteVio.G4Client.DAL.DatabaseSpecific;

namespace SyteVio.G4Client.DBManager.Billing
{
    public static partial class BillingDBService
    {

        #region Transaction Methods

        /// <summary>
        /// Returns only the newly built invoices. Invoices that stay in place are not part of the
        /// result, and the deleted ones are removed through DataManager before the new ones are
        /// built.
        /// </summary>
        public static EntityCollection<CommonEntityBase> RecreateScheduledInvoices(IEntity2 transaction)
        {
            // The surviving part of this list is passed to TryCreateScheduledInvoices later, so
            // the scheduling step can take account of invoices that are kept.
            EntityCollection<CommonEntityBase> existingInvoices = GetExistingInvoices(transaction, true);

            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory("Invoice");
            EntityCollection<CommonEntityBase> invoicesForDeleteCollection = new EntityCollection<CommonEntityBase>(factory);

            foreach (CommonEntityBase existingTransactionInvoice in existingInvoices)
            {
                // An invoice counts as untouched when its remaining balance equals its amount,
                // compared with Equals on the boxed values. For example, amount 50 with remaining
                // 50 is a candidate for deletion, while amount 50 with remaining 20 is kept.
                if (((IEntityFieldCore)((EntityBase2)existingTransactionInvoice).Fields[InvoiceFields.RemainingBalance]).CurrentValue.Equals(((IEntityFieldCore)((EntityBase2)existingTransactionInvoice).Fields[InvoiceFields.Amount]).CurrentValue))
                {
                    // Fields[0] is read as the invoice's Guid key. An invoice that has any payment
                    // record is kept, even when its balance is still full.
                    EntityCollection<CommonEntityBase> PaymentsForInvoice = BillingDBService.GetPaymentsForInvoice((Guid)((IEntityFieldCore)((EntityBase2)existingTransactionInvoice).Fields[0]).CurrentValue);
                    if (PaymentsForInvoice.Count == 0)
                    {
                        invoicesForDeleteCollection.Add(existingTransactionInvoice);
                    }
                }
            }

            // Candidates are collected first and removed afterwards, so existingInvoices is not
            // changed while it is being enumerated.
            if (invoicesForDeleteCollection.Count > 0)
            {
                foreach (CommonEntityBase existingTransactionInvoice in invoicesForDeleteCollection)
                {
                    // Removing the deleted invoices from existingInvoices keeps them out of the
                    // set that the scheduler sees below.
                    existingInvoices.Remove(existingTransactionInvoice);
                }
                DataManager.Instance.DeleteEntityCollection(invoicesForDeleteCollection);
            }

            EntityCollection<CommonEntityBase> newInvoices = new EntityCollection<CommonEntityBase>(factory);

            // A non-recurrent transaction gets exactly one invoice for TotalAmount, due on
            // FirstPayment. Either cast fails if its field is null.
            if (!IsRecurrentTransaction(transaction))
            {
                var fixedInvoice = CreateNewInvoice(transaction,
                                                (DateTime)((IEntityFieldCore)transaction.Fields[TransactionFields.FirstPayment]).CurrentValue,
                                                (decimal)((IEntityFieldCore)transaction.Fields[TransactionFields.TotalAmount]).CurrentValue);
                newInvoices.Add((CommonEntityBase) fixedInvoice);
            }
            else
            {
                var scheduledInvoices = TryCreateScheduledInvoices(transaction, existingInvoices, false);
                newInvoices.AddRange(scheduledInvoices);
            }

            return newInvoices;
        }

        /// <summary>
        /// Saves the recurrence, rewrites the transaction's schedule fields, rebuilds its invoices
        /// and saves the transaction. Complete is reached only after both saves return, so an
        /// exception skips it.
        /// </summary>
        internal static void UpdateTransactionRecurrence(IEntity2 transaction, RecurrenceEntity recurrence)
        {            
            using (var transactionscope = new MyTransactionScope()) 
            {
                using (var dataAccessAdapter = new G4DataAdapter())
                {
                    // The recurrence is saved with refetch before anything else, so that its Id
                    // can be written into RecurrenceID below.
                    dataAccessAdapter.SaveEntity(recurrence, true);

                    var tranStatus = (int)((IEntityFieldCore)transaction.Fields[TransactionFields.Status]).CurrentValue;
                    // FirstPayment follows the recurrence start only while the transaction is
                    // still pending the initial party.
                    if(tranStatus == (int)CourtPaymentStatus.COURTPENDINGINITIALPARTY)
                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.FirstPayment, recurrence.StartDate);

                    ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.RecurrenceID, recurrence.Id);

                    var isOnGoing = RecurrenceSharedBL.IsOngoing(recurrence);
                    // The old Ongoing value must be read before it is overwritten, because the
                    // check near the end uses it to detect a switch from ongoing to fixed.
                    var transOnGoingOld = (bool)((IEntityFieldCore)transaction.Fields[TransactionFields.Ongoing]).CurrentValue;

                    ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.Ongoing, isOnGoing);

                    // An ongoing recurrence has no final payment and no remaining balance, so both
                    // are set to null. A fixed recurrence takes its end date as the final payment.
                    if (isOnGoing)
                    {
                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.FinalPayment, null);
                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.RemainingBalance, null);
                    }
                    else
                    {
                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.FinalPayment, recurrence.EndDate);
                    }


                    //recreate schedule payments for current transaction

                    var newInvoices = RecreateScheduledInvoices(transaction);

                    // This is the due date held before the schedule was rebuilt. It is compared
                    // below with the first new invoice.
                    var nextInvoiceDueDate = ((DateTime?)((IEntityFieldCore)transaction.Fields[TransactionFields.NextPaymentDueDate]).CurrentValue);
                    DateTime? newFirstInvoiceDueDate = null;
                    if (newInvoices.Count > 0)
                    {
                        // The first element of newInvoices is taken as the earliest new due date.
                        // The cast fails if that invoice has no due date.
                        newFirstInvoiceDueDate = (DateTime)((IEntityFieldCore)((EntityBase2)newInvoices[0]).Fields[InvoiceFields.InvoiceDueDate]).CurrentValue;
                    }

                    //COMMENT: G_T_4731 NextPaymentDueDate must be first not paid invoice.
                    if (newFirstInvoiceDueDate.HasValue && nextInvoiceDueDate.HasValue && nextInvoiceDueDate.Value > newFirstInvoiceDueDate.Value)
                    {
                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.NextPaymentDueDate, newFirstInvoiceDueDate);
                    }
                    else
                    {
                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.NextPaymentDueDate, 
                            CalcNextPaymentDueDate(transaction, true));
                    }

                    // The invoices are read again after the rebuild, so the next-amount
                    // calculation sees the new schedule.
                    var existingInvoices = GetExistingInvoices(transaction);

                    //SYTEVIO-4486 - if transaction was onGoing, then NextPaymentAmount must be set as TotalAmount 
                    if (IsOngoingTransaction(transaction))
                    {
                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.NextPaymentAmount, 
                            ((IEntityFieldCore)transaction.Fields[TransactionFields.TotalAmount]).CurrentValue);
                    }
                    else
                    {
                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.NextPaymentAmount,
                            CalcNextTransactionPaymentAmount(transaction, existingInvoices));
                    }

                    //calc remainingBalance for transaction
                    ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.OnHold, false);

                    // The remaining balance is recomputed only on a switch from ongoing to fixed,
                    // because the ongoing branch above had set it to null. In every other case the
                    // stored value is kept.
                    if (transOnGoingOld == true && isOnGoing == false)
                    {
                        decimal transactionRemainingBalance = CalcRemainingBalance(transaction);

                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.RemainingBalance, transactionRemainingBalance);
                    }

                    // The transaction is saved last, after every derived field has been set, and
                    // without a refetch.
                    dataAccessAdapter.SaveEntity(transaction);
                }

                transactionscope.Complete();
            }
        }

        /// <summary>
        /// Sums the remaining balance of invoices that are pending, pending initial party, or
        /// pending challenge. For example, pending invoices of 30 and 20 plus a completed one give
        /// 50. An empty list gives 0.
        /// </summary>
        private static decimal CalcRemainingBalance(IEntity2 transaction)
        {
            var existingInvoices = GetExistingInvoices(transaction);

            var remainingBalance = 0m;
            foreach (IEntity2 invoice in existingInvoices)
            {
                var status = (int) ((IEntityFieldCore) invoice.Fields[InvoiceFields.Status]).CurrentValue;

                if (status == (int) InvoiceStatus.PENDING || status == (int) InvoiceStatus.PENDINGINITIALPARTY ||
                    status == (int) InvoiceStatus.PENDINGCHALLENGE)
                    remainingBalance +=
                        (decimal) ((IEntityFieldCore) invoice.Fields[InvoiceFields.RemainingBalance]).CurrentValue;
            }
            return remainingBalance;
        }

        /// <summary>
        /// Returns null when there is no recurrence. Otherwise the search starts from the current
        /// next due date, or from the recurrence start when that date is null, and is never earlier
        /// than the start.
        /// </summary>
        public static DateTime? CalcNextPaymentDueDate(IEntity2 transaction, bool isReset)
        {
            if (((IEntityFieldCore)transaction.Fields[TransactionFields.RecurrenceID]).CurrentValue == null)
            {
                return null;
            }
            else
            {
                Guid recurrenceId = (Guid)((IEntityFieldCore)transaction.Fields[TransactionFields.RecurrenceID]).CurrentValue;
                RecurrenceEntity recurrence = GetRecurrece(recurrenceId);

                var currentDate = ((DateTime?)((IEntityFieldCore)transaction.Fields[TransactionFields.NextPaymentDueDate]).CurrentValue);
                var fromDate = currentDate ?? recurrence.StartDate;

                if (fromDate < recurrence.StartDate)
                {
                    // A next due date earlier than the recurrence start, as after the start has
                    // been moved forward, is clamped to the start. For example, a due date on the
                    // 3rd with a start on the 10th searches from the 10th.
                    fromDate = recurrence.StartDate;
                }

                if (isReset)
                {
                    // With isReset the search begins one day earlier, for example from the 9th
                    // instead of the 10th, so the search starts before the current due date.
                    fromDate = fromDate.AddDays(-1);
                }

                return RecurrenceSharedBL.GetNextOccurrence(recurrence, fromDate);
            }
        }

        /// <summary>
        /// Does nothing when there is no recurrence or no next due date. The caller is expected to
        /// have already set NextPaymentDueDate to the new date, which becomes the recurrence's new
        /// start. oldNextPaymentDate marks where the remaining occurrences begin. The changed
        /// transaction is not saved here.
        /// </summary>
        public static void PostponeTransaction(IEntity2 transaction, DateTime oldNextPaymentDate)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException("transaction");
            }

            if (((IEntityFieldCore)transaction.Fields[TransactionFields.RecurrenceID]).CurrentValue == null)
            {
                return;
            }

            if (((IEntityFieldCore)transaction.Fields[TransactionFields.NextPaymentDueDate]).CurrentValue == null)
            {
                return;
            }

            Guid recurrenceId = (Guid)((IEntityFieldCore)transaction.Fields[TransactionFields.RecurrenceID]).CurrentValue;
            RecurrenceEntity recurrence = GetRecurrece(recurrenceId);
            var occurenceCount = 0;

            if (RecurrenceSharedBL.IsOngoing(recurrence))
            {
                // For an ongoing recurrence -1 stands for no fixed count; the check below skips
                // only a count of zero.
                occurenceCount = -1;
            }
            else
            {
                // This cast fails if a fixed transaction has no FinalPayment.
                var transFinalPaymentDate = (DateTime)((IEntityFieldCore)transaction.Fields[TransactionFields.FinalPayment]).CurrentValue;
                // Starting one day before the old date counts an occurrence on the old date
                // itself. For example, from 31 March to a final payment of 30 June, monthly on the
                // 1st, gives three.
                var occurrences = RecurrenceSharedBL.GetOccurenceList(recurrence, oldNextPaymentDate.AddDays(-1), transFinalPaymentDate);

                occurenceCount = occurrences.Count;
            }

            // A count of zero means no occurrences remain, so neither the recurrence nor the
            // invoices are moved.
            if (occurenceCount != 0)
            {
                DateTime newStartDate = (DateTime)((IEntityFieldCore)transaction.Fields[TransactionFields.NextPaymentDueDate]).CurrentValue;

                // The same number of occurrences is kept from the new start, so the end date
                // shifts. For an ongoing recurrence the -1 is not used, because MoveRecurrence
                // skips the pattern step.
                DateTime? newEndDate = MoveRecurrence(recurrence, newStartDate, occurenceCount);

                PostponeInvoices(transaction, newStartDate);

                ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.FinalPayment, newEndDate);
                ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.NextPaymentDueDate, CalcNextPaymentDueDate(transaction, true));

                // The next amount is computed from the invoices as they stand after
                // PostponeInvoices has rebuilt them.
                var existingInvoices = GetExistingInvoices(transaction);
                ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.NextPaymentAmount, 
                    CalcNextTransactionPaymentAmount(transaction, existingInvoices));        
            }
        }

        /// <summary>
        /// Sets every pending or on-hold invoice's due date to newStartDate and saves each one. The
        /// rebuild that follows then deletes those that are still untouched and creates new ones;
        /// its returned collection is discarded here.
        /// </summary>
        private static void PostponeInvoices(IEntity2 transaction, DateTime newStartDate)
        {
            using (var dataAccessAdapter = new G4DataAdapter())
            {
                var existingInvoices = GetExistingInvoices(transaction, false);

                foreach (IEntity2 invoice in existingInvoices)
                {
                    if (((int)((IEntityFieldCore)invoice.Fields[InvoiceFields.Status]).CurrentValue == (int)InvoiceStatus.PENDING)
                        || ((int)((IEntityFieldCore)invoice.Fields[InvoiceFields.Status]).CurrentValue == (int)InvoiceStatus.ONHOLD))
                    {
                        ((IEntityCore)invoice).SetNewFieldValue(InvoiceFields.InvoiceDueDate, newStartDate);

                        dataAccessAdapter.SaveEntity(invoice);
                    }
                }               
            }

            RecreateScheduledInvoices(transaction);
        }

        /// <summary>
        /// Changes the passed recurrence object in place and saves it with refetch. Returns null
        /// for an ongoing recurrence. Otherwise it returns the end date that the pattern gives for
        /// occurenceCount occurrences from newStartDate, for example three monthly occurrences from
        /// 1 April end on 1 June.
        /// </summary>
        public static DateTime? MoveRecurrence(RecurrenceEntity recurrence, DateTime newStartDate, int occurenceCount)
        {
            if (recurrence == null)
            {
                throw new ArgumentNullException("recurrence");
            }

            DateTime? newEndDate = null;
            recurrence.StartDate = newStartDate;

            if (!RecurrenceSharedBL.IsOngoing(recurrence))
            {
                // The pattern is rebuilt from the recurrence, given the new start and count, and
                // serialized back into Properties, so the stored pattern data matches StartDate
                // and EndDate.
                var pattern = RecurrencePatternFactory.GetPatternObject(recurrence);
                pattern.StartDate = newStartDate;
                pattern.NumberOfOccurrences = occurenceCount;

                newEndDate = pattern.GetEndDateOfOccurrences();
                recurrence.EndDate = newEndDate;
                recurrence.Properties = RecurrencePatternFactory.GetPatternData((RecurrencePattern)recurrence.PatternTypeId, pattern);
            }

            using (var dataAccessAdapter = new G4DataAdapter())
            {
                dataAccessAdapter.SaveEntity(recurrence, true);
            }

            return newEndDate;
        }

        #endregion

        #region Invoice Methods

        /// <summary>
        /// Marks the invoice forfeited and takes its amounts off the transaction. On a fixed
        /// transaction its remaining balance is subtracted, and if the invoice was pending its
        /// delinquent amount is subtracted too; both results are clamped at zero. For example, a
        /// transaction remaining balance of 100 minus an invoice balance of 40 gives 60, and minus
        /// 120 gives 0.
        /// </summary>
        internal static void ForfeitInvoice(IEntity2 invoice)
        {
            using (var transactionscope = new MyTransactionScope())
            {
                // The pending check has to run before the status is overwritten with FORFEITED.
                bool invoiceWasPendingBefore = (int)((IEntityFieldCore)invoice.Fields[InvoiceFields.Status]).CurrentValue == (int)InvoiceStatus.PENDING;
                
                ((IEntityCore)invoice).SetNewFieldValue(InvoiceFields.Status, (int)InvoiceStatus.FORFEITED);

                var transaction = GetTransaction((Guid)((IEntityFieldCore)invoice.Fields[InvoiceFields.TransactionID]).CurrentValue);
                // This flag records that a transaction total changed. It decides the status
                // updates below and whether the transaction is saved at all.
                bool needNewNextPayAmount = false;

                if (!IsOngoingTransaction(transaction))
                {
                    var remainingBalance = (decimal)((IEntityFieldCore)invoice.Fields[InvoiceFields.RemainingBalance]).CurrentValue;
                    var transactionRemainingBalance = (decimal)((IEntityFieldCore)transaction.Fields[TransactionFields.RemainingBalance]).CurrentValue;
                    transactionRemainingBalance -= remainingBalance;

                    if (transactionRemainingBalance < 0)
                    {
                        transactionRemainingBalance = 0;
                    }

                    ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.RemainingBalance, transactionRemainingBalance);
                    needNewNextPayAmount = true;                    
                }

                decimal transactionDelinquentAmount = 0;

                // A null delinquent amount is treated as 0.
                if (((IEntityFieldCore)transaction.Fields[TransactionFields.DelinquentAmount]).CurrentValue != null)
                {
                    transactionDelinquentAmount = (decimal)((IEntityFieldCore)transaction.Fields[TransactionFields.DelinquentAmount]).CurrentValue;
                }

                if (invoiceWasPendingBefore)
                {
                    var invoiceDelinquentAmount = (decimal)((IEntityFieldCore)invoice.Fields[InvoiceFields.DelinquentAmount]).CurrentValue;
                    transactionDelinquentAmount -= invoiceDelinquentAmount;

                    if (transactionDelinquentAmount < 0)
                    {
                        transactionDelinquentAmount = 0;
                    }

                    ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.DelinquentAmount, transactionDelinquentAmount);

                    needNewNextPayAmount = true;
                }

                bool transactionIsCompleted = false;

                // A fixed transaction whose remaining balance has reached zero is completed, with
                // its next amount set to 0 and its due date cleared. Otherwise a delinquent
                // transaction whose delinquent total is now zero returns to on time.
                if (needNewNextPayAmount && !IsOngoingTransaction(transaction))
                {
                    var transactionRemainingBalance = (decimal)((IEntityFieldCore)transaction.Fields[TransactionFields.RemainingBalance]).CurrentValue;
                    if (transactionRemainingBalance == 0)
                    {
                        transactionIsCompleted = true;
                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.Status, (int)CourtPaymentStatus.COMPLETED);
                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.TransactionStatus, (int)TransactionStatus.COMPLETED);
                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.NextPaymentAmount, 0m);
                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.NextPaymentDueDate, null);
                    }
                    else
                    {
                        if (transactionDelinquentAmount == 0) // amount of delinquent so small it only show as 0 due to rounding
                        {
                            var transactionStatusOld = (int)((IEntityFieldCore)transaction.Fields[TransactionFields.Status]).CurrentValue;
                            if (transactionStatusOld == (int)CourtPaymentStatus.DELINQUENT)
                            {
                                ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.Status, (int)CourtPaymentStatus.ONTIME);
                                ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.TransactionStatus, (int)TransactionStatus.ONTIME);
                            }
                        }                        
                    }
                }
                else if (needNewNextPayAmount && IsOngoingTransaction(transaction) && 
                    transactionDelinquentAmount == 0) // amount of delinquent so small it only show as 0 due to rounding
                {
                    // An ongoing transaction cannot complete, so it only moves from delinquent
                    // back to on time.
                    var transactionStatusOld = (int)((IEntityFieldCore)transaction.Fields[TransactionFields.Status]).CurrentValue;
                    if (transactionStatusOld == (int)CourtPaymentStatus.DELINQUENT)
                    {                        
                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.Status, (int)CourtPaymentStatus.ONTIME);
                        ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.TransactionStatus, (int)TransactionStatus.ONTIME);
                    }  
                }

                // On a non-recurrent transaction that is still open, the next payment amount
                // becomes this invoice's remaining balance.
                if (!BillingDBService.IsRecurrentTransaction(transaction) && !transactionIsCompleted)
                {
                    ((IEntityCore)transaction).SetNewFieldValue(TransactionFields.NextPaymentAmount, (decimal)((IEntityFieldCore)invoice.Fields[InvoiceFields.RemainingBalance]).CurrentValue);
                }

                using (var adapter = new G4DataAdapter())
                {
                    if (needNewNextPayAmount)
                    {
                        // The transaction is saved only when needNewNextPayAmount is set. The
                        // contract lookup reuses the same adapter.
                        adapter.SaveEntity(transaction, true);

                        if (transactionIsCompleted)
                        {
                            IEntity2 contract = FindContractForTransaction((Guid)((IEntityFieldCore)transaction.Fields[0]).CurrentValue, adapter);
                            if (contract != null)
                            {
                                // The contract is fulfilled only when the transaction was
                                // completed here and a contract is found for it.
                                FullFillContract(contract, adapter);
                            }
                        }
                    }

                    // The invoice is always saved, with its FORFEITED status, whether or not the
                    // transaction was saved.
                    adapter.SaveEntity(invoice, true);
                }

                //SYTEVIO-4741
                if (BillingDBService.IsRecurrentTransaction(transaction) && !transactionIsCompleted)
                {
                    // The next payment info is refreshed, through the transaction's Guid in
                    // Fields[0], only when the forfeited invoice was the one falling due next,
                    // meaning both due dates are set and equal.
                    if (((IEntityFieldCore)transaction.Fields[TransactionFields.NextPaymentDueDate]).CurrentValue != null &&
                        ((IEntityFieldCore)invoice.Fields[InvoiceFields.InvoiceDueDate]).CurrentValue != null &&
                        (DateTime)((IEntityFieldCore)transaction.Fields[TransactionFields.NextPaymentDueDate]).CurrentValue ==
                        (DateTime)((IEntityFieldCore)invoice.Fields[InvoiceFields.InvoiceDueDate]).CurrentValue)
                    {
                        UpdateTransactionNextPaymentInfo((Guid)((IEntityFieldCore)transaction.Fields[0]).CurrentValue);
                    }
                }

                // Complete is reached only after every save above has returned.
                transactionscope.Complete();
            }
        }

        #endregion
    }
}
