/*
 * Holds the column names of the billing settings record as public static strings, so code can name
 * a field through a member rather than a literal. Each value equals its member name, except Id,
 * whose value is upper-case. The members are static but not readonly, so any code can reassign one
 * and every later reader sees the new value.
 */
namespace SyteVio.G4Client.DBManager.Billing
{
	public class BillingSettingFields
	{
		/// <summary>
		/// The value's case differs from the member name, so a case-sensitive column lookup must
		/// use this value.
		/// </summary>
		public static string Id = "ID";
		public static string RecordName = "RecordName";
		public static string LocationId = "LocationId";
		public static string CreatedDate = "CreatedDate";
		public static string CreatedByUserID = "CreatedByUserID";
		public static string ModifiedDate = "ModifiedDate";
		public static string ModifiedByUserID = "ModifiedByUserID";
		public static string RowVersion = "RowVersion";
		public static string BillingHour = "BillingHour";
		public static string NumberOfAttemptsCCDelinquent = "NumberOfAttemptsCCDelinquent";
		public static string NumberOfAttemptsEFTDelinquent = "NumberOfAttemptsEFTDelinquent";
		public static string TimesOfFailedCCInvalid = "TimesOfFailedCCInvalid";
		public static string TimesOfFailedEFTInvalid = "TimesOfFailedEFTInvalid";
		public static string ProcessDelinquentAmountCC = "ProcessDelinquentAmountCC";
		public static string ProcessDelinquentAmountEFT = "ProcessDelinquentAmountEFT";
		public static string NumberOfOngoingInvoices = "NumberOfOngoingInvoices";
		public static string PaymentProcessMode = "PaymentProcessMode";
		public static string EFTBankCountry = "EFTBankCountry";
		public static string AllowMarkAsPaid = "AllowMarkAsPaid";
		public static string ExternalPayNow = "ExternalPayNow";
		public static string ExternalPayLater = "ExternalPayLater";
	}
}
