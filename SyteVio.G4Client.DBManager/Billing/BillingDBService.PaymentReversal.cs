/*
 * Reverses payments, either by saving a negative copy of the original payment and marking the
 * original returned, or by sending it through the processor as a void or return. Three builders
 * make the negative copy. They differ only in the type fields they set and in whether the
 * processor is copied from the original or forced to Default. RefundPayment, ChargeBackAPayment
 * and ReturnACheckPayment each load the payment and do their work inside a MyTransactionScope,
 * then complete it. After the scope is disposed, when running inside a service operation context,
 * each one tells the DBService workflow engine that the transaction committed.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.G4SharedBL;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.G4SharedBL.CommonUtil;
using System.ServiceModel;

namespace SyteVio.G4Client.DBManager.Billing
{ 
    /// <summary>
    /// Billing database services class.  
    /// </summary>
    public static partial class BillingDBService
    { 
        #region  Methods for payment processing
        /// <summary>
        /// Create a payment reverse transaction. This is a negative payment copied from the original, but with PaymentType = Void or Return,
        /// and status Pending.
        /// </summary>
        private static IEntity2 CreateAndSaveVoidOrReturnPayment(IEntity2 originalPayment, PaymentType type)
        {
            // The reversal starts from the result of GetPayment(Guid.Empty), not from a copy of
            // the original. Only the fields set below are taken from the original.
            IEntity2 voidPayment = BillingDBService.GetPayment(Guid.Empty);
            // Amount must hold a decimal; a null value makes this unboxing throw before anything
            // is saved.
            decimal orgPaymentAmount = (decimal)originalPayment.Fields[PaymentFields.Amount].CurrentValue;

            // The amount is negated so the two records net to zero: an original of 125.50 gives a
            // reversal of -125.50.
            voidPayment.SetNewFieldValue(PaymentFields.Amount, -orgPaymentAmount);

            voidPayment.SetNewFieldValue(PaymentFields.PaymentType, (int)type);

            // Cash is the fallback for any PaymentType other than Return or Void.
            PaymentType2 type2 = PaymentType2.Cash;
            if (type == PaymentType.Return)
            {
                type2 = PaymentType2.ReturnChecks;
            }
            else if (type == PaymentType.Void)
            {
                type2 = PaymentType2.VoidCheck;
            }

            voidPayment.SetNewFieldValue(PaymentFields.Type, (int)type2);

            voidPayment.SetNewFieldValue(PaymentFields.ManualEntry, true);
            voidPayment.SetNewFieldValue(PaymentFields.FinanceInfoID, originalPayment.Fields[PaymentFields.FinanceInfoID].CurrentValue);
            voidPayment.SetNewFieldValue(PaymentFields.PaymentMethod, originalPayment.Fields[PaymentFields.PaymentMethod].CurrentValue);
            voidPayment.SetNewFieldValue(PaymentFields.GatewayID, originalPayment.Fields[PaymentFields.GatewayID].CurrentValue);
            voidPayment.SetNewFieldValue(PaymentFields.Invoice, originalPayment.Fields[PaymentFields.Invoice].CurrentValue);
            voidPayment.SetNewFieldValue(PaymentFields.LocationId, originalPayment.Fields[PaymentFields.LocationId].CurrentValue);
            // The original's first primary-key value is stored twice, as text in RefundPaymentId
            // and as a Guid in OriginalPaymentId. The cast on the next line requires that key to
            // be a Guid.
            voidPayment.SetNewFieldValue(PaymentFields.RefundPaymentId, originalPayment.Fields.PrimaryKeyFields[0].CurrentValue.ToString());
            voidPayment.SetNewFieldValue(PaymentFields.OriginalPaymentId, (Guid)originalPayment.Fields.PrimaryKeyFields[0].CurrentValue);
            voidPayment.SetNewFieldValue(PaymentFields.ProcessedExternally, originalPayment.Fields[PaymentFields.ProcessedExternally].CurrentValue);
            // CheckNumber is copied, as text, only when the original has one.
            if (originalPayment.Fields[PaymentFields.CheckNumber].CurrentValue != null)
            {
                voidPayment.SetNewFieldValue(PaymentFields.CheckNumber, originalPayment.Fields[PaymentFields.CheckNumber].CurrentValue.ToString());
            }

            voidPayment.SetNewFieldValue(PaymentFields.Status, (int)PaymentStatus.Pending);
            voidPayment.SetNewFieldValue(PaymentFields.PaymentStatus, (int)PaymentStatus.Pending);
            // Unlike the chargeback and NSF builders, this one sets the processor to Default
            // instead of copying it from the original.
            voidPayment.SetNewFieldValue(PaymentFields.Processor, (int)PaymentProcessor.Default);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // Workflow events are attached to this adapter just for the save below and
                // detached afterwards.
                DBService.CurrentInstance.SetWorkflowEvents(adapter);

                // The true argument refetches the entity after saving, so the returned entity
                // carries the values stored in the database.
                adapter.SaveEntity(voidPayment, true);

                DBService.CurrentInstance.ClearWorkflowEvents(adapter);
            }
            return voidPayment;
        }

        /// <summary>
        /// Used to process a chargeback payment. Similar to "CreateAndSaveVoidOrReturnPayment", only a negative instance of the orginal, but with
        /// paymenttype set to ChargeBack.
        /// </summary>
        private static IEntity2 CreateAndSaveChargeBackPayment(IEntity2 originalPayment)
        {
            // Builds the same negative copy as CreateAndSaveVoidOrReturnPayment, except that both
            // type fields are ChargeBack and the processor is copied from the original.
            IEntity2 chargeBackPayment = BillingDBService.GetPayment(Guid.Empty);
            decimal orgPaymentAmount = (decimal)originalPayment.Fields[PaymentFields.Amount].CurrentValue;

            chargeBackPayment.SetNewFieldValue(PaymentFields.Amount, -orgPaymentAmount);
            chargeBackPayment.SetNewFieldValue(PaymentFields.PaymentType, (int)PaymentType.ChargeBack);
            chargeBackPayment.SetNewFieldValue(PaymentFields.Type, (int)PaymentType2.ChargeBack);
            chargeBackPayment.SetNewFieldValue(PaymentFields.ManualEntry, true);
            chargeBackPayment.SetNewFieldValue(PaymentFields.FinanceInfoID, originalPayment.Fields[PaymentFields.FinanceInfoID].CurrentValue);
            chargeBackPayment.SetNewFieldValue(PaymentFields.PaymentMethod, originalPayment.Fields[PaymentFields.PaymentMethod].CurrentValue);
            chargeBackPayment.SetNewFieldValue(PaymentFields.GatewayID, originalPayment.Fields[PaymentFields.GatewayID].CurrentValue);
            chargeBackPayment.SetNewFieldValue(PaymentFields.Invoice, originalPayment.Fields[PaymentFields.Invoice].CurrentValue);
            chargeBackPayment.SetNewFieldValue(PaymentFields.LocationId, originalPayment.Fields[PaymentFields.LocationId].CurrentValue);
            chargeBackPayment.SetNewFieldValue(PaymentFields.RefundPaymentId, originalPayment.Fields.PrimaryKeyFields[0].CurrentValue.ToString());
            chargeBackPayment.SetNewFieldValue(PaymentFields.OriginalPaymentId, (Guid)originalPayment.Fields.PrimaryKeyFields[0].CurrentValue);
            chargeBackPayment.SetNewFieldValue(PaymentFields.ProcessedExternally, originalPayment.Fields[PaymentFields.ProcessedExternally].CurrentValue);
            if (originalPayment.Fields[PaymentFields.CheckNumber].CurrentValue != null)
            {
                chargeBackPayment.SetNewFieldValue(PaymentFields.CheckNumber, originalPayment.Fields[PaymentFields.CheckNumber].CurrentValue.ToString());
            }

            chargeBackPayment.SetNewFieldValue(PaymentFields.Processor, originalPayment.Fields[PaymentFields.Processor].CurrentValue);
            chargeBackPayment.SetNewFieldValue(PaymentFields.Status, (int)PaymentStatus.Pending);
            chargeBackPayment.SetNewFieldValue(PaymentFields.PaymentStatus, (int)PaymentStatus.Pending);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                DBService.CurrentInstance.SetWorkflowEvents(adapter);

                adapter.SaveEntity(chargeBackPayment, true);

                DBService.CurrentInstance.ClearWorkflowEvents(adapter);
            }
            return chargeBackPayment;
        }

        /// <summary>
        /// Used to process a NSF (not sufficient funds) check. 
        /// </summary>
        private static IEntity2 CreateAndSaveNSFPayment(IEntity2 originalPayment)
        {
            // The NSF copy is negative like the others, but its PaymentType is Cash and its Type
            // is ChecksReturned, marking a bounced check. The processor is copied from the
            // original.
            IEntity2 returnPayment = BillingDBService.GetPayment(Guid.Empty);
            decimal orgPaymentAmount = (decimal)originalPayment.Fields[PaymentFields.Amount].CurrentValue;

            returnPayment.SetNewFieldValue(PaymentFields.Amount, -orgPaymentAmount);
            returnPayment.SetNewFieldValue(PaymentFields.PaymentType, (int)PaymentType.Cash);
            returnPayment.SetNewFieldValue(PaymentFields.Type, (int)PaymentType2.ChecksReturned);
            returnPayment.SetNewFieldValue(PaymentFields.ManualEntry, true);
            returnPayment.SetNewFieldValue(PaymentFields.FinanceInfoID, originalPayment.Fields[PaymentFields.FinanceInfoID].CurrentValue);
            returnPayment.SetNewFieldValue(PaymentFields.PaymentMethod, originalPayment.Fields[PaymentFields.PaymentMethod].CurrentValue);
            returnPayment.SetNewFieldValue(PaymentFields.GatewayID, originalPayment.Fields[PaymentFields.GatewayID].CurrentValue);
            returnPayment.SetNewFieldValue(PaymentFields.Invoice, originalPayment.Fields[PaymentFields.Invoice].CurrentValue);
            returnPayment.SetNewFieldValue(PaymentFields.LocationId, originalPayment.Fields[PaymentFields.LocationId].CurrentValue);
            returnPayment.SetNewFieldValue(PaymentFields.RefundPaymentId, originalPayment.Fields.PrimaryKeyFields[0].CurrentValue.ToString());
            returnPayment.SetNewFieldValue(PaymentFields.OriginalPaymentId, (Guid)originalPayment.Fields.PrimaryKeyFields[0].CurrentValue);
            returnPayment.SetNewFieldValue(PaymentFields.ProcessedExternally, originalPayment.Fields[PaymentFields.ProcessedExternally].CurrentValue);
            if (originalPayment.Fields[PaymentFields.CheckNumber].CurrentValue != null)
            {
                returnPayment.SetNewFieldValue(PaymentFields.CheckNumber, originalPayment.Fields[PaymentFields.CheckNumber].CurrentValue.ToString());
            }
            returnPayment.SetNewFieldValue(PaymentFields.Status, (int)PaymentStatus.Pending);
            returnPayment.SetNewFieldValue(PaymentFields.PaymentStatus, (int)PaymentStatus.Pending);
            returnPayment.SetNewFieldValue(PaymentFields.Processor, originalPayment.Fields[PaymentFields.Processor].CurrentValue);
            
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                DBService.CurrentInstance.SetWorkflowEvents(adapter);

                adapter.SaveEntity(returnPayment, true);

                DBService.CurrentInstance.ClearWorkflowEvents(adapter);
            }
            return returnPayment;
        }

        /// <summary>
        /// Reverses a payment. Payments handled by the processor are voided when they are checks entered the same day,
        /// otherwise they are returned. Other payments get a negative reversal record and are marked as returned.
        /// </summary>
        /// <param name="invoiceId">The invoice the payment belongs to.</param>
        /// <param name="paymentId">The payment to reverse.</param>
        /// <param name="paymentRecordName">The record name of the reversed payment.</param>
        /// <returns>False if the processor could neither void nor return the payment.</returns>
        internal static bool RefundPayment(Guid invoiceId, Guid paymentId, out string paymentRecordName)
        {
            // assume success
            bool isSuccessful = true;
            // Assigned up front because it is an out parameter; the payment's RecordName
            // overwrites it below, and that field must be non-null or ToString throws.
            paymentRecordName = string.Empty;
            // Controls whether the workflow engine is notified once the transaction scope has
            // ended.
            bool paymentProcessed = false;

            using (MyTransactionScope scope = new MyTransactionScope())
            {
                // Get entity tied to given transaction id for Void/Return facilitation
                IEntity2 paymentEntity = BillingDBService.GetPayment(paymentId);
                paymentRecordName = paymentEntity.Fields[PaymentFields.RecordName].CurrentValue.ToString();

                int processor = (int)paymentEntity.Fields[PaymentFields.Processor].CurrentValue;
                int method = (int)paymentEntity.Fields[PaymentFields.PaymentMethod].CurrentValue;

                // These four methods are always reversed locally: forcing the processor to Default
                // sends them to the else branch even when the stored processor is OrigBank.
                if (method == (int)PaymentMethod.CreditCard || method == (int)PaymentMethod.Cash 
                    || method == (int)PaymentMethod.BillPayment || method == (int)PaymentMethod.GiftCertificate)
                {
                    processor = (int)PaymentProcessor.Default;
                }

                // Processor path. A check is voided if it was created today in the user's time
                // zone. Otherwise a return is tried, and isSuccessful turns false only when
                // neither step reaches an accepted status.
                if (processor == (int) PaymentProcessor.OrigBank)
                {
                    bool voided = false;
                    bool returned = false;
                    if (method == (int)PaymentMethod.Check)
                    {
                        // Both the stored CreatedDate and the current UTC time are converted to
                        // the user's time zone, and only their dates are compared. A check created
                        // at 23:30 local time yesterday therefore fails the test and goes to the
                        // return step.
                        DateTime paymentServiceDatetime = (DateTime)paymentEntity.Fields["CreatedDate"].CurrentValue;
                        DateTime paymentDateInUserTimeZone = DateTimeHelper.ConvertToTimeZoneDate(paymentServiceDatetime, SessionInfo.Current.UserTimeZone); 
                        DateTime serviceDate = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, SessionInfo.Current.UserTimeZone);
                        if (paymentDateInUserTimeZone.Date.CompareTo(serviceDate.Date) == 0)
                        {
                            paymentProcessed = true;
                            // ProcessPayment returns the reloaded payment. Voided or Failed both
                            // count as handled, so a void ending in Failed is not followed by a
                            // return attempt.
                            paymentEntity = ProcessPayment(paymentId, InvoiceActionType.Void);
                            if (((PaymentStatus)paymentEntity.Fields[PaymentFields.Status].CurrentValue == PaymentStatus.Voided) ||
                                ((PaymentStatus)paymentEntity.Fields[PaymentFields.Status].CurrentValue == PaymentStatus.Failed))
                            {
                                voided = true;
                            }
                        }
                    }

                    // A return is tried for any non-check, for a check not created today, and for
                    // a void that ended in some other status.
                    if (!voided)
                    {
                        paymentProcessed = true;
                        paymentEntity = ProcessPayment(paymentId, InvoiceActionType.Return);
                        if (((PaymentStatus)paymentEntity.Fields[PaymentFields.Status].CurrentValue == PaymentStatus.Returned) ||
                            ((PaymentStatus)paymentEntity.Fields[PaymentFields.Status].CurrentValue == PaymentStatus.Failed))
                        {
                            returned = true;
                        }
                    }

                    if (!voided && !returned)
                    {
                        isSuccessful = false;
                    }
                }
                else
                {
                    paymentProcessed = true;
                    // Local path: a negative Return record is saved first, then the original is
                    // flagged PaymentReturned with status Returned. Both saves happen inside the
                    // scope, before Complete.
                    CreateAndSaveVoidOrReturnPayment(paymentEntity, PaymentType.Return);
                    //update status
                    paymentEntity.SetNewFieldValue(PaymentFields.PaymentReturned, true);
                    paymentEntity.SetNewFieldValue(PaymentFields.Status, (int)PaymentStatus.Returned);
                    using(G4DataAdapter da = new G4DataAdapter())
                    {
                        da.SaveEntity(paymentEntity, true);
                    }
                }
                // Complete is reached only if no step threw; an exception skips it and also skips
                // the workflow notification after the scope.
                scope.Complete();
            }
            {
                // The notification runs after the scope is disposed, only inside a service
                // operation context and only when a reversal was attempted. It is skipped if the
                // service instance or its WorkflowEngine is null.
                if (paymentProcessed && OperationContext.Current != null)
                {
                    // The instance behind the current operation is cast to DBService to reach its
                    // workflow engine.
                    DBService service = (DBService)OperationContext.Current.InstanceContext.GetServiceInstance();
                    if (service != null && service.WorkflowEngine != null)
                        service.WorkflowEngine.G4DataAdapter_TransactionCommitted(null, null);
                }
                return isSuccessful;
            }
        }

        /// <summary>
        /// Charges back a payment: saves a negative ChargeBack copy and marks the original
        /// returned, inside one transaction scope. It returns true whenever no exception is thrown.
        /// </summary>
        internal static bool ChargeBackAPayment(Guid invoiceId, Guid paymentId, out string paymentRecordName)
        {
            // assume success
            bool isSuccessful = true;
            paymentRecordName = string.Empty;

            using (MyTransactionScope scope = new MyTransactionScope())
            {
                // Get entity tied to given transaction id for Void/Return facilitation
                IEntity2 paymentEntity = BillingDBService.GetPayment(paymentId);
                paymentRecordName = paymentEntity.Fields[PaymentFields.RecordName].CurrentValue.ToString();

                // The chargeback record is saved before the original's status changes; both saves
                // come before scope.Complete.
                CreateAndSaveChargeBackPayment(paymentEntity);
                //update status
                paymentEntity.SetNewFieldValue(PaymentFields.PaymentReturned, true);
                paymentEntity.SetNewFieldValue(PaymentFields.Status, (int)PaymentStatus.Returned);
                using (G4DataAdapter da = new G4DataAdapter())
                {
                    da.SaveEntity(paymentEntity, true);
                }                

                scope.Complete();
            }
            {
                // Unlike RefundPayment, the notification here depends only on an operation context
                // and a non-null service instance being present.
                if (OperationContext.Current != null)
                {
                    DBService service = (DBService)OperationContext.Current.InstanceContext.GetServiceInstance();
                    if (service != null)
                        service.WorkflowEngine.G4DataAdapter_TransactionCommitted(null, null);
                }
                return isSuccessful;
            }
        }

        /// <summary>
        /// Handles a returned (NSF) check: saves a negative ChecksReturned copy and marks the
        /// original returned, following the same sequence as ChargeBackAPayment.
        /// </summary>
        internal static bool ReturnACheckPayment(Guid invoiceId, Guid paymentId, out string paymentRecordName)
        {
            // assume success
            bool isSuccessful = true;
            paymentRecordName = string.Empty;

            using (MyTransactionScope scope = new MyTransactionScope())
            {
                // Get entity tied to given transaction id for Void/Return facilitation
                IEntity2 paymentEntity = BillingDBService.GetPayment(paymentId);
                paymentRecordName = paymentEntity.Fields[PaymentFields.RecordName].CurrentValue.ToString();

                // Only the kind of negative record differs from the chargeback path; the status
                // update and save that follow are the same.
                CreateAndSaveNSFPayment(paymentEntity);
                //update status
                paymentEntity.SetNewFieldValue(PaymentFields.PaymentReturned, true);
                paymentEntity.SetNewFieldValue(PaymentFields.Status, (int)PaymentStatus.Returned);
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.SaveEntity(paymentEntity, true);
                }

                scope.Complete();
            }
            {
                // The notification runs after the scope and requires an operation context and a
                // non-null service instance, as in ChargeBackAPayment.
                if (OperationContext.Current != null)
                {
                    DBService service = (DBService)OperationContext.Current.InstanceContext.GetServiceInstance();
                    if (service != null)
                        service.WorkflowEngine.G4DataAdapter_TransactionCommitted(null, null);
                }
                return isSuccessful;
            }
        }

        /// <summary>
        /// Determines whether the given object entity is the Invoice table.
        /// </summary>
        private static bool IsInvoiceObject(IObjectEntity objectEntity)
        {
            // This is an exact, case-sensitive match on the table name.
            return objectEntity.TableName == "Invoice";
        }
        #endregion
    }
}
