/*
 * Two serializable holders that carry the entities of a billing or store transaction between
 * callers. Each holds LLBLGen entity collections that are created with the object and exposed
 * through getter-only properties, so callers fill or clear them in place rather than replacing
 * them. BillingTransactionData also carries scalar totals, a success flag with its message,
 * identifiers, and a lazily built tax-rate table. Each class's CopyValues overwrites part of one
 * instance from another, and Dispose releases some of the collections.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DBManager.Billing
{
    [Serializable]
    public class BillingTransactionData : IDisposable
    {
        /// <summary>
        /// The collections are typed to CommonEntityBase, so any entity class derived from it can
        /// be added. Each is readonly and built once per instance.
        /// </summary>
        private readonly EntityCollection<CommonEntityBase> _invoices = new EntityCollection<CommonEntityBase>("Invoice");
        private readonly EntityCollection<CommonEntityBase> _payments = new EntityCollection<CommonEntityBase>("Payment");
        /// <summary>
        /// This is a separate collection from _payments. Neither CopyValues nor Dispose touches it.
        /// </summary>
        private readonly EntityCollection<CommonEntityBase> _pastPayments = new EntityCollection<CommonEntityBase>("Payment");
        private readonly EntityCollection<CommonEntityBase> _financeInfos = new EntityCollection<CommonEntityBase>("FinanceInfo");
        private readonly EntityCollection<AddressEntity> _billingAddresses = new EntityCollection<AddressEntity>();
        private RecurrenceEntity _recurrence;
        private readonly EntityCollection<CommonEntityBase> _cartItems = new EntityCollection<CommonEntityBase>("CartItem");
        private IEntity2 _transaction;
        private IEntity2 _transactionIdContainerRecord;
        /// <summary>
        /// Until a caller assigns these Guid fields, they hold Guid.Empty.
        /// </summary>
        private Guid _transactionIdContainerObjectId;
        private Guid _transactionIdContainerRecordId;
        private ButtonFunctionEntity _buttonFunctionEntity;
        /// <summary>
        /// This field stays null until TaxRates is first read.
        /// </summary>
        private Dictionary<String, Decimal> _taxRates;
        private Boolean _success;
        private String _failedMessage;
        private Decimal _remainingBalance;
        private Guid _transactionLocationId;
        private Decimal _Change;
        private Decimal _SubTotalForReceipt;
        private Decimal _TotalForReceipt;
        private Decimal _lastInvoiceAmount;
        private Boolean _isIncludeContract;
        public Boolean IsIncludeContract
        {
            get { return _isIncludeContract; }
            set { _isIncludeContract = value; }
        }
        public Decimal LastInvoiceAmount
        {
            get { return _lastInvoiceAmount; }
            set { _lastInvoiceAmount = value; }
        }

        public Decimal TotalForReceipt
        {
            get { return _TotalForReceipt; }
            set { _TotalForReceipt = value; }
        }

        public Decimal SubTotalForReceipt
        {
            get { return _SubTotalForReceipt; }
            set { _SubTotalForReceipt = value; }
        }

        public Decimal Change
        {
            get { return _Change; }
            set { _Change = value; }
        }

        public Dictionary<String, Decimal> TaxRates
        {
            get
            {
                // The getter builds the dictionary on first read, so it never returns null.
                // Because the property has no setter, callers add or read rates by string key on
                // the returned instance.
                if (_taxRates == null)
                {
                    _taxRates = new Dictionary<String, Decimal>();
                }
                return _taxRates;
            }
        }

        public Boolean Success
        {
            get { return _success; }
            set { _success = value; }
        }

        public String FailedMessage
        {
            get { return _failedMessage; }
            set { _failedMessage = value; }
        }

        public Decimal RemainingBalance
        {
            get { return _remainingBalance; }
            set { _remainingBalance = value; }
        }

        public RecurrenceEntity Recurrence
        {
            get { return _recurrence; }
            set { _recurrence = value; }
        }

        public IEntity2 Transaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }

        public IEntity2 TransactionIdContainerRecord
        {
            get { return _transactionIdContainerRecord; }
            set { _transactionIdContainerRecord = value; }
        }

        public EntityCollection<CommonEntityBase> Invoices
        {
            get { return _invoices; }
        }

        public EntityCollection<CommonEntityBase> Payments
        {
            get { return _payments; }
        }

        public EntityCollection<CommonEntityBase> PastPayments
        {
            get { return _pastPayments; }
        }

        public EntityCollection<CommonEntityBase> FinanceInfos
        {
            get { return _financeInfos; }
        }

        public EntityCollection<CommonEntityBase> CartItems
        {
            get { return _cartItems; }
        }

        public Guid TransactionIdContainerObjectId
        {
            get { return _transactionIdContainerObjectId; }
            set { _transactionIdContainerObjectId = value; }
        }

        public ButtonFunctionEntity ButtonFunctionEntity
        {
            get { return _buttonFunctionEntity; }
            set { _buttonFunctionEntity = value; }
        }

        public Guid TransactionIdContainerRecordId
        {
            get { return _transactionIdContainerRecordId; }
            set { _transactionIdContainerRecordId = value; }
        }

        public Guid TransactionLocationId
        {
            get { return _transactionLocationId; }
            set { _transactionLocationId = value; }
        }

        public EntityCollection<AddressEntity> BillingAddresses
        {
            get { return _billingAddresses; }
        }

        /// <summary>
        /// When disposing is true, this releases the invoice, payment and finance-info collections.
        /// The class declares no finalizer, so a false call can only come from a derived type.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _invoices.Dispose();
                _payments.Dispose();
                _financeInfos.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed so that a finalizer added by a derived type does not run
            // again after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This copies the transaction and recurrence references and refills the invoice, payment
        /// and finance-info collections from the source. The collection objects themselves stay the
        /// same, but they then hold the source's entity objects. Totals, flags, ids, tax rates,
        /// cart items, past payments and billing addresses keep their current values.
        /// </summary>
        public void CopyValues(BillingTransactionData instance)
        {
            if (instance == null)
            {
                // Passing null throws before any field is changed, so the instance is left
                // untouched.
                throw new ArgumentNullException("instance");
            }
            _transaction = instance.Transaction;
            // Each collection is cleared before the AddRange call so it mirrors the source instead
            // of appending to it. If the instance is passed itself, every collection ends up
            // empty, because the source is cleared before it is read.
            _financeInfos.Clear();
            _financeInfos.AddRange(instance.FinanceInfos);
            _invoices.Clear();
            _invoices.AddRange(instance.Invoices);
            _payments.Clear();
            _payments.AddRange(instance.Payments);
            _recurrence = instance.Recurrence;
        }
    }
    /// <summary>
    /// This is a smaller holder for a store sale: one transaction entity plus its payments, cart
    /// items and invoices.
    /// </summary>
    [Serializable]
    public class StoreTransactionData:IDisposable
    {
        /// <summary>
        /// As in BillingTransactionData, these collections are readonly and exposed without
        /// setters.
        /// </summary>
        private readonly EntityCollection<CommonEntityBase> _payments = new EntityCollection<CommonEntityBase>("Payment");
        private readonly EntityCollection<CommonEntityBase> _cartItems = new EntityCollection<CommonEntityBase>("CartItem");
        private readonly EntityCollection<CommonEntityBase> _invoices = new EntityCollection<CommonEntityBase>("Invoice");
        private IEntity2 _transaction;
        public IEntity2 Transaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }
        public EntityCollection<CommonEntityBase> Payments
        {
            get
            {
                return _payments;
            }
        }

        public EntityCollection<CommonEntityBase> Invoices
        {
            get
            {
                return _invoices;
            }
        }
        public EntityCollection<CommonEntityBase> CartItems
        {
            get
            {
                return _cartItems;
            }
        }
        /// <summary>
        /// When disposing is true, the payment and cart-item collections are released, and the
        /// invoice collection is left as it is.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _payments.Dispose();
                _cartItems.Dispose();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Unlike the billing version, this copies all of the class's data: the transaction
        /// reference and all three collections. Each collection is cleared and then refilled from
        /// the source, so after the call it holds the same entity objects as the source. Passing
        /// this instance itself empties the collections.
        /// </summary>
        public void CopyValues(StoreTransactionData instance)
        {
            if (instance == null)
            {
                throw new ArgumentNullException("instance");
            }
            // The transaction is assigned by reference, so both instances then point at the same
            // entity.
            _transaction = instance.Transaction;
            _cartItems.Clear();
            _cartItems.AddRange(instance.CartItems);
            _payments.Clear();
            _payments.AddRange(instance.Payments);
            _invoices.Clear();
            _invoices.AddRange(instance.Invoices);
        }
    }
}
