/*
 * Declares the headers of the documents exchanged as external accounting data: returned incoming
 * invoices, incoming and outgoing invoices, internal transfers, incoming services and inventories.
 * Each is a subclass of ExternalDocument with a DataClass name equal to its class name. Every
 * public constructor takes the same eight header values (type, date, number, deleted, proccessed,
 * conception name and code, comment) and passes them unchanged to the base constructor. The only
 * extra values any constructor sets are store codes and names; every other field is filled
 * afterwards through its property. No property validates or derives anything: each setter stores
 * the value as given, including null, and a null DateTime or bool means the value was not
 * supplied.
 */
using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// Header of a returned incoming invoice. Beyond the base header it carries two accounts, the
	/// customer's identity and address, and a reference to an outgoing invoice by number and date.
	/// The public constructor sets none of these, so each stays null until it is assigned through
	/// its property.
	/// </summary>
	[DataClass("ExternalIncomingReturnedInvoice")]
	public class ExternalIncomingReturnedInvoice : ExternalDocument
	{
		/// <summary>
		/// Protected, so ordinary code cannot create an instance without header values. Only
		/// derived types (or reflection) can call it, and this class sets none of its own fields
		/// here.
		/// </summary>
		protected ExternalIncomingReturnedInvoice() { }

		public ExternalIncomingReturnedInvoice(
			ExternalDocumentType type, DateTime? date, string number, bool? deleted, bool? proccessed,
			string conceptionName, string conceptionCode, string comment )
			:
			base( type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment ) {}

		/// <summary>
		/// Both accounts are null unless set, and nothing here requires them to be present or
		/// different from each other.
		/// </summary>
		private ExternalAccount revenueAccount;

		public ExternalAccount RevenueAccount
		{
			get { return revenueAccount; }
			set { revenueAccount = value; }
		}

		private ExternalAccount writeoffAccount;

		public ExternalAccount WriteoffAccount
		{
			get { return writeoffAccount; }
			set { writeoffAccount = value; }
		}

		/// <summary>
		/// The customer is described by four independent strings. None is validated or looked up,
		/// so code, INN, name and address may disagree or be partly null. The same group is
		/// repeated on ExternalOutgoingInvoice, so a change to it usually belongs in both classes.
		/// </summary>
		private string customerINN;

		public string CustomerINN
		{
			get { return customerINN;}
			set { customerINN = value;}
		}

		private string customerCode;

		public string CustomerCode
		{
			get { return customerCode;}
			set { customerCode = value;}
		}

		private string customerName;

		public string CustomerName
		{
			get { return customerName;}
			set { customerName = value;}
		}

		private string customerLegalAddress;

		public string CustomerLegalAddress
		{
			get { return customerLegalAddress;}
			set { customerLegalAddress = value;}
		}

		/// <summary>
		/// Invoice is a free string kept apart from OutgoingInvoiceNumber; nothing links or
		/// compares the two values.
		/// </summary>
		private string invoice;

		public string Invoice
		{
			get { return invoice;}
			set { invoice = value;}
		}

		/// <summary>
		/// The outgoing invoice number and date are stored separately, so a number with a null
		/// date, or a date with a null number, is accepted.
		/// </summary>
		private string outgoingInvoiceNumber;

		public string OutgoingInvoiceNumber
		{
			get { return outgoingInvoiceNumber; }
			set { outgoingInvoiceNumber = value; }
		}

		private DateTime? outgoingInvoiceDate;

		public DateTime? OutgoingInvoiceDate
		{
			get { return outgoingInvoiceDate; }
			set { outgoingInvoiceDate = value; }
		}
	}

	/// <summary>
	/// Header of an incoming invoice. It holds the supplier's own incoming number and date,
	/// supplier and staff identity, default and supplier-side stores, a transport invoice number,
	/// due and payment dates, and two three-state checks.
	/// </summary>
	[DataClass("ExternalInvoice")]
	public class ExternalInvoice : ExternalDocument
	{
		private string incomingNumber;

		public string IncomingNumber
		{
			get { return incomingNumber;}
			set { incomingNumber = value;}
		}

		/// <summary>
		/// Null means the supplier's date was not supplied; it is independent of the date held by
		/// the base header.
		/// </summary>
		private DateTime? incomingDate;

		public DateTime? IncomingDate
		{
			get { return incomingDate;}
			set { incomingDate = value;}
		}

		private string jurPersonName;

		public string JurPersonName
		{
			get { return jurPersonName;}
			set { jurPersonName = value;}
		}

		/// <summary>
		/// Supplier identity is kept as four unvalidated strings. ExternalIncomingService repeats
		/// the same group, so changes to it usually apply to both classes.
		/// </summary>
		private string supplierINN;

		public string SupplierINN
		{
			get { return supplierINN;}
			set { supplierINN = value;}
		}

		private string supplierCode;

		public string SupplierCode
		{
			get { return supplierCode;}
			set { supplierCode = value;}
		}

		private string supplierName;

		public string SupplierName
		{
			get { return supplierName;}
			set { supplierName = value;}
		}

		private string supplierLegalAddress;

		public string SupplierLegalAddress
		{
			get { return supplierLegalAddress;}
			set { supplierLegalAddress = value;}
		}

		private string staffCode;

		public string StaffCode
		{
			get { return staffCode;}
			set { staffCode = value;}
		}

		private string staffName;

		public string StaffName
		{
			get { return staffName;}
			set { staffName = value;}
		}

		private string invoice;

		public string Invoice
		{
			get { return invoice;}
			set { invoice = value;}
		}

		/// <summary>
		/// The default store is the only group of this class that the public constructor fills; the
		/// supplier-side store below must be set through its properties.
		/// </summary>
		private string defaultStoreCode;

		public string DefaultStoreCode
		{
			get { return defaultStoreCode;}
			set { defaultStoreCode = value;}
		}

		private string defaultStoreName;

		public string DefaultStoreName
		{
			get { return defaultStoreName;}
			set { defaultStoreName = value;}
		}

		private string supplierStoreCode;

		public string SupplierStoreCode
		{
			get { return supplierStoreCode;}
			set { supplierStoreCode = value;}
		}

		private string supplierStoreName;

		public string SupplierStoreName
		{
			get { return supplierStoreName;}
			set { supplierStoreName = value;}
		}

		private string transportInvoiceNumber;

		public string TransportInvoiceNumber
		{
			get { return transportInvoiceNumber; }
			set { transportInvoiceNumber = value; }
		}

		/// <summary>
		/// Due and payment dates are independent; no order between them, or against the document
		/// date, is enforced here.
		/// </summary>
		private DateTime? dueDate;

		public DateTime? DueDate
		{
			get { return dueDate; }
			set { dueDate = value;}
		}

		private DateTime? paymentDate;

		public DateTime? PaymentDate
		{
			get { return paymentDate;}
			set { paymentDate = value;}
		}

		/// <summary>
		/// Three-state flags: null means not recorded, which is distinct from false.
		/// </summary>
		private bool? deliveryOnTime;

		public bool? DeliveryOnTime
		{
			get { return deliveryOnTime;}
			set { deliveryOnTime = value;}
		}

		private bool? matchesToTheOrder;

		public bool? MatchesToTheOrder
		{
			get { return matchesToTheOrder;}
			set { matchesToTheOrder = value;}
		}

		/// <summary>
		/// Marked Obsolete, so the compiler warns at every direct call from C#. It sets no field
		/// itself, so every property of this class reads as null afterwards.
		/// </summary>
		[Obsolete("Although this constructor is public, it is advisable not to call it in C# code, because it is intended for RPC purposes only.")]
		public ExternalInvoice()
		{
		}

		/// <summary>
		/// Only the default store code and name are taken beyond the header; every other field of
		/// this class must be assigned after construction.
		/// </summary>
		public ExternalInvoice(ExternalDocumentType type, DateTime? date, string number, bool? deleted, bool? proccessed,
							   string conceptionName, string conceptionCode, string comment,
							   string defaultStoreCode, string defaultStoreName)
			:
			base( type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment )
		{
			this.defaultStoreCode = defaultStoreCode;
			this.defaultStoreName = defaultStoreName;
		}
	}

	/// <summary>
	/// Header of an outgoing invoice. It has the same two accounts and customer group as
	/// ExternalIncomingReturnedInvoice, plus default and customer-side stores and the code and name
	/// of a user.
	/// </summary>
	[DataClass("ExternalOutgoingInvoice")]
	public class ExternalOutgoingInvoice : ExternalDocument
	{
		private ExternalAccount revenueAccount;

		public ExternalAccount RevenueAccount
		{
			get { return revenueAccount; }
			set { revenueAccount = value; }
		}

		private ExternalAccount writeoffAccount;

		public ExternalAccount WriteoffAccount
		{
			get { return writeoffAccount; }
			set { writeoffAccount = value; }
		}

		private string customerINN;

		public string CustomerINN
		{
			get { return customerINN; }
			set { customerINN = value; }
		}

		private string customerCode;

		public string CustomerCode
		{
			get { return customerCode; }
			set { customerCode = value; }
		}

		private string customerName;

		public string CustomerName
		{
			get { return customerName; }
			set { customerName = value; }
		}

		private string customerLegalAddress;

		public string CustomerLegalAddress
		{
			get { return customerLegalAddress; }
			set { customerLegalAddress = value; }
		}

		private string defaultStoreCode;

		public string DefaultStoreCode
		{
			get { return defaultStoreCode; }
			set { defaultStoreCode = value; }
		}

		private string defaultStoreName;

		public string DefaultStoreName
		{
			get { return defaultStoreName; }
			set { defaultStoreName = value; }
		}

		private string customerStoreCode;

		public string CustomerStoreCode
		{
			get { return customerStoreCode; }
			set { customerStoreCode = value; }
		}

		private string customerStoreName;

		public string CustomerStoreName
		{
			get { return customerStoreName; }
			set { customerStoreName = value; }
		}

		/// <summary>
		/// The user code and name are not constructor arguments, so they stay null unless set
		/// through their properties.
		/// </summary>
		private string userCode;

		public string UserCode
		{
			get { return userCode; }
			set { userCode = value; }
		}

		private string userName;

		public string UserName
		{
			get { return userName; }
			set { userName = value; }
		}

		/// <summary>
		/// Marked Obsolete for the same reason as the ExternalInvoice one; it leaves all stores,
		/// accounts and customer fields null.
		/// </summary>
		[Obsolete("Although this constructor is public, it is advisable not to call it in C# code, because it is intended for RPC purposes only.")]
		public ExternalOutgoingInvoice()
		{
		}

		/// <summary>
		/// The four trailing strings are all stores: default code and name, then customer code and
		/// name. Because they share one type, swapping them at a call site still compiles.
		/// </summary>
		public ExternalOutgoingInvoice(ExternalDocumentType type, DateTime? date, string number, bool? deleted, bool? proccessed,
							   string conceptionName, string conceptionCode, string comment,
							   string defaultStoreCode, string defaultStoreName, string customerStoreCode, string customerStoreName)
			:
			base(type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment)
		{
			this.defaultStoreCode = defaultStoreCode;
			this.defaultStoreName = defaultStoreName;
			this.customerStoreCode = customerStoreCode;
			this.customerStoreName = customerStoreName;
		}
	}

	/// <summary>
	/// Adds no fields of its own; it differs from ExternalDocument only by its type and DataClass
	/// name.
	/// </summary>
	[DataClass("ExternalInternalTransfer")]
	public class ExternalInternalTransfer : ExternalDocument
	{
		/// <summary>
		/// Protected, as in the other header classes, so an instance without header values can only
		/// come from a derived type or reflection.
		/// </summary>
		protected ExternalInternalTransfer() { }

		public ExternalInternalTransfer(ExternalDocumentType type, DateTime? date, string number, bool? deleted,
		                                bool? proccessed, string conceptionName, string conceptionCode, string comment)
			:
			base(type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment) { }
	}

	/// <summary>
	/// Header of an incoming service. It carries an account name and code plus the supplier, staff
	/// and Invoice fields that ExternalInvoice also has, but no stores, due dates or flags.
	/// </summary>
	[DataClass("ExternalIncomingService")]
	public class ExternalIncomingService : ExternalDocument
	{
		private string accountName;

		public string AccountName
		{
			get { return accountName; }
			set { accountName = value; }
		}

		/// <summary>
		/// The account is held as two plain strings rather than an ExternalAccount, unlike the
		/// account fields of the other headers.
		/// </summary>
		private string accountCode;

		public string AccountCode
		{
			get { return accountCode; }
			set { accountCode = value; }
		}

		private string incomingNumber;

		public string IncomingNumber
		{
			get { return incomingNumber; }
			set { incomingNumber = value; }
		}

		private DateTime? incomingDate;

		public DateTime? IncomingDate
		{
			get { return incomingDate; }
			set { incomingDate = value; }
		}

		private string supplierINN;

		public string SupplierINN
		{
			get { return supplierINN; }
			set { supplierINN = value; }
		}

		private string supplierCode;

		public string SupplierCode
		{
			get { return supplierCode; }
			set { supplierCode = value; }
		}

		private string supplierName;

		public string SupplierName
		{
			get { return supplierName; }
			set { supplierName = value; }
		}

		private string supplierLegalAddress;

		public string SupplierLegalAddress
		{
			get { return supplierLegalAddress; }
			set { supplierLegalAddress = value; }
		}

		private string staffCode;

		public string StaffCode
		{
			get { return staffCode; }
			set { staffCode = value; }
		}

		private string staffName;

		public string StaffName
		{
			get { return staffName; }
			set { staffName = value; }
		}

		private string invoice;

		public string Invoice
		{
			get { return invoice; }
			set { invoice = value; }
		}

		/// <summary>
		/// Protected, so code outside the hierarchy must supply the header values through the
		/// public constructor.
		/// </summary>
		protected ExternalIncomingService() { }

		public ExternalIncomingService(ExternalDocumentType type, DateTime? date, string number, bool? deleted,
									   bool? proccessed, string conceptionName, string conceptionCode, string comment)
			:
			base(type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment) { }
	}
	
	/// <summary>
	/// Inventory header with two accounts, one for surplus and one for shortage. Both are set only
	/// through their properties and are null until then.
	/// </summary>
	[ DataClass( "ExternalInventory" ) ]
	public class ExternalInventory : ExternalDocument
	{
		private ExternalAccount accountSurplus;

		public ExternalAccount AccountSurplus
		{
			get { return accountSurplus; }
			set { accountSurplus = value; }
		}

		private ExternalAccount accountShortage;

		public ExternalAccount AccountShortage
		{
			get { return accountShortage; }
			set { accountShortage = value; }
		}

		protected ExternalInventory() { }

		public ExternalInventory(ExternalDocumentType type, DateTime? date, string number, bool? deleted, bool? proccessed, string conceptionName, string conceptionCode, string comment)
			: base (type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment) { }
	}
}
