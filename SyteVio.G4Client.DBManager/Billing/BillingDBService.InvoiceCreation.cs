/*
 * Supports limited recurrent billing. It splits a transaction's uninvoiced total across its
 * remaining occurrences, treats each scheduled date before today's local date as paid, and derives
 * the transaction status and next due date from that. It also creates invoices with a per-tax
 * breakdown, works out a transaction's remaining balance when a payment is applied or reversed,
 * and saves payments that are processed in house. UpdateTransactionStatus only changes the
 * transaction entity in memory. Invoices and payments are written through a new G4DataAdapter on
 * each save or fetch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using System.Diagnostics.Contracts;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.G4SharedBL.Recurrence;
using System.Runtime.CompilerServices;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DBManager.Billing
{
    public static partial class BillingDBService
    {
        /// <summary>
        /// Sets the status fields, next due date and remaining balance on the transaction, without
        /// saving it. A date counts as paid when it is before today (see CheckInvoiceDate). All
        /// dates past gives CompletedPaid, some past gives PartiallyPaid, and none past leaves
        /// Active.
        /// </summary>
        private static void UpdateTransactionStatus(IEntity2 transaction, RecurrenceEntity recurrence, List<DateTime> dates, decimal PaidAmount)
        {

            int paidInvoices = NumberPaidInvoices(dates);
            TransactionStatus status = TransactionStatus.Active;
            TransactionStatus2 transStatus2 = TransactionStatus2.Active;
            // An empty list also lands here, since 0 equals 0, so no dates means CompletedPaid
            // with a null next due date.
            if (paidInvoices == dates.Count)
            {
                status = TransactionStatus.CompletedPaid;
                transStatus2 = TransactionStatus2.CompletedPaid;

            }
            else if (paidInvoices > 0)
            {
                status = TransactionStatus.PartiallyPaid;
                transStatus2 = TransactionStatus2.PartiallyPaid;
            }

            DateTime? nextDueDate = null;
            // Takes the first date in list order that is today or later, so the result is the
            // earliest upcoming date only if the list is sorted ascending; it stays null when
            // every date is past.
            for (int i = 0; i < dates.Count; i++)
            {
                var paidInvoice = false;
                paidInvoice =   CheckInvoiceDate(dates[i], paidInvoice);
                if (!paidInvoice)
                {
                    nextDueDate = dates[i];
                    break;
                }
            }

            // RemainingBalance must hold a decimal for this cast. The subtraction is not clamped,
            // so a PaidAmount larger than the balance leaves it negative.
            var remainingBalance = (decimal)transaction.Fields[TransactionFields.RemainingBalance].CurrentValue;
            transaction.SetNewFieldValue(TransactionFields.RemainingBalance, remainingBalance - PaidAmount);
            // Status and TransactionStatus are two fields kept in step with matching values from
            // the two enums.
            transaction.SetNewFieldValue(TransactionFields.Status, (int)status);
            transaction.SetNewFieldValue(TransactionFields.TransactionStatus, (int)transStatus2);
            transaction.SetNewFieldValue(TransactionFields.NextPaymentDueDate, nextDueDate);
        }

        /// <summary>
        /// Adds up, over the dates before today, the amount CalcNextInvoiceAmount gives for each
        /// date. Dates whose amount is zero or less add nothing.
        /// </summary>
        private static decimal GetPaidAmountBeforeToday(IEntity2 transaction, RecurrenceEntity recurrence, List<DateTime> dates)
        {
            Decimal paidAmountBeforeToday = 0;
            for (int i = 0; i < dates.Count; i++)
            {
                // The amount is worked out before the date check. Each call reads the existing
                // invoices again, and those stay the same between iterations. So each date's
                // amount depends on how many occurrences remain from that date, not on amounts
                // counted for earlier dates.
                decimal invoiceAmount = CalcNextInvoiceAmount(transaction, dates[i], recurrence);
                if (invoiceAmount > 0)
                {
                    var paidInvoice = false;
                    paidInvoice = CheckInvoiceDate(dates[i], paidInvoice);
                    if (paidInvoice)
                    {
                        paidAmountBeforeToday = paidAmountBeforeToday + invoiceAmount;
                    }
                }
            }

            return paidAmountBeforeToday;
        }

        /// <summary>
        /// Counts the dates that CheckInvoiceDate treats as paid, that is, those before today.
        /// </summary>
        private static int NumberPaidInvoices(List<DateTime> dates)
        {
            int paidInvoices = 0;
            for (int i = 0; i < dates.Count; i++)
            {
                var paidInvoice = false;
                paidInvoice = CheckInvoiceDate(dates[i], paidInvoice);
                if (paidInvoice)
                {
                    paidInvoices = paidInvoices + 1;
                }

            }

            return paidInvoices;
        }

        /// <summary>
        /// Returns true when nextDate falls on a day before today, and otherwise returns the
        /// paidInvoice value passed in. Every caller here passes false.
        /// </summary>
        private static bool CheckInvoiceDate(DateTime? nextDate, bool paidInvoice)
        {
            DateTime today = UtcToLocal.Convert(DateTime.UtcNow);
            // Only calendar dates are compared, so a date earlier today is not past. A null
            // nextDate throws at .Value.
            if (nextDate.Value.Date < today.Date)
            {
                paidInvoice = true;
            }

            return paidInvoice;
        }

        /// <summary>
        /// Splits the uninvoiced part of TotalAmount evenly across the occurrences from dueDate to
        /// the end date, rounded to cents. It throws InvalidOperationException when the transaction
        /// has no RecurrenceID or IsOngoingTransaction is true.
        /// </summary>
        public static decimal CalcNextInvoiceAmount(IEntity2 transaction, DateTime dueDate, RecurrenceEntity recurrence)
        {
            if (transaction.Fields[TransactionFields.RecurrenceID].CurrentValue == null || IsOngoingTransaction(transaction))
            {
                throw new InvalidOperationException("This method is only for limited recurrent transactions.");
            }

            var invoices = GetExistingInvoices(transaction);
            var totalAmount = (decimal)transaction.Fields[TransactionFields.TotalAmount].CurrentValue;

            decimal paidAmount = 0;
            // Adds up the Amount of every invoice that is not Canceled. This is the amount already
            // invoiced, whether or not it has been paid.
            foreach (IEntity2 invoice in invoices)
            {
                if ((InvoiceStatus)invoice.Fields[InvoiceFields.Status].CurrentValue != InvoiceStatus.Canceled)
                {
                    paidAmount = paidAmount + (decimal)invoice.Fields[InvoiceFields.Amount].CurrentValue;
                }
            }

            // Returns 0 once the invoices cover the total, so no further invoice is due.
            if (totalAmount <= paidAmount)
            {
                return 0;
            }

            var endDate = GetTransactionEndDate(transaction, recurrence);
            var occurences = RecurrenceSharedBL.GetOccurenceList(recurrence, dueDate, endDate);
            int remainingOcuurances = occurences.Count;
            // No occurrence between dueDate and the end date also yields 0, and this guards the
            // division below.
            if (remainingOcuurances == 0)
            {
                return 0;
            }

            decimal remainingBalance = totalAmount -paidAmount  ;
            decimal amount = remainingBalance / remainingOcuurances;
            // Math.Round without a mode uses banker's rounding (MidpointRounding.ToEven).
            amount = Math.Round(amount, 2);

            // In case the remainder is less than 0.1 use whole amount
            if (remainingBalance - amount < (decimal)0.1)
            {
                // This puts a small leftover on the current invoice. Example: a remaining 0.15
                // over 2 occurrences gives 0.075, which rounds to 0.08; 0.15 - 0.08 = 0.07 is
                // below 0.1, so the amount becomes 0.15.
                amount = remainingBalance;
            }

            return amount;
        }

        /// <summary>
        /// Picks the end date in this order: FinalPayment if set, then the recurrence EndDate, then
        /// FirstPayment. FirstPayment must be non-null when it is the one used.
        /// </summary>
        private static DateTime GetTransactionEndDate(IEntity2 transaction, RecurrenceEntity recurrence)
        {
            DateTime endDate;

            if (transaction.Fields[TransactionFields.FinalPayment].CurrentValue != null)
            {
                endDate = (DateTime)transaction.Fields[TransactionFields.FinalPayment].CurrentValue;
            }
            else if (recurrence != null)
            {
                if (recurrence.EndDate != null)
                {
                    endDate = recurrence.EndDate.Value;
                }
                else
                {
                    endDate = (DateTime)transaction.Fields[TransactionFields.FirstPayment].CurrentValue;
                }
            }
            else
            {
                endDate = (DateTime)transaction.Fields[TransactionFields.FirstPayment].CurrentValue;
            }
            return endDate;
        }

        /// <summary>
        /// Returns the InvoiceDueDate of the transaction's invoice with the latest due date, or
        /// null if it has none.
        /// </summary>
        private static DateTime? GetLatestInvoiceDueDate(Guid transactionId)
        {
            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory("Invoice");
            EntityCollection<CommonEntityBase> invoices = new EntityCollection<CommonEntityBase>(factory);
            // This entity is never saved; it only supplies the field objects for the sort and the
            // filter.
            IEntity2 invoice = factory.Create();
            IEntityField2 invoiceDueDate = invoice.Fields[InvoiceFields.InvoiceDueDate];
            IEntityField2 transactionField = invoice.Fields[InvoiceFields.TransactionID];

            SortExpression invoiceSortExpression = new SortExpression(new SortClause(invoiceDueDate, null, SortOperator.Descending));
            IRelationPredicateBucket filter = new RelationPredicateBucket();

            filter.PredicateExpression.Add(
                new FieldCompareValuePredicate(transactionField, null, ComparisonOperator.Equal, transactionId)
            );

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // A descending sort with a limit of 1 returns only the latest invoice.
                adapter.FetchEntityCollection(invoices, filter, 1, invoiceSortExpression);
            }

            if (invoices.Count == 1)
            {
                return (DateTime)invoices[0].Fields[InvoiceFields.InvoiceDueDate].CurrentValue;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the tax rates that FindTaxRates returns for the transaction's CreatedDate, and
        /// creates an unpaid invoice.
        /// </summary>
        private static CustomObjectEntity CreateNewInvoice(IEntity2 transaction, DateTime dueDate, decimal amount)
        {
            var FindIvoiceTaxrates = FindTaxRates(
                  (DateTime)transaction.Fields["CreatedDate"].CurrentValue);

            return CreateNewInvoice(transaction, dueDate, amount, FindIvoiceTaxrates);
        }

        /// <summary>
        /// Same as the full overload with PaidInvoice false, so the invoice is Pending with
        /// RemainingBalance equal to amount.
        /// </summary>
        private static CustomObjectEntity CreateNewInvoice(IEntity2 transaction, DateTime dueDate, decimal amount, Dictionary<string, decimal> taxRates)
        {
            return CreateNewInvoice(transaction, dueDate, amount, taxRates, false);
        }

        /// <summary>
        /// Builds, saves and returns an invoice for the transaction. A paid invoice gets zero
        /// remaining balance, Paid status, no processor and no finance info; otherwise it is
        /// Pending.
        /// </summary>
        private static CustomObjectEntity CreateNewInvoice(IEntity2 transaction, DateTime dueDate, decimal amount, Dictionary<string, decimal> taxRates, bool PaidInvoice)
        {
            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory("Invoice");
            var invoice = (IEntity2)factory.Create();

            // Field index 0 holds the invoice id. CalcRemainingBalance matches invoices by this
            // same index.
            invoice.SetNewFieldValue(0, Guid.NewGuid());
            invoice.SetNewFieldValue(InvoiceFields.Amount, amount);
            if (PaidInvoice)
            {
                invoice.SetNewFieldValue(InvoiceFields.RemainingBalance, (decimal)0);
            }
            else
            {
                invoice.SetNewFieldValue(InvoiceFields.RemainingBalance, amount);
            }
            invoice.SetNewFieldValue(InvoiceFields.FinanceInfoID, transaction.Fields[TransactionFields.DefaultFinanceInfo].CurrentValue);
            invoice.SetNewFieldValue(InvoiceFields.Processor, transaction.Fields[TransactionFields.Processor].CurrentValue);


            // This has to come after the copy from the transaction, because it overwrites those
            // two values for paid invoices.
            if (PaidInvoice)
            {
                invoice.SetNewFieldValue(InvoiceFields.Processor, (int)ProcessorType.None);
                invoice.SetNewFieldValue(InvoiceFields.FinanceInfoID, null);
            }


            invoice.SetNewFieldValue(InvoiceFields.InvoiceDueDate, dueDate);
            Guid location = (Guid)transaction.Fields[TransactionFields.LocationId].CurrentValue;
            invoice.SetNewFieldValue(InvoiceFields.LocationId, location);
            if (PaidInvoice)
            {
                invoice.SetNewFieldValue(InvoiceFields.Status, (int)InvoiceStatus.Paid);
                invoice.SetNewFieldValue(InvoiceFields.InvoiceStatus, (int)InvoiceStatus.Paid);
            }
            else
            {
                invoice.SetNewFieldValue(InvoiceFields.Status, (int)InvoiceStatus.Pending);
                invoice.SetNewFieldValue(InvoiceFields.InvoiceStatus, (int)InvoiceStatus.Pending);
            }

            invoice.SetNewFieldValue(InvoiceFields.TransactionID, transaction.Fields[TransactionFields.Id].CurrentValue);

            var myfields = OrganizationData.Current.Objects.FirstOrDefault(o => o.TableName == "Invoice").MyFields;

            // calc and assign tax values
            if (transaction.Fields["SubTotal"] != null)
            {
                var taxRate = 0M;

                // Only taxes whose field on the transaction is present and non-zero count toward
                // the combined percentage.
                foreach (var tax in taxRates)
                {
                    var field = transaction.Fields[tax.Key];
                    if (field != null && field.CurrentValue != null && (decimal)field.CurrentValue != 0)
                    {
                        taxRate = taxRate + tax.Value;
                    }
                }

                // Backs the net amount out of the gross amount. Example: amount 10 with rates 5
                // and 7 gives 10 / 1.12 = 8.928…, stored as 8.93.
                var subTotal = amount / (((taxRate) / 100) + 1);
                invoice.SetNewFieldValue("SubTotal", Math.Round(subTotal, 2, MidpointRounding.AwayFromZero));

                // calculate amount of each tax and subtotal,
                taxRate = 0;
                foreach (var tax in taxRates)
                {
                    var field = transaction.Fields[tax.Key];
                    if (field != null && field.CurrentValue != null && (decimal)field.CurrentValue != 0)
                    {
                        // Each tax uses the unrounded subTotal and is rounded away from zero. In
                        // the example, 5% gives 0.45 and 7% gives 0.63, and taxRate now holds
                        // their sum of 1.08.
                        var value = Math.Round((tax.Value * subTotal) / 100, 2, MidpointRounding.AwayFromZero);
                        invoice.SetNewFieldValue(tax.Key, value);
                        taxRate = taxRate + value;
                    }
                }

                // adjust subtotal to get final amount right
                subTotal = (decimal)invoice.Fields["SubTotal"].CurrentValue;
                // Rounding can make the parts miss amount. In the example, 8.93 + 1.08 = 10.01, so
                // the subtotal becomes 8.92 and the parts sum to exactly 10.00.
                if (subTotal + taxRate != amount)
                {
                    subTotal = subTotal + (amount - subTotal - taxRate);
                    invoice.SetNewFieldValue("SubTotal", subTotal);
                }
            }

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // The true argument refetches the entity after saving, so the returned invoice
                // reflects the stored values.
                adapter.SaveEntity(invoice, true);
            }

            return (CustomObjectEntity)invoice;
        }

        /// <summary>
        /// Builds a RecurrenceEntity from the id and fills it with FetchEntity. The result of
        /// FetchEntity is not checked here.
        /// </summary>
        private static RecurrenceEntity GetRecurrece(Guid recurrenceId)
        {
            RecurrenceEntity rec = new RecurrenceEntity(recurrenceId);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntity(rec);
            }
            return rec;
        }

        /// <summary>
        /// Returns the transaction's pending invoices when scheduled, otherwise all its non-pending invoices.
        /// </summary>
        public static EntityCollection<CommonEntityBase> GetExistingInvoices(IEntity2 transaction, bool isScheduled)
        {
            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory("Invoice");
            EntityCollection<CommonEntityBase> invoicesFiltered = new EntityCollection<CommonEntityBase>(factory);

            // The filtering is done in memory on the full invoice list, comparing the Status field
            // as an int.
            EntityCollection<CommonEntityBase> invoices = GetExistingInvoices(transaction);
            foreach (CustomObjectEntity invoice in invoices)
            {
                if (isScheduled)
                {
                    if ((int)((IEntityFieldCore)invoice.Fields[InvoiceFields.Status]).CurrentValue == (int)InvoiceStatus.Pending)
                        invoicesFiltered.Add(invoice);
                }
                else
                {
                    if ((int)((IEntityFieldCore)invoice.Fields[InvoiceFields.Status]).CurrentValue != (int)InvoiceStatus.Pending)
                        invoicesFiltered.Add(invoice);
                }
            }

            return invoicesFiltered;
        }

        /// <summary>
        /// Returns TotalAmount minus what all invoices have settled, counting currentPaymentAmount
        /// as extra payment on the given invoice. Example: total 300; A has 100 with 0 remaining;
        /// B, being paid, has 100 with 100 remaining plus 40 now; C is Uncollectible with 100 and
        /// 60 remaining. Paid is 100 + 40 + 40 = 180, total drops to 240, and the result is 60.
        /// </summary>
        private static decimal CalcRemainingBalance(
            IEntity2 transaction, 
            IEntity2 invoice, 
            decimal currentPaymentAmount)
        {
            var invoices = GetExistingInvoices(transaction);

            var totalAmount = (decimal)transaction.Fields[TransactionFields.TotalAmount].CurrentValue;
            decimal paidAmount = 0;

            foreach (IEntity2 existingInvoice in invoices)
            {
                // The matching invoice's figures come from the passed-in invoice, not the listed
                // copy. An invoice missing from the list has its payment ignored.
                if ((Guid)existingInvoice.Fields[0].CurrentValue == (Guid)invoice.Fields[0].CurrentValue)
                {
                    paidAmount = paidAmount +
                        (decimal)invoice.Fields[InvoiceFields.Amount].CurrentValue -
                        (decimal)invoice.Fields[InvoiceFields.RemainingBalance].CurrentValue + currentPaymentAmount;
                }
                else
                {
                    var remainingBalance = (decimal)existingInvoice.Fields[InvoiceFields.RemainingBalance].CurrentValue;
                    paidAmount = paidAmount +
                        (decimal)existingInvoice.Fields[InvoiceFields.Amount].CurrentValue - remainingBalance;

                    var status = (int)existingInvoice.Fields[InvoiceFields.Status].CurrentValue;
                    // The unpaid part of an Uncollectible invoice is taken off the total, so it no
                    // longer counts as owed.
                    if (status == (int)InvoiceStatus.Uncollectible)
                    {
                        totalAmount = totalAmount - remainingBalance;
                    }
                }
            }
            return totalAmount - paidAmount;
        }

        /// <summary>
        /// Same calculation as CalcRemainingBalance, except that currentPaymentAmount is subtracted
        /// from what the given invoice has settled.
        /// </summary>
        private static decimal CalcRemainingBalanceAfterVoidOrRefundPayment(
            IEntity2 transaction, 
            IEntity2 invoice, 
            decimal currentPaymentAmount)
        {
            var invoices = GetExistingInvoices(transaction);

            var totalAmount = (decimal)transaction.Fields[TransactionFields.TotalAmount].CurrentValue;
            decimal paidAmount = 0;

            foreach (IEntity2 existingInvoice in invoices)
            {
                if ((Guid)existingInvoice.Fields[0].CurrentValue == (Guid)invoice.Fields[0].CurrentValue)
                {
                    // Example: an invoice of 100 with 0 remaining, voided or refunded by 40,
                    // counts as 60 settled.
                    paidAmount = paidAmount +
                        (decimal)invoice.Fields[InvoiceFields.Amount].CurrentValue -
                        (decimal)invoice.Fields[InvoiceFields.RemainingBalance].CurrentValue - currentPaymentAmount;
                }
                else
                {
                    var remainingBalance = (decimal)existingInvoice.Fields[InvoiceFields.RemainingBalance].CurrentValue;
                    paidAmount = paidAmount +
                        (decimal)existingInvoice.Fields[InvoiceFields.Amount].CurrentValue - remainingBalance;

                    var status = (int)existingInvoice.Fields[InvoiceFields.Status].CurrentValue;
                    if (status == (int)InvoiceStatus.Uncollectible)
                    {
                        totalAmount = totalAmount - remainingBalance;
                    }
                }
            }
            return totalAmount - paidAmount;
        }

        /// <summary>
        /// Sets the status, flag and processor fields for the action and then saves the payment.
        /// ACH and External become Pending. Return and Refund set a Pending PaymentStatus, Paid or
        /// Uncollectible as Status, and PaymentReturned. Other actions keep their status.
        /// </summary>
        internal static IEntity2 ProcessPaymentInHouse(IEntity2 payment, InvoiceActionType action)
        {
            if (action == InvoiceActionType.ACHPayment || action == InvoiceActionType.External)
            {
                payment.SetNewFieldValue(PaymentFields.Status, (int)InvoiceStatus.Pending);
                payment.SetNewFieldValue(PaymentFields.PaymentStatus, (int)InvoiceStatus.Pending);
            }
            else if (action == InvoiceActionType.Return)
            {
                payment.SetNewFieldValue(PaymentFields.Status, (int)InvoiceStatus.Paid);
                payment.SetNewFieldValue(PaymentFields.PaymentStatus, (int)InvoiceStatus.Pending);
                payment.SetNewFieldValue(PaymentFields.PaymentReturned, true);
            }
            else if (action == InvoiceActionType.Refund)
            {
                payment.SetNewFieldValue(PaymentFields.Status, (int)InvoiceStatus.Uncollectible);
                payment.SetNewFieldValue(PaymentFields.PaymentStatus, (int)InvoiceStatus.Pending);
                payment.SetNewFieldValue(PaymentFields.PaymentReturned, true);
            }

            // Any payment method other than Cash or Credit is flagged ProcessedExternally.
            if ((PaymentMethod)payment.Fields[PaymentFields.PaymentMethod].CurrentValue != PaymentMethod.Cash &&
                (PaymentMethod)payment.Fields[PaymentFields.PaymentMethod].CurrentValue != PaymentMethod.Credit)
            {
                payment.SetNewFieldValue(PaymentFields.ProcessedExternally, true);
            }

            // Only External keeps its processor; every other action is set to no processor.
            if (action != InvoiceActionType.External)
            {
                payment.SetNewFieldValue(PaymentFields.Processor, (int)ProcessorType.None);
            }

            // Adjustments are saved as manual Approve payments with no EPOS type.
            if ((int)payment.Fields[PaymentFields.PaymentType].CurrentValue == (int)PaymentType.Adjustment)
            {
                payment.SetNewFieldValue(PaymentFields.PaymentType, (int)PaymentType.Approve);
                payment.SetNewFieldValue(PaymentFields.Type, (int)EposType.None);
                payment.SetNewFieldValue(PaymentFields.ManualEntry, true);
            }

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // The workflow events are attached to this adapter only for this save and are
                // cleared right after it.
                DBService.CurrentInstance.SetWorkflowEvents(adapter);
                adapter.SaveEntity(payment, true);
                DBService.CurrentInstance.ClearWorkflowEvents(adapter);
            }

            return payment;
        }
    }
}
