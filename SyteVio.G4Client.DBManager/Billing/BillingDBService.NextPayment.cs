/*
 * Computes and stores a transaction's next payment due date and amount from its invoices, and
 * moves open invoices from one payment processor to another. UpdateTransactionNextPaymentInfo
 * picks one qualifying New or Delinquent invoice; for non-ongoing transactions it then sums
 * amounts through CalcNextTransactionPaymentAmount. UpdateNextPaymentAmountForTransaction
 * recomputes only the amount from a due date already stored. The billing-setting properties
 * refetch the first BillingSetting row on every read, and the methods here open a fresh
 * G4DataAdapter for each database step rather than sharing one. GetNextInvoice walks scheduled
 * invoices, releasing an on-hold invoice whose due date has passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager.Billing 
{
    public static partial class BillingDBService
    {
        /// <summary>
        /// Fetches the transaction's invoices whose Status is New or Delinquent, switches those
        /// whose Processor equals oldProcessor to newProcessor, and saves the collection; Processor
        /// must be non-null on every fetched invoice or the int cast throws.
        /// </summary>
        internal static void ChangeProcessorForScheduledInvoices(Guid transactionId, int oldProcessor, int newProcessor)
        {
            CustomObjectEntityFactory factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("Invoice");
            EntityCollection<CommonEntityBase> invoices = new EntityCollection<CommonEntityBase>(factory);
            // This entity is never saved; it only supplies field objects for building the
            // predicates below.
            IEntity2 invoice = factory.Create();
            IEntityField2 statusField = invoice.Fields["Status"];
            IEntityField2 transactionIdField = invoice.Fields["TransactionID"];
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(transactionIdField, null, ComparisonOperator.Equal, transactionId));
            // The status tests sit in their own nested expression so the OR stays inside it,
            // giving TransactionID = id AND (Status = New OR Status = Delinquent).
            PredicateExpression statusPredicateExpressionPast = new PredicateExpression();
            statusPredicateExpressionPast.Add(new FieldCompareValuePredicate(statusField, null, ComparisonOperator.Equal, (int)SyteVio.G4Client.Shared.Enums.InvoiceStatus.New));
            statusPredicateExpressionPast.AddWithOr(new FieldCompareValuePredicate(statusField, null, ComparisonOperator.Equal, (int)SyteVio.G4Client.Shared.Enums.InvoiceStatus.Delinquent));
            bucket.PredicateExpression.Add(statusPredicateExpressionPast);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(invoices, bucket);
                foreach (IEntity2 inv in invoices)
                {
                    int processor = (int)inv.Fields["Processor"].CurrentValue;
                    if (processor == oldProcessor)
                    {
                        inv.SetNewFieldValue("Processor", newProcessor);
                    }
                }
                adapter.SaveEntityCollection(invoices);
            }
        }

        /// <summary>
        /// Loads the transaction and either recomputes NextPaymentAmount from the stored
        /// NextPaymentDueDate or clears it, then saves without refetching. Calc throws for ongoing
        /// transactions, so callers must only pass non-ongoing ones that have a due date. With
        /// Guid.Empty, GetTransaction returns a new transaction, which is saved here with a null
        /// amount.
        /// </summary>
        internal static void UpdateNextPaymentAmountForTransaction(Guid transactionId)
        {
            IEntity2 transaction = GetTransaction(transactionId);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                if (transaction.Fields[TransactionFields.NextPaymentDueDate].CurrentValue != null)
                {
                    EntityCollection<CommonEntityBase> scheduledInvoices = GetExistingInvoices(transaction);
                    decimal paymentAmount = CalcNextTransactionPaymentAmount(transaction, scheduledInvoices);
                    transaction.SetNewFieldValue(TransactionFields.NextPaymentAmount, paymentAmount);
                }
                else
                {
                    transaction.SetNewFieldValue(TransactionFields.NextPaymentAmount, null);
                }
                adapter.SaveEntity(transaction, false);
            }
        }

        /// <summary>
        /// Sums two parts: the RemainingBalance of New invoices due on or before the transaction's
        /// NextPaymentDueDate, plus Delinquent balances that qualify by payment method. Example:
        /// due date the 1st of March; New invoices due 1 Feb (50) and 1 Apr (50), plus a delinquent
        /// invoice with no finance info (20), gives 50 + 20 = 70. NextPaymentDueDate must be set
        /// whenever a New invoice exists, or the DateTime cast throws.
        /// </summary>
        public static decimal CalcNextTransactionPaymentAmount(IEntity2 transaction, EntityCollection<CommonEntityBase> existingInvoices)
        {
            if (IsOngoingTransaction (transaction))
                throw new InvalidOperationException("The method is only for non-ongoing transactions.");
            decimal totalDueAmount = 0;
            foreach (IEntity2 invoice in existingInvoices)
            {
                if ((int)invoice.Fields[InvoiceFields.Status].CurrentValue == (int)SyteVio.G4Client.Shared.Enums.InvoiceStatus.New && 
                    (DateTime)invoice.Fields[InvoiceFields.InvoiceDueDate].CurrentValue <= (DateTime)transaction.Fields[TransactionFields.NextPaymentDueDate].CurrentValue)
                {
                    totalDueAmount += (decimal)invoice.Fields[InvoiceFields.RemainingBalance].CurrentValue;
                }
            }

            decimal totalDelinquentAmount = 0;
            // This loop casts each item to CustomObjectEntity, so the collection must hold that
            // type.
            foreach (CustomObjectEntity invoice in existingInvoices)
            {
                if ((int)invoice.Fields[InvoiceFields.Status].CurrentValue == (int)SyteVio.G4Client.Shared.Enums.InvoiceStatus.Delinquent)
                {
                    // Delinquent invoices with no finance info or no processor count in full,
                    // whatever their dates.
                    if (invoice.Fields[InvoiceFields.FinanceInfoID].CurrentValue == null ||
                        (int) invoice.Fields[InvoiceFields.Processor].CurrentValue == (int) SyteVio.G4Client.Shared.Enums.CreditCardProcessor.None)
                    {
                        totalDelinquentAmount += (decimal) invoice.Fields[InvoiceFields.RemainingBalance].CurrentValue;
                    }
                    else
                    {
                        // Each card or EFT delinquent invoice costs a FinanceInfo fetch here, plus
                        // a billing-setting fetch per property read below.
                        int fiType = GetFinanceInfoType ((Guid) invoice.Fields[InvoiceFields.FinanceInfoID].CurrentValue);
                        if (fiType == 1) // eft bank account
                        {
                            // The field-object test passes whenever the field exists; null date
                            // values are filtered by the HasValue checks that follow.
                            if (ProcessDelinquentAmountForEFT && invoice.Fields[InvoiceFields.NextBillingDate] != null)
                            {
                                DateTime? nextBillingDate = (DateTime?) invoice.Fields[InvoiceFields.NextBillingDate].CurrentValue;
                                DateTime? nextPaymentDueDate =
                                    (DateTime?) transaction.Fields[TransactionFields.NextPaymentDueDate].CurrentValue;
                                if (nextBillingDate.HasValue && nextPaymentDueDate.HasValue &&
                                    nextBillingDate.Value <= nextPaymentDueDate.Value)
                                {
                                    totalDelinquentAmount += (decimal) invoice.Fields[InvoiceFields.RemainingBalance].CurrentValue;
                                }
                            }
                        }
                        else if (ProcessDelinquentAmountForCC) // credit card (normal auth payment)
                        {
                            totalDelinquentAmount += (decimal)invoice.Fields[InvoiceFields.RemainingBalance].CurrentValue;
                        }
                    }
                }
            }
            return totalDueAmount + totalDelinquentAmount;
        }

        /// <summary>
        /// Unboxing throws if Ongoing is null.
        /// </summary>
        private static bool IsOngoingTransaction(IEntity2 transaction)
        {
            return (bool)transaction.Fields[TransactionFields.Ongoing].CurrentValue;
        }

        /// <summary>
        /// Field index 0 is set to the id so the fetch loads that FinanceInfo row; its Type must be
        /// non-null for the int cast.
        /// </summary>
        private static int GetFinanceInfoType(Guid financeInfoId)
        {
            IEntity2 financeInfo = new CustomObjectEntity("FinanceInfo");
            financeInfo.SetNewFieldValue(0, financeInfoId);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntity(financeInfo);
            }
            return (int)financeInfo.Fields[FinanceInfoFields.Type].CurrentValue;
        }

        /// <summary>
        /// Missing or null setting reads as false; every access fetches the setting row again.
        /// </summary>
        public static bool ProcessDelinquentAmountForCC
        {
            get 
            {
                IEntity2 billingSetting = GetBillingSettingRecord();
                object val = billingSetting.Fields[BillingSettingFields.ProcessDelinquentAmountCC].CurrentValue;
                if (val == null) return false;
                return (bool) val;
            }
        }

        /// <summary>
        /// Falls back to 12 when the setting is unset. The stored decimal is truncated toward zero,
        /// so 12.7 gives 12; values outside the int range make decimal.ToInt32 throw
        /// OverflowException.
        /// </summary>
        public static int MaxScheduledInvoiceCount
        {
            get 
            {
                IEntity2 billingSetting = GetBillingSettingRecord();
                object val = billingSetting.Fields[BillingSettingFields.NumberOfOngoingInvoices].CurrentValue;
                if (val == null) return 12;
                return decimal.ToInt32((decimal)val);
            }
        }

        /// <summary>
        /// Fetches all BillingSetting rows unfiltered and uses the first; with no rows it returns a
        /// fresh entity, so the properties above fall back to their null defaults.
        /// </summary>
        private static IEntity2 GetBillingSettingRecord()
        {
            CustomObjectEntityFactory factory = (CustomObjectEntityFactory)CustomObjectEntityFactory.GetEntityFactory("BillingSetting");
            EntityCollection<CommonEntityBase> coll = new EntityCollection<CommonEntityBase>(factory);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(coll, null);
            }
            if (coll.Count > 0)
                return coll[0];
            return factory.Create(); // return empty entity
        }

        public static bool ProcessDelinquentAmountForEFT
        {
            get 
            {
                IEntity2 billingSetting = GetBillingSettingRecord();
                object val = billingSetting.Fields[BillingSettingFields.ProcessDelinquentAmountEFT].CurrentValue;
                if (val == null) return false;
                return (bool) val;
            }
        }

        /// <summary>
        /// NotInAgreement clears both next-payment fields and saves; other finished statuses return
        /// without saving. NotInAgreement is tested first because IsTransactionFinished also
        /// includes it, so swapping the branches would leave its stale values in place.
        /// </summary>
        public static void UpdateTransactionNextPaymentInfo(Guid transactionId)
        {
            IEntity2 transaction = GetTransaction(transactionId);
            if ((int)transaction.Fields[TransactionFields.Status].CurrentValue == (int)SyteVio.G4Client.Shared.Enums.TransactionStatus.NotInAgreement)
            {
                transaction.SetNewFieldValue(TransactionFields.NextPaymentAmount, null);
                transaction.SetNewFieldValue(TransactionFields.NextPaymentDueDate, null);

            }
            else if (IsTransactionFinished(transaction))
            {
                return;
            }
            else
            {
                // The scan takes the first qualifying invoice in the order GetExistingInvoices
                // returns. A New invoice, a delinquent one without finance info or processor, or a
                // delinquent card invoice (card setting on) ends the scan. A delinquent EFT
                // invoice is only kept as a fallback, and only the first one. Example: [Delinquent
                // EFT, next billing the 10th, 30; New due the 15th, 40] gives the 15th and 40.
                DateTime? nextDelinquentInvoiceDueDate = null;
                IEntity2 nextDelinquentInvoice = null;
                DateTime? nextDelinquentEftInvoiceDueDate = null;
                IEntity2 nextDelinquentEftInvoice = null;
                EntityCollection<CommonEntityBase> existingInvoices = GetExistingInvoices(transaction);
                foreach (IEntity2 invoice in existingInvoices)
                {
                    int status = (int) invoice.Fields[InvoiceFields.Status].CurrentValue;
                    if (
                        status == (int) SyteVio.G4Client.Shared.Enums.InvoiceStatus.Delinquent ||
                        status == (int) SyteVio.G4Client.Shared.Enums.InvoiceStatus.New 
                        )
                    {
                        if (status == (int) SyteVio.G4Client.Shared.Enums.InvoiceStatus.Delinquent)
                        {
                            if (invoice.Fields[InvoiceFields.FinanceInfoID].CurrentValue == null ||
                                (int) invoice.Fields[InvoiceFields.Processor].CurrentValue ==
                                (int) SyteVio.G4Client.Shared.Enums.CreditCardProcessor.None)
                            {
                                // cash or credit
                                nextDelinquentInvoiceDueDate = (DateTime)invoice.Fields[InvoiceFields.InvoiceDueDate].CurrentValue;
                                nextDelinquentInvoice = invoice;
                                break;
                            }
                            // A delinquent card invoice with the card setting off matches neither
                            // branch and the scan moves on.
                            int fiType = GetFinanceInfoType ((Guid) invoice.Fields[InvoiceFields.FinanceInfoID].CurrentValue);
                            if (fiType == 1) // eft bank account
                            {
                                if (ProcessDelinquentAmountForEFT)
                                {
                                    if (!nextDelinquentEftInvoiceDueDate.HasValue && invoice.Fields[InvoiceFields.NextBillingDate] != null)
                                    {
                                        nextDelinquentEftInvoiceDueDate = (DateTime?) invoice.Fields[InvoiceFields.NextBillingDate].CurrentValue;
                                        nextDelinquentEftInvoice = invoice;
                                    }
                                }
                            }
                            else if (ProcessDelinquentAmountForCC) // credit card (normal auth payment)
                            {
                                nextDelinquentInvoiceDueDate = (DateTime)invoice.Fields[InvoiceFields.InvoiceDueDate].CurrentValue;
                                nextDelinquentInvoice = invoice;
                                break;
                            }

                        }
                        // This test only matches New invoices, since a delinquent one never
                        // reaches here with this status.
                        if (status == (int) SyteVio.G4Client.Shared.Enums.InvoiceStatus.New)
                        {
                            nextDelinquentInvoiceDueDate = (DateTime) invoice.Fields[InvoiceFields.InvoiceDueDate].CurrentValue;
                            nextDelinquentInvoice = invoice;
                            break;
                        }
                    }
                }
                decimal? nextPaymentAmount = null;
                if (nextDelinquentInvoiceDueDate.HasValue)
                {
                    nextPaymentAmount = (decimal) nextDelinquentInvoice.Fields[InvoiceFields.RemainingBalance].CurrentValue;
                }
                // The EFT invoice is used only when no other invoice was chosen; its
                // NextBillingDate becomes the due date.
                if (!nextDelinquentInvoiceDueDate.HasValue && nextDelinquentEftInvoiceDueDate.HasValue)
                {
                    nextDelinquentInvoiceDueDate = nextDelinquentEftInvoiceDueDate;
                    nextPaymentAmount = (decimal) nextDelinquentEftInvoice.Fields[InvoiceFields.RemainingBalance].CurrentValue;
                }
                // This sets the due date even when null, clearing it, and must precede Calc below,
                // which compares against the stored NextPaymentDueDate.
                transaction.SetNewFieldValue(TransactionFields.NextPaymentDueDate, nextDelinquentInvoiceDueDate);
                // Ongoing transactions take the chosen invoice's balance alone; non-ongoing ones
                // with a date take the summed total; otherwise the amount is cleared.
                if (IsOngoingTransaction(transaction))
                {
                    transaction.SetNewFieldValue(TransactionFields.NextPaymentAmount, nextPaymentAmount);
                }
                else if (nextDelinquentInvoiceDueDate.HasValue)
                {
                    decimal totalAmount = CalcNextTransactionPaymentAmount(transaction, existingInvoices);
                    transaction.SetNewFieldValue(TransactionFields.NextPaymentAmount, totalAmount);
                }
                else
                {
                    transaction.SetNewFieldValue(TransactionFields.NextPaymentAmount, null);
                }
            }
            // Reached by the NotInAgreement branch and the computed branch; finished transactions
            // returned earlier.
            using (G4DataAdapter adapter = new G4DataAdapter())
                adapter.SaveEntity(transaction, false);
        }

        /// <summary>
        /// Canceled, Cashout, NotInAgreement, Completed and Assigned count as finished; Status must
        /// be non-null.
        /// </summary>
        private static bool IsTransactionFinished(IEntity2 transaction)
        {
            int status = (int)transaction.Fields[TransactionFields.Status].CurrentValue;
            return status == (int) SyteVio.G4Client.Shared.Enums.TransactionStatus.Canceled ||
                    status == (int) SyteVio.G4Client.Shared.Enums.TransactionStatus.Cashout ||
                    status == (int) SyteVio.G4Client.Shared.Enums.TransactionStatus.NotInAgreement ||
                    status == (int) SyteVio.G4Client.Shared.Enums.TransactionStatus.Completed ||
                    status == (int) SyteVio.G4Client.Shared.Enums.TransactionStatus.Assigned;
        }
        /// <summary>
        /// A non-empty id loads the row by setting field 0 and fetching. Guid.Empty yields a new,
        /// unsaved transaction with a fresh id, Save status, zero TransactionStatus, no payment
        /// status and the current session user's location.
        /// </summary>
        private static IEntity2 GetTransaction(Guid transactionId)
        {
            IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory("Transaction");
            IEntity2 transaction = factory.Create();
            if (transactionId != Guid.Empty)
            {
                transaction.SetNewFieldValue(0, transactionId);
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntity(transaction);
                }
            }
            else
            {
                transaction.SetNewFieldValue(0, System.Guid.NewGuid());
                transaction.SetNewFieldValue(TransactionFields.Status,(int)SyteVio.G4Client.Shared.Enums.TransactionStatus.Save);
                transaction.SetNewFieldValue(TransactionFields.TransactionStatus, 0);
                transaction.SetNewFieldValue(TransactionFields.LocationId, SessionInfo.Current.User.LocationID);
                transaction.SetNewFieldValue(TransactionFields.PaymentStatus, false);
            }
            return transaction;
        }

        /// <summary>
        /// Returns the first scheduled invoice that is not on hold, or an on-hold one whose due
        /// date is on or before date. That invoice is taken off hold and saved with refetch before
        /// returning, so the call writes to the database. On-hold invoices with a null or later due
        /// date are skipped; null means none qualified. Example: date the 10th, [on hold due the
        /// 12th, on hold due the 8th] releases and returns the second.
        /// </summary>
        public static IEntity2 GetNextInvoice(IEntity2 transaction, DateTime date)
        {
            EntityCollection<CommonEntityBase> scheduledInvoices = GetScheduledInvoices(transaction);
            foreach (IEntity2 invoice in scheduledInvoices)
            {
                if (invoice.Fields[InvoiceFields.OnHold].CurrentValue != null && (bool)invoice.Fields[InvoiceFields.OnHold].CurrentValue)
                {
                    if (invoice.Fields[InvoiceFields.InvoiceDueDate].CurrentValue == null)
                        continue;
                    DateTime invoiceDueDate = (DateTime)invoice.Fields[InvoiceFields.InvoiceDueDate].CurrentValue;
                    if (invoiceDueDate <= date)
                    {
                        invoice.SetNewFieldValue(InvoiceFields.OnHold, false);
                        using (G4DataAdapter adapter = new G4DataAdapter())
                        {
                            adapter.SaveEntity(invoice, true);
                        }
                        return invoice;
                    }
                    continue;
                }
                return invoice;
            }
            return null;
        }

        /// <summary>
        /// Invoices without a RecurrenceID come back as fetched. Otherwise, when fewer than
        /// MaxScheduledInvoiceCount exist, TryCreateScheduledInvoices is asked for more, appended
        /// after the existing ones. Example: 9 existing with a limit of 12 triggers the call; 12
        /// existing does not.
        /// </summary>
        private static EntityCollection<CommonEntityBase> GetScheduledInvoices(IEntity2 transaction)
        {
            EntityCollection<CommonEntityBase> invoices = GetExistingInvoices(transaction, true);
            if (transaction.Fields[TransactionFields.RecurrenceID].CurrentValue == null)
                return invoices;
            if (invoices.Count < MaxScheduledInvoiceCount)
            {
                EntityCollection<CommonEntityBase> newInvoices = TryCreateScheduledInvoices(transaction, invoices, true);
                invoices.AddRange(newInvoices);
            }
            return invoices;
        }
    }
}
