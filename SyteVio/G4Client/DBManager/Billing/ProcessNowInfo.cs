using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DBManager.Billing
{
    /// <summary>
    /// The parameter is used for the WCF method ProcessNow, that is the call for process individual invoice immediately.
    /// </summary>
    [DataContract, Serializable]
    public class ProcessNowInfo
    {
        /// <summary>
        /// Only the [DataMember] properties go over the wire with DataContract serialization; these
        /// fields just back them.
        /// </summary>
        private decimal _amount;
        private BillingProcessor _processor;
        private PaymentMethod _paymentMethod;
        /// <summary>
        /// Starts empty, but the constructor overwrites it with whatever is passed, including null.
        /// </summary>
        private string _checkNumber = string.Empty;
        private IEntity2 _financeInfoForBilling;
        private IEntity2 _financeInfoForInHouse;

        /// <summary>
        /// Payment amount. Could be positive or negative.
        /// </summary>
        [DataMember]
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Cannot be "none".
        /// </summary>
        [DataMember]
        public BillingProcessor Processor
        {
            get { return _processor; }
            set { _processor = value; }
        }

        /// <summary>
        /// The type of payment method. It is stored in the FinanceTransaction table as an object of tipe SytevioEntityID.
        /// PaymentMethod can be Check, or Cash, or CreditCard, or EFT, etc.
        /// </summary>
        [DataMember]
        public PaymentMethod PaymentMethod
        {
            get { return _paymentMethod; }
            set { _paymentMethod = value; }
        }

        /// <summary>
        /// Check number.
        /// </summary>
        [DataMember]
        public string CheckNumber
        {
            get { return _checkNumber; }
            set { _checkNumber = value; }
        }

        /// <summary>
        /// Parameters to create an finance transaction to record the money from external side
        /// </summary>
        [DataMember]
        public IEntity2 FinanceInfoForBilling
        {
            get { return _financeInfoForBilling; }
            set { _financeInfoForBilling = value; }
        }

        /// <summary>
        /// Parameters to create an finance transaction to record the money from G4
        /// </summary>
        [DataMember]
        public IEntity2 FinanceInfoForInHouse
        {
            get { return _financeInfoForInHouse; }
            set { _financeInfoForInHouse = value; }
        }

        /// <summary>
        /// No argument is checked: a processor of "none", a negative amount or null finance
        /// entities are all stored as given, so callers must keep the Processor rule.
        /// </summary>
        public ProcessNowInfo(decimal amount, BillingProcessor processor, PaymentMethod paymentMethod, string checkNumber, IEntity2 financeInfoforBilling, IEntity2 financeInfoforInHouse)
        {
            this._amount = amount;
            this._processor = processor;
            this._paymentMethod = paymentMethod;
            this._checkNumber = checkNumber;
            this._financeInfoForBilling = financeInfoforBilling;
            this._financeInfoForInHouse = financeInfoforInHouse;
        }
    }
}
