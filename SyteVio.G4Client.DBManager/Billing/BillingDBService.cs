/*
 * Saves billing transaction data and processes invoices, either through a remote billing service
 * gateway or in-house. SaveBillingTransactionData writes the transaction and its related
 * addresses, finance infos, recurrence, invoices and payments through one adapter inside one
 * transaction scope, stamping a resolved location on them. It then creates scheduled invoices for
 * recurrent transactions and fulfills the contract when a non-ongoing transaction is completed.
 * The gateway methods open an API client per call and log out after the gateway call whether it
 * succeeds or throws. The in-house and process-now paths first create and save a payment entity,
 * then process it and update the invoice from the result.
 */
#region

using System;
using System.Data;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Server.G4ServiceInterface;
using SyteVio.G4Server.BillingServiceAPI;
using System.ServiceModel;

#endregion

namespace SyteVio.G4Client.DBManager.Billing
{
    public static partial class BillingDBService
    {
        /// <summary>
        /// Saves everything in tranData and returns the same object, whose entities have been
        /// updated in place by the saves. After the scope completes, it notifies the workflow
        /// engine of the commit only when payments were saved.
        /// </summary>
        internal static BillingTransactionData SaveBillingTransactionData(BillingTransactionData tranData)
        {
            // Checked up front because every later step dereferences tranData.
            if (tranData == null)
                throw new ArgumentNullException("tranData");

            // Set only when payments are saved, so the workflow commit notification after the
            // scope runs only for saves that raised workflow events.
            var useWorkFlow = false;


            // Complete is called only after every save below has run, so an exception in any step
            // leaves the scope uncompleted.
            using (MyTransactionScope t = new MyTransactionScope())
            {
                // A single adapter is shared by all saves, the contract lookup and the
                // fulfillment, so they all run inside the same scope.
                using (G4DataAdapter dataAdapter = new G4DataAdapter())
                {
                    // The location is resolved in order: the container record's LocationId field,
                    // then TransactionLocationId, otherwise Guid.Empty, which means nothing is
                    // stamped. Example: container field X gives X; with no container and
                    // TransactionLocationId Y, the result is Y.
                    Guid locationId = Guid.Empty;
                    if (tranData.TransactionIdContainerRecord != null && tranData.TransactionIdContainerRecord.Fields["LocationId"] != null)
                        locationId = (Guid)tranData.TransactionIdContainerRecord.Fields["LocationId"].CurrentValue;

                    // This also covers a container record whose LocationId field holds Guid.Empty.
                    if (locationId == Guid.Empty && tranData.TransactionLocationId != Guid.Empty)
                        locationId = tranData.TransactionLocationId;

                    // The transaction's LocationId is only set when a location was resolved and it
                    // differs from the current value.
                    if (locationId != Guid.Empty && (Guid)tranData.Transaction.Fields["LocationId"].CurrentValue != locationId)
                        tranData.Transaction.SetNewFieldValue("LocationId", locationId);

                    //save addresses
                    if (tranData.BillingAddresses.Count > 0)
                        dataAdapter.SaveEntityCollection(tranData.BillingAddresses, true, false);

                    //save finance infos
                    if (tranData.FinanceInfos.Count > 0)
                        dataAdapter.SaveEntityCollection(tranData.FinanceInfos, true, false);

                    //save recurrence
                    if (tranData.Recurrence != null)
                        dataAdapter.SaveEntity(tranData.Recurrence, true);

                    //save contract
                    dataAdapter.SaveEntity(tranData.Transaction, true, false);

                    //save invoices
                    if (tranData.Invoices.Count > 0)
                    {
                        // Every invoice takes the resolved location before the collection save.
                        // With no resolved location, the invoices keep their own.
                        foreach (var invoice  in tranData.Invoices )
                        {
                            if (locationId!=Guid.Empty)
                                invoice.SetNewFieldValue(InvoiceFields.LocationId, locationId);
                        }
                        // The invoices are saved after the transaction entity has been saved.
                        dataAdapter.SaveEntityCollection(tranData.Invoices, true, false);
                    }

                    //save payments
                    if (tranData.Payments.Count > 0)
                    {
                        // Payments are stamped with the resolved location just as the invoices
                        // are.
                        foreach (var payment in tranData.Payments)
                        {
                            if (locationId != Guid.Empty)
                                payment.SetNewFieldValue(PaymentFields.LocationId, locationId);
                        }

                        // Workflow events are attached only around the payment save and are
                        // cleared straight after. The later saves through this adapter, such as
                        // the container record, the transaction re-save and the fulfillment,
                        // therefore run without them.
                        useWorkFlow = true;
                        DBService.CurrentInstance.SetWorkflowEvents(dataAdapter);
                        dataAdapter.SaveEntityCollection(tranData.Payments, true, false);
                        DBService.CurrentInstance.ClearWorkflowEvents(dataAdapter);
                    }

                    // Save Transaction ID Record after actual transaction ID has been hooked.
                    if (tranData.TransactionIdContainerRecord != null)
                        dataAdapter.SaveEntity(tranData.TransactionIdContainerRecord,true);
                    // if recurrent transaction, create the scheduled invoices now.
                    if (IsRecurrentTransaction(tranData.Transaction))
                    {
                        // Creates an empty invoice collection that TryCreateScheduledInvoices
                        // fills for the recurrent transaction, using the supplied tax rates and
                        // past payments.
                        var invoicefac = CustomObjectEntityFactory.GetEntityFactory("Invoice");

                        var invoices = new EntityCollection<CommonEntityBase>(invoicefac);
                        var unpaidInvoices = TryCreateScheduledInvoices(tranData.Transaction, invoices, false,
                                                                        tranData.TaxRates, tranData.PastPayments);
                        // The first unpaid scheduled invoice's amount becomes the transaction's
                        // NextPaymentAmount. The transaction is then saved a second time to store
                        // it.
                        if (unpaidInvoices.Count > 0)
                        {
                            tranData.Transaction.SetNewFieldValue(TransactionFields.NextPaymentAmount,
                                                                  unpaidInvoices[0].Fields[InvoiceFields.Amount].
                                                                      CurrentValue);
                            // LocationId is set again before this save so the re-saved transaction
                            // keeps the resolved location.
                            if (locationId != Guid.Empty)
                                tranData.Transaction.SetNewFieldValue(TransactionFields.LocationId,
                                                                      locationId);
                            dataAdapter.SaveEntity(tranData.Transaction, true, false);
                        }
                    }

                    // Complete the contract
                    if (!IsOngoingTransaction(tranData.Transaction))
                    {
                        // Fulfillment only happens for a transaction that is not ongoing and whose
                        // status is Completed. Any other status leaves the contract untouched.
                        int currentTransactionStatus = (int)tranData.Transaction.Fields[TransactionFields.Status].CurrentValue;
                        if (currentTransactionStatus == (int)TransactionStatus.Completed)
                        {
                            // The same adapter is passed in so the contract lookup and the
                            // fulfillment save take part in this scope.
                            IEntity2 fulfillment = FindContractForTransaction((Guid)tranData.Transaction.Fields[TransactionFields.Id].CurrentValue, dataAdapter);
                            if (fulfillment != null)
                                FullFillContract(fulfillment, dataAdapter);
                        }
                    }

                }
                // Reached only when no save threw.
                t.Complete();
            }

            //perform some post-save stuff

            if (useWorkFlow && OperationContext.Current != null)
            {
                // Only inside a WCF call is there a service instance to notify. The committed
                // handler is invoked directly, with a null sender and null arguments, after the
                // scope has ended.
                var instance = (DBService) OperationContext.Current.InstanceContext.GetServiceInstance();
                if (instance != null)
                {
                    instance.WorkflowEngine.G4DataAdapter_TransactionCommitted(null, null);
                }
            }
            return tranData;
        }

