/*
 * Defines a closed set of 42 named constants for the fields of a returned invoice, with the same
 * shape as the incoming-invoice field set. Each constant holds its key string, a required flag and
 * name and description resource keys derived from the key. Keys shared with IncomingInvoiceField,
 * such as DATE or AMOUNT, still yield different resource keys here because the prefix is
 * different, and the constants belong to a separate type. Parse turns a key back into its shared
 * instance, and VALUES lists all instances in declaration order.
 */
using System;
using Brarovo.Data.Conversion;
using Brarovo.Common;
using Brarovo.Framework.Data;
using Brarovo.Common.Localization;

namespace Brarovo.Data
{
	/// <summary>
	/// Имена полей накладной на возврат из приема
	/// </summary>
	[DataClass("IncomingReturnedInvoiceField")]
	[EnumClass]
	public class IncomingReturnedInvoiceField : LocalizableName<IncomingReturnedInvoiceField>, ILocalizableDescription {

		/// <summary>
		/// The key string repeats the field name and feeds _Value, Parse and both resource keys.
		/// Required is true for nine constants: DATE, NUMBER, STORE_CODE, PRODUCT_CODE,
		/// INCOME_PRICE, INCOME_SUM, AMOUNT, WRITEOFF_ACCOUNT_CODE and SUPPLIER_CODE. Unlike the
		/// incoming set, SUM_WITH_NDS is not required here.
		/// </summary>
		public static readonly IncomingReturnedInvoiceField DATE = new IncomingReturnedInvoiceField("DATE", true);
		public static readonly IncomingReturnedInvoiceField NUMBER = new IncomingReturnedInvoiceField("NUMBER", true);
		public static readonly IncomingReturnedInvoiceField PROCESSED = new IncomingReturnedInvoiceField("PROCESSED", false);
		public static readonly IncomingReturnedInvoiceField STORE_CODE = new IncomingReturnedInvoiceField("STORE_CODE", true);
		public static readonly IncomingReturnedInvoiceField STORE_NAME = new IncomingReturnedInvoiceField("STORE_NAME", false);
		public static readonly IncomingReturnedInvoiceField PRODUCT_CODE = new IncomingReturnedInvoiceField("PRODUCT_CODE", true);
		public static readonly IncomingReturnedInvoiceField PRODUCT_NAME = new IncomingReturnedInvoiceField("PRODUCT_NAME", false);
		public static readonly IncomingReturnedInvoiceField PRODUCT_ACCOUNT_GROUP_NAME = new IncomingReturnedInvoiceField("PRODUCT_ACCOUNT_GROUP_NAME", false);
		public static readonly IncomingReturnedInvoiceField PRODUCT_ACCOUNT_GROUP_CODE = new IncomingReturnedInvoiceField("PRODUCT_ACCOUNT_GROUP_CODE", false);
		public static readonly IncomingReturnedInvoiceField INCOME_PRICE = new IncomingReturnedInvoiceField("INCOME_PRICE", true);
		public static readonly IncomingReturnedInvoiceField INCOME_SUM = new IncomingReturnedInvoiceField("INCOME_SUM", true);
		public static readonly IncomingReturnedInvoiceField AMOUNT = new IncomingReturnedInvoiceField("AMOUNT", true);
		public static readonly IncomingReturnedInvoiceField PRICE_WITH_NDS = new IncomingReturnedInvoiceField("PRICE_WITH_NDS", false);
		public static readonly IncomingReturnedInvoiceField SUM_WITH_NDS = new IncomingReturnedInvoiceField("SUM_WITH_NDS", false);
		public static readonly IncomingReturnedInvoiceField NDS = new IncomingReturnedInvoiceField("NDS", false);
		public static readonly IncomingReturnedInvoiceField NDS_PERCENT = new IncomingReturnedInvoiceField("NDS_PERCENT", false);
		public static readonly IncomingReturnedInvoiceField DEPARTMENT_ID = new IncomingReturnedInvoiceField("DEPARTMENT_ID", false);
		public static readonly IncomingReturnedInvoiceField DEPARTMENT_NAME = new IncomingReturnedInvoiceField("DEPARTMENT_NAME", false);
		public static readonly IncomingReturnedInvoiceField JUR_PERSON_INN = new IncomingReturnedInvoiceField("JUR_PERSON_INN", false);
		public static readonly IncomingReturnedInvoiceField JUR_PERSON_NAME = new IncomingReturnedInvoiceField("JUR_PERSON_NAME", false);
		public static readonly IncomingReturnedInvoiceField ALCO_PRODUCER_JUR_PERSON_NAME = new IncomingReturnedInvoiceField("ALCO_PRODUCER_JUR_PERSON_NAME", false);
		public static readonly IncomingReturnedInvoiceField ALCO_PRODUCER_KPP = new IncomingReturnedInvoiceField("ALCO_PRODUCER_KPP", false);
		public static readonly IncomingReturnedInvoiceField ALCO_PRODUCER_INN = new IncomingReturnedInvoiceField("ALCO_PRODUCER_INN", false);
		public static readonly IncomingReturnedInvoiceField ALCO_CATEGORY_CODE = new IncomingReturnedInvoiceField("ALCO_CATEGORY_CODE", false);
		public static readonly IncomingReturnedInvoiceField REVENUE_ACCOUNT_CODE = new IncomingReturnedInvoiceField("REVENUE_ACCOUNT_CODE", false);
		public static readonly IncomingReturnedInvoiceField REVENUE_ACCOUNT_NAME = new IncomingReturnedInvoiceField("REVENUE_ACCOUNT_NAME", false);
		public static readonly IncomingReturnedInvoiceField WRITEOFF_ACCOUNT_CODE = new IncomingReturnedInvoiceField("WRITEOFF_ACCOUNT_CODE", true);
		public static readonly IncomingReturnedInvoiceField WRITEOFF_ACCOUNT_NAME = new IncomingReturnedInvoiceField("WRITEOFF_ACCOUNT_NAME", false);
		public static readonly IncomingReturnedInvoiceField SUPPLIER_INN = new IncomingReturnedInvoiceField("SUPPLIER_INN", false);
		public static readonly IncomingReturnedInvoiceField SUPPLIER_CODE = new IncomingReturnedInvoiceField("SUPPLIER_CODE", true);
		public static readonly IncomingReturnedInvoiceField SUPPLIER_NAME = new IncomingReturnedInvoiceField("SUPPLIER_NAME", false);
		public static readonly IncomingReturnedInvoiceField OUTGOING_INVOICE_DATE = new IncomingReturnedInvoiceField("OUTGOING_INVOICE_DATE", false);
		public static readonly IncomingReturnedInvoiceField OUTGOING_INVOICE_NUMBER = new IncomingReturnedInvoiceField("OUTGOING_INVOICE_NUMBER", false);
		public static readonly IncomingReturnedInvoiceField INVOICE = new IncomingReturnedInvoiceField("INVOICE", false);
		public static readonly IncomingReturnedInvoiceField PRODUCT_TYPE = new IncomingReturnedInvoiceField("PRODUCT_TYPE", false);
		public static readonly IncomingReturnedInvoiceField PRODUCT_TYPE_NAME = new IncomingReturnedInvoiceField("PRODUCT_TYPE_NAME", false);
		public static readonly IncomingReturnedInvoiceField PRODUCT_OUTER_EAN_CODE = new IncomingReturnedInvoiceField("PRODUCT_OUTER_EAN_CODE", false);
		public static readonly IncomingReturnedInvoiceField MEASURE_UNIT_CODE = new IncomingReturnedInvoiceField("MEASURE_UNIT_CODE", false);
		public static readonly IncomingReturnedInvoiceField MEASURE_UNIT_NAME = new IncomingReturnedInvoiceField("MEASURE_UNIT_NAME", false);
		public static readonly IncomingReturnedInvoiceField CONCEPTION_NAME = new IncomingReturnedInvoiceField("CONCEPTION_NAME", false);
		public static readonly IncomingReturnedInvoiceField CONCEPTION_CODE = new IncomingReturnedInvoiceField("CONCEPTION_CODE", false);
		/// <summary>
		/// Any constant added here must also get a Parse case and a VALUES entry, or its key will
		/// not parse and enumerations will skip it.
		/// </summary>
		public static readonly IncomingReturnedInvoiceField COMMENT = new IncomingReturnedInvoiceField("COMMENT", false);

