/*
 * Defines a closed set of returned-invoice field constants. Unlike the two other field sets, some
 * of its constants are marked required. The private constructor makes the static readonly fields
 * the only instances. Each one stores its key, name and description resource ids derived from that
 * key, and the required flag. Parse resolves a key to its shared instance, and VALUES lists them
 * in declaration order. Its date and number keys are plain "DATE" and "NUMBER", so
 * Parse("DOC_DATE") throws here even though it succeeds in the other two field classes.
 */
namespace Brarovo.Data
{
	using System;
	
	[Brarovo.Framework.Data.DataClassAttribute("ReturnedInvoiceField")]
	[Brarovo.Framework.Data.EnumClassAttribute()]
	public class ReturnedInvoiceField : Brarovo.Common.Localization.LocalizableName<ReturnedInvoiceField>, Brarovo.Common.Localization.ILocalizableDescription
	{
		/// <summary>
		/// True for only some constants here; see the field initializers for which ones pass true.
		/// </summary>
		private readonly bool required;
		
		/// <summary>
		/// The key string, equal to the field name and to the Parse case label, so Parse(x._Value)
		/// returns x for each constant.
		/// </summary>
		private readonly string __value;
		
		/// <summary>
		/// Localized name resource id, computed once in the constructor.
		/// </summary>
		private readonly string __nameResId;
		
		/// <summary>
		/// Localized description resource id, computed once in the constructor.
		/// </summary>
		private readonly string __descriptionResId;
		
		/// <summary>
		/// Private, so every instance is one of the fields below, and identity comparison between
		/// constants works.
		/// </summary>
		private ReturnedInvoiceField(string __value, bool required)
		:
				base()
		{
			this.__value = __value;
			// Key "NUMBER" becomes "RETURNEDINVOICEFIELD_NAME_NUMBER"; renaming a key means
			// renaming its resource too.
			this.__nameResId = "RETURNEDINVOICEFIELD_NAME_" + __value;
			// Key "NUMBER" becomes "RETURNEDINVOICEFIELD_DESCRIPTION_NUMBER".
			this.__descriptionResId = "RETURNEDINVOICEFIELD_DESCRIPTION_" + __value;
			this.required = required;
		}
		
		/// <summary>
		/// Exact, case-sensitive match returning the shared instance; for example, "NDS" returns
		/// NDS and "nds" throws. Keys shared with other field classes, such as "AMOUNT", resolve
		/// only to this class's own constant.
		/// </summary>
		public static ReturnedInvoiceField Parse(string value)
		{
			switch (value)
			{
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
				case "INCOMING_INVOICE_DATE":
					return INCOMING_INVOICE_DATE;
				case "INCOMING_INVOICE_NUMBER":
					return INCOMING_INVOICE_NUMBER;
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
				default:
					// Null or any key without a case ends here with an exception; there is no
					// default constant.
					throw new System.ArgumentException(("Undefined enum constant:" + value));
			}
		}
		
		/// <summary>
		/// The second argument is the required flag. DATE, NUMBER, STORE_CODE, PRODUCT_CODE,
		/// AMOUNT, NDS_PRODUCT_PERCENT, WRITEOFF_ACCOUNT_CODE and SUPPLIER_CODE pass true, and all
		/// others pass false.
		/// </summary>
		public static readonly ReturnedInvoiceField DATE = new ReturnedInvoiceField("DATE", true);
		
		public static readonly ReturnedInvoiceField NUMBER = new ReturnedInvoiceField("NUMBER", true);
		
		/// <summary>
		/// Passes false, unlike DATE and NUMBER above it, so Required differs between neighbouring
		/// constants.
		/// </summary>
		public static readonly ReturnedInvoiceField PROCESSED = new ReturnedInvoiceField("PROCESSED", false);
		
		/// <summary>
		/// Required, while the matching STORE_NAME below is not; here, of each code and name pair,
		/// only the code is flagged.
		/// </summary>
		public static readonly ReturnedInvoiceField STORE_CODE = new ReturnedInvoiceField("STORE_CODE", true);
		
		public static readonly ReturnedInvoiceField STORE_NAME = new ReturnedInvoiceField("STORE_NAME", false);
		
		public static readonly ReturnedInvoiceField PRODUCT_CODE = new ReturnedInvoiceField("PRODUCT_CODE", true);
		