        /// <summary>
        /// Returns the GatewayID of each active merchant login whose organization is also active,
        /// for the current session's organization. It returns null when the gateway cannot be
        /// obtained or the login state is neither Authenticated nor Anonymous.
        /// </summary>
        public static DataTable FetchMerchantLogins()
        {
            var apiClient = new APIClientSyteVio(SessionInfo.Current.OrganizationId);

            IG4ServiceGateway gateway = apiClient.GetInstance("G4BillingService");
            if (gateway == null || (apiClient.LoginState != LoginState.Authenticated && apiClient.LoginState != LoginState.Anonymous))
                return null;

            // The organization id is embedded as a quoted literal in the query text sent to the
            // billing service.
            string queryString = string.Format("Select [GatewayID] from [G4BillingService].[custom].[MerchantLogin] a Inner Join [G4BillingService].[custom].[Organization] b on a.OrganizationID=b.ID " +
                            "where [OrganizationId] = '{0}' and a.Active=1 and b.Active=1", SessionInfo.Current.OrganizationId);
            QueryResult result;
            try
            {
                // Logout runs right after a successful query, and also in the catch block when the
                // query throws.
                result = gateway.Query(queryString);
                apiClient.Logout();
            }
            catch(Exception)
            {
                // Errors from Logout are swallowed so that the bare throw below rethrows the
                // query's exception with its stack intact.
                try
                {
                    apiClient.Logout();
                }
                catch
                {
                    // ignored
                }

                throw;
            }

            return result.ViewResult;
        }

