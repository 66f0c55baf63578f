namespace SyteVio.G4Client.DBManager.Billing
{
    public static class PaymentFields
    {
        public static string ID = "ID";
        public static string RecordName = "RecordName";
        public static string LocationId = "LocationId";
        public static string Status = "Status";
        public static string Amount = "Amount";
        public static string FinanceInfoID = "FinanceInfoID";
        public static string Invoice = "Invoice";
        public static string Processor = "Processor";
        public static string GatewayID = "GatewayID";
        public static string Type = "Type";
        public static string PaymentType = "PaymentType";
        public static string PaymentMethod = "PaymentMethod";
        public static string PaymentStatus = "PaymentStatus";
        public static string CheckNumber = "CheckNumber";
        public static string ManualEntry = "ManualEntry";
        public static string ProcessedExternally = "ProcessedExternally";
        public static string PaymentReturned = "PaymentReturned";
        public static string OriginalPaymentId = "OriginalPaymentId";
        public static string RefundPaymentId = "RefundPaymentId";
    }
}
