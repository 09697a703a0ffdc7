/*
 * Defines a closed set of 56 named constants for the fields of an incoming invoice. Each constant
 * carries a string key, a required flag, and two localization resource keys built from that key.
 * Because the constructor is private, the static readonly fields below are the only instances that
 * exist. Parse maps a key string back to its shared instance, and VALUES returns every instance in
 * declaration order. Code that takes an IncomingInvoiceField therefore always gets one of these
 * predefined objects.
 */
using System;
using Brarovo.Data.Conversion;
using Brarovo.Common;
using Brarovo.Framework.Data;
using Brarovo.Common.Localization;

namespace Brarovo.Data
{
	/// <summary>
	/// Имена полей входящей накладной
	/// </summary>
	[DataClass("IncomingInvoiceField")]
	[EnumClass]
	public class IncomingInvoiceField : LocalizableName<IncomingInvoiceField>, ILocalizableDescription {

		/// <summary>
		/// Each constant passes its own field name as the key string, which becomes _Value, the
		/// Parse case label and the suffix of both resource keys. The second argument sets
		/// Required, which is true for seven constants here: DATE, NUMBER, SUPPLIER_CODE,
		/// STORE_CODE, PRODUCT_CODE, AMOUNT and SUM_WITH_NDS.
		/// </summary>
		public static readonly IncomingInvoiceField DATE = new IncomingInvoiceField("DATE", true);
		public static readonly IncomingInvoiceField NUMBER = new IncomingInvoiceField("NUMBER", true);
		public static readonly IncomingInvoiceField PROCESSED = new IncomingInvoiceField("PROCESSED", false);
		public static readonly IncomingInvoiceField INCOMING_NUMBER = new IncomingInvoiceField("INCOMING_NUMBER", false);
		public static readonly IncomingInvoiceField INCOMING_DATE = new IncomingInvoiceField("INCOMING_DATE", false);
		public static readonly IncomingInvoiceField SUPPLIER_INN = new IncomingInvoiceField("SUPPLIER_INN", false);
		public static readonly IncomingInvoiceField SUPPLIER_CODE = new IncomingInvoiceField("SUPPLIER_CODE", true);
		public static readonly IncomingInvoiceField SUPPLIER_NAME = new IncomingInvoiceField("SUPPLIER_NAME", false);
		public static readonly IncomingInvoiceField STAFF_CODE = new IncomingInvoiceField("STAFF_CODE", false);
		public static readonly IncomingInvoiceField STAFF_NAME = new IncomingInvoiceField("STAFF_NAME", false);
		public static readonly IncomingInvoiceField STORE_CODE = new IncomingInvoiceField("STORE_CODE", true);
		public static readonly IncomingInvoiceField STORE_NAME = new IncomingInvoiceField("STORE_NAME", false);
		public static readonly IncomingInvoiceField INVOICE = new IncomingInvoiceField("INVOICE", false);
		public static readonly IncomingInvoiceField PRODUCT_CODE = new IncomingInvoiceField("PRODUCT_CODE", true);
		public static readonly IncomingInvoiceField PRODUCT_NAME = new IncomingInvoiceField("PRODUCT_NAME", false);
		public static readonly IncomingInvoiceField PRODUCT_ACCOUNT_GROUP_NAME = new IncomingInvoiceField("PRODUCT_ACCOUNT_GROUP_NAME", false);
		public static readonly IncomingInvoiceField PRODUCT_ACCOUNT_GROUP_CODE = new IncomingInvoiceField("PRODUCT_ACCOUNT_GROUP_CODE", false);
		public static readonly IncomingInvoiceField AMOUNT = new IncomingInvoiceField("AMOUNT", true);
		public static readonly IncomingInvoiceField PRICE_WITH_NDS = new IncomingInvoiceField("PRICE_WITH_NDS", false);
		public static readonly IncomingInvoiceField SUM_WITH_NDS = new IncomingInvoiceField("SUM_WITH_NDS", true);
		public static readonly IncomingInvoiceField NDS = new IncomingInvoiceField("NDS", false);
		public static readonly IncomingInvoiceField NDS_PERCENT = new IncomingInvoiceField("NDS_PERCENT", false);
		public static readonly IncomingInvoiceField DEPARTMENT_ID = new IncomingInvoiceField("DEPARTMENT_ID", false);
		public static readonly IncomingInvoiceField DEPARTMENT_NAME = new IncomingInvoiceField("DEPARTMENT_NAME", false);
		public static readonly IncomingInvoiceField JUR_PERSON_INN = new IncomingInvoiceField("JUR_PERSON_INN", false);
		public static readonly IncomingInvoiceField JUR_PERSON_NAME = new IncomingInvoiceField("JUR_PERSON_NAME", false);
		public static readonly IncomingInvoiceField ALCO_PRODUCER_JUR_PERSON_NAME = new IncomingInvoiceField("ALCO_PRODUCER_JUR_PERSON_NAME", false);
		public static readonly IncomingInvoiceField ALCO_PRODUCER_KPP = new IncomingInvoiceField("ALCO_PRODUCER_KPP", false);
		public static readonly IncomingInvoiceField ALCO_PRODUCER_INN = new IncomingInvoiceField("ALCO_PRODUCER_INN", false);
		public static readonly IncomingInvoiceField ALCO_CATEGORY_CODE = new IncomingInvoiceField("ALCO_CATEGORY_CODE", false);
		public static readonly IncomingInvoiceField PRODUCT_TYPE = new IncomingInvoiceField("PRODUCT_TYPE", false);
		public static readonly IncomingInvoiceField PRODUCT_TYPE_NAME = new IncomingInvoiceField("PRODUCT_TYPE_NAME", false);
		public static readonly IncomingInvoiceField PRODUCT_OUTER_EAN_CODE = new IncomingInvoiceField("PRODUCT_OUTER_EAN_CODE", false);
		public static readonly IncomingInvoiceField MEASURE_UNIT_CODE = new IncomingInvoiceField("MEASURE_UNIT_CODE", false);
		public static readonly IncomingInvoiceField MEASURE_UNIT_NAME = new IncomingInvoiceField("MEASURE_UNIT_NAME", false);
		public static readonly IncomingInvoiceField OUTER_PRODUCT_CODE = new IncomingInvoiceField("OUTER_PRODUCT_CODE", false);
		public static readonly IncomingInvoiceField OUTER_PRODUCT_NAME = new IncomingInvoiceField("OUTER_PRODUCT_NAME", false);
		public static readonly IncomingInvoiceField CONTAINER_CODE = new IncomingInvoiceField("CONTAINER_CODE", false);
		public static readonly IncomingInvoiceField CONTAINER_NAME = new IncomingInvoiceField("CONTAINER_NAME", false);
		public static readonly IncomingInvoiceField NULLABLE_AMOUNT_IN_CONTAINER = new IncomingInvoiceField("NULLABLE_AMOUNT_IN_CONTAINER", false);
		public static readonly IncomingInvoiceField CONCEPTION_NAME = new IncomingInvoiceField("CONCEPTION_NAME", false);
		public static readonly IncomingInvoiceField CONCEPTION_CODE = new IncomingInvoiceField("CONCEPTION_CODE", false);
		public static readonly IncomingInvoiceField SUPPLIER_STORE_NAME = new IncomingInvoiceField("SUPPLIER_STORE_NAME", false);
		public static readonly IncomingInvoiceField SUPPLIER_STORE_CODE = new IncomingInvoiceField("SUPPLIER_STORE_CODE", false);
		public static readonly IncomingInvoiceField COMMENT = new IncomingInvoiceField("COMMENT", false);
		public static readonly IncomingInvoiceField TRANSPORT_INVOICE_NUMBER = new IncomingInvoiceField("TRANSPORT_INVOICE_NUMBER", false);
		public static readonly IncomingInvoiceField CUSTOMS_DECLARATION_NUMBER = new IncomingInvoiceField("CUSTOMS_DECLARATION_NUMBER", false);
		public static readonly IncomingInvoiceField OPERATION = new IncomingInvoiceField("OPERATION", false);
		public static readonly IncomingInvoiceField ACCOUNT_CODE = new IncomingInvoiceField("ACCOUNT_CODE", false);
		public static readonly IncomingInvoiceField ACCOUNT_NAME = new IncomingInvoiceField("ACCOUNT_NAME", false);
		public static readonly IncomingInvoiceField CHANGE_DATE = new IncomingInvoiceField("CHANGE_DATE", false);
		public static readonly IncomingInvoiceField SYSTEM_CODE = new IncomingInvoiceField("SYSTEM_CODE", false);
		public static readonly IncomingInvoiceField DUE_DATE = new IncomingInvoiceField("DUE_DATE", false);
		public static readonly IncomingInvoiceField PAYMENT_DATE = new IncomingInvoiceField("PAYMENT_DATE", false);
		public static readonly IncomingInvoiceField DELIVERY_ON_TIME = new IncomingInvoiceField("DELIVERY_ON_TIME", false);
		/// <summary>
		/// A new constant also needs a matching case in Parse and an entry in VALUES. Without the
		/// case, Parse throws for its key; without the entry, the constant is left out of anything
		/// that enumerates VALUES.
		/// </summary>
		public static readonly IncomingInvoiceField MATCHES_TO_THE_ORDER = new IncomingInvoiceField("MATCHES_TO_THE_ORDER", false);

