namespace SyteVio.G4Client.DBManager.Billing
{
    // The billing records keep two status fields and two type fields. These are the value sets the
    // billing pieces write into them besides the enums of BillingEnum.cs; a name that both sets
    // hold keeps the one value, so a field reads back the same whichever enum wrote it.

    /// <summary>Payment.PaymentStatus as read back after processing.</summary>
    public enum PaymentStatus2
    {
        Success = PaymentStatus.Success
    }

    /// <summary>Transaction.TransactionStatus.</summary>
    public enum TransactionStatus2
    {
        Active = TransactionStatus.Active,
        PartiallyPaid = TransactionStatus.PartiallyPaid,
        CompletedPaid = TransactionStatus.CompletedPaid
    }

    /// <summary>Transaction.TransactionStatus, as the forfeit pieces name it.</summary>
    public enum TransactionTypedStatus
    {
        Active = TransactionStatus.Active,
        Forfeited = TransactionStatus.Forfeited
    }

    /// <summary>Invoice.InvoiceStatus, as the forfeit pieces name it.</summary>
    public enum InvoiceTypedStatus
    {
        Forfeited = InvoiceStatus.Forfeited
    }

    /// <summary>Transaction.Status of court-ordered payment plans.</summary>
    public enum CourtPaymentStatus
    {
        ONTIME = TransactionStatus.ONTIME,
        DELINQUENT = TransactionStatus.Delinquent,
        COMPLETED = TransactionStatus.Completed,
        /// <summary>Waiting for the first party's payment; outside TransactionStatus's values.</summary>
        COURTPENDINGINITIALPARTY = 100
    }

    /// <summary>Transaction.Status of a wallet payment; Succeeded is a completed one.</summary>
    public enum TransactionStatusWallet
    {
        Succeeded = TransactionStatus.Completed
    }

    /// <summary>Payment.Type: what the payment is in the payment journal.</summary>
    public enum PaymentType2
    {
        Cash = PaymentType.Cash,
        ChargeBack = PaymentType.Chargeback,
        ReturnChecks = 20,
        VoidCheck = 21,
        ChecksReturned = 22
    }

    /// <summary>Payment.PaymentType: the journal entry kind.</summary>
    public enum PaymentJournalType
    {
        settlement,
        forfeit
    }

    /// <summary>
    /// Payment.Processor: who processed the payment, in the values of BillingProcessor; OrigBank is
    /// the bank of the original payment, reached through the billing service.
    /// </summary>
    public enum PaymentProcessor
    {
        Default = BillingProcessor.None,
        OrigBank = BillingProcessor.Billingservices,
        InHouse = BillingProcessor.InHouse
    }

    /// <summary>Invoice.Processor and Payment.Processor before a processor is chosen.</summary>
    public enum ProcessorType
    {
        None = BillingProcessor.None
    }

    /// <summary>Payment.Type of a payment not taken at a point of sale.</summary>
    public enum EposType
    {
        None
    }

    /// <summary>FinanceInfo.Type.</summary>
    public enum FinanceInfoTypes
    {
        FITCreditCard = PaymentMethodType.CreditCard
    }

    /// <summary>FinanceInfo.Status; Closed comes after FinanceInfoStatus's Valid and Invalid.</summary>
    public enum FinanceInfoStatuses
    {
        FISClosed = FinanceInfoStatus.Invalid + 1
    }

    /// <summary>
    /// Contract statuses by their list order in the Contract object's Status pick list.
    /// </summary>
    public static class ContractStatus
    {
        public const int FullFilled = 2;
    }
}
