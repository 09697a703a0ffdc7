/*
 * Defines a closed set of named field constants for session order data, following the same pattern
 * as the sale document fields: static readonly instances, a private constructor, a Parse lookup, a
 * VALUES list and read-only properties. Many keys repeat names from that class, such as DOC_DATE
 * and PRODUCT_CODE, but the resource identifiers here use the SESSIONORDERSFIELD_ prefix, so
 * same-named keys look up separate texts. The two sets are not interchangeable: a key known to one
 * Parse can throw in the other. Each new constant needs a declaration, a Parse case and a VALUES
 * entry kept in step.
 */
using System;

using Brarovo.Common.Localization;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// Marks the class as an enum-style data class, with DataClassAttribute given the class's own
	/// name.
	/// </summary>
	[EnumClassAttribute]
	[DataClassAttribute("SessionOrdersField")]
	public class SessionOrdersField : LocalizableName<SessionOrdersField>, ILocalizableDescription
	{
		/// <summary>
		/// Every constant here passes false for required. The key string equals the field name and
		/// must equal its Parse label for a round trip through _Value and Parse to work.
		/// </summary>
		public static readonly SessionOrdersField DOC_DATE = new SessionOrdersField("DOC_DATE", false);

		public static readonly SessionOrdersField DOC_NUMBER = new SessionOrdersField("DOC_NUMBER", false);

		public static readonly SessionOrdersField PROCESSED = new SessionOrdersField("PROCESSED", false);

		public static readonly SessionOrdersField TYPE_NAME = new SessionOrdersField("TYPE_NAME", false);

		public static readonly SessionOrdersField TYPE_CODE = new SessionOrdersField("TYPE_CODE", false);

		public static readonly SessionOrdersField DEPARTMENT_ID = new SessionOrdersField("DEPARTMENT_ID", false);

		public static readonly SessionOrdersField DEPARTMENT_NAME = new SessionOrdersField("DEPARTMENT_NAME", false);

		public static readonly SessionOrdersField JUR_PERSON_INN = new SessionOrdersField("JUR_PERSON_INN", false);

		public static readonly SessionOrdersField JUR_PERSON_NAME = new SessionOrdersField("JUR_PERSON_NAME", false);

		/// <summary>Концепция</summary>
		public static readonly SessionOrdersField CONCEPTION_NAME = new SessionOrdersField("CONCEPTION_NAME", false);

		public static readonly SessionOrdersField CONCEPTION_CODE = new SessionOrdersField("CONCEPTION_CODE", false);

		/// <summary>Номер смены</summary>
		public static readonly SessionOrdersField SESSION_NUMBER = new SessionOrdersField("SESSION_NUMBER", false);

		/// <summary>Номер фискальной последовательности сессии</summary>
		public static readonly SessionOrdersField SESSION_FISCAL_NUMBER = new SessionOrdersField("SESSION_FISCAL_NUMBER", false);

		/// <summary>
		/// The key here is CASH_REGISTER_NUMBER, unlike the CASH_REG_NUMBER key in the sale
		/// document fields. Passing either class's key to the other class's Parse therefore throws
		/// ArgumentException.
		/// </summary>
		public static readonly SessionOrdersField CASH_REGISTER_NUMBER = new SessionOrdersField("CASH_REGISTER_NUMBER", false);

		/// <summary>Кассовый аппарат, на котором пробит чек</summary>
		public static readonly SessionOrdersField CASH_REGISTER_SERIAL_NUMBER = new SessionOrdersField("CASH_REGISTER_SERIAL_NUMBER", false);

		/// <summary>Номер заказа в смене</summary>
		public static readonly SessionOrdersField ORDER_NUMBER = new SessionOrdersField("ORDER_NUMBER", false);

		public static readonly SessionOrdersField ORDER_ID = new SessionOrdersField("ORDER_ID", false);

		/// <summary>
		/// The NULLABLE_ prefix is part of both the key and the resource identifiers. Parse needs
		/// the full string, so "CHECK_NUM" alone does not match and throws.
		/// </summary>
		public static readonly SessionOrdersField NULLABLE_CHECK_NUM = new SessionOrdersField("NULLABLE_CHECK_NUM", false);

		public static readonly SessionOrdersField ORDER_CLOSED = new SessionOrdersField("ORDER_CLOSED", false);

		public static readonly SessionOrdersField TYPEOF_ACTIVITY_CODE = new SessionOrdersField("TYPEOF_ACTIVITY_CODE", false);

		public static readonly SessionOrdersField TYPEOF_ACTIVITY_NAME = new SessionOrdersField("TYPEOF_ACTIVITY_NAME", false);

		public static readonly SessionOrdersField ORDER_SERVICE_TYPE_CODE = new SessionOrdersField("ORDER_SERVICE_TYPE_CODE", false);

		public static readonly SessionOrdersField ORDER_SERVICE_TYPE_NAME = new SessionOrdersField("ORDER_SERVICE_TYPE_NAME", false);

		public static readonly SessionOrdersField PRODUCT_CODE = new SessionOrdersField("PRODUCT_CODE", false);

		public static readonly SessionOrdersField PRODUCT_NAME = new SessionOrdersField("PRODUCT_NAME", false);

		/// <summary>
		/// PRODUCT_ACCOUNT_GROUP_CODE is declared before its NAME counterpart here, the reverse of
		/// the sale document class. Declaration position affects only the VALUES order, not Parse.
		/// </summary>
		public static readonly SessionOrdersField PRODUCT_ACCOUNT_GROUP_CODE = new SessionOrdersField("PRODUCT_ACCOUNT_GROUP_CODE", false);

		public static readonly SessionOrdersField PRODUCT_ACCOUNT_GROUP_NAME = new SessionOrdersField("PRODUCT_ACCOUNT_GROUP_NAME", false);

		public static readonly SessionOrdersField PRODUCT_TYPE = new SessionOrdersField("PRODUCT_TYPE", false);

		public static readonly SessionOrdersField PRODUCT_TYPE_NAME = new SessionOrdersField("PRODUCT_TYPE_NAME", false);

		public static readonly SessionOrdersField PRODUCT_OUTER_EAN_CODE = new SessionOrdersField("PRODUCT_OUTER_EAN_CODE", false);

		public static readonly SessionOrdersField MEASURE_UNIT_CODE = new SessionOrdersField("MEASURE_UNIT_CODE", false);

		public static readonly SessionOrdersField MEASURE_UNIT_NAME = new SessionOrdersField("MEASURE_UNIT_NAME", false);

		/// <summary>К какой позиции меню был продан этот продукт (дочерний продукт)</summary>
		public static readonly SessionOrdersField SOLD_WITH_DISH_CODE = new SessionOrdersField("SOLD_WITH_DISH_CODE", false);

		public static readonly SessionOrdersField SOLD_WITH_DISH_NAME = new SessionOrdersField("SOLD_WITH_DISH_NAME", false);

		/// <summary>
		/// This key exists only in this class. The sale document fields have SOLD_WITH_DISH_CODE
		/// and SOLD_WITH_DISH_NAME but no SOLD_WITH_DISH_OUTER_EAN_CODE, so their Parse throws on
		/// it.
		/// </summary>
		public static readonly SessionOrdersField SOLD_WITH_DISH_OUTER_EAN_CODE = new SessionOrdersField("SOLD_WITH_DISH_OUTER_EAN_CODE", false);

		/// <summary>
		/// Like the other NULLABLE_ keys, this one produces the identifier
		/// SESSIONORDERSFIELD_NAME_NULLABLE_DISH_PRICE. Renaming the key changes which resource is
		/// looked up.
		/// </summary>
		public static readonly SessionOrdersField NULLABLE_DISH_PRICE = new SessionOrdersField("NULLABLE_DISH_PRICE", false);

		public static readonly SessionOrdersField NULLABLE_DISH_AMOUNT = new SessionOrdersField("NULLABLE_DISH_AMOUNT", false);

		public static readonly SessionOrdersField NULLABLE_DISH_SUM_AFTER_DISCOUNT = new SessionOrdersField("NULLABLE_DISH_SUM_AFTER_DISCOUNT", false);

		public static readonly SessionOrdersField NULLABLE_DISH_DISCOUNT = new SessionOrdersField("NULLABLE_DISH_DISCOUNT", false);

		public static readonly SessionOrdersField NULLABLE_SOLD_WISH_NDS = new SessionOrdersField("NULLABLE_SOLD_WISH_NDS", false);

		public static readonly SessionOrdersField NULLABLE_NDS_SUM = new SessionOrdersField("NULLABLE_NDS_SUM", false);

		public static readonly SessionOrdersField PAYMENT_TYPE_ID = new SessionOrdersField("PAYMENT_TYPE_ID", false);

		public static readonly SessionOrdersField PAYMENT_TYPE_NAME = new SessionOrdersField("PAYMENT_TYPE_NAME", false);

		public static readonly SessionOrdersField NULLABLE_PAYMENT_SUM = new SessionOrdersField("NULLABLE_PAYMENT_SUM", false);

		public static readonly SessionOrdersField NULLABLE_IS_PAYMENT_FISCAL = new SessionOrdersField("NULLABLE_IS_PAYMENT_FISCAL", false);

		public static readonly SessionOrdersField COUNTERAGENT_CODE = new SessionOrdersField("COUNTERAGENT_CODE", false);

		public static readonly SessionOrdersField COUNTERAGENT_NAME = new SessionOrdersField("COUNTERAGENT_NAME", false);

		public static readonly SessionOrdersField CARD_TYPE_NAME = new SessionOrdersField("CARD_TYPE_NAME", false);

		public static readonly SessionOrdersField DISCOUNT_ID = new SessionOrdersField("DISCOUNT_ID", false);

		public static readonly SessionOrdersField DISCOUNT_NAME = new SessionOrdersField("DISCOUNT_NAME", false);

		public static readonly SessionOrdersField NULLABLE_DISCOUNT_SUM = new SessionOrdersField("NULLABLE_DISCOUNT_SUM", false);

		public static readonly SessionOrdersField REMOVAL_TYPE_ID = new SessionOrdersField("REMOVAL_TYPE_ID", false);

		public static readonly SessionOrdersField REMOVAL_TYPE_NAME = new SessionOrdersField("REMOVAL_TYPE_NAME", false);

		public static readonly SessionOrdersField SERVICE_FEE_ID = new SessionOrdersField("SERVICE_FEE_ID", false);

		public static readonly SessionOrdersField SERVICE_FEE_NAME = new SessionOrdersField("SERVICE_FEE_NAME", false);

		/// <summary>
		/// COMMENT is the last entry in both the declaration list and VALUES.
		/// </summary>
		public static readonly SessionOrdersField COMMENT = new SessionOrdersField("COMMENT", false);

		/// <summary>
		/// Backing value for Required, fixed at construction.
		/// </summary>
		private readonly bool required;

		/// <summary>
		/// The key string, used by Parse and as the suffix of both resource identifiers.
		/// </summary>
		private readonly string __value;

		/// <summary>
		/// Both identifiers are computed once in the constructor rather than on each property read.
		/// </summary>
		private readonly string __nameResId;

		private readonly string __descriptionResId;

		/// <summary>
		/// Private, so only the static fields create instances. For DOC_DATE it stores
		/// SESSIONORDERSFIELD_NAME_DOC_DATE and SESSIONORDERSFIELD_DESCRIPTION_DOC_DATE, which
		/// differ from the identifiers for the same key in the sale document class.
		/// </summary>
		private SessionOrdersField(string __value, bool required)
		{
			this.__value = __value;
			__nameResId = "SESSIONORDERSFIELD_NAME_" + __value;
			__descriptionResId = "SESSIONORDERSFIELD_DESCRIPTION_" + __value;
			this.required = required;
		}

		/// <summary>
		/// Maps an exact, case-sensitive key to its shared instance, so repeated calls with the
		/// same key return the same object. Keys found only in the sale document class, such as
		/// STORE_CODE or CASH_REG_NUMBER, reach the default branch here, as do null and empty
		/// strings.
		/// </summary>
		public static SessionOrdersField Parse(string value)
		{
			switch(value)
			{
				case "DOC_DATE":
					return DOC_DATE;
				case "DOC_NUMBER":
					return DOC_NUMBER;
				case "PROCESSED":
					return PROCESSED;
				case "TYPE_NAME":
					return TYPE_NAME;
				case "TYPE_CODE":
					return TYPE_CODE;
				case "DEPARTMENT_ID":
					return DEPARTMENT_ID;
				case "DEPARTMENT_NAME":
					return DEPARTMENT_NAME;
				case "JUR_PERSON_INN":
					return JUR_PERSON_INN;
				case "JUR_PERSON_NAME":
					return JUR_PERSON_NAME;
				case "CONCEPTION_NAME":
					return CONCEPTION_NAME;
				case "CONCEPTION_CODE":
					return CONCEPTION_CODE;
				case "SESSION_NUMBER":
					return SESSION_NUMBER;
				case "SESSION_FISCAL_NUMBER":
					return SESSION_FISCAL_NUMBER;
				case "CASH_REGISTER_NUMBER":
					return CASH_REGISTER_NUMBER;
				case "CASH_REGISTER_SERIAL_NUMBER":
					return CASH_REGISTER_SERIAL_NUMBER;
				case "ORDER_NUMBER":
					return ORDER_NUMBER;
				case "ORDER_ID":
					return ORDER_ID;
				case "NULLABLE_CHECK_NUM":
					return NULLABLE_CHECK_NUM;
				case "ORDER_CLOSED":
					return ORDER_CLOSED;
				case "TYPEOF_ACTIVITY_CODE":
					return TYPEOF_ACTIVITY_CODE;
				case "TYPEOF_ACTIVITY_NAME":
					return TYPEOF_ACTIVITY_NAME;
				case "ORDER_SERVICE_TYPE_CODE":
					return ORDER_SERVICE_TYPE_CODE;
				case "ORDER_SERVICE_TYPE_NAME":
					return ORDER_SERVICE_TYPE_NAME;
				case "PRODUCT_CODE":
					return PRODUCT_CODE;
				case "PRODUCT_NAME":
					return PRODUCT_NAME;
				case "PRODUCT_ACCOUNT_GROUP_CODE":
					return PRODUCT_ACCOUNT_GROUP_CODE;
				case "PRODUCT_ACCOUNT_GROUP_NAME":
					return PRODUCT_ACCOUNT_GROUP_NAME;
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
				case "SOLD_WITH_DISH_CODE":
					return SOLD_WITH_DISH_CODE;
				case "SOLD_WITH_DISH_NAME":
					return SOLD_WITH_DISH_NAME;
				case "SOLD_WITH_DISH_OUTER_EAN_CODE":
					return SOLD_WITH_DISH_OUTER_EAN_CODE;
				case "NULLABLE_DISH_PRICE":
					return NULLABLE_DISH_PRICE;
				case "NULLABLE_DISH_AMOUNT":
					return NULLABLE_DISH_AMOUNT;
				case "NULLABLE_DISH_SUM_AFTER_DISCOUNT":
					return NULLABLE_DISH_SUM_AFTER_DISCOUNT;
				case "NULLABLE_DISH_DISCOUNT":
					return NULLABLE_DISH_DISCOUNT;
				case "NULLABLE_SOLD_WISH_NDS":
					return NULLABLE_SOLD_WISH_NDS;
				case "NULLABLE_NDS_SUM":
					return NULLABLE_NDS_SUM;
				case "PAYMENT_TYPE_ID":
					return PAYMENT_TYPE_ID;
				case "PAYMENT_TYPE_NAME":
					return PAYMENT_TYPE_NAME;
				case "NULLABLE_PAYMENT_SUM":
					return NULLABLE_PAYMENT_SUM;
				case "NULLABLE_IS_PAYMENT_FISCAL":
					return NULLABLE_IS_PAYMENT_FISCAL;
				case "COUNTERAGENT_CODE":
					return COUNTERAGENT_CODE;
				case "COUNTERAGENT_NAME":
					return COUNTERAGENT_NAME;
				case "CARD_TYPE_NAME":
					return CARD_TYPE_NAME;
				case "DISCOUNT_ID":
					return DISCOUNT_ID;
				case "DISCOUNT_NAME":
					return DISCOUNT_NAME;
				case "NULLABLE_DISCOUNT_SUM":
					return NULLABLE_DISCOUNT_SUM;
				case "REMOVAL_TYPE_ID":
					return REMOVAL_TYPE_ID;
				case "REMOVAL_TYPE_NAME":
					return REMOVAL_TYPE_NAME;
				case "SERVICE_FEE_ID":
					return SERVICE_FEE_ID;
				case "SERVICE_FEE_NAME":
					return SERVICE_FEE_NAME;
				case "COMMENT":
					return COMMENT;
				default:
					// The message appends the raw input, so a trailing space or wrong case in the
					// key is visible in the exception text. A null input leaves nothing after the
					// colon.
					throw new ArgumentException("Undefined enum constant:" + value);
			}
		}

		/// <summary>
		/// Allocates a fresh array on every read, in declaration order. Code that reads VALUES
		/// inside a loop pays for a new array each time, and changing the returned array leaves the
		/// constants and later reads untouched.
		/// </summary>
		public static SessionOrdersField[] VALUES
		{
			get
			{
				return new [] {DOC_DATE, DOC_NUMBER, PROCESSED, TYPE_NAME, TYPE_CODE, DEPARTMENT_ID, DEPARTMENT_NAME, JUR_PERSON_INN, JUR_PERSON_NAME, CONCEPTION_NAME, CONCEPTION_CODE, SESSION_NUMBER, SESSION_FISCAL_NUMBER, CASH_REGISTER_NUMBER, CASH_REGISTER_SERIAL_NUMBER, ORDER_NUMBER, ORDER_ID, NULLABLE_CHECK_NUM, ORDER_CLOSED, TYPEOF_ACTIVITY_CODE, TYPEOF_ACTIVITY_NAME, ORDER_SERVICE_TYPE_CODE, ORDER_SERVICE_TYPE_NAME, PRODUCT_CODE, PRODUCT_NAME, PRODUCT_ACCOUNT_GROUP_CODE, PRODUCT_ACCOUNT_GROUP_NAME, PRODUCT_TYPE, PRODUCT_TYPE_NAME, PRODUCT_OUTER_EAN_CODE, MEASURE_UNIT_CODE, MEASURE_UNIT_NAME, SOLD_WITH_DISH_CODE, SOLD_WITH_DISH_NAME, SOLD_WITH_DISH_OUTER_EAN_CODE, NULLABLE_DISH_PRICE, NULLABLE_DISH_AMOUNT, NULLABLE_DISH_SUM_AFTER_DISCOUNT, NULLABLE_DISH_DISCOUNT, NULLABLE_SOLD_WISH_NDS, NULLABLE_NDS_SUM, PAYMENT_TYPE_ID, PAYMENT_TYPE_NAME, NULLABLE_PAYMENT_SUM, NULLABLE_IS_PAYMENT_FISCAL, COUNTERAGENT_CODE, COUNTERAGENT_NAME, CARD_TYPE_NAME, DISCOUNT_ID, DISCOUNT_NAME, NULLABLE_DISCOUNT_SUM, REMOVAL_TYPE_ID, REMOVAL_TYPE_NAME, SERVICE_FEE_ID, SERVICE_FEE_NAME, COMMENT};
			}
		}

		/// <summary>
		/// Returns the key given to the constructor, which Parse accepts to give back the same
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
		/// Overrides the base member with the SESSIONORDERSFIELD_NAME_ identifier, so it does not
		/// collide with the sale document identifier for the same key.
		/// </summary>
		public override string NameResId
		{
			get
			{
				return __nameResId;
			}
		}

		/// <summary>
		/// Same key as NameResId, but with the SESSIONORDERSFIELD_DESCRIPTION_ prefix.
		/// </summary>
		public string DescriptionResId
		{
			get
			{
				return __descriptionResId;
			}
		}

		/// <summary>
		/// False for every constant in this class, as each constructor call passes false.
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