        /// Processes an invoice regularly.
        internal static BillingProcessResult ProcessInvoice(Guid invoiceId)
        {
            // Asks the billing service to process the invoice. The call counts as a success only
            // if the gateway reports success and the reloaded invoice is then Completed or
            // InProcess. Any exception is mapped to a result code instead of being thrown.
            var apiClient = new APIClientSyteVio(SessionInfo.Current.OrganizationId);

            IG4ServiceGateway gateway = apiClient.GetInstance(null, true);
            // A missing gateway or an unusable login state is reported as a failed call, and the
            // service is never asked to process the invoice.
            if (gateway == null || (apiClient.LoginState != LoginState.Authenticated && apiClient.LoginState != LoginState.Anonymous))
                return BillingProcessResult.CallToBillingServiceFailed;

            var apiProcessInvoiceRequestData = new APIProcessInvoiceRequestData { InvoiceId = invoiceId };
            ResponseData result;
            try
            {
                result = gateway.Execute(apiProcessInvoiceRequestData);
                apiClient.Logout();

                // charged is set only from the invoice status after reloading, so a gateway
                // success alone is not enough to return Success.
                var charged = false;
                if (result.Success)
                {
                    //We need to grab the invoice to determine if this transaction is now completely paid off for and fulfill contract automatically.
                    //This is important for G4BillingServices that are not using Custom Workflow to do their action after Charge Credit Card.
                    //basically, it catches cases when Service wants own system to do own billing and update transactions directly.
                    var invoice = GetInvoice(invoiceId);
                    if ((int)invoice.Fields[InvoiceFields.Status].CurrentValue == (int)InvoiceStatus.Completed ||
                        (int)invoice.Fields[InvoiceFields.Status].CurrentValue == (int)InvoiceStatus.InProcess)
                    {
                        charged = true;

                        // The card verification value is cleared only when the invoice has a
                        // non-empty finance info id.
                        var financeInfoId = (Guid?) invoice.Fields[InvoiceFields.FinanceInfoID].CurrentValue;
                        if (financeInfoId.HasValue)
                        {
                            Guid? id = financeInfoId;
                            if (id != null)
                            {
                                var emptyGuid = Guid.Empty;

                                if (id != emptyGuid)
                                {
                                    TryClearCVVForFinanceInfo(financeInfoId.Value);
                                }
                            }
                        }
                    }
                }

                // A gateway failure and an invoice that did not reach Completed or InProcess both
                // map to PaymentFailed.
                if (!result.Success)
                {
                    return BillingProcessResult.PaymentFailed;
                }
                
                if (!charged)
                {
                    return BillingProcessResult.PaymentFailed;
                }


                
                return BillingProcessResult.Success;
            }
            catch(Exception e)
            {
                // Exceptions thrown after the gateway call, such as while reloading the invoice,
                // also land here, so Logout can run again. Its errors are ignored.
                try
                {
                    apiClient.Logout();
                }
                catch(Exception )
                {
                }

                // A message naming the FK_Transaction_Organization constraint becomes
                // OrganizationSettingIsMissed. Every other exception becomes
                // CallToBillingServiceFailed.
                if (e.Message.Contains("FK_Transaction_Organization"))
                {
                    return BillingProcessResult.OrganizationSettingIsMissed;
                }
                return BillingProcessResult.CallToBillingServiceFailed;
            }
        }

