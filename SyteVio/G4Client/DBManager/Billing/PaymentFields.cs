/*
 * Each member holds a Payment column name as a static string whose value is the same text as the
 * member's name, so code can name a Payment column through a member rather than a bare literal.
 */
namespace SyteVio.G4Client.DBManager.Billing
{
    /// <summary>
    /// Column names of the Payment billing object, as InvoiceFields and TransactionFields hold
    /// theirs.
    /// </summary>
    public static class PaymentFields
    {
        /// <summary>
        /// The string, not the member name, is the column name used; if a column is renamed, its
        /// value here must change with it, since code that uses the member still sends the old
        /// text.
        /// </summary>
        public static string ID = "ID";
        public static string RecordName = "RecordName";
        public static string LocationId = "LocationId";
        public static string Status = "Status";
        public static string Amount = "Amount";
        public static string Invoice = "Invoice";
        public static string PaymentMethod = "PaymentMethod";
        public static string PaymentStatus = "PaymentStatus";
        public static string PaymentType = "PaymentType";
        public static string Type = "Type";
        public static string Processor = "Processor";
        public static string ProcessedExternally = "ProcessedExternally";
        public static string FinanceInfoID = "FinanceInfoID";
        public static string CheckNumber = "CheckNumber";
        public static string PaymentReturned = "PaymentReturned";
        public static string ManualEntry = "ManualEntry";
        public static string GatewayID = "GatewayID";
        public static string RefundPaymentId = "RefundPaymentId";
        public static string OriginalPaymentId = "OriginalPaymentId";
    }
}
