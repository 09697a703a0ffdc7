/*
 * Transfer data class for a named type of shift. It holds a code, a name, a length in minutes, a
 * start and an end as DayTime values, and unpaid minutes. The setters for Code, Start and End
 * reject null by throwing ArgumentNullException, which keeps the NotNullField markings; the other
 * setters store values as given.
 */
using System;

using Brarovo.Framework.CodeGeneration;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// Расписание для названия типа смены.
	/// </summary>
	[DataClass("ExternalScheduleType")]
	[CodeGeneration(GenerateTransfer = true, GenerateDalData = false)]
	public class ExternalScheduleType
	{
		/// <summary>
		/// Starts as an empty string rather than null, so Code is non-null even for an instance
		/// built with the protected constructor.
		/// </summary>
		[NotNullField, HasDefaultValue]
		[CodeParameters(Desc = TransferGenCommon.Code)]
		private string code = "";

		[CodeParameters(Desc = TransferGenCommon.Name)]
		private string name;

		[CodeParameters(Desc = TransferGenCommon.LengthMinutes)]
		private int lengthMinutes;

		[NotNullField]
		[CodeParameters(Desc = TransferGenCommon.Start)]
		private DayTime start;

		[NotNullField]
		[CodeParameters(Desc = TransferGenCommon.End)]
		private DayTime end;

		[CodeParameters(Desc = TransferGenCommon.NonPaidMinutes)]
		private int nonPaidMinutes;


		/// <summary>
		/// Protected, so only derived classes or reflection can create an instance with no
		/// arguments.
		/// </summary>
		protected ExternalScheduleType()
		{
		}

		public ExternalScheduleType(string code, string name, int lengthMinutes, DayTime start, DayTime end, int nonPaidMinutes)
		{
			this.code = code;
			this.name = name;
			this.lengthMinutes = lengthMinutes;
			this.start = start;
			this.end = end;
			this.nonPaidMinutes = nonPaidMinutes;
		}

		/// <summary>
		/// Sets only code, start and end; name stays null, and lengthMinutes and nonPaidMinutes
		/// stay 0.
		/// </summary>
		public ExternalScheduleType(string code, DayTime start, DayTime end)
		{
			this.code = code;
			this.start = start;
			this.end = end;
		}

		public string Code
		{
			get { return code; }
			set
			{
				// The setter enforces the NotNullField rule: assigning null throws
				// ArgumentNullException and leaves the old code in place.
				if (value == null)
				{
					throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
				}

				code = value;
			}
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public int LengthMinutes
		{
			get { return lengthMinutes; }
			set { lengthMinutes = value; }
		}

		public DayTime Start
		{
			get { return start; }
			set
			{
				// ReferenceEquals bypasses any equality operator that DayTime may define, so only
				// a real null reference is rejected.
				if (ReferenceEquals(value, null))
				{
					throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
				}

				start = value;
			}
		}

		public DayTime End
		{
			get { return end; }
			set
			{
				if (ReferenceEquals(value, null))
				{
					throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
				}

				end = value;
			}
		}

		public int NonPaidMinutes
		{
			get { return nonPaidMinutes; }
			set { nonPaidMinutes = value; }
		}
	}
}