        /// <summary>
        /// Creates and saves a payment from processNowInfo, then sends it to the billing service or
        /// processes it in-house. The in-house branch always returns Success.
        /// </summary>
        internal static BillingProcessResult ProcessInvoiceWithProcessNowInfo(Guid invoiceId, bool isUsingBillingService, ProcessNowInfo processNowInfo)
        {
            var billingProcessResult = BillingProcessResult.Success;
            var invoice = GetInvoice(invoiceId);
            IEntity2 payment = CreateAndSavePayment(invoice, processNowInfo);
            if (isUsingBillingService)
            {

                // ProcessPayment reloads the payment and sets billingProcessResult through its out
                // parameter. The returned entity's status decides what happens next.
                payment = ProcessPayment((Guid) payment.Fields[PaymentFields.ID].CurrentValue, InvoiceActionType.ProcessNow, out billingProcessResult);

                var paymentStatus = (PaymentStatus) payment.Fields[PaymentFields.Status].CurrentValue;
                // A status other than CompletedSuccessfully or InProcess downgrades only a Success
                // result to PaymentFailed. A failure code already set by ProcessPayment is kept.
                // Only CompletedSuccessfully triggers the fulfillment check; InProcess does not.
                if (paymentStatus != PaymentStatus.CompletedSuccessfully &&
                    paymentStatus != PaymentStatus.InProcess)
                {
                    if (billingProcessResult == BillingProcessResult.Success)
                        billingProcessResult = BillingProcessResult.PaymentFailed;
                }
                else if (paymentStatus == PaymentStatus.CompletedSuccessfully)
                    //We need to grab the invoice to determine if this transaction is now completely paid off for and fulfill contract automatically.
                    //This is important for G4BillingServices that are not using Custom Workflow to do their action after Charge Credit Card.
                    //basically, it catches cases when Service wants own system to do their billing and update transactions directly.
                    FullFillContractIfTransactionCompleted((Guid) invoice.Fields[InvoiceFields.TransactionID].CurrentValue);
            }
            else
            {
                // The invoice is updated from the processed payment only on the in-house path.
                payment = ProcessPaymentInHouse(payment, InvoiceActionType.ProcessNow);
                UpdateInvoiceForPayment(invoice, payment);
            }
            return billingProcessResult;
        }

        /// <summary>
        /// Reloads the transaction and fulfills its contract only when its status is Completed. It
        /// uses its own adapter outside any transaction scope.
        /// </summary>
        private static void FullFillContractIfTransactionCompleted(Guid transactionId)
        {
            IEntity2 t = GetTransaction(transactionId);
            int currentTransactionStatus = (int)t.Fields[TransactionFields.Status].CurrentValue;
            if (currentTransactionStatus != (int)TransactionStatus.Completed)
                return;

            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                IEntity2 fulfillment = FindContractForTransaction((Guid)t.Fields[TransactionFields.Id].CurrentValue, dataAdapter);
                if (fulfillment != null)
                    FullFillContract(fulfillment, dataAdapter);
            }
        }

