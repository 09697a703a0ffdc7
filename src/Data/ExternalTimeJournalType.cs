/*
 * Enum-like class with four fixed instances of the time-journal type, each holding a string value,
 * an integer id from 1 to 4, and a resource id for its localised name. Parse maps an exact string
 * back to its instance, and VALUES returns all four in id order.
 */
using System;
using Brarovo.Common.Localization;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// Тип документа-табеля, загружаемого из внешней системы.
	/// </summary>
	[DataClass("ExternalTimeJournalType")]
	[EnumClass()]
	public class ExternalTimeJournalType : LocalizableName<ExternalTimeJournalType>
	{
		/// <summary>
		/// Расписание (для учёта рабочего времени).
		/// </summary>
		public static readonly ExternalTimeJournalType SCHEDULE = new ExternalTimeJournalType("SCHEDULE", 1);

		/// <summary>
		/// Фактический.
		/// </summary>
		public static readonly ExternalTimeJournalType ACTUAL_ATTEDANCE = new ExternalTimeJournalType("ACTUAL_ATTEDANCE", 2);

		/// <summary>
		/// Подтверждённый.
		/// </summary>
		public static readonly ExternalTimeJournalType CONFIRMED_ATTEDANCE = new ExternalTimeJournalType("CONFIRMED_ATTEDANCE", 3);

		/// <summary>
		/// Первичный учётный.
		/// </summary>
		public static readonly ExternalTimeJournalType ACCOUNTING_SHEET = new ExternalTimeJournalType("ACCOUNTING_SHEET", 4);

		private readonly int id;
		private readonly string __value;
		private readonly string __nameResId;

		/// <summary>
		/// Private, so the four static fields are the only instances; the resource id is built from
		/// the value, for example "SCHEDULE" gives "EXTERNALTIMEJOURNALTYPE_NAME_SCHEDULE".
		/// </summary>
		private ExternalTimeJournalType(string __value, int id)
		{
			this.__value = __value;
			this.__nameResId = "EXTERNALTIMEJOURNALTYPE_NAME_" + __value;
			this.id = id;
		}

		/// <summary>
		/// The match is exact and case-sensitive on the value strings; any other input, null
		/// included, reaches default and throws ArgumentException.
		/// </summary>
		public static ExternalTimeJournalType Parse(string value)
		{
			switch (value)
			{
				case "SCHEDULE":
					return SCHEDULE;
				case "ACTUAL_ATTEDANCE":
					return ACTUAL_ATTEDANCE;
				case "CONFIRMED_ATTEDANCE":
					return CONFIRMED_ATTEDANCE;
				case "ACCOUNTING_SHEET":
					return ACCOUNTING_SHEET;
				default:
					throw new ArgumentException("Undefined enum constant:" + value);
			}
		}

		/// <summary>
		/// Builds a new array on every call, so a caller that changes the returned array does not
		/// affect other callers.
		/// </summary>
		public static ExternalTimeJournalType[] VALUES
		{
			get
			{
				return new ExternalTimeJournalType[]
				{
					SCHEDULE,
					ACTUAL_ATTEDANCE,
					CONFIRMED_ATTEDANCE,
					ACCOUNTING_SHEET
				};
			}
		}

		/// <summary>
		/// Returns the string passed to the constructor, the same string that Parse accepts.
		/// </summary>
		public string _Value
		{
			get
			{
				return __value;
			}
		}

		public override string NameResId
		{
			get
			{
				return __nameResId;
			}
		}

		/// <summary>
		/// The number given at construction, from 1 for SCHEDULE to 4 for ACCOUNTING_SHEET.
		/// </summary>
		public int Id
		{
			get
			{
				return this.id;
			}
		}

	}
}
