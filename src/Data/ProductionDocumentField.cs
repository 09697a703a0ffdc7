/*
 * Defines a closed set of production-document field constants. The class has a private
 * constructor, so the static readonly fields below are its only instances. Each constant holds a
 * string key, two localization resource ids built from that key, and a required flag. Parse turns
 * a key back into its shared instance, and VALUES lists every instance in declaration order.
 * Adding a constant takes three edits: a field, a matching Parse case and a VALUES entry; if
 * either of the last two is missing, Parse rejects the new key or enumerations skip it.
 */
namespace Brarovo.Data
{
	using System;
	
	/// <summary>
	/// The string passed to the data-class attribute is spelled exactly like the class name.
	/// </summary>
	[Brarovo.Framework.Data.DataClassAttribute("ProductionDocumentField")]
	[Brarovo.Framework.Data.EnumClassAttribute()]
	public class ProductionDocumentField : Brarovo.Common.Localization.LocalizableName<ProductionDocumentField>, Brarovo.Common.Localization.ILocalizableDescription
	{
		/// <summary>
		/// Set once by the constructor; every constant in this class passes false, so Required is
		/// false across the whole set.
		/// </summary>
		private readonly bool required;
		
		/// <summary>
		/// The key string, identical to the constant's field name and to the case label Parse
		/// matches, so Parse(x._Value) returns x for each constant here.
		/// </summary>
		private readonly string __value;
		
		/// <summary>
		/// Resource id for the localized display name, fixed at construction and never changed
		/// afterwards.
		/// </summary>
		private readonly string __nameResId;
		
		/// <summary>
		/// Resource id for the localized description, built the same way as the name id but with
		/// its own prefix.
		/// </summary>
		private readonly string __descriptionResId;
		
		/// <summary>
		/// Being private, this constructor cannot be called outside the class, so constants
		/// obtained from the fields or from Parse can be compared by reference.
		/// </summary>
		private ProductionDocumentField(string __value, bool required)
		:
				base()
		{
			this.__value = __value;
			// Prefixing the key gives the name resource id: key "DOC_DATE" yields
			// "PRODUCTIONDOCUMENTFIELD_NAME_DOC_DATE", so renaming a key also changes which
			// resource is looked up.
			this.__nameResId = "PRODUCTIONDOCUMENTFIELD_NAME_" + __value;
			// Same scheme with the description prefix: "DOC_DATE" yields
			// "PRODUCTIONDOCUMENTFIELD_DESCRIPTION_DOC_DATE".
			this.__descriptionResId = "PRODUCTIONDOCUMENTFIELD_DESCRIPTION_" + __value;
			this.required = required;
		}
		
		/// <summary>
		/// Matches the key with an exact, case-sensitive string switch and returns the existing
		/// shared instance rather than a new object. For example, "AMOUNT" returns AMOUNT, while
		/// "amount" or "AMOUNT " fall through to the exception.
		/// </summary>
		public static ProductionDocumentField Parse(string value)
		{
			switch (value)
			{
				case "DOC_DATE":
					return DOC_DATE;
				case "DOC_NUMBER":
					return DOC_NUMBER;
				case "PROCESSED":
					return PROCESSED;
				case "STORE_OUTCOME_CODE":
					return STORE_OUTCOME_CODE;
				case "STORE_OUTCOME_NAME":
					return STORE_OUTCOME_NAME;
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
				case "CONCEPTION_NAME":
					return CONCEPTION_NAME;
				case "CONCEPTION_CODE":
					return CONCEPTION_CODE;
				case "TARGET_DISH_ACCOUNTING_CATEGORY_CODE":
					return TARGET_DISH_ACCOUNTING_CATEGORY_CODE;
				case "TARGET_DISH_ACCOUNTING_CATEGORY_NAME":
					return TARGET_DISH_ACCOUNTING_CATEGORY_NAME;
				case "COMMENT":
					return COMMENT;
				default:
					// Any key without a case ends here, including null, which the string switch
					// routes to default; concatenating null adds nothing, so the message is then
					// only the prefix.
					throw new System.ArgumentException(("Undefined enum constant:" + value));
			}
		}
		