		public static readonly ReturnedInvoiceField PRODUCT_NAME = new ReturnedInvoiceField("PRODUCT_NAME", false);
		
		public static readonly ReturnedInvoiceField PRODUCT_ACCOUNT_GROUP_NAME = new ReturnedInvoiceField("PRODUCT_ACCOUNT_GROUP_NAME", false);
		
		public static readonly ReturnedInvoiceField PRODUCT_ACCOUNT_GROUP_CODE = new ReturnedInvoiceField("PRODUCT_ACCOUNT_GROUP_CODE", false);
		
		/// <summary>
		/// Required, while PRICE_WITH_NDS, SUM_WITH_NDS and the other amount-related fields that
		/// follow are not.
		/// </summary>
		public static readonly ReturnedInvoiceField AMOUNT = new ReturnedInvoiceField("AMOUNT", true);
		
		public static readonly ReturnedInvoiceField PRICE_WITH_NDS = new ReturnedInvoiceField("PRICE_WITH_NDS", false);
		
		public static readonly ReturnedInvoiceField SUM_WITH_NDS = new ReturnedInvoiceField("SUM_WITH_NDS", false);
		
		public static readonly ReturnedInvoiceField NDS = new ReturnedInvoiceField("NDS", false);
		
		public static readonly ReturnedInvoiceField NDS_PERCENT = new ReturnedInvoiceField("NDS_PERCENT", false);
		
		public static readonly ReturnedInvoiceField COST_PRICE_BY_UNIT = new ReturnedInvoiceField("COST_PRICE_BY_UNIT", false);
		
		public static readonly ReturnedInvoiceField COST_PRICE = new ReturnedInvoiceField("COST_PRICE", false);
		
		/// <summary>
		/// Required, whereas NDS and NDS_PERCENT above pass false; the flag is set per constant, so
		/// changing it alters only this member.
		/// </summary>
		public static readonly ReturnedInvoiceField NDS_PRODUCT_PERCENT = new ReturnedInvoiceField("NDS_PRODUCT_PERCENT", true);
		
		public static readonly ReturnedInvoiceField DEPARTMENT_ID = new ReturnedInvoiceField("DEPARTMENT_ID", false);
		
		public static readonly ReturnedInvoiceField DEPARTMENT_NAME = new ReturnedInvoiceField("DEPARTMENT_NAME", false);
		
		public static readonly ReturnedInvoiceField JUR_PERSON_INN = new ReturnedInvoiceField("JUR_PERSON_INN", false);
		
		public static readonly ReturnedInvoiceField JUR_PERSON_NAME = new ReturnedInvoiceField("JUR_PERSON_NAME", false);
		
		public static readonly ReturnedInvoiceField ALCO_PRODUCER_JUR_PERSON_NAME = new ReturnedInvoiceField("ALCO_PRODUCER_JUR_PERSON_NAME", false);
		
		public static readonly ReturnedInvoiceField ALCO_PRODUCER_KPP = new ReturnedInvoiceField("ALCO_PRODUCER_KPP", false);
		
		public static readonly ReturnedInvoiceField ALCO_PRODUCER_INN = new ReturnedInvoiceField("ALCO_PRODUCER_INN", false);
		
		public static readonly ReturnedInvoiceField ALCO_CATEGORY_CODE = new ReturnedInvoiceField("ALCO_CATEGORY_CODE", false);
		
		public static readonly ReturnedInvoiceField REVENUE_ACCOUNT_CODE = new ReturnedInvoiceField("REVENUE_ACCOUNT_CODE", false);
		
		public static readonly ReturnedInvoiceField REVENUE_ACCOUNT_NAME = new ReturnedInvoiceField("REVENUE_ACCOUNT_NAME", false);
		
		/// <summary>
		/// Required, while the neighbouring REVENUE_ACCOUNT_CODE passes false.
		/// </summary>
		public static readonly ReturnedInvoiceField WRITEOFF_ACCOUNT_CODE = new ReturnedInvoiceField("WRITEOFF_ACCOUNT_CODE", true);
		
		public static readonly ReturnedInvoiceField WRITEOFF_ACCOUNT_NAME = new ReturnedInvoiceField("WRITEOFF_ACCOUNT_NAME", false);
		