        /// <summary>
        /// Clears the stored card verification value only when the finance info is in Fetched state
        /// and the value is non-null. In any other case nothing is saved.
        /// </summary>
        private static void TryClearCVVForFinanceInfo(Guid financeInfoId)
        {

            IEntity2 financeInfo = GetFinanceInfo(financeInfoId);
            if (financeInfo.Fields.State == EntityState.Fetched
                && financeInfo.Fields[FinanceInfoFields.CardVerificationValue].CurrentValue != null)
            {
                //if returned from GP, remove cvv2 from G4 db if it's not saved for future
                financeInfo.SetNewFieldValue(FinanceInfoFields.CardVerificationValue, null);
                using (G4DataAdapter dataAdapter = new G4DataAdapter())
                {
                    dataAdapter.SaveEntity(financeInfo);
                }
            }
        }

        /// <summary>
        /// Pays the rest of an invoice in-house. The amount is the remaining balance minus the sum
        /// of payments still InProcess. Example: balance 100, with an InProcess payment of 30 and a
        /// failed one of 20, gives 70. If InProcess payments cover the balance, the amount is zero
        /// or negative and a payment is still created.
        /// </summary>
        internal static void ProcessInvoiceInHouse(Guid invoiceId)
        {
            var invoice = GetInvoice(invoiceId);
            var remainingBalance = (decimal) invoice.Fields[InvoiceFields.RemainingBalance].CurrentValue;
            var invoiceStatus = (InvoiceStatus)invoice.Fields[InvoiceFields.Status].CurrentValue ;
            var paymentAmount = remainingBalance;

            var paymentCollection = GetPaymentsForInvoice((Guid)invoice.Fields[InvoiceFields.Id].CurrentValue);
            decimal paymentExceptFailedPaymentAmount = 0;
            foreach (var p in paymentCollection)
            {
                // Only InProcess payments are subtracted. Payments with any other status, failed
                // ones included, are ignored here.
                if ((PaymentStatus) p.Fields[PaymentFields.Status].CurrentValue == PaymentStatus.InProcess)
                    paymentExceptFailedPaymentAmount += (decimal) p.Fields[PaymentFields.Amount].CurrentValue;
            }

            paymentAmount -= paymentExceptFailedPaymentAmount;
            var payment = CreateAndSavePayment(invoice, paymentAmount);
            payment = ProcessPaymentInHouse(payment, InvoiceActionType.ProcessNow);
            UpdateInvoiceForPayment(invoice, payment);
        }