		/// <summary>
		/// Static readonly fields are initialized in textual order during type initialization, so
		/// all of them exist before outside code can reach Parse or VALUES.
		/// </summary>
		public static readonly ProductionDocumentField DOC_DATE = new ProductionDocumentField("DOC_DATE", false);
		
		public static readonly ProductionDocumentField DOC_NUMBER = new ProductionDocumentField("DOC_NUMBER", false);
		
		public static readonly ProductionDocumentField PROCESSED = new ProductionDocumentField("PROCESSED", false);
		
		public static readonly ProductionDocumentField STORE_OUTCOME_CODE = new ProductionDocumentField("STORE_OUTCOME_CODE", false);
		
		public static readonly ProductionDocumentField STORE_OUTCOME_NAME = new ProductionDocumentField("STORE_OUTCOME_NAME", false);
		
		public static readonly ProductionDocumentField STORE_CODE = new ProductionDocumentField("STORE_CODE", false);
		
		public static readonly ProductionDocumentField STORE_NAME = new ProductionDocumentField("STORE_NAME", false);
		
		public static readonly ProductionDocumentField OPERATION_TYPE = new ProductionDocumentField("OPERATION_TYPE", false);
		
		public static readonly ProductionDocumentField OPERATION_TYPE_NAME = new ProductionDocumentField("OPERATION_TYPE_NAME", false);
		
		public static readonly ProductionDocumentField PRODUCT_CODE = new ProductionDocumentField("PRODUCT_CODE", false);
		
		public static readonly ProductionDocumentField PRODUCT_NAME = new ProductionDocumentField("PRODUCT_NAME", false);
		
		public static readonly ProductionDocumentField PRODUCT_ACCOUNT_GROUP_NAME = new ProductionDocumentField("PRODUCT_ACCOUNT_GROUP_NAME", false);
		
		public static readonly ProductionDocumentField PRODUCT_ACCOUNT_GROUP_CODE = new ProductionDocumentField("PRODUCT_ACCOUNT_GROUP_CODE", false);
		
		public static readonly ProductionDocumentField AMOUNT = new ProductionDocumentField("AMOUNT", false);
		
		public static readonly ProductionDocumentField COST_PRICE_BY_UNIT = new ProductionDocumentField("COST_PRICE_BY_UNIT", false);
		
		public static readonly ProductionDocumentField COST_PRICE = new ProductionDocumentField("COST_PRICE", false);
		
		public static readonly ProductionDocumentField NDS_PRODUCT_PERCENT = new ProductionDocumentField("NDS_PRODUCT_PERCENT", false);
		
		public static readonly ProductionDocumentField DEPARTMENT_ID = new ProductionDocumentField("DEPARTMENT_ID", false);
		
		public static readonly ProductionDocumentField DEPARTMENT_NAME = new ProductionDocumentField("DEPARTMENT_NAME", false);
		
		public static readonly ProductionDocumentField JUR_PERSON_INN = new ProductionDocumentField("JUR_PERSON_INN", false);
		
		public static readonly ProductionDocumentField JUR_PERSON_NAME = new ProductionDocumentField("JUR_PERSON_NAME", false);
		
		public static readonly ProductionDocumentField PRODUCT_TYPE = new ProductionDocumentField("PRODUCT_TYPE", false);
		
		public static readonly ProductionDocumentField PRODUCT_TYPE_NAME = new ProductionDocumentField("PRODUCT_TYPE_NAME", false);
		
		public static readonly ProductionDocumentField PRODUCT_OUTER_EAN_CODE = new ProductionDocumentField("PRODUCT_OUTER_EAN_CODE", false);
		
		public static readonly ProductionDocumentField TARGET_DISH_CODE = new ProductionDocumentField("TARGET_DISH_CODE", false);
		
