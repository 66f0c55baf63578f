/*
 * Keeps invoices and their parent transactions in step when a payment succeeds or is returned, and
 * generates scheduled invoices for recurring transactions. Both public update methods load the
 * transaction from the invoice's TransactionID and update it first. They then adjust the invoice's
 * remaining balance, delinquent amount and its two status fields, save the invoice, and finally
 * refresh the transaction's next-payment data. On a successful payment for a recurring
 * transaction, the transaction update can close it, fulfil a linked contract and append new
 * scheduled invoices through the TryCreateScheduledInvoices overloads. Those overloads look up tax
 * rates by the transaction's created date and build invoices either up to a count cap or up to the
 * transaction's end date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;


using SyteVio.G4Client.G4Shared;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

using SyteVio.G4Client.G4SharedBL.Recurrence;


namespace SyteVio.G4Client.DBManager.Billing
{
    public static partial class BillingDBService
    {           
        #region Invoice status relating methods

        /// <summary>
        /// Update for new payment added. Called internally from AddPayment, no need
        /// to call publicly
        /// </summary>
        /// <param name="invoice">Invoice to update</param>
        /// <param name="payment">New payment added.</param>
        /// <returns>Updated invoice.</returns>
        public static IEntity2 UpdateInvoiceForPayment(IEntity2 invoice, IEntity2 payment)
        {
            // The transaction is reloaded by the ID stored on the invoice rather than taken from
            // the caller, so its delinquent amount and status come from the database before the
            // payment is applied.
            Guid transactionID = (Guid)invoice.Fields[InvoiceFields.TransactionID].CurrentValue;
            var transaction = GetTransaction(transactionID);

            // This call must stay before the invoice changes below, because it reads the invoice's
            // Status field. Run afterwards, it would see, for example, Finished instead of
            // Delinquent and skip reducing the transaction's delinquent amount.
            transaction = UPdateTransactionForPayment(transaction, invoice, payment);

            InvoiceStatus invoiceStatus = (InvoiceStatus)invoice.Fields[InvoiceFields.Status].CurrentValue;
            // A null remaining balance is treated as zero, so a payment on such an invoice drives
            // the balance negative and the invoice counts as paid off.
            decimal remainingBalance = (decimal?)invoice.Fields[InvoiceFields.RemainingBalance].CurrentValue ?? 0;
            decimal paymentAmount = (decimal)payment.Fields[PaymentFields.Amount].CurrentValue;
            PaymentStatus paymentStatus = (PaymentStatus)payment.Fields[PaymentFields.Status].CurrentValue;

            // Only a successful payment changes or saves the invoice. Any other status falls
            // through to the next-payment refresh with the invoice untouched.
            if (paymentStatus == PaymentStatus.Success)
            {
                // Example: a balance of 100 and a payment of 30 leave 70. Overpaying leaves a
                // negative balance, which the checks below treat the same as zero.
                remainingBalance = remainingBalance - paymentAmount;
                invoice.SetNewFieldValue(InvoiceFields.RemainingBalance, remainingBalance);

                if (invoiceStatus == InvoiceStatus.Delinquent)
                {
                    // The invoice's delinquent amount is reduced by the payment and floored at
                    // zero. Example: 20 owed in arrears and a payment of 30 gives -10, stored as
                    // 0.
                    decimal delinquentAmount = (decimal?)invoice.Fields[InvoiceFields.DelinquentAmount].CurrentValue ?? 0;                    
                    delinquentAmount = delinquentAmount - paymentAmount;
                    if (delinquentAmount < 0)
                    {
                        delinquentAmount = 0;
                    }
                    invoice.SetNewFieldValue(InvoiceFields.DelinquentAmount, delinquentAmount);
                    // The invoice leaves Delinquent only once all arrears are covered. Otherwise
                    // only the reduced delinquent amount is stored, and both status fields keep
                    // their values.
                    if (delinquentAmount <= 0)
                    {
                        if (remainingBalance <= 0)
                        {
                            // Status and InvoiceStatus are separate fields. When the invoice is
                            // paid off, both become Finished. When only the arrears are cleared,
                            // Status returns to Scheduled while InvoiceStatus records Paid.
                            invoice.SetNewFieldValue(InvoiceFields.Status, InvoiceStatus.Finished);
                            invoice.SetNewFieldValue(InvoiceFields.InvoiceStatus, InvoiceStatus.Finished);
                        }
                        else
                        {
                            invoice.SetNewFieldValue(InvoiceFields.Status, InvoiceStatus.Scheduled);
                            invoice.SetNewFieldValue(InvoiceFields.InvoiceStatus, InvoiceStatus.Paid);
                        }
                    }
                }
                else
                {
                    if (remainingBalance <= 0)
                    {
                        invoice.SetNewFieldValue(InvoiceFields.Status, InvoiceStatus.Finished);
                        invoice.SetNewFieldValue(InvoiceFields.InvoiceStatus, InvoiceStatus.Finished);
                    }
                    else
                    {
                        // A partial payment on a non-delinquent invoice sets only InvoiceStatus to
                        // Paid and leaves Status as it was.
                        invoice.SetNewFieldValue(InvoiceFields.InvoiceStatus, InvoiceStatus.Paid);
                    }
                }
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.SaveEntity(invoice, true);
                }                
            }

            // This runs whether or not the payment succeeded. Recurring transactions have their
            // next-payment data recomputed from the transaction ID, which this code reads from
            // field 0 throughout.
            if (IsRecurrentTransaction(transaction))
            {
                UpdateTransactionNextPaymentInfo((Guid)transaction.Fields[0].CurrentValue);
            }
            else
            {
                // For a one-off transaction, the next amount due is simply the invoice's remaining
                // balance, read after the save above, with null taken as zero.
                transaction.SetNewFieldValue(TransactionFields.NextPaymentAmount, (decimal?)invoice.Fields[InvoiceFields.RemainingBalance].CurrentValue ?? 0);
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.SaveEntity(transaction, false);
                }
            }
            return invoice;
        }

        /// <summary>
        /// Reverses the effect of a successful payment that was returned. It follows the same order
        /// as UpdateInvoiceForPayment: the transaction first, then the invoice, then the
        /// next-payment refresh.
        /// </summary>
        public static IEntity2 UpdateInvoiceForVoidOrRefundPayment(IEntity2 invoice, IEntity2 payment)
        {
            Guid transactionID = (Guid)invoice.Fields[InvoiceFields.TransactionID].CurrentValue;
            var transaction = GetTransaction(transactionID);
            // For a transaction already marked Void, the invoice is returned unchanged, and
            // neither the transaction nor the invoice is saved.
            if (((int)transaction.Fields[TransactionFields.TransactionStatus].CurrentValue) == (int)TransactionStatus.Void)
            {
                return invoice;
            }
            // As in the payment path, the transaction update reads the invoice's Status before it
            // is changed here.
            transaction = UPdateTransactionForVoidOrRefundPayment(transaction, invoice, payment);

            InvoiceStatus invoiceStatus = (InvoiceStatus)invoice.Fields[InvoiceFields.Status].CurrentValue;
            decimal remainingBalance = (decimal?)invoice.Fields[InvoiceFields.RemainingBalance].CurrentValue ?? 0;
            decimal paymentAmount = (decimal)payment.Fields[PaymentFields.Amount].CurrentValue;
            // This path reads the PaymentStatus and PaymentReturned fields with the PaymentStatus2
            // enum, not the Status field used when a payment is added.
            PaymentStatus2 paymentStatus = (PaymentStatus2)payment.Fields[PaymentFields.PaymentStatus].CurrentValue;
            bool paymentReturned = (bool)payment.Fields[PaymentFields.PaymentReturned].CurrentValue;

            if (paymentStatus == PaymentStatus2.Success)
            {
              // Only a successful payment flagged as returned changes the invoice. Its amount is
              // added back, so a balance of 0 with a returned payment of 50 becomes 50.
              if (paymentReturned)
              {
                remainingBalance = remainingBalance + paymentAmount;
                invoice.SetNewFieldValue(InvoiceFields.RemainingBalance, remainingBalance);

                // A delinquent invoice keeps Status Delinquent and only InvoiceStatus becomes
                // Paid. Any other invoice, including a Finished one, is reopened with Status set
                // to Scheduled.
                if (invoiceStatus == InvoiceStatus.Delinquent)
                {
                  invoice.SetNewFieldValue(InvoiceFields.InvoiceStatus, InvoiceStatus.Paid);                  
                }
                else
                {
                  invoice.SetNewFieldValue(InvoiceFields.Status, InvoiceStatus.Scheduled);
                  invoice.SetNewFieldValue(InvoiceFields.InvoiceStatus, InvoiceStatus.Paid);
                }                
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                  adapter.SaveEntity(invoice, true);
                }
              }              
            }

            if (IsRecurrentTransaction(transaction))
            {
                UpdateTransactionNextPaymentInfo((Guid)transaction.Fields[0].CurrentValue);
            }
            else
            {
                transaction.SetNewFieldValue(TransactionFields.NextPaymentAmount, (decimal?)invoice.Fields[InvoiceFields.RemainingBalance].CurrentValue ?? 0);
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.SaveEntity(transaction, false);
                }
            }
            return invoice;
        }

        private static bool IsRecurrentTransaction(IEntity2 transaction)
        {
            // A transaction counts as recurring exactly when its RecurrenceID is not null.
            return transaction.Fields[TransactionFields.RecurrenceID].CurrentValue != null;
        }

        /// <summary>
        /// Applies a successful payment to the transaction and saves it, and returns the same
        /// entity. On a recurring transaction it also tops up scheduled invoices. For any other
        /// payment status, it returns the transaction unchanged and unsaved.
        /// </summary>
        private static IEntity2 UPdateTransactionForPayment(IEntity2 transaction, IEntity2 invoice, IEntity2 payment)
        {
            InvoiceStatus invoiceStatus = (InvoiceStatus)invoice.Fields[InvoiceFields.Status].CurrentValue;
            decimal paymentAmount = (decimal)payment.Fields[PaymentFields.Amount].CurrentValue;
            PaymentStatus paymentStatus = (PaymentStatus)payment.Fields[PaymentFields.Status].CurrentValue;
            // The status is captured before any change. It is used below to keep InActive,
            // ZeroPayment and Void transactions from being switched back to Active.
            TransactionStatus transactionStatus = (TransactionStatus)transaction.Fields[TransactionFields.Status].CurrentValue;

            if (paymentStatus == PaymentStatus.Success)
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // The transaction's delinquent amount is reduced only when the paid invoice is
                    // delinquent, and is floored at zero in the same way as the invoice's amount.
                    decimal delinquentAmount = (decimal?)transaction.Fields[TransactionFields.DelinquentAmount].CurrentValue ?? 0;

                    if (invoiceStatus == InvoiceStatus.Delinquent)
                    {
                        delinquentAmount = delinquentAmount - paymentAmount;
                        if (delinquentAmount < 0)
                        {
                            delinquentAmount = 0;
                        }
                        transaction.SetNewFieldValue(TransactionFields.DelinquentAmount, delinquentAmount);
                    }

                    // For an ongoing transaction, no remaining balance is calculated and this
                    // stays 0. The recurring branch does not consult it in that case, while the
                    // non-recurring branch treats 0 as paid off and closes the transaction.
                    decimal remainingBalance = 0;

                    if (!IsOngoingTransaction(transaction))
                    {
                        remainingBalance = CalcRemainingBalance(transaction, invoice, paymentAmount);
                        transaction.SetNewFieldValue(TransactionFields.RemainingBalance, remainingBalance);
                    }

                    if (transaction.Fields[TransactionFields.RecurrenceID].CurrentValue != null)
                    {
                        if (!IsOngoingTransaction(transaction))
                        {
                            if (remainingBalance <= 0)
                            {
                                // A paid-off recurring transaction is Closed in both status
                                // fields, and its contract, if found, is marked fulfilled through
                                // the same adapter before the transaction is saved.
                                transaction.SetNewFieldValue(TransactionFields.Status, TransactionStatus.Closed);
                                transaction.SetNewFieldValue(TransactionFields.TransactionStatus, TransactionStatus.Closed);

                                IEntity2 contract = FindContractForTransaction((Guid)transaction.Fields[0].CurrentValue, adapter);
                                if (contract != null)
                                {
                                    FullFillContract(contract, adapter);
                                }
                            }
                            else if (delinquentAmount <= 0 && transactionStatus != TransactionStatus.InActive && transactionStatus != TransactionStatus.ZeroPayment && transactionStatus != TransactionStatus.Void)
                            {
                                transaction.SetNewFieldValue(TransactionFields.Status, TransactionStatus.Active);
                                transaction.SetNewFieldValue(TransactionFields.TransactionStatus, TransactionStatus.Active);
                            }
                        }
                        else if (delinquentAmount <= 0 && transactionStatus != TransactionStatus.InActive && transactionStatus != TransactionStatus.ZeroPayment && transactionStatus != TransactionStatus.Void)
                        {
                            transaction.SetNewFieldValue(TransactionFields.Status, TransactionStatus.Active);
                            transaction.SetNewFieldValue(TransactionFields.TransactionStatus, TransactionStatus.Active);
                        }

                        // The paid invoice is dropped from the existing list while it is still
                        // stored as Scheduled, so it does not count toward the scheduled-invoice
                        // cap. The break is needed because removing an item during the foreach
                        // would make the next iteration throw.
                        var invoices = GetExistingInvoices(transaction, true);

                        foreach (var invoiceEntity in invoices)
                        {
                            if ((int?)invoiceEntity.Fields[InvoiceFields.Status].CurrentValue == (int)InvoiceStatus.Scheduled &&
                                (Guid)invoiceEntity.Fields[0].CurrentValue == (Guid)invoice.Fields[0].CurrentValue)
                            {
                                invoices.Remove(invoiceEntity as CommonEntityBase);
                                break;
                            }
                        }
                        // New scheduled invoices are appended after the latest due date unless the
                        // transaction is already finished.
                        if (!IsTransactionFinished(transaction))
                        {
                            TryCreateScheduledInvoices(transaction, invoices, true);
                        }
                    }
                    else
                    {
                        if (remainingBalance <= 0)
                        {
                            transaction.SetNewFieldValue(TransactionFields.Status, TransactionStatus.Closed);
                            transaction.SetNewFieldValue(TransactionFields.TransactionStatus, TransactionStatus.Closed);

                            // Closing a one-off transaction also clears its next payment amount
                            // and due date, so nothing further is shown as due.
                            transaction.SetNewFieldValue(TransactionFields.NextPaymentAmount, null);
                            transaction.SetNewFieldValue(TransactionFields.NextPaymentDueDate, null);

                            IEntity2 contract = FindContractForTransaction((Guid)transaction.Fields[0].CurrentValue, adapter);
                            if (contract != null)
                            {
                                FullFillContract(contract, adapter);
                            }
                        }
                        else if (delinquentAmount <= 0 && !IsTransactionFinished(transaction))
                        {
                            transaction.SetNewFieldValue(TransactionFields.Status, TransactionStatus.Active);
                            transaction.SetNewFieldValue(TransactionFields.TransactionStatus, TransactionStatus.Active);
                        }
                    }

                    // The transaction is saved once after all changes, inside the adapter that the
                    // contract update also used.
                    adapter.SaveEntity(transaction, true);
                }
                return transaction;
            }

            return transaction;
        }

        /// <summary>
        /// Reactivates the transaction when a successful payment was returned, and recalculates its
        /// remaining balance when it is not ongoing. For any other combination, it returns the
        /// transaction unchanged and unsaved.
        /// </summary>
        private static IEntity2 UPdateTransactionForVoidOrRefundPayment(IEntity2 transaction, IEntity2 invoice, IEntity2 payment)
        {
            InvoiceStatus invoiceStatus = (InvoiceStatus)invoice.Fields[InvoiceFields.Status].CurrentValue;
            decimal paymentAmount = (decimal)payment.Fields[PaymentFields.Amount].CurrentValue;
            PaymentStatus2 paymentStatus = (PaymentStatus2)payment.Fields[PaymentFields.PaymentStatus].CurrentValue;
            TransactionStatus transactionStatus = (TransactionStatus)transaction.Fields[TransactionFields.Status].CurrentValue;
            bool paymentReturned = (bool)payment.Fields[PaymentFields.PaymentReturned].CurrentValue;
            

            if (paymentStatus == PaymentStatus2.Success && paymentReturned)
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    decimal delinquentAmount = (decimal?)transaction.Fields[TransactionFields.DelinquentAmount].CurrentValue ?? 0;

                    // For a delinquent invoice, only TransactionStatus is set to Active and Status
                    // is kept. Otherwise both fields become Active.
                    if (invoiceStatus == InvoiceStatus.Delinquent)
                    {                        
                        transaction.SetNewFieldValue(TransactionFields.TransactionStatus, TransactionStatus.Active);
                    }
                    else
                    {
                        transaction.SetNewFieldValue(TransactionFields.Status, TransactionStatus.Active);
                        transaction.SetNewFieldValue(TransactionFields.TransactionStatus, TransactionStatus.Active);
                    }

                    decimal remainingBalance = 0;

                    if (!IsOngoingTransaction(transaction))
                    {
                        // The remaining balance is recalculated only for transactions that are not
                        // ongoing, matching the payment path.
                        remainingBalance = CalcRemainingBalanceAfterVoidOrRefundPayment(transaction, invoice, paymentAmount);
                        transaction.SetNewFieldValue(TransactionFields.RemainingBalance, remainingBalance);
                    }

                    adapter.SaveEntity(transaction, true);
                }
                return transaction;
            }

            return transaction;
        }

        /// <summary>
        /// Sets the contract's Status to the value that GetContractStatus returns for FullFilled,
        /// and saves it through the caller's adapter. If that value is null or empty, the contract
        /// is neither changed nor saved.
        /// </summary>
        internal static void FullFillContract(IEntity2 contract, G4DataAdapter adapter)
        {
            var status = GetContractStatus(ContractStatus.FullFilled, adapter);
            if (!string.IsNullOrEmpty(status))
            {
                contract.SetNewFieldValue("Status", status);
                adapter.SaveEntity(contract);
            }
        }

        /// <summary>
        /// Returns the active percentage per tax code in effect on the given date. The result is
        /// empty when no Tax object definition exists.
        /// </summary>
        private static Dictionary<string, decimal> FindTaxRates(DateTime effectiveDate)
        {
            Dictionary<string, decimal> ret = new Dictionary<string, decimal>();
            var taxDef = OrganizationData.FindObjectEntity("Tax");
            if (taxDef != null)
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // Rows are ordered by code and then by newest StartDate first, limited to
                    // rates starting on or before the date.
                    DataTable taxTable = adapter.ExecuteSQL(string.Format("SELECT Tax.CodeName, [Percent], StartDate, [Active] FROM Custom.Tax INNER JOIN Custom.TaxRate ON Tax = Tax.ID WHERE StartDate <= '{0}' ORDER BY CodeName, StartDate DESC", effectiveDate.ToString("yyyy-MM-dd HH:mm:ss")));

                    foreach (DataRow row in taxTable.Rows)
                    {
                        // Rows with no code or an inactive rate are skipped. As a result, if the
                        // newest rate is inactive, the next older active rate for that code is
                        // used.
                        if (row["CodeName"] != DBNull.Value && (bool)row["Active"])
                        {
                            string taxCode = (string)row["CodeName"];
                            // Only the first qualifying row per code is kept. Example: rates of 5
                            // and then 6 both starting before the date arrive with 6 first, so 6
                            // is stored.
                            if (!ret.ContainsKey(taxCode))
                            {
                                ret.Add(taxCode, (decimal)row["Percent"]);
                            }
                        }
                    }
                }
            }
            return ret;
        }

        private static EntityCollection<CommonEntityBase> TryCreateScheduledInvoices(IEntity2 transaction, IList<CommonEntityBase> existingScheduledInvoices, bool append)
        {
            // Tax rates are fixed by the transaction's CreatedDate, not by each invoice's due
            // date, so every generated invoice uses the same rates.
            Dictionary<string, decimal> taxRates = FindTaxRates((DateTime)transaction.Fields["CreatedDate"].CurrentValue);
            return TryCreateScheduledInvoices(transaction, existingScheduledInvoices, append, taxRates);
        }

        private static EntityCollection<CommonEntityBase> TryCreateScheduledInvoices(IEntity2 transaction, IList<CommonEntityBase> existingScheduledInvoices, bool append, Dictionary<string, decimal> taxRates)
        {
            // Passing null for past payments means payments for invoices generated as already paid
            // are still created but not collected for the caller.
            return TryCreateScheduledInvoices(transaction, existingScheduledInvoices, append, taxRates, null);
        }
        /// <summary>
        /// Builds the invoices a recurring transaction is due and returns them in a collection
        /// created with the Invoice factory. The paths also set the transaction's next due date or
        /// status fields.
        /// </summary>
        private static EntityCollection<CommonEntityBase> TryCreateScheduledInvoices(IEntity2 transaction, IList<CommonEntityBase> existingScheduledInvoices, bool append, Dictionary<string, decimal> taxRates, EntityCollection<CommonEntityBase> pastPayments)
        {
            var invoiceFactory = CustomObjectEntityFactory.GetEntityFactory("Invoice");
            EntityCollection<CommonEntityBase> invoices = new EntityCollection<CommonEntityBase>(invoiceFactory);

            Guid recurrenceID = (Guid)transaction.Fields[TransactionFields.RecurrenceID].CurrentValue;
            var recurrenceEntity = GetRecurrece(recurrenceID);

            DateTime lastOccurence;

            // In append mode, generation resumes the day after the latest invoice due date. For
            // example, a latest due date on the 10th starts the search on the 11th. With no
            // invoices yet, it starts at the recurrence start date.
            if (append)
            {
                var latestInvoiceDueDate = GetLatestInvoiceDueDate((Guid)transaction.Fields[0].CurrentValue);
                if (latestInvoiceDueDate == null)
                {
                    lastOccurence = recurrenceEntity.StartDate;
                }
                else
                {
                    lastOccurence = latestInvoiceDueDate.Value;
                    lastOccurence = lastOccurence.AddDays(1);
                }
            }
            else
            {
                // we only want to add first time
                TransactionStatus st = (TransactionStatus)transaction.Fields[TransactionFields.Status].CurrentValue;
                // First-time generation is skipped for InActive, Void and Closed transactions, and
                // an empty collection is returned.
                if (st == TransactionStatus.InActive || st == TransactionStatus.Void || st == TransactionStatus.Closed)
                {
                    return invoices;
                }

                lastOccurence = recurrenceEntity.StartDate;
            }

            if (IsOngoingTransaction(transaction))
            {
                // The first search starts one day before lastOccurence, while later searches start
                // from the last generated date itself.
                DateTime? nextInvoiceDueDate = RecurrenceSharedBL.GetNextOccurrence(recurrenceEntity, lastOccurence.AddDays(-1));

                int newlyCreatedInvoices = 0;
                DateTime? earliestDueDate = null;

                bool hasPaidInvoice = false;
                while (nextInvoiceDueDate != null)
                {
                    // Stops once new unpaid invoices plus existing scheduled ones reach
                    // MaxScheduledInvoiceCount. Invoices marked as paid do not count, so with a
                    // cap of 3 and 1 existing, at most 2 unpaid invoices are added.
                    if (newlyCreatedInvoices + existingScheduledInvoices.Count >= MaxScheduledInvoiceCount)
                    {
                        break;
                    }
                    
                    bool invoicePaid = false;
                    // CheckInvoiceDate decides from the due date whether this invoice is created
                    // as already paid. The false passed in is only its starting value.
                    invoicePaid = CheckInvoiceDate(nextInvoiceDueDate, invoicePaid);

                    decimal invoiceAmount = (decimal)transaction.Fields[TransactionFields.TotalAmount].CurrentValue;
                    CustomObjectEntity newInvoice = CreateNewInvoice(transaction, nextInvoiceDueDate.Value, invoiceAmount, taxRates, invoicePaid);
                    invoices.Add(newInvoice);
                    // The earliest unpaid due date becomes NextPaymentDueDate. If every generated
                    // invoice was paid, or none were generated, that field is set to null.
                    if (!invoicePaid)
                    {
                        newlyCreatedInvoices++;
                        if (earliestDueDate == null)
                        {
                            earliestDueDate = nextInvoiceDueDate;
                        }
                    }
                    if (invoicePaid)
                    {
                        // Each invoice created as paid gets a payment recorded and processed
                        // in-house, and the payment is added to pastPayments when the caller
                        // supplied a collection.
                        var newPayment = AddPaymentRecordForPaidInvoice(invoiceAmount, newInvoice);
                        if (pastPayments != null)
                        {
                            pastPayments.Add(newPayment as CommonEntityBase);
                        }
                        hasPaidInvoice = true;
                    }
                    lastOccurence = nextInvoiceDueDate.Value;
                    nextInvoiceDueDate = RecurrenceSharedBL.GetNextOccurrence(recurrenceEntity, lastOccurence);
                }

                transaction.SetNewFieldValue(TransactionFields.NextPaymentDueDate, earliestDueDate);

                // If any invoice was generated as paid, the transaction is marked Active in both
                // status fields.
                if (hasPaidInvoice)
                {
                    transaction.SetNewFieldValue(TransactionFields.Status, TransactionStatus.Active);
                    transaction.SetNewFieldValue(TransactionFields.TransactionStatus, TransactionStatus.Active);
                }
            }
            else
            {
                // For limited recurrence, we generate all invoices before transaction ends, including invoices already due.
                DateTime transactionEndDate = GetTransactionEndDate(transaction, recurrenceEntity);

                // modify the StartDate to the latest invoice recorded. If there is no invoice, this won't change the StartDate
                var invoiceDates = RecurrenceSharedBL.GetOccurenceList(recurrenceEntity, lastOccurence, transactionEndDate);

                // This totals the amounts of invoices generated as paid. UpdateTransactionStatus
                // receives it along with the dates.
                decimal paidPayment = 0;

                for (int counter=0; counter < invoiceDates.Count;counter++)
                {
                    // The amount for each date comes from CalcNextInvoiceAmount. A date whose
                    // amount is zero or negative produces no invoice.
                    decimal invoiceAmount = CalcNextInvoiceAmount(transaction, invoiceDates[counter], recurrenceEntity);
                    if (invoiceAmount > 0)
                    {
                        bool isFirst = false;
                        isFirst = CheckInvoiceDate(invoiceDates[counter], isFirst);
                        CustomObjectEntity newInvoice = CreateNewInvoice(transaction, invoiceDates[counter], invoiceAmount, taxRates, isFirst);
                        invoices.Add(newInvoice);
                        if (isFirst)
                        {
                            paidPayment += invoiceAmount;
                            var payment = AddPaymentRecordForPaidInvoice(invoiceAmount, newInvoice);
                            if (pastPayments != null)
                            {
                                pastPayments.Add(payment as CommonEntityBase);
                            }
                        }
                    }
                }

                // The transaction status is updated only when at least one occurrence date fell
                // before the end date.
                if (invoiceDates.Count > 0)
                {
                    UpdateTransactionStatus(transaction, recurrenceEntity, invoiceDates, paidPayment);
                }
            }

            // The collection holds every invoice built here, both paid and unpaid. The payment
            // path calls this method without using the returned value.
            return invoices;
        }

        /// <summary>
        /// Add a new payment for an already paid invoice and process it in house
        /// </summary>
        private static IEntity2 AddPaymentRecordForPaidInvoice(decimal invAmount, CustomObjectEntity invoice)
        {
            // A payment for the full invoice amount is created and saved, then processed in-house
            // with SkipFirstPayment. The processed entity is what gets returned.
            IEntity2 payment = CreateAndSavePayment(invoice, invAmount);
            payment = ProcessPaymentInHouse(payment, InvoiceActionType.SkipFirstPayment);
            return payment;
        }
        #endregion

    }
}
