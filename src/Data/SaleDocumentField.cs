/*
 * Defines a closed set of named field constants for sale documents as a class with static readonly
 * instances and a private constructor, so no other instances can be created. Each constant carries
 * a key string, two resource identifiers derived from that key, and a required flag. Parse maps a
 * key string back to its shared instance. VALUES lists every instance in declaration order, and
 * the read-only properties expose the stored data. Adding a constant means updating the field
 * list, the Parse switch and the VALUES array together; otherwise Parse or VALUES will miss it.
 */
using System;

using Brarovo.Common.Localization;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// The class is marked as an enum-style data class, and DataClassAttribute is given the class's
	/// own name as its string.
	/// </summary>
	[EnumClassAttribute]
	[DataClassAttribute("SaleDocumentField")]
	public class SaleDocumentField : LocalizableName<SaleDocumentField>, ILocalizableDescription
	{
		/// <summary>
		/// Each constant passes its own field name as the key string, and every constant in this
		/// class passes false for required. Parse(x._Value) returns x only while the key here
		/// matches its Parse case label exactly.
		/// </summary>
		public static readonly SaleDocumentField DOC_DATE = new SaleDocumentField("DOC_DATE", false);

		public static readonly SaleDocumentField DOC_NUMBER = new SaleDocumentField("DOC_NUMBER", false);

		public static readonly SaleDocumentField PROCESSED = new SaleDocumentField("PROCESSED", false);

		public static readonly SaleDocumentField STORE_CODE = new SaleDocumentField("STORE_CODE", false);

		public static readonly SaleDocumentField STORE_NAME = new SaleDocumentField("STORE_NAME", false);

		public static readonly SaleDocumentField OPERATION_TYPE = new SaleDocumentField("OPERATION_TYPE", false);

		public static readonly SaleDocumentField OPERATION_TYPE_NAME = new SaleDocumentField("OPERATION_TYPE_NAME", false);

		public static readonly SaleDocumentField PRODUCT_CODE = new SaleDocumentField("PRODUCT_CODE", false);

		public static readonly SaleDocumentField PRODUCT_NAME = new SaleDocumentField("PRODUCT_NAME", false);

		public static readonly SaleDocumentField PRODUCT_ACCOUNT_GROUP_NAME = new SaleDocumentField("PRODUCT_ACCOUNT_GROUP_NAME", false);

		public static readonly SaleDocumentField PRODUCT_ACCOUNT_GROUP_CODE = new SaleDocumentField("PRODUCT_ACCOUNT_GROUP_CODE", false);

		public static readonly SaleDocumentField AMOUNT = new SaleDocumentField("AMOUNT", false);
        
        public static readonly SaleDocumentField PRICE_WITH_NDS = new SaleDocumentField("PRICE_WITH_NDS", false);
        
        public static readonly SaleDocumentField SUM_WITH_NDS = new SaleDocumentField("SUM_WITH_NDS", false);

		public static readonly SaleDocumentField NDS = new SaleDocumentField("NDS", false);

		public static readonly SaleDocumentField NDS_PERCENT = new SaleDocumentField("NDS_PERCENT", false);

		public static readonly SaleDocumentField COST_PRICE_BY_UNIT = new SaleDocumentField("COST_PRICE_BY_UNIT", false);

		public static readonly SaleDocumentField COST_PRICE = new SaleDocumentField("COST_PRICE", false);

		public static readonly SaleDocumentField NDS_PRODUCT_PERCENT = new SaleDocumentField("NDS_PRODUCT_PERCENT", false);

		public static readonly SaleDocumentField DEPARTMENT_ID = new SaleDocumentField("DEPARTMENT_ID", false);

		public static readonly SaleDocumentField DEPARTMENT_NAME = new SaleDocumentField("DEPARTMENT_NAME", false);

		public static readonly SaleDocumentField JUR_PERSON_INN = new SaleDocumentField("JUR_PERSON_INN", false);

		public static readonly SaleDocumentField JUR_PERSON_NAME = new SaleDocumentField("JUR_PERSON_NAME", false);

		public static readonly SaleDocumentField WRITEOFF_TYPE = new SaleDocumentField("WRITEOFF_TYPE", false);

		public static readonly SaleDocumentField WRITEOFF_TYPE_NAME = new SaleDocumentField("WRITEOFF_TYPE_NAME", false);

		public static readonly SaleDocumentField REVENUE_ACCOUNT_CODE = new SaleDocumentField("REVENUE_ACCOUNT_CODE", false);

		public static readonly SaleDocumentField REVENUE_ACCOUNT_NAME = new SaleDocumentField("REVENUE_ACCOUNT_NAME", false);

		public static readonly SaleDocumentField WRITEOFF_ACCOUNT_CODE = new SaleDocumentField("WRITEOFF_ACCOUNT_CODE", false);

		public static readonly SaleDocumentField WRITEOFF_ACCOUNT_NAME = new SaleDocumentField("WRITEOFF_ACCOUNT_NAME", false);

		public static readonly SaleDocumentField PRODUCT_TYPE = new SaleDocumentField("PRODUCT_TYPE", false);

		public static readonly SaleDocumentField PRODUCT_TYPE_NAME = new SaleDocumentField("PRODUCT_TYPE_NAME", false);

		public static readonly SaleDocumentField PRODUCT_OUTER_EAN_CODE = new SaleDocumentField("PRODUCT_OUTER_EAN_CODE", false);

		public static readonly SaleDocumentField TARGET_DISH_CODE = new SaleDocumentField("TARGET_DISH_CODE", false);

		public static readonly SaleDocumentField TARGET_DISH_NAME = new SaleDocumentField("TARGET_DISH_NAME", false);

		public static readonly SaleDocumentField TARGET_DISH_OUTER_EAN_CODE = new SaleDocumentField("TARGET_DISH_OUTER_EAN_CODE", false);

		public static readonly SaleDocumentField MEASURE_UNIT_CODE = new SaleDocumentField("MEASURE_UNIT_CODE", false);

		public static readonly SaleDocumentField MEASURE_UNIT_NAME = new SaleDocumentField("MEASURE_UNIT_NAME", false);

		public static readonly SaleDocumentField SESSION_NUMBER = new SaleDocumentField("SESSION_NUMBER", false);

		public static readonly SaleDocumentField CASH_REG_NUMBER = new SaleDocumentField("CASH_REG_NUMBER", false);

		/// <summary>Название концепции</summary>
		public static readonly SaleDocumentField CONCEPTION_NAME = new SaleDocumentField("CONCEPTION_NAME", false);

		public static readonly SaleDocumentField CONCEPTION_CODE = new SaleDocumentField("CONCEPTION_CODE", false);

		public static readonly SaleDocumentField SOLD_WITH_DISH_CODE = new SaleDocumentField("SOLD_WITH_DISH_CODE", false);

		public static readonly SaleDocumentField SOLD_WITH_DISH_NAME = new SaleDocumentField("SOLD_WITH_DISH_NAME", false);

		public static readonly SaleDocumentField TARGET_DISH_ACCOUNTING_CATEGORY_CODE = new SaleDocumentField("TARGET_DISH_ACCOUNTING_CATEGORY_CODE", false);

		public static readonly SaleDocumentField TARGET_DISH_ACCOUNTING_CATEGORY_NAME = new SaleDocumentField("TARGET_DISH_ACCOUNTING_CATEGORY_NAME", false);

		/// <summary>
		/// COMMENT is the last entry in both the declaration list and VALUES. A constant added
		/// after it still needs its own Parse case and VALUES slot.
		/// </summary>
		public static readonly SaleDocumentField COMMENT = new SaleDocumentField("COMMENT", false);

		/// <summary>
		/// Backing value for Required, fixed at construction because the field is readonly.
		/// </summary>
		private readonly bool required;
        
		/// <summary>
		/// The key string, used both as the Parse input and as the suffix of both resource
		/// identifiers.
		/// </summary>
		private readonly string __value;

		private readonly string __nameResId;

		/// <summary>
		/// Both identifiers are computed once in the constructor rather than on every property
		/// read.
		/// </summary>
		private readonly string __descriptionResId;

		/// <summary>
		/// Private, so the static fields are the only instances. The identifiers are built by
		/// prefixing the key: DOC_DATE gives SALEDOCUMENTFIELD_NAME_DOC_DATE and
		/// SALEDOCUMENTFIELD_DESCRIPTION_DOC_DATE.
		/// </summary>
		private SaleDocumentField(string __value, bool required)
		{
			this.__value = __value;
			__nameResId = "SALEDOCUMENTFIELD_NAME_" + __value;
			__descriptionResId = "SALEDOCUMENTFIELD_DESCRIPTION_" + __value;
			this.required = required;
		}

		/// <summary>
		/// Returns the shared static instance whose key equals value, by exact case-sensitive
		/// string matching. Inputs such as "doc_date" or " DOC_DATE" with a leading space fall to
		/// the default branch. Repeated calls with the same key return the same object, not a new
		/// one.
		/// </summary>
		public static SaleDocumentField Parse(string value)
		{
			switch(value)
			{
				case "DOC_DATE":
					return DOC_DATE;
				case "DOC_NUMBER":
					return DOC_NUMBER;
				case "PROCESSED":
					return PROCESSED;
				case "STORE_CODE":
					return STORE_CODE;
				case "STORE_NAME":
					return STORE_NAME;
				case "OPERATION_TYPE":
					return OPERATION_TYPE;
				case "OPERATION_TYPE_NAME":
					return OPERATION_TYPE_NAME;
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
				case "COST_PRICE_BY_UNIT":
					return COST_PRICE_BY_UNIT;
				case "COST_PRICE":
					return COST_PRICE;
				case "NDS_PRODUCT_PERCENT":
					return NDS_PRODUCT_PERCENT;
				case "DEPARTMENT_ID":
					return DEPARTMENT_ID;
				case "DEPARTMENT_NAME":
					return DEPARTMENT_NAME;
				case "JUR_PERSON_INN":
					return JUR_PERSON_INN;
				case "JUR_PERSON_NAME":
					return JUR_PERSON_NAME;
				case "WRITEOFF_TYPE":
					return WRITEOFF_TYPE;
				case "WRITEOFF_TYPE_NAME":
					return WRITEOFF_TYPE_NAME;
				case "REVENUE_ACCOUNT_CODE":
					return REVENUE_ACCOUNT_CODE;
				case "REVENUE_ACCOUNT_NAME":
					return REVENUE_ACCOUNT_NAME;
				case "WRITEOFF_ACCOUNT_CODE":
					return WRITEOFF_ACCOUNT_CODE;
				case "WRITEOFF_ACCOUNT_NAME":
					return WRITEOFF_ACCOUNT_NAME;
				case "PRODUCT_TYPE":
					return PRODUCT_TYPE;
				case "PRODUCT_TYPE_NAME":
					return PRODUCT_TYPE_NAME;
				case "PRODUCT_OUTER_EAN_CODE":
					return PRODUCT_OUTER_EAN_CODE;
				case "TARGET_DISH_CODE":
					return TARGET_DISH_CODE;
				case "TARGET_DISH_NAME":
					return TARGET_DISH_NAME;
				case "TARGET_DISH_OUTER_EAN_CODE":
					return TARGET_DISH_OUTER_EAN_CODE;
				case "MEASURE_UNIT_CODE":
					return MEASURE_UNIT_CODE;
				case "MEASURE_UNIT_NAME":
					return MEASURE_UNIT_NAME;
				case "SESSION_NUMBER":
					return SESSION_NUMBER;
				case "CASH_REG_NUMBER":
					return CASH_REG_NUMBER;
				case "CONCEPTION_NAME":
					return CONCEPTION_NAME;
				case "CONCEPTION_CODE":
					return CONCEPTION_CODE;
				case "SOLD_WITH_DISH_CODE":
					return SOLD_WITH_DISH_CODE;
				case "SOLD_WITH_DISH_NAME":
					return SOLD_WITH_DISH_NAME;
				case "TARGET_DISH_ACCOUNTING_CATEGORY_CODE":
					return TARGET_DISH_ACCOUNTING_CATEGORY_CODE;
				case "TARGET_DISH_ACCOUNTING_CATEGORY_NAME":
					return TARGET_DISH_ACCOUNTING_CATEGORY_NAME;
				case "COMMENT":
					return COMMENT;
				default:
					// Any unmatched input, including null or an empty string, throws
					// ArgumentException. The message ends with the raw input, so a wrong case or
					// stray space shows up in the exception text.
					throw new ArgumentException("Undefined enum constant:" + value);
			}
		}

		/// <summary>
		/// Builds a new array on every read, in the same order the constants are declared. Callers
		/// may sort or overwrite the result without affecting the constants or later reads, but
		/// each access allocates a fresh array.
		/// </summary>
		public static SaleDocumentField[] VALUES
		{
			get
			{
				return new [] {DOC_DATE, DOC_NUMBER, PROCESSED, STORE_CODE, STORE_NAME, OPERATION_TYPE, OPERATION_TYPE_NAME, PRODUCT_CODE, PRODUCT_NAME, PRODUCT_ACCOUNT_GROUP_NAME, PRODUCT_ACCOUNT_GROUP_CODE, AMOUNT, PRICE_WITH_NDS, SUM_WITH_NDS, NDS, NDS_PERCENT, COST_PRICE_BY_UNIT, COST_PRICE, NDS_PRODUCT_PERCENT, DEPARTMENT_ID, DEPARTMENT_NAME, JUR_PERSON_INN, JUR_PERSON_NAME, WRITEOFF_TYPE, WRITEOFF_TYPE_NAME, REVENUE_ACCOUNT_CODE, REVENUE_ACCOUNT_NAME, WRITEOFF_ACCOUNT_CODE, WRITEOFF_ACCOUNT_NAME, PRODUCT_TYPE, PRODUCT_TYPE_NAME, PRODUCT_OUTER_EAN_CODE, TARGET_DISH_CODE, TARGET_DISH_NAME, TARGET_DISH_OUTER_EAN_CODE, MEASURE_UNIT_CODE, MEASURE_UNIT_NAME, SESSION_NUMBER, CASH_REG_NUMBER, CONCEPTION_NAME, CONCEPTION_CODE, SOLD_WITH_DISH_CODE, SOLD_WITH_DISH_NAME, TARGET_DISH_ACCOUNTING_CATEGORY_CODE, TARGET_DISH_ACCOUNTING_CATEGORY_NAME, COMMENT};
			}
		}

		/// <summary>
		/// Returns the key given to the constructor; passing it to Parse gives back the same
		/// instance.
		/// </summary>
		public string _Value
		{
			get
			{
				return __value;
			}
		}

		/// <summary>
		/// Overrides the base member with the SALEDOCUMENTFIELD_NAME_ identifier. This keeps these
		/// names apart from other field classes that reuse the same keys.
		/// </summary>
		public override string NameResId
		{
			get
			{
				return __nameResId;
			}
		}

		/// <summary>
		/// Same key as NameResId, but with the SALEDOCUMENTFIELD_DESCRIPTION_ prefix.
		/// </summary>
		public string DescriptionResId
		{
			get
			{
				return __descriptionResId;
			}
		}

		/// <summary>
		/// False for every constant declared here, since each constructor call passes false.
		/// </summary>
		public bool Required
		{
			get
			{
				return required;
			}
		}
	}
}