		/// <summary>
		/// Required flag passed at declaration; read-only for the life of the constant.
		/// </summary>
		private readonly bool required;

		/// <summary>
		/// Raw key, identical to the constant's field name; Parse(x._Value) gives back x for each
		/// constant.
		/// </summary>
		private readonly string __value;

		/// <summary>
		/// Name resource key, built once at construction.
		/// </summary>
		private readonly string __nameResId;

		/// <summary>
		/// Description resource key, built once at construction with its own prefix.
		/// </summary>
		private readonly string __descriptionResId;

		/// <summary>
		/// Private, so no instances exist beyond the declared fields, and Parse can return those
		/// shared objects.
		/// </summary>
		private IncomingReturnedInvoiceField(string __value, bool required) {
			this.__value = __value;
			// The key is appended to a class-specific prefix; WRITEOFF_ACCOUNT_CODE gives
			// "INCOMINGRETURNEDINVOICEFIELD_NAME_WRITEOFF_ACCOUNT_CODE" and the matching
			// DESCRIPTION key.
			__nameResId = "INCOMINGRETURNEDINVOICEFIELD_NAME_" + __value;
			__descriptionResId = "INCOMINGRETURNEDINVOICEFIELD_DESCRIPTION_" + __value;
			this.required = required;
		}

