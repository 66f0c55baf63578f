/*
 * Holds the field name strings for finance records: card details, bank details, status and audit
 * fields. Callers refer to a member instead of retyping the text. Most members hold a string equal
 * to their own name.
 */
using System;

namespace SyteVio.G4Client.DBManager.Billing
{
    /// <summary>
    /// The members are static fields, not constants, so their values are read at run time and can
    /// be reassigned.
    /// </summary>
    public static class FinanceInfoFields
    {
        public static string Id = "ID";
        public static string RecordName = "RecordName";
        public static string LocationId = "LocationId";
        public static string CreatedDate = "CreatedDate";
        public static string CreatedByUserID = "CreatedByUserID";
        public static string ModifiedDate = "ModifiedDate";
        public static string ModifiedByUserID = "ModifiedByUserID";
        public static string RowVersion = "RowVersion";
        public static string Type = "Type";
        public static string CreditCardType = "CreditCardType";
        public static string CreditCardNumber = "CreditCardNumber";
        public static string CardVerificationValue = "CardVerificationValue";
        public static string ExpiryMonth = "ExpiryMonth";
        public static string ExpiryYear = "ExpiryYear";
        public static string CardholderName = "CardholderName";
        public static string Magstripe = "Magstripe";
        public static string BankName = "BankName";
        public static string BankNumber = "BankNumber";
        public static string RoutingNumber = "RoutingNumber";
        public static string AccountNumber = "AccountNumber";
        public static string Default = "Default";
        public static string Status = "Status";
        public static string TimesFailed = "TimesFailed";
        public static string Notes = "Notes";
        public static string AccountType = "AccountType";
        public static string BillingAddress = "BillingAddress";
        public static string ParentRecordID = "ParentRecordID";

        public static string Country = "Country";
        /// <summary>
        /// Only this member's value differs from its name: CreditCardExpiredDate holds
        /// "ExpirationDate", so any lookup through it uses that text.
        /// </summary>
        public static string CreditCardExpiredDate = "ExpirationDate";
    }
}
