/*
 * Loads, creates and updates billing records (payments, invoices, finance info, transactions and
 * contracts) through an entity factory and a data adapter, and asks the billing server to act on a
 * payment. The Get helpers share one pattern: a non-empty id fetches the stored row into a new
 * entity, while Guid.Empty builds an unsaved entity with a fresh Guid and default values. The
 * ProcessPayment overloads call the server gateway, log out, and read the payment back to clear
 * its card code. They then either return a fresh payment entity marked failed or hand it to
 * SuccessHandling to be filled from the database. TerminateTransaction marks a transaction and its
 * uncommitted invoices terminated and cancels any linked contract, all inside one adapter
 * transaction.
 */
using System;
using System.Data;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using BillingServiceAPI = SyteVio.G4Server.BillingServiceAPI;
using G4ServiceInterface = SyteVio.G4Server.G4ServiceInterface;

namespace SyteVio.G4Client.DBManager.Billing
{
    public static partial class BillingDBService
    {
        /// <summary>
        /// Returns every payment whose Invoice field equals invoiceId, or an empty collection when
        /// none match. The collection is built with the Payment factory so each fetched row becomes
        /// a payment entity.
        /// </summary>
        private static EntityCollection<CommonEntityBase> GetPaymentsForInvoice(Guid invoiceId)
        {
            #region GetPaymentsForInvoice

            IEntityFactory2 factory = (IEntityFactory2)CustomObjectEntityFactory.GetEntityFactory("Payment");
            EntityCollection<CommonEntityBase> payments = new EntityCollection<CommonEntityBase>(factory);

            // This entity exists only to supply a field object for the filter; it is neither saved
            // nor returned.
            IEntity2 payment = factory.Create();
            IEntityField2 paymentInvoice = payment.Fields[PaymentFields.Invoice];

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(
                new FieldCompareValuePredicate(paymentInvoice, null,
                                               ComparisonOperator.Equal, invoiceId));
            // The adapter is disposed right after the fetch, and the filled collection stays
            // usable afterwards.
            using (DataAccessAdapterBase adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(payments, bucket);
            }

            return payments;

            #endregion
        }

        /// <summary>
        /// Guid.Empty means "make a new payment", and any other id means "load it". Field index 0
        /// is used as the id field here and throughout this class.
        /// </summary>
        private static IEntity2 GetPayment(Guid paymentId)
        {
            IEntityFactory2 factory = (IEntityFactory2)CustomObjectEntityFactory.GetEntityFactory("Payment");

            IEntity2 payment = factory.Create();
            if (paymentId != Guid.Empty)
            {
                payment.SetNewFieldValue(0, paymentId);

                using (DataAccessAdapterBase adapter = new G4DataAdapter())
                {
                    adapter.FetchEntity(payment);
                    return payment;
                }
            }

            // A new payment gets a fresh id, both status fields set to uncommitted, and the
            // current user's location. It is not saved here, so the caller must persist it.
            payment.SetNewFieldValue(0, Guid.NewGuid());
            payment.SetNewFieldValue(PaymentFields.Status, (int)PaymentStatus.PSUncommitted);
            payment.SetNewFieldValue(PaymentFields.PaymentStatus, (int)PaymentStatus.PSUncommitted);
            payment.SetNewFieldValue(PaymentFields.LocationId, SessionInfo.Current.User.LocationID);

            return payment;
        }

        /// <summary>
        /// Same fetch-or-create pattern as GetPayment, applied to invoices.
        /// </summary>
        private static IEntity2 GetInvoice(Guid invoiceId)
        {
            IEntityFactory2 factory = (IEntityFactory2)CustomObjectEntityFactory.GetEntityFactory("Invoice");

            IEntity2 invoice = factory.Create();
            if (invoiceId != Guid.Empty)
            {
                invoice.SetNewFieldValue(0, invoiceId);

                using (DataAccessAdapterBase adapter = new G4DataAdapter())
                {
                    adapter.FetchEntity(invoice);
                    return invoice;
                }
            }

            invoice.SetNewFieldValue(0, Guid.NewGuid());
            invoice.SetNewFieldValue(InvoiceFields.Status, (int)InvoiceStatus.ISUncommitted);
            invoice.SetNewFieldValue(InvoiceFields.InvoiceStatus, (int)InvoiceStatus.ISUncommitted);
            // DateTime.Today is local midnight converted to UTC; for a user at UTC+2 the stored
            // due date is 22:00 UTC of the previous day.
            invoice.SetNewFieldValue(InvoiceFields.InvoiceDueDate, DateTime.Today.ToUniversalTime());
            invoice.SetNewFieldValue(InvoiceFields.LocationId, SessionInfo.Current.User.LocationID);

            return invoice;
        }

