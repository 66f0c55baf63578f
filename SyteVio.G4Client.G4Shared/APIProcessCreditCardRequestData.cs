/*
 * Carries the inputs of one card payment request as a RequestData subclass: card type, action,
 * amount, card number, verification value, expiry month and year, cardholder name and a location
 * Guid. The fields are protected and plain, and nothing here checks a range or format, so values
 * arrive exactly as set. The public properties carry [DataMember], so a data contract serializer
 * sends the properties, while [Serializable] covers the fields for formatters that use it.
 */
using System;
using System.Runtime.Serialization;

namespace SyteVio.G4Client.G4Shared
{
    [Serializable, DataContract]
    public class APIProcessCreditCardRequestData : RequestData
    {
        protected int _creditCardType;
        protected int _actionId;
        protected decimal _amount;
        protected string _creditCardNumber;
        protected string _cardVerificationValue;
        protected int _expiryYear;
        protected int _expiryMonth;
        protected string _cardholderName;
        protected Guid _locationID;

        [DataMember]
        public int CreditCardType
        {
            get { return _creditCardType; }
            set { _creditCardType = value; }
        }
        [DataMember]
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        [DataMember]
        public int ActionId
        {
            get { return _actionId; }
            set { _actionId = value; }
        }
        [DataMember]
        public string CreditCardNumber
        {
            get { return _creditCardNumber; }
            set { _creditCardNumber = value; }
        }
        [DataMember]
        public string CardholderName
        {
            get { return _cardholderName; }
            set { _cardholderName = value; }
        }
        [DataMember]
        public string CardVerificationValue
        {
            get { return _cardVerificationValue; }
            set { _cardVerificationValue = value; }
        }

        [DataMember]
        public int ExpiryMonth
        {
            get { return _expiryMonth; }
            set { _expiryMonth = value; }
        }

        [DataMember]
        public int ExpiryYear
        {
            get { return _expiryYear; }
            set { _expiryYear = value; }
        }
        [DataMember]
        public Guid LocationID
        {
            get { return _locationID; }
            set { _locationID = value; }
        }

        /// <summary>
        /// Gives the simple name of the assembly that holds the runtime type, not the class name.
        /// Any request type in the same assembly that uses this expression would report the same
        /// value.
        /// </summary>
        public override string RequestType
        {
            get { return GetType().Assembly.GetName().Name; }
        }
    }
}