		/// <summary>
		/// Per-constant flag fixed at declaration and exposed through Required; it never changes
		/// after construction.
		/// </summary>
		private readonly bool required;

		/// <summary>
		/// The key string the constant was created with; for every constant it equals the field
		/// name, so Parse(x._Value) returns x.
		/// </summary>
		private readonly string __value;

		/// <summary>
		/// Name resource key, computed once in the constructor so NameResId does no string work on
		/// each read.
		/// </summary>
		private readonly string __nameResId;

		/// <summary>
		/// Description resource key, built the same way as the name key but with a different
		/// prefix, so the two never collide for the same constant.
		/// </summary>
		private readonly string __descriptionResId;

		/// <summary>
		/// Private, so the static fields above are the only instances and Parse can hand out shared
		/// objects instead of creating new ones.
		/// </summary>
		private IncomingInvoiceField(string __value, bool required) {
			this.__value = __value;
			// Both keys are the class-specific prefix plus the raw key; for AMOUNT they are
			// "INCOMINGINVOICEFIELD_NAME_AMOUNT" and "INCOMINGINVOICEFIELD_DESCRIPTION_AMOUNT".
			__nameResId = "INCOMINGINVOICEFIELD_NAME_" + __value;
			__descriptionResId = "INCOMINGINVOICEFIELD_DESCRIPTION_" + __value;
			this.required = required;
		}