        /// <summary>
        /// With no FinanceInfoID the method is PMTacc. Otherwise the linked finance record's Type
        /// decides between PMTccard and PMTach, which costs one database read.
        /// </summary>
        private static int GetPaymentMethodFromInvoice(IEntity2 invoice)
        {
            if (invoice.Fields[InvoiceFields.FinanceInfoID].CurrentValue == null)
                return (int)PaymentMethodType.PMTacc;

            Guid financeInfoId = (Guid)invoice.Fields[InvoiceFields.FinanceInfoID].CurrentValue;

            if (IsCreditCardInfo(financeInfoId))
            {
                return (int)PaymentMethodType.PMTccard;
            }
            else
            {
                return (int)PaymentMethodType.PMTach;
            }
        }

        #region FinanceInfoUtil

        /// <summary>
        /// A Guid.Empty id never reaches the database: GetFinanceInfo builds a new record whose
        /// Type defaults to credit card, so this returns true. An invoice whose FinanceInfoID holds
        /// Guid.Empty therefore maps to PMTccard.
        /// </summary>
        private static bool IsCreditCardInfo(Guid financeInfoId)
        {
            IEntity2 financeInfo = GetFinanceInfo(financeInfoId);

            return IsCreditCard(financeInfo);
        }

        /// <summary>
        /// Public version of the fetch-or-create pattern. New records default to closed status,
        /// credit-card type, zero failures, not default, and the current user's location.
        /// </summary>
        public static IEntity2 GetFinanceInfo(Guid id)
        {
            IEntityFactory2 factory =
                (IEntityFactory2)CustomObjectEntityFactory.GetEntityFactory("FinanceInfo");

            IEntity2 financeInfo = factory.Create();
            if (id != Guid.Empty)
            {
                financeInfo.SetNewFieldValue(0, id);

                using (DataAccessAdapterBase adapter = new G4DataAdapter())
                {
                    adapter.FetchEntity(financeInfo);
                    return financeInfo;
                }
            }

            financeInfo.SetNewFieldValue(0, Guid.NewGuid());
            financeInfo.SetNewFieldValue(FinanceInfoFields.Status, (int)FinanceInfoStatuses.FISClosed);
            financeInfo.SetNewFieldValue(FinanceInfoFields.Type, (int)FinanceInfoTypes.FITCreditCard);
            financeInfo.SetNewFieldValue(FinanceInfoFields.TimesFailed, 0);
            financeInfo.SetNewFieldValue(FinanceInfoFields.Default, false);
            financeInfo.SetNewFieldValue(FinanceInfoFields.LocationId, SessionInfo.Current.User.LocationID);

            return financeInfo;
        }

        /// <summary>
        /// A null record counts as not a credit card. A record whose Type value is null throws when
        /// it is unboxed to int.
        /// </summary>
        private static bool IsCreditCard(IEntity2 financeInfoRec)
        {
            if (financeInfoRec == null)
                return false;

            return ((int)financeInfoRec.Fields[FinanceInfoFields.Type].CurrentValue) == (int)FinanceInfoTypes.FITCreditCard;
        }

        #endregion


