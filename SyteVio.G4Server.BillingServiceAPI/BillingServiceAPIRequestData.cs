/*
 * Data contracts carry billing requests and responses between a service caller and its handler,
 * with each value travelling as a cObject or an array of them. APIBillingRequestDataBase holds the
 * context shared by billing requests, and two subclasses extend it with payment or invoice
 * specifics. APIBillingResponseData returns the resulting records plus a processed flag. With
 * DataContractSerializer, only members marked DataMember are written, so a new field needs both a
 * backing field and a marked property.
 */
using System;
using System.Runtime.Serialization;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Server.G4ServiceInterface;

namespace SyteVio.G4Server.BillingServiceAPI {
	[Serializable]
	[DataContract]
	public class APIBillingRequestDataBase : RequestData {
		protected cObject _transaction;
		protected cObject _financeInfo;
		protected cObject _recurrence;
		protected cObject _transactionFinanceInfo;
		/// <summary>
		/// None of the array fields has an initializer, so they stay null rather than empty until
		/// the caller assigns them; readers must check for null before looping.
		/// </summary>
		protected cObject[] _chargebacks;
		protected cObject[] _transactionInvoices;
		protected cObject[] _transactionPayments;
		protected cObject _billingSetting;
		protected cObject _billingAddress;

		[DataMember]
		public cObject Transaction { get { return _transaction; } set { _transaction = value; } }
		[DataMember]
		public cObject FinanceInfo { get { return _financeInfo; } set { _financeInfo = value; } }
		[DataMember]
		public cObject[] TransactionInvoices { get { return _transactionInvoices; } set { _transactionInvoices = value; } }
		[DataMember]
		public cObject[] TransactionPayments { get { return _transactionPayments; } set { _transactionPayments = value; } }
		[DataMember]
		public cObject BillingSetting { get { return _billingSetting; } set { _billingSetting = value; } }
		[DataMember]
		public cObject Recurrence { get { return _recurrence; } set { _recurrence = value; } }
		[DataMember]
		public cObject[] Chargebacks { get { return _chargebacks; } set { _chargebacks = value; } }
		[DataMember]
		public cObject BillingAddress { get { return _billingAddress; } set { _billingAddress = value; } }
		[DataMember]
		public cObject TransactionFinanceInfo { get { return _transactionFinanceInfo; } set { _transactionFinanceInfo = value; } }

		/// <summary>
		/// The name comes from the assembly of the runtime type, not from the class, so the base
		/// class and both request subclasses all report the same string, the name of this assembly.
		/// A subclass declared in another assembly would report that assembly's name instead.
		/// </summary>
		public override string RequestType {
			get {
				return this.GetType().Assembly.GetName().Name;
			}
		}
	}

	[Serializable]
	[DataContract]
	public class APIProcessPaymentRequestData : APIBillingRequestDataBase {
		/// <summary>
		/// A request that leaves the id unset carries Guid.Empty, and ActionId likewise defaults to
		/// 0.
		/// </summary>
		protected Guid _paymentId;
		protected cObject _payment;
		protected int _actionId;

		[DataMember]
		public cObject Payment { get { return _payment; } set { _payment = value; } }
		[DataMember]
		public Guid PaymentId { get { return _paymentId; } set { _paymentId = value; } }
		[DataMember]
		public int ActionId {
			get {
				return _actionId;
			}
			set {
				_actionId = value;
			}
		}
	}

	[Serializable]
	[DataContract]
	public class APIBillingResponseData : ResponseData {
		protected cObject _transaction;
		protected cObject _invoice;
		protected cObject _payment;
		protected cObject _originalPayment;
		protected cObject _financeInfo;
		/// <summary>
		/// Defaults to false, so a response built without setting it reads as not processed.
		/// </summary>
		protected bool _isProcessed;

		[DataMember]
		public cObject Transaction { get { return _transaction; } set { _transaction = value; } }
		[DataMember]
		public cObject Invoice { get { return _invoice; } set { _invoice = value; } }
		[DataMember]
		public cObject FinanceInfo { get { return _financeInfo; } set { _financeInfo = value; } }
		[DataMember]
		public cObject Payment { get { return _payment; } set { _payment = value; } }
		[DataMember]
		public cObject OriginalPayment { get { return _originalPayment; } set { _originalPayment = value; } }
		[DataMember]
		public bool IsProcessed { get { return _isProcessed; } set { _isProcessed = value; } }
	}

	[Serializable]
	[DataContract]
	public class APIProcessInvoiceRequestData : APIBillingRequestDataBase {
		/// <summary>
		/// Left unset, this stays Guid.Empty, the same as PaymentId.
		/// </summary>
		protected Guid _invoiceId;
		protected cObject _invoice;

		[DataMember]
		public Guid InvoiceId { get { return _invoiceId; } set { _invoiceId = value; } }
		[DataMember]
		public cObject Invoice { get { return _invoice; } set { _invoice = value; } }
	}
}
