/*
 * Transfer data class for one employee's working time at a point of sale. It carries both the
 * planned period (timeFrom to timeTo) and the actual period (actualTimeFrom to actualTimeTo), and
 * every bound is nullable, so either end of either period may be missing. The employee is named by
 * id and, separately, by code.
 */
using Brarovo.Framework.CodeGeneration;
using Brarovo.Framework.Data;
using System;

namespace Brarovo.Data
{
	/// <summary>
	/// Продолжительность рабочего времени сотрудника
	/// </summary>
	[DataClass("ExternalEmployeeAttendance")]
	[CodeGeneration(GenerateTransfer = true, GenerateDalData = false)]
	public class ExternalEmployeeAttendance
	{
		#region Fields
		/// <summary>
		/// The employee is identified here, while employeeCode is a second, separate identifier
		/// that the constructor does not set.
		/// </summary>
		[CodeParameters(Desc = "Идентификатор сотрудника")]
		private string employeeId;

		[CodeParameters(Desc = "Код сотрудника")]
		private string employeeCode;

		/// <summary>
		/// The planned start; the actual start is kept apart in actualTimeFrom, so the two can
		/// differ for the same record.
		/// </summary>
		[CodeParameters(Desc = "Время начала работы")]
		private DateTime? timeFrom;

		[CodeParameters(Desc = "Время окончания работы")]
		private DateTime? timeTo;
		
		[CodeParameters(Desc = "Комментарий")]
		private string comment;

		/// <summary>
		/// Set only through ActualTimeFrom, because no constructor takes the actual times.
		/// </summary>
		[CodeParameters(Desc = "Фактическое время начала работы")]
		private DateTime? actualTimeFrom;

		[CodeParameters(Desc = "Фактическое время окончания работы")]
		private DateTime? actualTimeTo;

		/// <summary>
		/// The point of sale is given as a string id, and it is the last value the four-argument
		/// constructor sets.
		/// </summary>
		[CodeParameters(Desc = "Идентфикатор торговой точки")]
		private string pointOfSaleId;
		#endregion

		public ExternalEmployeeAttendance()
		{
		}

		/// <summary>
		/// Sets only the employee id, the planned period and the point of sale; code, comment and
		/// both actual times stay null.
		/// </summary>
		public ExternalEmployeeAttendance(string employeeId, DateTime? timeFrom, DateTime? timeTo, string pointOfSaleId)
		{
			this.employeeId = employeeId;
			this.timeFrom = timeFrom;
			this.timeTo = timeTo;
			this.pointOfSaleId = pointOfSaleId;
		}

		#region Properties
		public string EmployeeId
		{
			get
			{
				return employeeId;
			}

			set
			{
				employeeId = value;
			}
		}

		public string EmployeeCode
		{
			get
			{
				return employeeCode;
			}

			set
			{
				employeeCode = value;
			}
		}

		public DateTime? TimeFrom
		{
			get
			{
				return timeFrom;
			}

			set
			{
				timeFrom = value;
			}
		}

		public DateTime? TimeTo
		{
			get
			{
				return timeTo;
			}

			set
			{
				timeTo = value;
			}
		}

		public string Comment
		{
			get
			{
				return comment;
			}

			set
			{
				comment = value;
			}
		}

		public DateTime? ActualTimeFrom
		{
			get
			{
				return actualTimeFrom;
			}

			set
			{
				actualTimeFrom = value;
			}
		}

		public DateTime? ActualTimeTo
		{
			get
			{
				return actualTimeTo;
			}

			set
			{
				actualTimeTo = value;
			}
		}

		public string PointOfSaleId
		{
			get
			{
				return pointOfSaleId;
			}

			set
			{
				pointOfSaleId = value;
			}
		}
		#endregion
	}
}