		/// <summary>
		/// Raw key string; passing it to Parse yields the same constant.
		/// </summary>
		public string _Value {
			get { return __value; }
		}
		/// <summary>
		/// Exact, case-sensitive string match against the declared keys, returning the shared
		/// static instance rather than a new object.
		/// </summary>
		public static IncomingReturnedInvoiceField Parse(string value) {
			switch (value) {
				case "DATE": 
					return DATE;
				case "NUMBER": 
					return NUMBER;
				case "PROCESSED": 
					return PROCESSED;
				case "STORE_CODE": 
					return STORE_CODE;
				case "STORE_NAME": 
					return STORE_NAME;
				case "PRODUCT_CODE": 
					return PRODUCT_CODE;
				case "PRODUCT_NAME": 
					return PRODUCT_NAME;
				case "PRODUCT_ACCOUNT_GROUP_NAME": 
					return PRODUCT_ACCOUNT_GROUP_NAME;
				case "PRODUCT_ACCOUNT_GROUP_CODE": 
					return PRODUCT_ACCOUNT_GROUP_CODE;
				case "INCOME_PRICE": 
					return INCOME_PRICE;
				case "INCOME_SUM": 
					return INCOME_SUM;
				case "AMOUNT": 
					return AMOUNT;
				case "PRICE_WITH_NDS": 
					return PRICE_WITH_NDS;
				case "SUM_WITH_NDS": 
					return SUM_WITH_NDS;
				case "NDS": 
					return NDS;
				case "NDS_PERCENT": 
					return NDS_PERCENT;
				case "DEPARTMENT_ID": 
					return DEPARTMENT_ID;
				case "DEPARTMENT_NAME": 
					return DEPARTMENT_NAME;
				case "JUR_PERSON_INN": 
					return JUR_PERSON_INN;
				case "JUR_PERSON_NAME": 
					return JUR_PERSON_NAME;
				case "ALCO_PRODUCER_JUR_PERSON_NAME": 
					return ALCO_PRODUCER_JUR_PERSON_NAME;
				case "ALCO_PRODUCER_KPP": 
					return ALCO_PRODUCER_KPP;
				case "ALCO_PRODUCER_INN": 
					return ALCO_PRODUCER_INN;
				case "ALCO_CATEGORY_CODE": 
					return ALCO_CATEGORY_CODE;
				case "REVENUE_ACCOUNT_CODE": 
					return REVENUE_ACCOUNT_CODE;
				case "REVENUE_ACCOUNT_NAME": 
					return REVENUE_ACCOUNT_NAME;
				case "WRITEOFF_ACCOUNT_CODE": 
					return WRITEOFF_ACCOUNT_CODE;
				case "WRITEOFF_ACCOUNT_NAME": 
					return WRITEOFF_ACCOUNT_NAME;
				case "SUPPLIER_INN": 
					return SUPPLIER_INN;
				case "SUPPLIER_CODE": 
					return SUPPLIER_CODE;
				case "SUPPLIER_NAME": 
					return SUPPLIER_NAME;
				case "OUTGOING_INVOICE_DATE": 
					return OUTGOING_INVOICE_DATE;
				case "OUTGOING_INVOICE_NUMBER": 
					return OUTGOING_INVOICE_NUMBER;
				case "INVOICE": 
					return INVOICE;
				case "PRODUCT_TYPE": 
					return PRODUCT_TYPE;
				case "PRODUCT_TYPE_NAME": 
					return PRODUCT_TYPE_NAME;
				case "PRODUCT_OUTER_EAN_CODE": 
					return PRODUCT_OUTER_EAN_CODE;
				case "MEASURE_UNIT_CODE": 
					return MEASURE_UNIT_CODE;
				case "MEASURE_UNIT_NAME": 
					return MEASURE_UNIT_NAME;
				case "CONCEPTION_NAME": 
					return CONCEPTION_NAME;
				case "CONCEPTION_CODE": 
					return CONCEPTION_CODE;
				case "COMMENT": 
					return COMMENT;
				// Any key not listed above, including null and the empty string, lands here and
				// throws ArgumentException naming the rejected input.
				default: 
					throw new ArgumentException("Undefined enum constant:" + value);
			}
		}