        /// <summary>
        /// Builds a new payment for the invoice as a settlement of type Normal, not entered
        /// manually, flagged ProcessedExternally and with the InHouse processor. It copies the
        /// invoice's location and finance info, takes the payment method from the invoice, and
        /// saves the payment at once with its own adapter.
        /// </summary>
        private static IEntity2 CreateAndSavePayment(IEntity2 invoice, decimal paymentAmount)
        {
            var payment = GetPayment(Guid.Empty);
            payment.SetNewFieldValue(PaymentFields.Amount, paymentAmount);
            payment.SetNewFieldValue(PaymentFields.LocationId, (Guid?) invoice.Fields[InvoiceFields.LocationId].CurrentValue);
            payment.SetNewFieldValue(PaymentFields.PaymentType, (int) PaymentJournalType.settlement);
            payment.SetNewFieldValue(PaymentFields.Type, (int) PaymentType.Normal);
            payment.SetNewFieldValue(PaymentFields.ManualEntry, false);
            payment.SetNewFieldValue(PaymentFields.Invoice, invoice.Fields["ID"].CurrentValue);
            payment.SetNewFieldValue(PaymentFields.FinanceInfoID, invoice.Fields[InvoiceFields.FinanceInfoID].CurrentValue);
            var processor = GetPaymentMethodFromInvoice(invoice);
            payment.SetNewFieldValue(PaymentFields.PaymentMethod, processor);
            payment.SetNewFieldValue(PaymentFields.ProcessedExternally, true);
            payment.SetNewFieldValue(PaymentFields.Processor, (int) PaymentProcessor.InHouse); //create in-house payment by default
            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                dataAdapter.SaveEntity(payment, true);
            }
            return payment;
        }

        /// <summary>
        /// Shares its shape with the settlement builder, but marks the payment as a manually
        /// entered forfeit with payment method -1 for the given amount.
        /// </summary>
        private static IEntity2 CreateAndSaveForfeitPayment(IEntity2 invoice, decimal forfeitAmount)
        {
            var payment = GetPayment(Guid.Empty);
            payment.SetNewFieldValue(PaymentFields.Amount, forfeitAmount);
            payment.SetNewFieldValue(PaymentFields.LocationId, (Guid?) invoice.Fields[InvoiceFields.LocationId].CurrentValue);
            payment.SetNewFieldValue(PaymentFields.PaymentType, (int) PaymentJournalType.forfeit);
            payment.SetNewFieldValue(PaymentFields.Type, (int) PaymentType.Forfeit);
            payment.SetNewFieldValue(PaymentFields.ManualEntry, true);
            payment.SetNewFieldValue(PaymentFields.Invoice, invoice.Fields["ID"].CurrentValue);
            payment.SetNewFieldValue(PaymentFields.FinanceInfoID, invoice.Fields[InvoiceFields.FinanceInfoID].CurrentValue);
            payment.SetNewFieldValue(PaymentFields.PaymentMethod, -1);
            payment.SetNewFieldValue(PaymentFields.ProcessedExternally, true);
            payment.SetNewFieldValue(PaymentFields.Processor, (int) PaymentProcessor.InHouse);            
            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                dataAdapter.SaveEntity(payment, true);
            }
            return payment;
        }

        /// <summary>
        /// Builds a payment from processNowInfo, choosing its finance info or check number by
        /// processor and payment method. With the Billingservices processor, FinanceInfoForBilling
        /// must be set because its Id is read unconditionally.
        /// </summary>
        private static IEntity2 CreateAndSavePayment(IEntity2 invoice, ProcessNowInfo processNowInfo)
        {
            var payment = GetPayment(Guid.Empty);
            payment.SetNewFieldValue(PaymentFields.Amount, processNowInfo.Amount);
            payment.SetNewFieldValue(PaymentFields.LocationId, (Guid?) invoice.Fields[InvoiceFields.LocationId].CurrentValue);
            
            payment.SetNewFieldValue(PaymentFields.PaymentType, (int) PaymentJournalType.settlement);
            payment.SetNewFieldValue(PaymentFields.Type, (int) PaymentType.Normal);
            payment.SetNewFieldValue(PaymentFields.ManualEntry, true);
            payment.SetNewFieldValue(PaymentFields.Invoice, invoice.Fields["ID"].CurrentValue);
            if (processNowInfo.Processor == BillingProcessor.Billingservices)
            {
                payment.SetNewFieldValue(PaymentFields.FinanceInfoID, processNowInfo.FinanceInfoForBilling.Fields[FinanceInfoFields.Id].CurrentValue);
            }
            else if (processNowInfo.PaymentMethod == PaymentMethod.CreditCard)
            {
                // An in-house credit card payment without FinanceInfoForInHouse is saved with no
                // finance info set.
                if (processNowInfo.FinanceInfoForInHouse != null)
                {
                    payment.SetNewFieldValue(PaymentFields.FinanceInfoID, processNowInfo.FinanceInfoForInHouse.Fields[FinanceInfoFields.Id].CurrentValue);
                }
            }
            else if (processNowInfo.PaymentMethod == PaymentMethod.Check)
            {
                payment.SetNewFieldValue(PaymentFields.CheckNumber, processNowInfo.CheckNumber);
            }
            payment.SetNewFieldValue(PaymentFields.PaymentMethod, (int) processNowInfo.PaymentMethod);
            // ProcessedExternally is true only for the InHouse processor, so a billing-service
            // payment is saved with it false.
            payment.SetNewFieldValue(PaymentFields.ProcessedExternally, processNowInfo.Processor==BillingProcessor.InHouse?true:false);
            payment.SetNewFieldValue(PaymentFields.Processor, (int) processNowInfo.Processor);
            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                dataAdapter.SaveEntity(payment, true);
            }
            return payment;
        }

    }
}
