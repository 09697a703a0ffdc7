/*
 * Defines a closed set of 27 field constants, each holding a code string, two resource keys built
 * from that code, and a required flag. The constructor is private, so the static fields are the
 * only instances. Parse maps a code string back to its shared instance, and VALUES lists every
 * instance in declaration order. The declarations, the Parse cases and the VALUES array are three
 * separate lists, so a new constant must go into all three with the same code string.
 */
using System;
using Brarovo.Common.Localization;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	[DataClass("CashFlowField")]
	[EnumClass]
	public class CashFlowField : LocalizableName<CashFlowField>, ILocalizableDescription
	{
		/// <summary>
		/// Static readonly fields are initialized in declaration order the first time the class is
		/// used. Every constant here passes false, so Required is false for all 27.
		/// </summary>
		public static readonly CashFlowField DATE = new CashFlowField("DATE", false);
		public static readonly CashFlowField NUMBER = new CashFlowField("NUMBER", false);
		public static readonly CashFlowField SUM = new CashFlowField("SUM", false);
		public static readonly CashFlowField OPERATION_NAME = new CashFlowField("OPERATION_NAME", false);
		public static readonly CashFlowField DEBIT_ACCOUNT_NAME = new CashFlowField("DEBIT_ACCOUNT_NAME", false);
		public static readonly CashFlowField DEBIT_ACCOUNT_CODE = new CashFlowField("DEBIT_ACCOUNT_CODE", false);
		public static readonly CashFlowField DEBIT_ACCOUNT_TYPE = new CashFlowField("DEBIT_ACCOUNT_TYPE", false);
		public static readonly CashFlowField DEBIT_SUB_ACCOUNT_NAME = new CashFlowField("DEBIT_SUB_ACCOUNT_NAME", false);
		public static readonly CashFlowField DEBIT_SUB_ACCOUNT_CODE = new CashFlowField("DEBIT_SUB_ACCOUNT_CODE", false);
		public static readonly CashFlowField COUNTERAGENT_TO_INN = new CashFlowField("COUNTERAGENT_TO_INN", false);
		public static readonly CashFlowField COUNTERAGENT_TO_CODE = new CashFlowField("COUNTERAGENT_TO_CODE", false);
		public static readonly CashFlowField COUNTERAGENT_TO_NAME = new CashFlowField("COUNTERAGENT_TO_NAME", false);
		public static readonly CashFlowField CREDIT_ACCOUNT_NAME = new CashFlowField("CREDIT_ACCOUNT_NAME", false);
		public static readonly CashFlowField CREDIT_ACCOUNT_CODE = new CashFlowField("CREDIT_ACCOUNT_CODE", false);
		public static readonly CashFlowField CREDIT_ACCOUNT_TYPE = new CashFlowField("CREDIT_ACCOUNT_TYPE", false);
		public static readonly CashFlowField CREDIT_SUB_ACCOUNT_NAME = new CashFlowField("CREDIT_SUB_ACCOUNT_NAME", false);
		public static readonly CashFlowField CREDIT_SUB_ACCOUNT_CODE = new CashFlowField("CREDIT_SUB_ACCOUNT_CODE", false);
		public static readonly CashFlowField COUNTERAGENT_FROM_INN = new CashFlowField("COUNTERAGENT_FROM_INN", false);
		public static readonly CashFlowField COUNTERAGENT_FROM_CODE = new CashFlowField("COUNTERAGENT_FROM_CODE", false);
		public static readonly CashFlowField COUNTERAGENT_FROM_NAME = new CashFlowField("COUNTERAGENT_FROM_NAME", false);
		public static readonly CashFlowField DEPARTMENT_ID = new CashFlowField("DEPARTMENT_ID", false);
		public static readonly CashFlowField DEPARTMENT_NAME = new CashFlowField("DEPARTMENT_NAME", false);
		public static readonly CashFlowField JUR_PERSON_INN = new CashFlowField("JUR_PERSON_INN", false);
		public static readonly CashFlowField JUR_PERSON_NAME = new CashFlowField("JUR_PERSON_NAME", false);
		public static readonly CashFlowField CONCEPTION_NAME = new CashFlowField("CONCEPTION_NAME", false);
		public static readonly CashFlowField CONCEPTION_CODE = new CashFlowField("CONCEPTION_CODE", false);
		public static readonly CashFlowField COMMENT = new CashFlowField("COMMENT", false);
		private readonly bool required;
		private readonly string value;
		private readonly string nameResId;
		private readonly string descriptionResId;
		
		/// <summary>
		/// Builds both resource keys by appending the code to a fixed prefix, so SUM gets
		/// CASHFLOWFIELD_NAME_SUM and CASHFLOWFIELD_DESCRIPTION_SUM. Code strings must therefore
		/// differ within this class for the keys to differ.
		/// </summary>
		private CashFlowField(String value, bool required)
		{
			this.value = value;
			nameResId = "CASHFLOWFIELD_NAME_"+value;
			descriptionResId = "CASHFLOWFIELD_DESCRIPTION_"+value;
			this.required = required;
		}

		/// <summary>
		/// Compares the input exactly and case-sensitively against each code and returns the shared
		/// static instance, so Parse("SUM") is reference-equal to SUM and callers may compare
		/// results with ==. A null input matches no case and falls to the default branch.
		/// </summary>
		public static CashFlowField Parse(String value)
		{
			switch (value)
			{
				case "DATE":
					return DATE;
				case "NUMBER":
					return NUMBER;
				case "SUM":
					return SUM;
				case "OPERATION_NAME":
					return OPERATION_NAME;
				case "DEBIT_ACCOUNT_NAME":
					return DEBIT_ACCOUNT_NAME;
				case "DEBIT_ACCOUNT_CODE":
					return DEBIT_ACCOUNT_CODE;
				case "DEBIT_ACCOUNT_TYPE":
					return DEBIT_ACCOUNT_TYPE;
				case "DEBIT_SUB_ACCOUNT_NAME":
					return DEBIT_SUB_ACCOUNT_NAME;
				case "DEBIT_SUB_ACCOUNT_CODE":
					return DEBIT_SUB_ACCOUNT_CODE;
				case "COUNTERAGENT_TO_INN":
					return COUNTERAGENT_TO_INN;
				case "COUNTERAGENT_TO_CODE":
					return COUNTERAGENT_TO_CODE;
				case "COUNTERAGENT_TO_NAME":
					return COUNTERAGENT_TO_NAME;
				case "CREDIT_ACCOUNT_NAME":
					return CREDIT_ACCOUNT_NAME;
				case "CREDIT_ACCOUNT_CODE":
					return CREDIT_ACCOUNT_CODE;
				case "CREDIT_ACCOUNT_TYPE":
					return CREDIT_ACCOUNT_TYPE;
				case "CREDIT_SUB_ACCOUNT_NAME":
					return CREDIT_SUB_ACCOUNT_NAME;
				case "CREDIT_SUB_ACCOUNT_CODE":
					return CREDIT_SUB_ACCOUNT_CODE;
				case "COUNTERAGENT_FROM_INN":
					return COUNTERAGENT_FROM_INN;
				case "COUNTERAGENT_FROM_CODE":
					return COUNTERAGENT_FROM_CODE;
				case "COUNTERAGENT_FROM_NAME":
					return COUNTERAGENT_FROM_NAME;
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
				default:
					// The rejected input is appended to the message, so Parse("sum") throws
					// ArgumentException with the message Undefined enum constant:sum.
					throw new ArgumentException("Undefined enum constant:" + value);
			}
		}

		/// <summary>
		/// This is a property, not a field, so it builds a new 27-element array on each access.
		/// Callers can reorder or overwrite the result without affecting anyone else, and the
		/// constants are read only after static initialization has set them.
		/// </summary>
		public static CashFlowField[] VALUES => new[]{DATE, NUMBER, SUM, OPERATION_NAME, DEBIT_ACCOUNT_NAME, DEBIT_ACCOUNT_CODE, DEBIT_ACCOUNT_TYPE, DEBIT_SUB_ACCOUNT_NAME, DEBIT_SUB_ACCOUNT_CODE, COUNTERAGENT_TO_INN, COUNTERAGENT_TO_CODE, COUNTERAGENT_TO_NAME, CREDIT_ACCOUNT_NAME, CREDIT_ACCOUNT_CODE, CREDIT_ACCOUNT_TYPE, CREDIT_SUB_ACCOUNT_NAME, CREDIT_SUB_ACCOUNT_CODE, COUNTERAGENT_FROM_INN, COUNTERAGENT_FROM_CODE, COUNTERAGENT_FROM_NAME, DEPARTMENT_ID, DEPARTMENT_NAME, JUR_PERSON_INN, JUR_PERSON_NAME, CONCEPTION_NAME, CONCEPTION_CODE, COMMENT};

		/// <summary>
		/// Returns the code passed to the constructor, which is also the string Parse accepts, so
		/// Parse(f._Value) returns f for every constant.
		/// </summary>
		public String _Value => value;

		/// <summary>
		/// Supplies the base class with the name key built in the constructor, not one derived from
		/// the property name.
		/// </summary>
		public override String NameResId => nameResId;

		public String DescriptionResId => descriptionResId;
		
		/// <summary>
		/// Reflects the flag given at construction, which is false for every constant currently
		/// declared.
		/// </summary>
		public bool Required => required;
	}
}
