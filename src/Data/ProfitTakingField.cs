/*
 * Defines a closed set of profit-taking field constants. The private constructor limits instances
 * to the static readonly fields. Each instance pairs a string key with name and description
 * resource ids derived from it and with a required flag. Parse maps a key to its shared instance,
 * and VALUES returns all instances in declaration order. Adding a constant requires a field, a
 * Parse case and a VALUES entry kept in step.
 */
namespace Brarovo.Data
{
	using System;
	
	[Brarovo.Framework.Data.DataClassAttribute("ProfitTakingField")]
	[Brarovo.Framework.Data.EnumClassAttribute()]
	public class ProfitTakingField : Brarovo.Common.Localization.LocalizableName<ProfitTakingField>, Brarovo.Common.Localization.ILocalizableDescription
	{
		/// <summary>
		/// Filled by the constructor; every constant declared in this class passes false.
		/// </summary>
		private readonly bool required;
		
		/// <summary>
		/// The key string; it equals both the field name and the Parse case label, so each constant
		/// round-trips through Parse.
		/// </summary>
		private readonly string __value;
		
		/// <summary>
		/// Resource id for the localized name, derived from the key once at construction.
		/// </summary>
		private readonly string __nameResId;
		
		/// <summary>
		/// Resource id for the localized description, derived from the key once at construction.
		/// </summary>
		private readonly string __descriptionResId;
		
		/// <summary>
		/// Private, so instances come only from the field initializers below, and reference
		/// comparison between constants is reliable.
		/// </summary>
		private ProfitTakingField(string __value, bool required)
		:
				base()
		{
			this.__value = __value;
			// Key "SUM" produces the name id "PROFITTAKINGFIELD_NAME_SUM"; the prefix differs from
			// the other field classes, so equal keys in different classes get distinct resource
			// ids.
			this.__nameResId = "PROFITTAKINGFIELD_NAME_" + __value;
			// Key "SUM" produces "PROFITTAKINGFIELD_DESCRIPTION_SUM" by the same concatenation.
			this.__descriptionResId = "PROFITTAKINGFIELD_DESCRIPTION_" + __value;
			this.required = required;
		}
		
		/// <summary>
		/// Uses an exact, case-sensitive match and returns the shared instance; for example, "CARD"
		/// returns CARD, while "Card" throws.
		/// </summary>
		public static ProfitTakingField Parse(string value)
		{
			switch (value)
			{
				case "DOC_DATE":
					return DOC_DATE;
				case "DOC_NUMBER":
					return DOC_NUMBER;
				case "PROCESSED":
					return PROCESSED;
				case "DEPARTMENT_ID":
					return DEPARTMENT_ID;
				case "DEPARTMENT_NAME":
					return DEPARTMENT_NAME;
				case "JUR_PERSON_INN":
					return JUR_PERSON_INN;
				case "JUR_PERSON_NAME":
					return JUR_PERSON_NAME;
				case "SUM":
					return SUM;
				case "PAYMENT_TYPE_ID":
					return PAYMENT_TYPE_ID;
				case "PAYMENT_TYPE_NAME":
					return PAYMENT_TYPE_NAME;
				case "CARD":
					return CARD;
				case "CASH_REGISTER_NUMBER":
					return CASH_REGISTER_NUMBER;
				case "CASH_REGISTER_SERIAL":
					return CASH_REGISTER_SERIAL;
				case "SESSION_NUMBER":
					return SESSION_NUMBER;
				case "CARD_HOLDER_COMPANY_INN":
					return CARD_HOLDER_COMPANY_INN;
				case "CARD_HOLDER_COMPANY_NAME":
					return CARD_HOLDER_COMPANY_NAME;
				case "CARD_HOLDER_CODE":
					return CARD_HOLDER_CODE;
				case "CARD_HOLDER_LASTNAME":
					return CARD_HOLDER_LASTNAME;
				case "CARD_HOLDER_FIRSTNAME":
					return CARD_HOLDER_FIRSTNAME;
				case "CARD_HOLDER_MIDDLENAME":
					return CARD_HOLDER_MIDDLENAME;
				case "CARD_HOLDER_BIRTHDAY":
					return CARD_HOLDER_BIRTHDAY;
				case "ADVANCE_PRODUCT_NAME":
					return ADVANCE_PRODUCT_NAME;
				case "ADVANCE_PRODUCT_CODE":
					return ADVANCE_PRODUCT_CODE;
				case "CONCEPTION_NAME":
					return CONCEPTION_NAME;
				case "CONCEPTION_CODE":
					return CONCEPTION_CODE;
				case "COMMENT":
					return COMMENT;
				case "TYPE_OF_ACTIVITY_CODE":
					return TYPE_OF_ACTIVITY_CODE;
				case "TYPE_OF_ACTIVITY_NAME":
					return TYPE_OF_ACTIVITY_NAME;
				default:
					// Reached for null or any unlisted key; no fallback value is returned.
					throw new System.ArgumentException(("Undefined enum constant:" + value));
			}
		}
		
		/// <summary>
		/// All fields initialize in textual order when the type is initialized, before Parse or
		/// VALUES can hand them out.
		/// </summary>
		public static readonly ProfitTakingField DOC_DATE = new ProfitTakingField("DOC_DATE", false);
		
		public static readonly ProfitTakingField DOC_NUMBER = new ProfitTakingField("DOC_NUMBER", false);
		
		public static readonly ProfitTakingField PROCESSED = new ProfitTakingField("PROCESSED", false);
		
		public static readonly ProfitTakingField DEPARTMENT_ID = new ProfitTakingField("DEPARTMENT_ID", false);
		
