/*
 * Supplies the column names of transaction records as static string fields. It uses the same
 * strings as InvoiceFields for the columns both record kinds share, and adds payment-schedule,
 * recurrence and parent-link columns found only here. Like those fields, these are assignable
 * statics rather than constants, so a change made at run time is seen by every later reader.
 */
namespace SyteVio.G4Client.DBManager.Billing
{
    public static class TransactionFields
    {
        /// <summary>
        /// Same ID spelling as InvoiceFields.Id, so code building names for either record kind gets
        /// identical text for the shared members.
        /// </summary>
        public static string Id = "ID";
        public static string RecordName = "RecordName";
        public static string LocationId = "LocationId";
        public static string CreatedDate = "CreatedDate";
        public static string CreatedByUserID = "CreatedByUserID";
        public static string ModifiedDate = "ModifiedDate";
        public static string ModifiedByUserID  = "ModifiedByUserID";
        public static string TotalAmount = "TotalAmount";
        public static string RemainingBalance = "RemainingBalance";
        public static string DelinquentAmount = "DelinquentAmount";
        public static string PaymentStatus = "PaymentStatus";
        /// <summary>
        /// Status, PaymentStatus and TransactionStatus are three separate column names; pick the
        /// one the query actually targets.
        /// </summary>
        public static string Status = "Status";
        public static string NextPaymentDueDate = "NextPaymentDueDate";
        public static string NextPaymentAmount = "NextPaymentAmount";
        public static string Notes = "Notes";
        public static string OnHold = "OnHold";
        public static string ParentRecordID = "ParentRecordID";
        public static string RecurrenceID = "RecurrenceID";
        public static string FirstPayment = "FirstPayment";
        public static string FinalPayment = "FinalPayment";
        public static string Ongoing = "Ongoing";
        public static string DefaultFinanceInfo = "DefaultFinanceInfo";
        public static string SubTotal = "SubTotal";
        public static string Processor = "Processor";
        public static string ForfeitedAmount = "ForfeitedAmount";
        public static string TransactionStatus = "TransactionStatus";
        public static string DelinquentSince = "DelinquentSince";
        public static string GateWay = "GateWay";

    }
}
