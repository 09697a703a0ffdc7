/*
 * Defines a closed set of 31 field constants in two groups: ten general ones, then 21 starting at
 * OPERATION_TYPE. Each constant holds a code string, a name resource key, a description resource
 * key and a required flag. Instances exist only as the static fields because the constructor is
 * private. Parse turns a code string back into the same shared instance, and VALUES returns all of
 * them in declaration order. Adding a constant means adding it to the declarations, the Parse
 * switch and VALUES with an identical code string; otherwise Parse rejects it or VALUES omits it.
 */
using System;
using Brarovo.Common.Localization;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	[DataClass("DisassembleDocumentField")]
	[EnumClass]
	public class DisassembleDocumentField : LocalizableName<DisassembleDocumentField>, ILocalizableDescription
	{
		/// <summary>
		/// Static fields are set in textual order on first use of the class. All 31 calls pass
		/// false, so Required returns false for every constant.
		/// </summary>
		public static readonly DisassembleDocumentField DOC_DATE = new DisassembleDocumentField("DOC_DATE", false);
		public static readonly DisassembleDocumentField DOC_NUMBER = new DisassembleDocumentField("DOC_NUMBER", false);
		public static readonly DisassembleDocumentField PROCESSED = new DisassembleDocumentField("PROCESSED", false);
		public static readonly DisassembleDocumentField DEPARTMENT_ID = new DisassembleDocumentField("DEPARTMENT_ID", false);
		public static readonly DisassembleDocumentField DEPARTMENT_NAME = new DisassembleDocumentField("DEPARTMENT_NAME", false);
		public static readonly DisassembleDocumentField JUR_PERSON_INN = new DisassembleDocumentField("JUR_PERSON_INN", false);
		public static readonly DisassembleDocumentField JUR_PERSON_NAME = new DisassembleDocumentField("JUR_PERSON_NAME", false);
		public static readonly DisassembleDocumentField CONCEPTION_NAME = new DisassembleDocumentField("CONCEPTION_NAME", false);
		public static readonly DisassembleDocumentField CONCEPTION_CODE = new DisassembleDocumentField("CONCEPTION_CODE", false);
		public static readonly DisassembleDocumentField COMMENT = new DisassembleDocumentField("COMMENT", false);

		/// <summary>
		/// The second group follows the first directly in both the Parse switch and the VALUES
		/// array. The first group fills indices 0 through 9, so OPERATION_TYPE sits at index 10 of
		/// VALUES.
		/// </summary>
		public static readonly DisassembleDocumentField OPERATION_TYPE = new DisassembleDocumentField("OPERATION_TYPE", false);
		public static readonly DisassembleDocumentField OPERATION_TYPE_NAME = new DisassembleDocumentField("OPERATION_TYPE_NAME", false);
		public static readonly DisassembleDocumentField STORE_CODE = new DisassembleDocumentField("STORE_CODE", false);
		public static readonly DisassembleDocumentField STORE_NAME = new DisassembleDocumentField("STORE_NAME", false);
		public static readonly DisassembleDocumentField PRODUCT_CODE = new DisassembleDocumentField("PRODUCT_CODE", false);
		public static readonly DisassembleDocumentField PRODUCT_NAME = new DisassembleDocumentField("PRODUCT_NAME", false);
		public static readonly DisassembleDocumentField PRODUCT_ACCOUNT_GROUP_NAME = new DisassembleDocumentField("PRODUCT_ACCOUNT_GROUP_NAME", false);
		public static readonly DisassembleDocumentField PRODUCT_ACCOUNT_GROUP_CODE = new DisassembleDocumentField("PRODUCT_ACCOUNT_GROUP_CODE", false);
		public static readonly DisassembleDocumentField AMOUNT = new DisassembleDocumentField("AMOUNT", false);
		public static readonly DisassembleDocumentField COST_PRICE_BY_UNIT = new DisassembleDocumentField("COST_PRICE_BY_UNIT", false);
		public static readonly DisassembleDocumentField COST_PRICE = new DisassembleDocumentField("COST_PRICE", false);
		public static readonly DisassembleDocumentField NDS_PRODUCT_PERCENT = new DisassembleDocumentField("NDS_PRODUCT_PERCENT", false);
		public static readonly DisassembleDocumentField PRODUCT_TYPE = new DisassembleDocumentField("PRODUCT_TYPE", false);
		public static readonly DisassembleDocumentField PRODUCT_TYPE_NAME = new DisassembleDocumentField("PRODUCT_TYPE_NAME", false);
		public static readonly DisassembleDocumentField PRODUCT_OUTER_EAN_CODE = new DisassembleDocumentField("PRODUCT_OUTER_EAN_CODE", false);
		public static readonly DisassembleDocumentField MEASURE_UNIT_CODE = new DisassembleDocumentField("MEASURE_UNIT_CODE", false);
		public static readonly DisassembleDocumentField MEASURE_UNIT_NAME = new DisassembleDocumentField("MEASURE_UNIT_NAME", false);
		public static readonly DisassembleDocumentField CONTAINER_CODE = new DisassembleDocumentField("CONTAINER_CODE", false);
		public static readonly DisassembleDocumentField CONTAINER_NAME = new DisassembleDocumentField("CONTAINER_NAME", false);
		public static readonly DisassembleDocumentField NULLABLE_AMOUNT_IN_CONTAINER = new DisassembleDocumentField("NULLABLE_AMOUNT_IN_CONTAINER", false);
		public static readonly DisassembleDocumentField MAIN_PRODUCT_AMOUNT_PERCENT = new DisassembleDocumentField("MAIN_PRODUCT_AMOUNT_PERCENT", false);
		private readonly bool required;
		private readonly string value;
		private readonly string nameResId;
		private readonly string descriptionResId;
		
		/// <summary>
		/// The keys are the class prefix plus the code, so DEPARTMENT_ID here yields
		/// DISASSEMBLEDOCUMENTFIELD_NAME_DEPARTMENT_ID. That differs from
		/// CASHFLOWFIELD_NAME_DEPARTMENT_ID, which CashFlowField builds for its own constant with
		/// the same code. Shared codes across classes therefore never collide on resource keys.
		/// </summary>
		private DisassembleDocumentField(String value, bool required)
		{
			this.value = value;
			nameResId = "DISASSEMBLEDOCUMENTFIELD_NAME_"+value;
			descriptionResId = "DISASSEMBLEDOCUMENTFIELD_DESCRIPTION_"+value;
			this.required = required;
		}

		/// <summary>
		/// Matches the exact, case-sensitive code and returns the existing static instance rather
		/// than a new object, so reference equality with the fields holds. Strings in other casing,
		/// unknown codes and null all reach the default branch.
		/// </summary>
		public static DisassembleDocumentField Parse(String value)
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
				case "CONCEPTION_NAME":
					return CONCEPTION_NAME;
				case "CONCEPTION_CODE":
					return CONCEPTION_CODE;
				case "COMMENT":
					return COMMENT;
				case "OPERATION_TYPE":
					return OPERATION_TYPE;
				case "OPERATION_TYPE_NAME":
					return OPERATION_TYPE_NAME;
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
				case "COST_PRICE_BY_UNIT":
					return COST_PRICE_BY_UNIT;
				case "COST_PRICE":
					return COST_PRICE;
				case "NDS_PRODUCT_PERCENT":
					return NDS_PRODUCT_PERCENT;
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
				case "CONTAINER_CODE":
					return CONTAINER_CODE;
				case "CONTAINER_NAME":
					return CONTAINER_NAME;
				case "NULLABLE_AMOUNT_IN_CONTAINER":
					return NULLABLE_AMOUNT_IN_CONTAINER;
				case "MAIN_PRODUCT_AMOUNT_PERCENT":
					return MAIN_PRODUCT_AMOUNT_PERCENT;
				default:
					// Reports the offending input in the message, for example Undefined enum
					// constant:DOC_TYPE for Parse("DOC_TYPE"). A null input leaves only the prefix
					// text.
					throw new ArgumentException("Undefined enum constant:" + value);
			}
		}

		/// <summary>
		/// Evaluated on every access, so each caller receives its own fresh array of 31 references
		/// that it may modify freely. Because the constants are read at call time rather than in a
		/// static initializer, the array cannot hold nulls from initialization order.
		/// </summary>
		public static DisassembleDocumentField[] VALUES => new[]{DOC_DATE, DOC_NUMBER, PROCESSED, DEPARTMENT_ID, DEPARTMENT_NAME, JUR_PERSON_INN, JUR_PERSON_NAME, CONCEPTION_NAME, CONCEPTION_CODE, COMMENT, OPERATION_TYPE, OPERATION_TYPE_NAME, STORE_CODE, STORE_NAME, PRODUCT_CODE, PRODUCT_NAME, PRODUCT_ACCOUNT_GROUP_NAME, PRODUCT_ACCOUNT_GROUP_CODE, AMOUNT, COST_PRICE_BY_UNIT, COST_PRICE, NDS_PRODUCT_PERCENT, PRODUCT_TYPE, PRODUCT_TYPE_NAME, PRODUCT_OUTER_EAN_CODE, MEASURE_UNIT_CODE, MEASURE_UNIT_NAME, CONTAINER_CODE, CONTAINER_NAME, NULLABLE_AMOUNT_IN_CONTAINER, MAIN_PRODUCT_AMOUNT_PERCENT};

		/// <summary>
		/// Holds the same code string Parse switches on, so Parse(f._Value) round-trips to f for
		/// each of the 31 constants.
		/// </summary>
		public String _Value => value;

		/// <summary>
		/// Overrides the base class's name key with the prefixed key computed in the constructor.
		/// </summary>
		public override String NameResId => nameResId;

		public String DescriptionResId => descriptionResId;
		
		/// <summary>
		/// Returns the constructor's flag, which no current constant sets to true.
		/// </summary>
		public bool Required => required;
	}
}