		public static readonly ProductionDocumentField TARGET_DISH_NAME = new ProductionDocumentField("TARGET_DISH_NAME", false);
		
		public static readonly ProductionDocumentField TARGET_DISH_OUTER_EAN_CODE = new ProductionDocumentField("TARGET_DISH_OUTER_EAN_CODE", false);
		
		public static readonly ProductionDocumentField MEASURE_UNIT_CODE = new ProductionDocumentField("MEASURE_UNIT_CODE", false);
		
		public static readonly ProductionDocumentField MEASURE_UNIT_NAME = new ProductionDocumentField("MEASURE_UNIT_NAME", false);
		
		public static readonly ProductionDocumentField CONCEPTION_NAME = new ProductionDocumentField("CONCEPTION_NAME", false);
		
		public static readonly ProductionDocumentField CONCEPTION_CODE = new ProductionDocumentField("CONCEPTION_CODE", false);
		
		public static readonly ProductionDocumentField TARGET_DISH_ACCOUNTING_CATEGORY_CODE = new ProductionDocumentField("TARGET_DISH_ACCOUNTING_CATEGORY_CODE", false);
		
		public static readonly ProductionDocumentField TARGET_DISH_ACCOUNTING_CATEGORY_NAME = new ProductionDocumentField("TARGET_DISH_ACCOUNTING_CATEGORY_NAME", false);
		
		public static readonly ProductionDocumentField COMMENT = new ProductionDocumentField("COMMENT", false);
		
		/// <summary>
		/// Builds a new array on every read, so a caller may sort or overwrite its copy without
		/// affecting other callers, though each read allocates. The order follows the field
		/// declarations, from DOC_DATE to COMMENT.
		/// </summary>
		public static ProductionDocumentField[] VALUES
		{
			get
			{
				return new ProductionDocumentField[] {
						DOC_DATE,
						DOC_NUMBER,
						PROCESSED,
						STORE_OUTCOME_CODE,
						STORE_OUTCOME_NAME,
						STORE_CODE,
						STORE_NAME,
						OPERATION_TYPE,
						OPERATION_TYPE_NAME,
						PRODUCT_CODE,
						PRODUCT_NAME,
						PRODUCT_ACCOUNT_GROUP_NAME,
						PRODUCT_ACCOUNT_GROUP_CODE,
						AMOUNT,
						COST_PRICE_BY_UNIT,
						COST_PRICE,
						NDS_PRODUCT_PERCENT,
						DEPARTMENT_ID,
						DEPARTMENT_NAME,
						JUR_PERSON_INN,
						JUR_PERSON_NAME,
						PRODUCT_TYPE,
						PRODUCT_TYPE_NAME,
						PRODUCT_OUTER_EAN_CODE,
						TARGET_DISH_CODE,
						TARGET_DISH_NAME,
						TARGET_DISH_OUTER_EAN_CODE,
						MEASURE_UNIT_CODE,
						MEASURE_UNIT_NAME,
						CONCEPTION_NAME,
						CONCEPTION_CODE,
						TARGET_DISH_ACCOUNTING_CATEGORY_CODE,
						TARGET_DISH_ACCOUNTING_CATEGORY_NAME,
						COMMENT};
			}
		}
		
		/// <summary>
		/// Returns the key unchanged; passing it back to Parse yields this same instance.
		/// </summary>
		public string _Value
		{
			get
			{
				return this.__value;
			}
		}
		
		/// <summary>
		/// Overrides the base member with the id prebuilt in the constructor, so no string is
		/// concatenated on each read.
		/// </summary>
		public override string NameResId
		{
			get
			{
				return this.__nameResId;
			}
		}
		
		/// <summary>
		/// Returns the prebuilt description id; unlike NameResId it is not an override.
		/// </summary>
		public string DescriptionResId
		{
			get
			{
				return this.__descriptionResId;
			}
		}

		/// <summary>
		/// Exposes the flag from the constructor, which is false for every constant in this class.
		/// </summary>
		public bool Required { get { return required; } }
	}
}
