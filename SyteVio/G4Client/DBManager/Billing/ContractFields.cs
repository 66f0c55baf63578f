/*
 * Holds contract field names as string constants, each equal to its own member name, so callers
 * can use these names without typing the literals.
 */
namespace SyteVio.G4Client.DBManager.Billing
{
    /// <summary>
    /// Being const, these values are compiled into every caller, so changing one means rebuilding
    /// the callers too.
    /// </summary>
    public class ContractFields
    {
        public const string Status = "Status";
        public const string Type = "Type";
        public const string DownPayment = "DownPayment";
        public const string DeferredPayment = "DeferredPayment";
        public const string PaymentOptions = "PaymentOptions";
        public const string Student = "Student";
        public const string Program = "Program";
        public const string Recurrence = "Recurrence";
        public const string StartDate = "StartDate";
        public const string EndDate = "EndDate";
        public const string TransactionId = "TransactionId";
        public const string TotalAmount = "TotalAmount";
        public const string LocationId = "LocationId";
        public const string Taxable = "Taxable";
        public const string EachPayment = "EachPayment";
        public const string SubTotal = "SubTotal";
        public const string NumberofPayments = "NumberofPayments";
        public const string Ongoing = "Ongoing";
    }
}
