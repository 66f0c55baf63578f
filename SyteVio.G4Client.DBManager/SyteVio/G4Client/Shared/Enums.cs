using Billing = SyteVio.G4Client.DBManager.Billing;

namespace SyteVio.G4Client.Shared.Enums
{
    // The status names the recurring-invoice piece of the billing service uses. Names that the
    // billing enums also hold keep their values, so both read the same fields alike.

    /// <summary>Invoice.Status: New is an invoice still scheduled.</summary>
    public enum InvoiceStatus
    {
        New = Billing.InvoiceStatus.Scheduled,
        Delinquent = Billing.InvoiceStatus.Delinquent
    }

    /// <summary>
    /// Transaction.Status. Save is a transaction not yet under way; Assigned, Cashout and
    /// NotInAgreement end a transaction and take values of their own.
    /// </summary>
    public enum TransactionStatus
    {
        Save = Billing.TransactionStatus.New,
        Canceled = Billing.TransactionStatus.Cancelled,
        Completed = Billing.TransactionStatus.Completed,
        Assigned = 30,
        Cashout = 31,
        NotInAgreement = 32
    }

    /// <summary>Invoice.Processor: None before a card processor is chosen.</summary>
    public enum CreditCardProcessor
    {
        None = Billing.ProcessorType.None
    }
}