		/// <summary>
		/// Returns the raw key string, the inverse of Parse and the text to use when the field must
		/// be written out and later read back.
		/// </summary>
		public string _Value {
			get { return __value; }
		}
		/// <summary>
		/// Matches the exact, case-sensitive key with no trimming and returns the existing static
		/// instance, so two calls with "DATE" give the same object. Input such as "date" or " DATE"
		/// does not match.
		/// </summary>
		public static IncomingInvoiceField Parse(string value) {
			switch (value) {
				case "DATE": 
					return DATE;
				case "NUMBER": 
					return NUMBER;
				case "PROCESSED": 
					return PROCESSED;
				case "INCOMING_NUMBER": 
					return INCOMING_NUMBER;
				case "INCOMING_DATE": 
					return INCOMING_DATE;
				case "SUPPLIER_INN": 
					return SUPPLIER_INN;
				case "SUPPLIER_CODE": 
					return SUPPLIER_CODE;
				case "SUPPLIER_NAME": 
					return SUPPLIER_NAME;
				case "STAFF_CODE": 
					return STAFF_CODE;
				case "STAFF_NAME": 
					return STAFF_NAME;
				case "STORE_CODE": 
					return STORE_CODE;
				case "STORE_NAME": 
					return STORE_NAME;
				case "INVOICE": 
					return INVOICE;
				case "PRODUCT_CODE": 
					return PRODUCT_CODE;
				case "PRODUCT_NAME": 
					return PRODUCT_NAME;
				case "PRODUCT_ACCOUNT_GROUP_NAME": 
					return PRODUCT_ACCOUNT_GROUP_NAME;
				case "PRODUCT_ACCOUNT_GROUP_CODE": 
					return PRODUCT_ACCOUNT_GROUP_CODE;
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
				case "OUTER_PRODUCT_CODE": 
					return OUTER_PRODUCT_CODE;
				case "OUTER_PRODUCT_NAME": 
					return OUTER_PRODUCT_NAME;
				case "CONTAINER_CODE": 
					return CONTAINER_CODE;
				case "CONTAINER_NAME": 
					return CONTAINER_NAME;
				case "NULLABLE_AMOUNT_IN_CONTAINER": 
					return NULLABLE_AMOUNT_IN_CONTAINER;
				case "CONCEPTION_NAME": 
					return CONCEPTION_NAME;
				case "CONCEPTION_CODE": 
					return CONCEPTION_CODE;
				case "SUPPLIER_STORE_NAME": 
					return SUPPLIER_STORE_NAME;
				case "SUPPLIER_STORE_CODE": 
					return SUPPLIER_STORE_CODE;
				case "COMMENT": 
					return COMMENT;
				case "TRANSPORT_INVOICE_NUMBER": 
					return TRANSPORT_INVOICE_NUMBER;
				case "CUSTOMS_DECLARATION_NUMBER": 
					return CUSTOMS_DECLARATION_NUMBER;
				case "OPERATION": 
					return OPERATION;
				case "ACCOUNT_CODE": 
					return ACCOUNT_CODE;
				case "ACCOUNT_NAME": 
					return ACCOUNT_NAME;
				case "CHANGE_DATE": 
					return CHANGE_DATE;
				case "SYSTEM_CODE": 
					return SYSTEM_CODE;
				case "DUE_DATE": 
					return DUE_DATE;
				case "PAYMENT_DATE": 
					return PAYMENT_DATE;
				case "DELIVERY_ON_TIME": 
					return DELIVERY_ON_TIME;
				case "MATCHES_TO_THE_ORDER": 
					return MATCHES_TO_THE_ORDER;
				// Reached for any string without a case, including null, because a string switch
				// on null matches no label. The exception message is the prefix plus the input,
				// and for null that input part is empty.
				default: 
					throw new ArgumentException("Undefined enum constant:" + value);
			}
		}

