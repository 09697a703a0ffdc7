/*
 * Defines a closed set of 27 field constants. Each carries a code string, a name and a description
 * resource key built from that code, and a required flag. The private constructor limits instances
 * to the static fields. Parse resolves a code string to its shared instance and throws on anything
 * else; VALUES returns all instances in declaration order. The declaration list, the Parse switch
 * and VALUES must stay in step whenever a constant is added or renamed.
 */
using System;
using Brarovo.Common.Localization;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	[DataClass("EmploeeTimeSheetField")]
	[EnumClass]
	public class EmploeeTimeSheetField : LocalizableName<EmploeeTimeSheetField>, ILocalizableDescription
	{
		/// <summary>
		/// Static readonly fields are initialized top to bottom when the class is first touched.
		/// Each call passes false, so Required is false for all 27 constants.
		/// </summary>
		public static readonly EmploeeTimeSheetField JOURNAL_TYPE_NAME = new EmploeeTimeSheetField("JOURNAL_TYPE_NAME", false);
		public static readonly EmploeeTimeSheetField JOURNAL_TYPE_CODE = new EmploeeTimeSheetField("JOURNAL_TYPE_CODE", false);
		public static readonly EmploeeTimeSheetField REGISTERED_DATE_TIME = new EmploeeTimeSheetField("REGISTERED_DATE_TIME", false);
		public static readonly EmploeeTimeSheetField ACCOUNTING_DATE_TIME = new EmploeeTimeSheetField("ACCOUNTING_DATE_TIME", false);
		public static readonly EmploeeTimeSheetField EMPLOYEE_CODE = new EmploeeTimeSheetField("EMPLOYEE_CODE", false);
		public static readonly EmploeeTimeSheetField EMPLOYEE_NAME = new EmploeeTimeSheetField("EMPLOYEE_NAME", false);
		public static readonly EmploeeTimeSheetField SCHEDULE_CODE = new EmploeeTimeSheetField("SCHEDULE_CODE", false);
		public static readonly EmploeeTimeSheetField SCHEDULE_NAME = new EmploeeTimeSheetField("SCHEDULE_NAME", false);
		public static readonly EmploeeTimeSheetField SCHEDULE_DURATION = new EmploeeTimeSheetField("SCHEDULE_DURATION", false);
		public static readonly EmploeeTimeSheetField SCHEDULE_NON_PAID = new EmploeeTimeSheetField("SCHEDULE_NON_PAID", false);
		public static readonly EmploeeTimeSheetField SCHEDULE_START = new EmploeeTimeSheetField("SCHEDULE_START", false);
		public static readonly EmploeeTimeSheetField SCHEDULE_END = new EmploeeTimeSheetField("SCHEDULE_END", false);
		public static readonly EmploeeTimeSheetField NULLABLE_START_DATE = new EmploeeTimeSheetField("NULLABLE_START_DATE", false);
		public static readonly EmploeeTimeSheetField NULLABLE_END_DATE = new EmploeeTimeSheetField("NULLABLE_END_DATE", false);
		public static readonly EmploeeTimeSheetField DURATION = new EmploeeTimeSheetField("DURATION", false);
		public static readonly EmploeeTimeSheetField NON_PAID_DURATION = new EmploeeTimeSheetField("NON_PAID_DURATION", false);
		public static readonly EmploeeTimeSheetField ATTENDANCE_NAME = new EmploeeTimeSheetField("ATTENDANCE_NAME", false);
		public static readonly EmploeeTimeSheetField ATTENDANCE_CODE = new EmploeeTimeSheetField("ATTENDANCE_CODE", false);
		public static readonly EmploeeTimeSheetField ATTENDANCE_KOEFF = new EmploeeTimeSheetField("ATTENDANCE_KOEFF", false);
		public static readonly EmploeeTimeSheetField ATTENDANCE_IS_ATTENDANCE = new EmploeeTimeSheetField("ATTENDANCE_IS_ATTENDANCE", false);
		public static readonly EmploeeTimeSheetField COMMENT = new EmploeeTimeSheetField("COMMENT", false);
		public static readonly EmploeeTimeSheetField CONCEPTION_NAME = new EmploeeTimeSheetField("CONCEPTION_NAME", false);
		public static readonly EmploeeTimeSheetField CONCEPTION_CODE = new EmploeeTimeSheetField("CONCEPTION_CODE", false);
		public static readonly EmploeeTimeSheetField DEPARTMENT_ID = new EmploeeTimeSheetField("DEPARTMENT_ID", false);
		public static readonly EmploeeTimeSheetField DEPARTMENT_NAME = new EmploeeTimeSheetField("DEPARTMENT_NAME", false);
		public static readonly EmploeeTimeSheetField JUR_PERSON_INN = new EmploeeTimeSheetField("JUR_PERSON_INN", false);
		public static readonly EmploeeTimeSheetField JUR_PERSON_NAME = new EmploeeTimeSheetField("JUR_PERSON_NAME", false);
		private readonly bool required;
		private readonly string value;
		private readonly string nameResId;
		private readonly string descriptionResId;
		
		/// <summary>
		/// The class prefix is kept exactly as spelled in the class name, so COMMENT gets
		/// EMPLOEETIMESHEETFIELD_NAME_COMMENT and EMPLOEETIMESHEETFIELD_DESCRIPTION_COMMENT.
		/// Resource entries must use that spelling to be found.
		/// </summary>
		private EmploeeTimeSheetField(String value, bool required)
		{
			this.value = value;
			nameResId = "EMPLOEETIMESHEETFIELD_NAME_"+value;
			descriptionResId = "EMPLOEETIMESHEETFIELD_DESCRIPTION_"+value;
			this.required = required;
		}

		/// <summary>
		/// Uses an exact, case-sensitive match and returns the shared instance, so
		/// Parse("DURATION") == DURATION is true. A null argument matches no case label and goes to
		/// default.
		/// </summary>
		public static EmploeeTimeSheetField Parse(String value)
		{
			switch (value)
			{
				case "JOURNAL_TYPE_NAME":
					return JOURNAL_TYPE_NAME;
				case "JOURNAL_TYPE_CODE":
					return JOURNAL_TYPE_CODE;
				case "REGISTERED_DATE_TIME":
					return REGISTERED_DATE_TIME;
				case "ACCOUNTING_DATE_TIME":
					return ACCOUNTING_DATE_TIME;
				case "EMPLOYEE_CODE":
					return EMPLOYEE_CODE;
				case "EMPLOYEE_NAME":
					return EMPLOYEE_NAME;
				case "SCHEDULE_CODE":
					return SCHEDULE_CODE;
				case "SCHEDULE_NAME":
					return SCHEDULE_NAME;
				case "SCHEDULE_DURATION":
					return SCHEDULE_DURATION;
				case "SCHEDULE_NON_PAID":
					return SCHEDULE_NON_PAID;
				case "SCHEDULE_START":
					return SCHEDULE_START;
				case "SCHEDULE_END":
					return SCHEDULE_END;
				case "NULLABLE_START_DATE":
					return NULLABLE_START_DATE;
				case "NULLABLE_END_DATE":
					return NULLABLE_END_DATE;
				case "DURATION":
					return DURATION;
				case "NON_PAID_DURATION":
					return NON_PAID_DURATION;
				case "ATTENDANCE_NAME":
					return ATTENDANCE_NAME;
				case "ATTENDANCE_CODE":
					return ATTENDANCE_CODE;
				case "ATTENDANCE_KOEFF":
					return ATTENDANCE_KOEFF;
				case "ATTENDANCE_IS_ATTENDANCE":
					return ATTENDANCE_IS_ATTENDANCE;
				case "COMMENT":
					return COMMENT;
				case "CONCEPTION_NAME":
					return CONCEPTION_NAME;
				case "CONCEPTION_CODE":
					return CONCEPTION_CODE;
				case "DEPARTMENT_ID":
					return DEPARTMENT_ID;
				case "DEPARTMENT_NAME":
					return DEPARTMENT_NAME;
				case "JUR_PERSON_INN":
					return JUR_PERSON_INN;
				case "JUR_PERSON_NAME":
					return JUR_PERSON_NAME;
				default:
					// The message ends with the input as given, so Parse("Duration") throws
					// ArgumentException with the message Undefined enum constant:Duration.
					throw new ArgumentException("Undefined enum constant:" + value);
			}
		}

		/// <summary>
		/// The expression body runs on every read and allocates a new 27-element array. A caller's
		/// changes stay local, and the constants are only read after static initialization has
		/// completed.
		/// </summary>
		public static EmploeeTimeSheetField[] VALUES => new[]{JOURNAL_TYPE_NAME, JOURNAL_TYPE_CODE, REGISTERED_DATE_TIME, ACCOUNTING_DATE_TIME, EMPLOYEE_CODE, EMPLOYEE_NAME, SCHEDULE_CODE, SCHEDULE_NAME, SCHEDULE_DURATION, SCHEDULE_NON_PAID, SCHEDULE_START, SCHEDULE_END, NULLABLE_START_DATE, NULLABLE_END_DATE, DURATION, NON_PAID_DURATION, ATTENDANCE_NAME, ATTENDANCE_CODE, ATTENDANCE_KOEFF, ATTENDANCE_IS_ATTENDANCE, COMMENT, CONCEPTION_NAME, CONCEPTION_CODE, DEPARTMENT_ID, DEPARTMENT_NAME, JUR_PERSON_INN, JUR_PERSON_NAME};

		/// <summary>
		/// Equals the string Parse expects, so Parse(f._Value) gives back f for every constant.
		/// </summary>
		public String _Value => value;

		/// <summary>
		/// Hands the base class the prefixed name key built in the constructor.
		/// </summary>
		public override String NameResId => nameResId;

		public String DescriptionResId => descriptionResId;
		
		/// <summary>
		/// Exposes the constructor's flag, currently false for all constants.
		/// </summary>
		public bool Required => required;
	}
}