		public static readonly ReturnedInvoiceField SUPPLIER_INN = new ReturnedInvoiceField("SUPPLIER_INN", false);
		
		/// <summary>
		/// Required, while SUPPLIER_INN and SUPPLIER_NAME around it pass false.
		/// </summary>
		public static readonly ReturnedInvoiceField SUPPLIER_CODE = new ReturnedInvoiceField("SUPPLIER_CODE", true);
		
		public static readonly ReturnedInvoiceField SUPPLIER_NAME = new ReturnedInvoiceField("SUPPLIER_NAME", false);
		
		public static readonly ReturnedInvoiceField INCOMING_INVOICE_DATE = new ReturnedInvoiceField("INCOMING_INVOICE_DATE", false);
		
		public static readonly ReturnedInvoiceField INCOMING_INVOICE_NUMBER = new ReturnedInvoiceField("INCOMING_INVOICE_NUMBER", false);
		
		public static readonly ReturnedInvoiceField INVOICE = new ReturnedInvoiceField("INVOICE", false);
		
		public static readonly ReturnedInvoiceField PRODUCT_TYPE = new ReturnedInvoiceField("PRODUCT_TYPE", false);
		
		public static readonly ReturnedInvoiceField PRODUCT_TYPE_NAME = new ReturnedInvoiceField("PRODUCT_TYPE_NAME", false);
		
		public static readonly ReturnedInvoiceField PRODUCT_OUTER_EAN_CODE = new ReturnedInvoiceField("PRODUCT_OUTER_EAN_CODE", false);
		
		public static readonly ReturnedInvoiceField MEASURE_UNIT_CODE = new ReturnedInvoiceField("MEASURE_UNIT_CODE", false);
		
		public static readonly ReturnedInvoiceField MEASURE_UNIT_NAME = new ReturnedInvoiceField("MEASURE_UNIT_NAME", false);
		
		public static readonly ReturnedInvoiceField CONCEPTION_NAME = new ReturnedInvoiceField("CONCEPTION_NAME", false);
		
		public static readonly ReturnedInvoiceField CONCEPTION_CODE = new ReturnedInvoiceField("CONCEPTION_CODE", false);
		
		public static readonly ReturnedInvoiceField COMMENT = new ReturnedInvoiceField("COMMENT", false);
		
		/// <summary>
		/// Returns a fresh array per read, so caller edits stay local. The order matches the
		/// declarations, from DATE to COMMENT, which keeps the required constants at their declared
		/// positions.
		/// </summary>
		public static ReturnedInvoiceField[] VALUES
		{
			get
			{
				return new ReturnedInvoiceField[] {
						DATE,
						NUMBER,
						PROCESSED,
						STORE_CODE,
						STORE_NAME,
						PRODUCT_CODE,
						PRODUCT_NAME,
						PRODUCT_ACCOUNT_GROUP_NAME,
						PRODUCT_ACCOUNT_GROUP_CODE,
						AMOUNT,
						PRICE_WITH_NDS,
						SUM_WITH_NDS,
						NDS,
						NDS_PERCENT,
						COST_PRICE_BY_UNIT,
						COST_PRICE,
						NDS_PRODUCT_PERCENT,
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
						INCOMING_INVOICE_DATE,
						INCOMING_INVOICE_NUMBER,
						INVOICE,
						PRODUCT_TYPE,
						PRODUCT_TYPE_NAME,
						PRODUCT_OUTER_EAN_CODE,
						MEASURE_UNIT_CODE,
						MEASURE_UNIT_NAME,
						CONCEPTION_NAME,
						CONCEPTION_CODE,
						COMMENT};
			}
		}
		
		/// <summary>
		/// The raw key, which round-trips through Parse to this instance.
		/// </summary>
		public string _Value
		{
			get
			{
				return this.__value;
			}
		}
		
		/// <summary>
		/// Overrides the base member with the id precomputed in the constructor.
		/// </summary>
		public override string NameResId
		{
			get
			{
				return this.__nameResId;
			}
		}
		
		/// <summary>
		/// Returns the precomputed description id; it is not an override.
		/// </summary>
		public string DescriptionResId
		{
			get
			{
				return this.__descriptionResId;
			}
		}

		/// <summary>
		/// Exposes the per-constant flag; true only for the eight constants listed at DATE.
		/// </summary>
		public bool Required { get { return required; } }
	}
}
