/*
 * Enumerations and name constants for billing: invoice actions, payment and invoice states,
 * payment methods, processing results and billing service status. Many enums give a second name to
 * an existing value, so the two names compare equal, and turning such a value into text may yield
 * either name. Members without an explicit value count up from 0 in declaration order, and a
 * member that follows an alias continues from the alias's value.
 */
using System;

namespace SyteVio.G4Client.DBManager.Billing
{
    public enum InvoiceActionType
    {
        /// <summary>
        /// Values start at 1, so the default value 0 of this enum has no named member.
        /// </summary>
        Invoice_Charge = 1,
        Invoice_Void = 2,
        Invoice_Refund = 3,
        Invoice_Report = 4,
        Invoice_Authorize = 5,
        Invoice_Forfeit = 6,
        /// <summary>
        /// These four names share the values 1, 2, 3 and 6 with the Invoice_ names above; Return
        /// resumes the numbering at 7.
        /// </summary>
        ProcessNow = Invoice_Charge,
        Void = Invoice_Void,
        Refund = Invoice_Refund,
        Forfeit = Invoice_Forfeit,
        Return = 7,
        External = 8,
        SkipFirstPayment = 9,
        ACHPayment = 10,
    }

    public enum PaymentType
    {
        Automatic,
        Manual,
        Void,
        Return,
        Chargeback,
        Normal,
        Cash,
        Adjustment,
        Approve,
        Forfeit,
        /// <summary>
        /// Alias of Chargeback with value 4, differing only in letter case, so ChargeBack ==
        /// Chargeback holds.
        /// </summary>
        ChargeBack = Chargeback,
    }

    public enum InvoiceStatus
    {
        /// <summary>
        /// Scheduled is 0 and so the default status; Canceled and the upper-case names below repeat
        /// the values 4, 5 and 7.
        /// </summary>
        Scheduled,
        InProgress,
        Reprocessing,
        Delinquent,
        Cancelled,
        Forfeited,
        Completed,
        Pending,
        Paid,
        Finished,
        Uncollectible,
        ISUncommitted,
        ISTerminated,
        Active,
        Collections,
        InProcess,
        ONHOLD,
        PENDINGCHALLENGE,
        PENDINGINITIALPARTY,
        Canceled = Cancelled,
        FORFEITED = Forfeited,
        PENDING = Pending,
    }

    public enum PaymentProcessMode
    {
        InHouse,
        ByBillingService,
    }

    public enum PaymentStatus
    {
        Success,
        InProgress,
        Processing,
        Reprocessing,
        Failed,
        Void,
        Returned,
        Pending,
        InProcess,
        CompletedSuccessfully,
        PSUncommitted,
        PSPending,
        PSCommitted,
        PSSettled,
        PSFailed,
        PSRefunded,
        /// <summary>
        /// Voided equals Void (5), so a comparison against either name matches both.
        /// </summary>
        Voided = Void,
    }

    public enum PaymentMethod
    {
        /// <summary>
        /// None is -1, which makes Cash 0 and the members after it 1 to 7.
        /// </summary>
        None = -1,
        Cash,
        CreditCard,
        EFT,
        Check,
        Debit,
        Credit,
        GiftCertificate,
        BillPayment,
    }

    public enum TransactionStatus
    {
        New,
        GoodStanding,
        Reprocessing,
        Delinquent,
        Cancelled,
        Forfeit,
        Completed,
        Refunded,
        PartiallyRefunded,
        Active,
        InActive,
        Closed,
        Void,
        ZeroPayment,
        TSTerminated,
        ONTIME,
        PartiallyPaid,
        CompletedPaid,
        /// <summary>
        /// Forfeited equals Forfeit (5) and COMPLETED equals Completed (6).
        /// </summary>
        Forfeited = Forfeit,
        COMPLETED = Completed,
    }

    public enum FinanceInfoStatus
    {
        Valid,
        Invalid,
    }

    public enum ChargebackStatus
    {
        New,
        InProgress,
        Won,
        Lost,
    }

    public enum BillingProcessResult
    {
        Success,
        CommunicationFailed,
        GatewayProcessFailed,
        InvalidFinanceInfo,
        BillingAccountNotSetup,
        PaymentFailed,
        PaymentFailure,
        CallToBillingServiceFailed,
        GWFailure,
        NormalError,
        OrganizationSettingIsMissed,
    }

    /// <summary>
    /// Who processes a payment made with ProcessNow: the billing service or the organization itself.
    /// </summary>
    public enum BillingProcessor
    {
        /// <summary>
        /// None is 0, the value an unset processor field holds.
        /// </summary>
        None,
        Billingservices,
        InHouse,
    }

    public enum PaymentMethodType
    {
        CreditCard,
        EFT,
        PMTccard = CreditCard,
        PMTach = EFT,
        /// <summary>
        /// PMTacc follows the alias PMTach, whose value is EFT's 1, so it takes 2 and is the only
        /// new value after EFT.
        /// </summary>
        PMTacc,
    }

    public enum BillingServiceStatus
    {
        Ready,
        APIServiceNotAvailable,
        APIServiceLoginFailed,
        OrganizationNotRegistered,
        UnableToFindOrganization,
        /// <summary>
        /// On, UnableToConnect and UnregisteredBillingService repeat the values 0, 1 and 3.
        /// </summary>
        On = Ready,
        UnableToConnect = APIServiceNotAvailable,
        UnregisteredBillingService = OrganizationNotRegistered,
    }

    public enum CreditCardType
    {
        Visa,
        Mastercard,
        AMEX,
        Discover,
        Unknown,
        InterAc,
        Debit
    }

    public enum EFTCountry
    {
        US,
        CA,
        AU,
        UK
    }

    public enum AccountType
    {
        PersonalSaving,
        PersonalChequing,
        CorporateSaving,
        CorporateChequing
    }

    /// <summary>
    /// Same members in the same order as AccountType, so casting between the two by integer value
    /// (0 to 3) keeps the member name.
    /// </summary>
    public enum BankAccountType
    {
        PersonalSaving,
        PersonalChequing,
        CorporateSaving,
        CorporateChequing
    }

    /// <summary>
    /// names for Billing objects. 
    /// </summary>
    public static class BillingObjectName
    {
        /// <summary>
        /// Each constant's text equals its own name.
        /// </summary>
        public const string Transaction = "Transaction";
        public const string Invoice = "Invoice";
        public const string Payment = "Payment";
        public const string FinanceInfo = "FinanceInfo";
        public const string Chargeback = "Chargeback";
        public const string Contract = "Contract";
        public const string Recurrence = "Recurrence";
        public const string BillingSetting = "BillingSetting";
    }

}