		/// <summary>
		/// Builds a new array on every read, so a caller may reorder or overwrite its copy without
		/// affecting other callers or the constants. The order follows the field declarations.
		/// </summary>
		public static IncomingInvoiceField[] VALUES {
			get {
				return new IncomingInvoiceField[] {
					DATE,
					NUMBER,
					PROCESSED,
					INCOMING_NUMBER,
					INCOMING_DATE,
					SUPPLIER_INN,
					SUPPLIER_CODE,
					SUPPLIER_NAME,
					STAFF_CODE,
					STAFF_NAME,
					STORE_CODE,
					STORE_NAME,
					INVOICE,
					PRODUCT_CODE,
					PRODUCT_NAME,
					PRODUCT_ACCOUNT_GROUP_NAME,
					PRODUCT_ACCOUNT_GROUP_CODE,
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
					PRODUCT_TYPE,
					PRODUCT_TYPE_NAME,
					PRODUCT_OUTER_EAN_CODE,
					MEASURE_UNIT_CODE,
					MEASURE_UNIT_NAME,
					OUTER_PRODUCT_CODE,
					OUTER_PRODUCT_NAME,
					CONTAINER_CODE,
					CONTAINER_NAME,
					NULLABLE_AMOUNT_IN_CONTAINER,
					CONCEPTION_NAME,
					CONCEPTION_CODE,
					SUPPLIER_STORE_NAME,
					SUPPLIER_STORE_CODE,
					COMMENT,
					TRANSPORT_INVOICE_NUMBER,
					CUSTOMS_DECLARATION_NUMBER,
					OPERATION,
					ACCOUNT_CODE,
					ACCOUNT_NAME,
					CHANGE_DATE,
					SYSTEM_CODE,
					DUE_DATE,
					PAYMENT_DATE,
					DELIVERY_ON_TIME,
					MATCHES_TO_THE_ORDER
				};
			}
		}

		/// <summary>
		/// Supplies the base localization class with the precomputed name key instead of deriving
		/// it from the instance.
		/// </summary>
		public override string NameResId {
			get { return __nameResId; }
		}

		/// <summary>
		/// Exposes the description resource key precomputed in the constructor.
		/// </summary>
		public string DescriptionResId {
			get { return __descriptionResId; }
		}

		/// <summary>
		/// True only for the seven constants created with true; every other field reports false.
		/// </summary>
		public bool Required {
			get { return required; }
		}
	}
}
