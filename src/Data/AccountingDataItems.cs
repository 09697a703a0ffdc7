/*
 * Declares the line items that go with the external documents: one item class each for returned
 * incoming invoices, incoming and outgoing invoices, internal transfers and inventories, all
 * derived from ExternalProductDocumentItem. Each public constructor takes the same fifteen leading
 * values (store, jur person, department, product, amount, EAN code, measure unit, container) and
 * passes them in that order to the base constructor, then stores its own extra arguments. Price,
 * sum and Nds values are stored exactly as passed: nothing here computes one from another or
 * checks them against the amount, so keeping them consistent is up to the caller. Fields a
 * constructor does not take stay null until assigned through their property.
 */
using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// Item of a returned incoming invoice. It carries both an income price and sum and the price
	/// and sum with Nds, plus producer identity and an alco category code.
	/// </summary>
	[DataClass("ExternalIncomingReturnedInvoiceItem")]
	public class ExternalIncomingReturnedInvoiceItem : ExternalProductDocumentItem
	{
		/// <summary>
		/// Protected, so an item without the fifteen base values can only come from a derived type
		/// or reflection.
		/// </summary>
		protected ExternalIncomingReturnedInvoiceItem() { }
		public ExternalIncomingReturnedInvoiceItem(
			string storeCode, string storeName, string jurPersonINN, string jurPersonName,
			string departmentId, string departmentName, string productCode, string productName,
			string productId, decimal? amount, string outerEanCode,
			string measureUnitName, string measureUnitCode, string containerCode, string containerName,
			decimal? incomePrice, decimal? incomeSum, decimal? priceWithNds, decimal? sumWithNds, decimal? nds, decimal? ndsPercent,
			string producerJurPersonName, string producerJurPersonInn, string producerJurPersonKpp,
			string alcoCategoryCode)
			:
			base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName, productCode, productName, productId,
				amount, outerEanCode, measureUnitName, measureUnitCode, containerCode, containerName)
		{
			// Each argument is assigned to its field one to one. Six of them are decimal? and four
			// are string, so swapping two at a call site compiles silently; callers must follow
			// the parameter order exactly.
			this.incomePrice = incomePrice;
			this.incomeSum = incomeSum;
			this.priceWithNds = priceWithNds;
			this.sumWithNds = sumWithNds;
			this.nds = nds;
			this.ndsPercent = ndsPercent;
			this.producerJurPersonName = producerJurPersonName;
			this.producerJurPersonInn = producerJurPersonInn;
			this.producerJurPersonKpp = producerJurPersonKpp;
			this.alcoCategoryCode = alcoCategoryCode;
		}

		/// <summary>
		/// IncomePrice and IncomeSum are kept beside PriceWithNds and SumWithNds, and this class
		/// sets no relation between the two pairs.
		/// </summary>
		private decimal? incomePrice;

		public decimal? IncomePrice
		{
			get { return incomePrice;}
			set { incomePrice = value;}
		}

		private decimal? incomeSum;

		public decimal? IncomeSum
		{
			get { return incomeSum;}
			set { incomeSum = value;}
		}

		private decimal? priceWithNds;

		public decimal? PriceWithNds
		{
			get { return priceWithNds;}
			set { priceWithNds = value;}
		}

		private decimal? sumWithNds;

		public decimal? SumWithNds
		{
			get { return sumWithNds;}
			set { sumWithNds = value;}
		}

		/// <summary>
		/// Nds and NdsPercent are separate nullable values. Neither is recomputed when the other or
		/// a price changes, so a caller that changes one must adjust the rest itself.
		/// </summary>
		private decimal? nds;

		public decimal? Nds
		{
			get { return nds;}
			set { nds = value;}
		}

		private decimal? ndsPercent;

		public decimal? NdsPercent
		{
			get { return ndsPercent;}
			set { ndsPercent = value;}
		}

		/// <summary>
		/// The three producer strings are independent of the jur person passed to the base and are
		/// not validated against each other.
		/// </summary>
		private string producerJurPersonName;

		public string ProducerJurPersonName
		{
			get { return producerJurPersonName; }
			set { producerJurPersonName = value; }
		}

		private string producerJurPersonInn;

		public string ProducerJurPersonInn
		{
			get { return producerJurPersonInn; }
			set { producerJurPersonInn = value; }
		}

		private string producerJurPersonKpp;

		public string ProducerJurPersonKpp
		{
			get { return producerJurPersonKpp; }
			set { producerJurPersonKpp = value; }
		}

		/// <summary>
		/// Stored as a plain string; no list of allowed codes is checked here.
		/// </summary>
		private string alcoCategoryCode;

		public string AlcoCategoryCode
		{
			get { return alcoCategoryCode; }
			set { alcoCategoryCode = value; }
		}
	}

	/// <summary>
	/// Item of an incoming invoice. It has no income price or sum, but adds an outer product code
	/// and name and a customs declaration number next to the Nds values and producer data.
	/// </summary>
	[DataClass("ExternalInvoiceItem")]
	public class ExternalInvoiceItem : ExternalProductDocumentItem
	{
		private decimal? priceWithNds;

		public decimal? PriceWithNds
		{
			get { return priceWithNds;}
			set { priceWithNds = value;}
		}

		private decimal? sumWithNds;

		public decimal? SumWithNds
		{
			get { return sumWithNds;}
			set { sumWithNds = value;}
		}

		private decimal? nds;

		public decimal? Nds
		{
			get { return nds;}
			set { nds = value;}
		}

		private decimal? ndsPercent;

		public decimal? NdsPercent
		{
			get { return ndsPercent;}
			set { ndsPercent = value;}
		}

		/// <summary>
		/// The outer product code and name are held beside the base product code and name; nothing
		/// here maps one to the other.
		/// </summary>
		private string outerProductCode;

		public string OuterProductCode
		{
			get { return outerProductCode;}
			set { outerProductCode = value;}
		}

		private string outerProductName;

		public string OuterProductName
		{
			get { return outerProductName; }
			set { outerProductName = value;}
		}

		/// <summary>
		/// Not a constructor argument, so it stays null unless assigned after construction.
		/// </summary>
		private string customsDeclarationNumber;

		public string CustomsDeclarationNumber
		{
			get { return customsDeclarationNumber;}
			set { customsDeclarationNumber = value;}
		}

		private string producerJurPersonName;

		public string ProducerJurPersonName
		{
			get { return producerJurPersonName; }
			set { producerJurPersonName = value; }
		}

		private string producerJurPersonInn;

		public string ProducerJurPersonInn
		{
			get { return producerJurPersonInn; }
			set { producerJurPersonInn = value; }
		}

		private string producerJurPersonKpp;

		public string ProducerJurPersonKpp
		{
			get { return producerJurPersonKpp; }
			set { producerJurPersonKpp = value; }
		}

		private string alcoCategoryCode;

		public string AlcoCategoryCode
		{
			get { return alcoCategoryCode; }
			set { alcoCategoryCode = value; }
		}

		/// <summary>
		/// Marked Obsolete, so the compiler warns at direct calls from C#; every field, base values
		/// included, is left unset by this class.
		/// </summary>
		[Obsolete("Although this constructor is public, it is advisable not to call it in C# code, because it is intended for RPC purposes only.")]
		public ExternalInvoiceItem()
		{
		}

		/// <summary>
		/// The arguments after the fifteen base values are four Nds-related decimals, the outer
		/// product pair, the three producer strings and the alco category code. Every field of this
		/// class except CustomsDeclarationNumber is filled from them.
		/// </summary>
		public ExternalInvoiceItem(
			string storeCode, string storeName, string jurPersonINN, string jurPersonName,
			string departmentId, string departmentName, string productCode, string productName,
			string productId, decimal? amount, string outerEanCode, 
			string measureUnitName, string measureUnitCode, string containerCode, string containerName,
			decimal? priceWithNds, decimal? sumWithNds, decimal? nds, decimal? ndsPercent,
			string outerProductCode, string outerProductName,
			string producerJurPersonName, string producerJurPersonInn, string producerJurPersonKpp,
			string alcoCategoryCode)
			:
			base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName, productCode, productName, productId,
				amount, outerEanCode, measureUnitName, measureUnitCode, containerCode, containerName)
		{
			this.priceWithNds = priceWithNds;
			this.sumWithNds = sumWithNds;
			this.nds = nds;
			this.ndsPercent = ndsPercent;
			this.outerProductCode = outerProductCode;
			this.outerProductName = outerProductName;
			this.producerJurPersonName = producerJurPersonName;
			this.producerJurPersonInn = producerJurPersonInn;
			this.producerJurPersonKpp = producerJurPersonKpp;
			this.alcoCategoryCode = alcoCategoryCode;
		}
	}

	/// <summary>
	/// Item of an outgoing invoice: Nds values plus an operation type, a writeoff type and a target
	/// dish.
	/// </summary>
	[DataClass("ExternalOutgoingInvoiceItem")]
	public class ExternalOutgoingInvoiceItem : ExternalProductDocumentItem
	{
		private decimal? priceWithNds;

		public decimal? PriceWithNds
		{
			get { return priceWithNds; }
			set { priceWithNds = value; }
		}

		private decimal? sumWithNds;

		public decimal? SumWithNds
		{
			get { return sumWithNds; }
			set { sumWithNds = value; }
		}

		private decimal? nds;

		public decimal? Nds
		{
			get { return nds; }
			set { nds = value; }
		}

		private decimal? ndsPercent;

		public decimal? NdsPercent
		{
			get { return ndsPercent; }
			set { ndsPercent = value; }
		}

		/// <summary>
		/// OperationType and WriteoffType are raw nullable ints with no range check. The
		/// constructor does not set them, so they are null until assigned.
		/// </summary>
		private int? operationType;

		public int? OperationType
		{
			get { return operationType; }
			set { operationType = value; }
		}

		private int? writeoffType;

		public int? WriteoffType
		{
			get { return writeoffType; }
			set { writeoffType = value; }
		}

		/// <summary>
		/// TargetDish is not a constructor argument either; it is null unless assigned after
		/// construction.
		/// </summary>
		private ExternalProductItem targetDish;

		public ExternalProductItem TargetDish
		{
			get { return targetDish; }
			set { targetDish = value; }
		}
		
		[Obsolete("Although this constructor is public, it is advisable not to call it in C# code, because it is intended for RPC purposes only.")]
		public ExternalOutgoingInvoiceItem()
		{
		}

		/// <summary>
		/// Only the four Nds-related values are taken beyond the base values; the other three
		/// fields must be set through their properties.
		/// </summary>
		public ExternalOutgoingInvoiceItem(
			string storeCode, string storeName, string jurPersonINN, string jurPersonName,
			string departmentId, string departmentName, string productCode, string productName,
			string productId, decimal? amount, string outerEanCode, 
			string measureUnitName, string measureUnitCode, string containerCode, string containerName,
			decimal? priceWithNds, decimal? sumWithNds, decimal? nds, decimal? ndsPercent)
			:
			base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName, productCode, productName, productId,
				 amount, outerEanCode, measureUnitName, measureUnitCode, containerCode, containerName)
		{
			this.priceWithNds = priceWithNds;
			this.sumWithNds = sumWithNds;
			this.nds = nds;
			this.ndsPercent = ndsPercent;
		}
	}

	/// <summary>
	/// Item of an internal transfer. Next to the store, jur person and department passed to the
	/// base, it keeps a second set of the same six values with a From suffix.
	/// </summary>
	[DataClass("ExternalInternalTransferItem")]
	public class ExternalInternalTransferItem : ExternalProductDocumentItem
	{
		private string storeFromCode;

		public string StoreFromCode
		{
			get { return storeFromCode; }
			set { storeFromCode = value; }
		}

		private string storeFromName;

		public string StoreFromName
		{
			get { return storeFromName; }
			set { storeFromName = value; }
		}

		private string jurPersonINNFrom;

		public string JurPersonINNFrom
		{
			get { return jurPersonINNFrom; }
			set { jurPersonINNFrom = value; }
		}

		private string jurPersonNameFrom;

		public string JurPersonNameFrom
		{
			get { return jurPersonNameFrom; }
			set { jurPersonNameFrom = value; }
		}

		private string departmentIdFrom;

		public string DepartmentIdFrom
		{
			get { return departmentIdFrom; }
			set { departmentIdFrom = value; }
		}

		private string departmentNameFrom;

		public string DepartmentNameFrom
		{
			get { return departmentNameFrom; }
			set { departmentNameFrom = value; }
		}

		/// <summary>
		/// Protected, so the From values and base values can only be skipped by derived types or
		/// reflection.
		/// </summary>
		protected ExternalInternalTransferItem() { }

		/// <summary>
		/// The last six arguments are the From values, in the same order as the first six base
		/// arguments: store code, store name, INN, jur person name, department id, department name.
		/// All twelve are strings, so mixing the two groups compiles without error.
		/// </summary>
		public ExternalInternalTransferItem(string storeCode, string storeName, string jurPersonINN, string jurPersonName,
											string departmentId, string departmentName, string productCode,
											string productName, string productId, decimal? amount, string outerEanCode,
											string measureUnitName, string measureUnitCode, string containerCode,
											string containerName, string storeFromCode, string storeFromName,
											string jurPersonINNFrom, string jurPersonNameFrom, string departmentIdFrom,
											string departmentNameFrom)
			:
			base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName, productCode,
				 productName, productId, amount, outerEanCode, measureUnitName, measureUnitCode, containerCode, containerName)
		{
			this.storeFromCode = storeFromCode;
			this.storeFromName = storeFromName;
			this.jurPersonINNFrom = jurPersonINNFrom;
			this.jurPersonNameFrom = jurPersonNameFrom;
			this.departmentIdFrom = departmentIdFrom;
			this.departmentNameFrom = departmentNameFrom;
		}
	}

	/// <summary>
	/// Item of an inventory, adding a difference in amount and a difference in cost to the base
	/// values.
	/// </summary>
	[DataClass("ExternalInventoryItem")]
	public class ExternalInventoryItem : ExternalProductDocumentItem
	{
		/// <summary>
		/// No sign, range or relation to the base amount is enforced for DiffAmount or DiffCost, so
		/// negative, zero and null values are all stored as given.
		/// </summary>
		private decimal? diffAmount;

		public decimal? DiffAmount
		{
			get { return diffAmount; }
			set { diffAmount = value; }
		}

		private decimal? diffCost;

		public decimal? DiffCost
		{
			get { return diffCost; }
			set { diffCost = value; }
		}

		protected ExternalInventoryItem() { }

		public ExternalInventoryItem(
			string storeCode, string storeName, string jurPersonINN, string jurPersonName,
			string departmentId, string departmentName, string productCode, string productName, string productId,
			decimal? amount, string outerEanCode,
			string measureUnitName, string measureUnitCode, string containerCode, string containerName,
			decimal? diffAmount, decimal? diffCost)
			:
			base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName, productCode, productName, productId,
				amount, outerEanCode, measureUnitName, measureUnitCode, containerCode, containerName)
		{
			this.diffAmount = diffAmount;
			this.diffCost = diffCost;
		}
	}
}