        /// <summary>
        /// The returned entity is always a newly created Payment, not the one identified by
        /// paymentId. On failure only its two status fields are set, and on success SuccessHandling
        /// fills it from the database.
        /// </summary>
        internal static IEntity2 ProcessPayment(Guid paymentId, InvoiceActionType action)
        {
            // The client is bound to the session's organization. The gateway is used only when the
            // client reports LOGGED_IN or HAS_TOKEN.
            G4ServiceInterface.APIClientSyteVio apiClient = new G4ServiceInterface.APIClientSyteVio(SessionInfo.Current.OrganizationId);
            G4ServiceInterface.IG4ServiceGateway gw = apiClient.GetInstance();

            IEntity2 payment = CustomObjectEntityFactory.Create("Payment");

            // Without a usable gateway the result is failed and no server call or logout happens.
            if (gw == null || (apiClient.LoginState != G4ServiceInterface.LoginState.LOGGED_IN && apiClient.LoginState != G4ServiceInterface.LoginState.HAS_TOKEN))
            {
                payment.SetNewFieldValue(PaymentFields.Status, (int)PaymentStatus.PSFailed);
                payment.SetNewFieldValue(PaymentFields.PaymentStatus, (int)PaymentStatus.PSFailed);
                return payment;
            }


            BillingServiceAPI.APIProcessPaymentRequestData request = new BillingServiceAPI.APIProcessPaymentRequestData();

            G4Shared.ResponseData resultData = null;

            //Process ProcessPayment that calls back to Server 
            try
            {
                request.ActionId = (int)action;
                request.PaymentId = paymentId;
                // The request carries only the action and the payment id, so the server does the
                // actual processing. The client logs out straight after, whether the call
                // succeeded or not.
                resultData = gw.Execute(request);
                apiClient.Logout();

                // If Execute returns null, reading Success throws inside the outer try. The outer
                // catch then turns this into a failed result.
                if (resultData.Success)
                {
                    try
                    {
                        IEntity2 processedPayment = GetPayment(paymentId);
                        int paymentStatus = (int)processedPayment.Fields[PaymentFields.Status].CurrentValue;
                        // The card code is cleared only for these four statuses, as re-read from
                        // the database after the server call.
                        if (paymentStatus == (int)PaymentStatus.PSCommitted || paymentStatus == (int)PaymentStatus.PSSettled
                            || paymentStatus == (int)PaymentStatus.PSPending || paymentStatus == (int)PaymentStatus.PSRefunded)
                        {
                            // A null FinanceInfoID casts to a Guid? with no value, so the clear is
                            // skipped.
                            Guid? financeInfoId = (Guid?)processedPayment.Fields[PaymentFields.FinanceInfoID].CurrentValue;
                            if (financeInfoId.HasValue && financeInfoId != Guid.Empty)
                            {
                                TryClearCVVForFinanceInfo(financeInfoId.Value);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // The server has already processed the payment, so the result stays
                        // successful even if the card code could not be cleared.
                    }
                }
            }
            catch (Exception)
            {
                // Logout is attempted again here and its own exceptions are swallowed, so the
                // failure branch below is always reached.
                try
                {
                    apiClient.Logout();
                }
                catch (Exception)
                {
                }
                // An exception from the server call or logout becomes a failed result here.
                // Errors while reading back the payment or clearing the card code are handled
                // above and do not reach this point.
                resultData = null;
            }

            #region HandleFailure & Success
            //Errors:
            if (resultData == null || !resultData.Success)
            {
                // Status is set by field name here but through PaymentFields elsewhere; both
                // status fields end up failed.
                payment.SetNewFieldValue("Status", (int)PaymentStatus.PSFailed);
                payment.SetNewFieldValue(PaymentFields.PaymentStatus, (int)PaymentStatus.PSFailed);

                return payment;
            }


            // Reached only when the server reported success. Exceptions thrown inside
            // SuccessHandling are not caught in this method and propagate to the caller.
            SuccessHandling(paymentId, payment, resultData);

            #endregion

            return payment;
        }



        /// <summary>
        /// Fills the caller's entity with the stored row for paymentId. It then re-saves the
        /// payment whose id the server returned, stamped with the current user. The cast to
        /// APIBillingResponseData throws InvalidCastException if the server returned another
        /// response type.
        /// </summary>
        private static void SuccessHandling(Guid paymentId, IEntity2 payment, G4Shared.ResponseData resultData)
        {
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                payment.SetNewFieldValue(0, paymentId);
                adapter.FetchEntity(payment);

                BillingServiceAPI.APIBillingResponseData apiBilling = (BillingServiceAPI.APIBillingResponseData)resultData;
                // The server's payment id is used only when the payment object is present and the
                // id is neither null nor Guid.Empty.
                if (apiBilling.Payment != null && apiBilling.Payment.ID != null && apiBilling.Payment.ID != Guid.Empty)
                {
                    // A non-empty id makes GetPayment fetch rather than create, so the check below
                    // confirms that a stored row was actually loaded.
                    IEntity2 savedPayment = GetPayment(apiBilling.Payment.ID.Value);

                    if (!savedPayment.IsNew && savedPayment.Fields.State == EntityState.Fetched)
                    {
                        // Fields are set by name, so renaming these columns would only fail when
                        // this line runs.
                        savedPayment.SetNewFieldValue("CreatedByUserID", SessionInfo.Current.UserId);
                        savedPayment.SetNewFieldValue("ModifiedByUserID", SessionInfo.Current.UserId);
                        var dbService = SyteVio.G4Client.DBManager.DBService.CurrentInstance;
                        // Workflow events are attached to this adapter just for this one save and
                        // cleared afterwards, so later saves on the same adapter do not raise
                        // them.
                        dbService.SetWorkflowEvents(adapter);
                        adapter.SaveEntity(savedPayment);
                        dbService.ClearWorkflowEvents(adapter);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the overload without ret, and ret reports the outcome. GWFailure is set
        /// when no server call was made, PaymentFailure when the call threw or returned
        /// unsuccessful, and Success otherwise.
        /// </summary>
        internal static IEntity2 ProcessPayment(Guid paymentId, InvoiceActionType action, out BillingProcessResult ret)
        {
            G4ServiceInterface.APIClientSyteVio apiClient = new G4ServiceInterface.APIClientSyteVio(SessionInfo.Current.OrganizationId);
            G4ServiceInterface.IG4ServiceGateway gw = apiClient.GetInstance();

            IEntity2 payment = CustomObjectEntityFactory.Create("Payment");

            if (gw == null || (apiClient.LoginState != G4ServiceInterface.LoginState.LOGGED_IN && apiClient.LoginState != G4ServiceInterface.LoginState.HAS_TOKEN))
            {
                ret = BillingProcessResult.GWFailure;
                payment.SetNewFieldValue("Status", (int)PaymentStatus.PSFailed);
                payment.SetNewFieldValue(PaymentFields.PaymentStatus, (int)PaymentStatus.PSFailed);
                return payment;
            }

            BillingServiceAPI.APIProcessPaymentRequestData request = new BillingServiceAPI.APIProcessPaymentRequestData();

            G4Shared.ResponseData resultData = null;

            //Process ProcessPayment that calls back to Server 
            try
            {
                request.ActionId = (int)action;
                request.PaymentId = paymentId;
                resultData = gw.Execute(request);
                apiClient.Logout();

                if (resultData.Success)
                {
                    // Unlike the other overload, the read-back and card-code clearing are not
                    // wrapped in their own try. An exception here reaches the outer catch, and the
                    // result becomes PaymentFailure even though the server succeeded.
                    IEntity2 processedPayment = GetPayment(paymentId);
                    int paymentStatus = (int)processedPayment.Fields[PaymentFields.Status].CurrentValue;
                    if (paymentStatus == (int)PaymentStatus.PSCommitted || paymentStatus == (int)PaymentStatus.PSSettled
                        || paymentStatus == (int)PaymentStatus.PSPending || paymentStatus == (int)PaymentStatus.PSRefunded)
                    {
                        Guid? financeInfoId = (Guid?)processedPayment.Fields[PaymentFields.FinanceInfoID].CurrentValue;
                        if (financeInfoId.HasValue && financeInfoId != Guid.Empty)
                        {
                            TryClearCVVForFinanceInfo(financeInfoId.Value);
                        }
                    }
                }
            }
            catch (Exception)
            {
                try
                {
                    apiClient.Logout();
                }
                catch (Exception)
                {
                }
                // Clearing resultData routes every caught exception into the failure branch below.
                resultData = null;
            }

            #region HandleFailure & Success
            //Errors:
            if (resultData == null || !resultData.Success)
            {
                payment.SetNewFieldValue("Status", (int)PaymentStatus.PSFailed);
                payment.SetNewFieldValue(PaymentFields.PaymentStatus, (int)PaymentStatus.PSFailed);

                ret = BillingProcessResult.PaymentFailure;
                return payment;
            }


            SuccessHandling(paymentId, payment, resultData);
            #endregion

            ret = BillingProcessResult.Success;
            return payment;
        }

        /// <summary>
        /// Refetches, in place and with one adapter, every non-null entity held by transactionData
        /// whose id is not Guid.Empty. It returns the same object. An id field holding null throws
        /// on the Guid cast.
        /// </summary>
        internal static BillingTransactionData RefreshTransactionData(BillingTransactionData transactionData)
        {
            using (G4DataAdapter da = new G4DataAdapter())
            {
                if (transactionData.Transaction != null && (Guid)transactionData.Transaction.Fields[0].CurrentValue != Guid.Empty)
                    da.FetchEntity(transactionData.Transaction);

                if (transactionData.Recurrence != null && (Guid)transactionData.Recurrence.Fields[0].CurrentValue != Guid.Empty)
                    da.FetchEntity(transactionData.Recurrence);

                if (transactionData.FinanceInfos != null)
                    foreach (CommonEntityBase financeInfo in transactionData.FinanceInfos)
                        if ((Guid)financeInfo.Fields[0].CurrentValue != Guid.Empty)
                            da.FetchEntity(financeInfo);

                if (transactionData.Invoices != null)
                    foreach (CommonEntityBase invoice in transactionData.Invoices)
                        if ((Guid)invoice.Fields[0].CurrentValue != Guid.Empty)
                            da.FetchEntity(invoice);

                if (transactionData.Payments != null)
                    foreach (CommonEntityBase payment in transactionData.Payments)
                        if ((Guid)payment.Fields[0].CurrentValue != Guid.Empty)
                            da.FetchEntity(payment);
            }

            return transactionData;
        }

        /// <summary>
        /// Throws ArgumentNullException for a null transaction. Otherwise the termination is
        /// persisted and the same entity is returned, refetched after saving.
        /// </summary>
        public static IEntity2 TerminateTransaction(IEntity2 transaction)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException("transaction");
            }

            transaction.SetNewFieldValue(TransactionFields.Status, (int)TransactionStatus.TSTerminated);
            transaction.SetNewFieldValue(TransactionFields.TransactionStatus, (int)TransactionStatus.TSTerminated);

            //20100924  Due to a newly added soft validation (i.e. the payment amount must be a negative value for cancellation),
            //          the existing values of the next payment amount & due date need to be removed

            transaction.SetNewFieldValue(TransactionFields.NextPaymentAmount, null);
            transaction.SetNewFieldValue(TransactionFields.NextPaymentDueDate, null);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // The saves below and the contract lookup all run on this adapter inside one
                // read-committed transaction, which becomes durable only at Commit.
                adapter.StartTransaction(IsolationLevel.ReadCommitted, "CreateTransactionFromSales");

                EntityCollection<CommonEntityBase> invoices = GetExistingInvoices(transaction);
                
                foreach (CommonEntityBase entityBase in invoices)
                {
                    // Only uncommitted invoices become terminated, and invoices in any other
                    // status keep their values.
                    if ((int)entityBase.Fields[InvoiceFields.Status].CurrentValue == (int)InvoiceStatus.ISUncommitted)
                    {
                        entityBase.SetNewFieldValue(
                            InvoiceFields.Status,
                            (int?)InvoiceStatus.ISTerminated);

                        entityBase.SetNewFieldValue(
                            InvoiceFields.InvoiceStatus,
                            (int?)InvoiceStatus.ISTerminated);
                    }
                }

                // The true argument refetches the transaction after saving, so the returned entity
                // reflects the stored values.
                adapter.SaveEntity(transaction, true);
                
                adapter.SaveEntityCollection(invoices);

                // The contract is looked up on the same adapter, so the search runs inside the
                // open transaction.
                IEntity2 contract = FindContractForTransaction((Guid)transaction.Fields[0].CurrentValue, adapter);
                if (contract != null)
                {
                    CancelContract(contract, adapter);
                }

                adapter.Commit();
            }

            return transaction;
        }

        /// <summary>
        /// Sets the contract's Status to the list value at list order 3. If no such value is found,
        /// the contract is left unsaved and unchanged.
        /// </summary>
        private static void CancelContract(IEntity2 contract, G4DataAdapter adapter)
        {
            var cancelStatus = GetContractStatus(3, adapter);
            if (!String.IsNullOrEmpty(cancelStatus))
            {
                contract.SetNewFieldValue("Status", cancelStatus);
                adapter.SaveEntity(contract);
            }
        }

        /// <summary>
        /// Looks up the Contract object's metadata and its Status field, then the list values for
        /// that field at the given list order, and returns the first match's ListValue. Each
        /// missing step returns null.
        /// </summary>
        private static string GetContractStatus(int listOrderOfCancelStatus, G4DataAdapter adapter)
        {
            var objectEntity = adapter.FindObjectByTableName("Contract");
            if (objectEntity == null)
            {
                return null;
            }

            var fieldEntity = objectEntity.MyFields.FirstOrDefault(f => f.CodeName == "Status");
            if (fieldEntity == null)
            {
                return null;
            }

            // UC10-109
            var fieldListValues = new EntityCollection<FieldListValueEntity>();
            var relationBucket = new RelationPredicateBucket(FieldListValueFields.ListOrder == listOrderOfCancelStatus);
            relationBucket.PredicateExpression.Add(FieldListValueFields.FieldID == fieldEntity.ID);
            // The fetch is unsorted, so if several values share the list order, the one returned
            // depends on the order the database returns them.
            adapter.FetchEntityCollection(fieldListValues, relationBucket);
            if (fieldListValues.Count == 0)
                return null;

            return fieldListValues[0].ListValue;
        }
    }
}