		public static readonly ProfitTakingField DEPARTMENT_NAME = new ProfitTakingField("DEPARTMENT_NAME", false);
		
		public static readonly ProfitTakingField JUR_PERSON_INN = new ProfitTakingField("JUR_PERSON_INN", false);
		
		public static readonly ProfitTakingField JUR_PERSON_NAME = new ProfitTakingField("JUR_PERSON_NAME", false);
		
		public static readonly ProfitTakingField SUM = new ProfitTakingField("SUM", false);
		
		public static readonly ProfitTakingField PAYMENT_TYPE_ID = new ProfitTakingField("PAYMENT_TYPE_ID", false);
		
		public static readonly ProfitTakingField PAYMENT_TYPE_NAME = new ProfitTakingField("PAYMENT_TYPE_NAME", false);
		
		public static readonly ProfitTakingField CARD = new ProfitTakingField("CARD", false);
		
		public static readonly ProfitTakingField CASH_REGISTER_NUMBER = new ProfitTakingField("CASH_REGISTER_NUMBER", false);
		
		public static readonly ProfitTakingField CASH_REGISTER_SERIAL = new ProfitTakingField("CASH_REGISTER_SERIAL", false);
		
		public static readonly ProfitTakingField SESSION_NUMBER = new ProfitTakingField("SESSION_NUMBER", false);
		
		public static readonly ProfitTakingField CARD_HOLDER_COMPANY_INN = new ProfitTakingField("CARD_HOLDER_COMPANY_INN", false);
		
		public static readonly ProfitTakingField CARD_HOLDER_COMPANY_NAME = new ProfitTakingField("CARD_HOLDER_COMPANY_NAME", false);
		
		public static readonly ProfitTakingField CARD_HOLDER_CODE = new ProfitTakingField("CARD_HOLDER_CODE", false);
		
		public static readonly ProfitTakingField CARD_HOLDER_LASTNAME = new ProfitTakingField("CARD_HOLDER_LASTNAME", false);
		
		public static readonly ProfitTakingField CARD_HOLDER_FIRSTNAME = new ProfitTakingField("CARD_HOLDER_FIRSTNAME", false);
		
		public static readonly ProfitTakingField CARD_HOLDER_MIDDLENAME = new ProfitTakingField("CARD_HOLDER_MIDDLENAME", false);
		
		public static readonly ProfitTakingField CARD_HOLDER_BIRTHDAY = new ProfitTakingField("CARD_HOLDER_BIRTHDAY", false);
		
		public static readonly ProfitTakingField ADVANCE_PRODUCT_NAME = new ProfitTakingField("ADVANCE_PRODUCT_NAME", false);
		
		public static readonly ProfitTakingField ADVANCE_PRODUCT_CODE = new ProfitTakingField("ADVANCE_PRODUCT_CODE", false);
		
		public static readonly ProfitTakingField CONCEPTION_NAME = new ProfitTakingField("CONCEPTION_NAME", false);
		
		public static readonly ProfitTakingField CONCEPTION_CODE = new ProfitTakingField("CONCEPTION_CODE", false);
		
		public static readonly ProfitTakingField COMMENT = new ProfitTakingField("COMMENT", false);
		
		public static readonly ProfitTakingField TYPE_OF_ACTIVITY_CODE = new ProfitTakingField("TYPE_OF_ACTIVITY_CODE", false);
		
		public static readonly ProfitTakingField TYPE_OF_ACTIVITY_NAME = new ProfitTakingField("TYPE_OF_ACTIVITY_NAME", false);
		
		/// <summary>
		/// Returns a newly allocated array on each read, so callers cannot alter the set through
		/// it. The order follows the declarations, ending with COMMENT, TYPE_OF_ACTIVITY_CODE and
		/// TYPE_OF_ACTIVITY_NAME.
		/// </summary>
		public static ProfitTakingField[] VALUES
		{
			get
			{
				return new ProfitTakingField[] {
						DOC_DATE,
						DOC_NUMBER,
						PROCESSED,
						DEPARTMENT_ID,
						DEPARTMENT_NAME,
						JUR_PERSON_INN,
						JUR_PERSON_NAME,
						SUM,
						PAYMENT_TYPE_ID,
						PAYMENT_TYPE_NAME,
						CARD,
						CASH_REGISTER_NUMBER,
						CASH_REGISTER_SERIAL,
						SESSION_NUMBER,
						CARD_HOLDER_COMPANY_INN,
						CARD_HOLDER_COMPANY_NAME,
						CARD_HOLDER_CODE,
						CARD_HOLDER_LASTNAME,
						CARD_HOLDER_FIRSTNAME,
						CARD_HOLDER_MIDDLENAME,
						CARD_HOLDER_BIRTHDAY,
						ADVANCE_PRODUCT_NAME,
						ADVANCE_PRODUCT_CODE,
						CONCEPTION_NAME,
						CONCEPTION_CODE,
						COMMENT,
						TYPE_OF_ACTIVITY_CODE,
						TYPE_OF_ACTIVITY_NAME};
			}
		}
		
		/// <summary>
		/// The raw key; Parse of this value gives back the same instance.
		/// </summary>
		public string _Value
		{
			get
			{
				return this.__value;
			}
		}
		
		/// <summary>
		/// Supplies the base class with the id built in the constructor.
		/// </summary>
		public override string NameResId
		{
			get
			{
				return this.__nameResId;
			}
		}
		
		/// <summary>
		/// Plain getter for the prebuilt description id.
		/// </summary>
		public string DescriptionResId
		{
			get
			{
				return this.__descriptionResId;
			}
		}

		/// <summary>
		/// False for every constant in this class.
		/// </summary>
		public bool Required { get { return required; } }
	}
}