		/// <summary>
		/// Each read allocates a fresh array in declaration order, so changes a caller makes to the
		/// array stay local to that caller.
		/// </summary>
		public static IncomingReturnedInvoiceField[] VALUES {
			get {
				return new IncomingReturnedInvoiceField[] {
					DATE,
					NUMBER,
					PROCESSED,
					STORE_CODE,
					STORE_NAME,
					PRODUCT_CODE,
					PRODUCT_NAME,
					PRODUCT_ACCOUNT_GROUP_NAME,
					PRODUCT_ACCOUNT_GROUP_CODE,
					INCOME_PRICE,
					INCOME_SUM,
					AMOUNT,
					PRICE_WITH_NDS,
					SUM_WITH_NDS,
					NDS,
					NDS_PERCENT,
					DEPARTMENT_ID,
					DEPARTMENT_NAME,
					JUR_PERSON_INN,
					JUR_PERSON_NAME,
					ALCO_PRODUCER_JUR_PERSON_NAME,
					ALCO_PRODUCER_KPP,
					ALCO_PRODUCER_INN,
					ALCO_CATEGORY_CODE,
					REVENUE_ACCOUNT_CODE,
					REVENUE_ACCOUNT_NAME,
					WRITEOFF_ACCOUNT_CODE,
					WRITEOFF_ACCOUNT_NAME,
					SUPPLIER_INN,
					SUPPLIER_CODE,
					SUPPLIER_NAME,
					OUTGOING_INVOICE_DATE,
					OUTGOING_INVOICE_NUMBER,
					INVOICE,
					PRODUCT_TYPE,
					PRODUCT_TYPE_NAME,
					PRODUCT_OUTER_EAN_CODE,
					MEASURE_UNIT_CODE,
					MEASURE_UNIT_NAME,
					CONCEPTION_NAME,
					CONCEPTION_CODE,
					COMMENT
				};
			}
		}

		/// <summary>
		/// Hands the precomputed name key to the localization base class.
		/// </summary>
		public override string NameResId {
			get { return __nameResId; }
		}

		/// <summary>
		/// Precomputed description key for this constant.
		/// </summary>
		public string DescriptionResId {
			get { return __descriptionResId; }
		}

		/// <summary>
		/// True only for the nine constants declared with true.
		/// </summary>
		public bool Required {
			get { return required; }
		}
	}
}
