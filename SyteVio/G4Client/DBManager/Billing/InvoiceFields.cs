/*
 * Supplies the column names of invoice records as static string fields, so query and mapping code
 * can name a column through a member instead of repeating the literal. The fields are static but
 * neither const nor readonly, so an assignment anywhere changes the name for every later reader in
 * the process.
 */
namespace SyteVio.G4Client.DBManager.Billing
{
    public static class InvoiceFields
    {
        /// <summary>
        /// The key column is spelled ID in capitals, unlike the member name.
        /// </summary>
        public static string Id = "ID";
        public static string RecordName = "RecordName";
        public static string LocationId = "LocationId";
        public static string CreatedDate = "CreatedDate";
        public static string CreatedByUserID = "CreatedByUserID";
        public static string ModifiedDate = "ModifiedDate";
        public static string ModifiedByUserID = "ModifiedByUserID";
        public static string RowVersion = "RowVersion";
        public static string Status = "Status";
        public static string Amount = "Amount";
        public static string InvoiceDueDate = "InvoiceDueDate";
        public static string OnHold = "OnHold";
        public static string RemainingBalance = "RemainingBalance";
        public static string DelinquentAmount = "DelinquentAmount";
        public static string TransactionID = "TransactionID";
        public static string FinanceInfoID = "FinanceInfoID";
        public static string SubTotal = "SubTotal";
        public static string NextBillingDate = "NextBillingDate";
        public static string Processor = "Processor";
        public static string ForfeitedAmount = "ForfeitedAmount";
        public static string InvoiceStatus = "InvoiceStatus";
    }
}
