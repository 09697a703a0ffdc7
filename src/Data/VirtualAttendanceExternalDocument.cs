using Brarovo.Framework.CodeGeneration;
using Brarovo.Framework.Data;
using System;

namespace Brarovo.Data
{
	/// <summary>
	/// Виртуальный документ отработанного времени, который не хранит в себе выремя работы сотрудников
	/// Предназначен для добавления в объект 
	/// Brarovo.Data.ExternalBill.attendanceOrBreaks элемента, 
	/// который формирует новую запись в документе "Посещения и перерывы"
	/// </summary>
	[DataClass("VirtualAttendanceExternalDocument")]
	public class VirtualAttendanceExternalDocument : ExternalDocument
	{
		#region Fields

		/// <summary>
		/// Тип отработанного времени
		/// </summary>
		private string attendanceType;

		/// <summary>
		/// Признак того что смена начинается и заканчивается в ноль часов (до четырёх часов на следующие сутки)
		/// </summary>
		private string dayNightType;

		/// <summary>
		/// Продолжительность отработанного времени
		/// </summary>
		private long duration;

		/// <summary>
		/// Время обеда
		/// </summary>
		private double dinnerTime;

		/// <summary>
		/// Время обеда выраженное в строке
		/// </summary>
		private string dinnerTimeString;

		/// <summary>
		/// Продолжительность смены
		/// </summary>
		private string durationString;

		/// <summary>
		/// Продолжительность обеда выраженное в строке
		/// </summary>
		private string durationOfDinnerString;

		/// <summary>
		/// Дата отработанного времени
		/// </summary>
		private string attendanceDate;

		/// <summary>
		/// Код сотрудника
		/// </summary>
		private string employeeCode;

		/// <summary>
		/// Сотрудник
		/// </summary>
		private string employee;

		/// <summary>
		/// Должность
		/// </summary>
		private string department;

		#endregion

		#region Constructors

		/// <summary>
		/// Protected; the framework can use it when it creates records, while other code has to
		/// supply the base document fields.
		/// </summary>
		protected VirtualAttendanceExternalDocument()
		{
		}

		/// <summary>
		/// Every value goes in as given. The string forms of dinner time and duration are stored
		/// apart from the numbers and are never derived from them, so both have to be filled in
		/// consistently.
		/// </summary>
		public VirtualAttendanceExternalDocument(ExternalDocumentType type, DateTime? date, string number, bool? deleted, bool? proccessed, string conceptionName, string conceptionCode, string comment, 
			string attendanceType, string dayNightType, long duration, double dinnerTime, string dinnerTimeString, string durationString, string durationOfDinnerString, string attendanceDate, string employeeCode,
			string employee, string department) : base(type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment)
		{
			this.attendanceType = attendanceType;
			this.dayNightType = dayNightType;
			this.duration = duration;
			this.dinnerTime = dinnerTime;
			this.dinnerTimeString = dinnerTimeString;
			this.durationString = durationString;
			this.durationOfDinnerString = durationOfDinnerString;
			this.attendanceDate = attendanceDate;
			this.employeeCode = employeeCode;
			this.employee = employee;
			this.department = department;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The dates, types and names in this class are plain strings, so nothing here checks their
		/// format.
		/// </summary>
		[CodeParameters(Desc = "тип отработанного времени")]
		public string AttendanceType
		{
			get { return attendanceType; }
			set { attendanceType = value; }
		}

		[CodeParameters(Desc = "день или ночь")]
		public string DayNightType
		{
			get { return dayNightType; }
			set { dayNightType = value; }
		}

		/// <summary>
		/// This is a long, while DinnerTime is a double; the units of either are not fixed here.
		/// </summary>
		[CodeParameters(Desc = "продолжительность")]
		public long Duration
		{
			get { return duration; }
			set { duration = value; }
		}

		[CodeParameters(Desc = "время обеда")]
		public double DinnerTime
		{
			get { return dinnerTime; }
			set { dinnerTime = value; }
		}

		[CodeParameters(Desc = "время обеда строка")]
		public string DinnerTimeString
		{
			get { return dinnerTimeString; }
			set { dinnerTimeString = value; }
		}

		[CodeParameters(Desc = "продолжительность смены строка")]
		public string DurationString
		{
			get { return durationString; }
			set { durationString = value; }
		}

		[CodeParameters(Desc = "продолжительность обеда строка")]
		public string DurationOfDinnerString
		{
			get { return durationOfDinnerString; }
			set { durationOfDinnerString = value; }
		}

		[CodeParameters(Desc = "дата отработанного времени")]
		public string AttendanceDate
		{
			get { return attendanceDate; }
			set { attendanceDate = value; }
		}

		[CodeParameters(Desc = "код сотрудника")]
		public string EmployeeCode
		{
			get { return employeeCode; }
			set { employeeCode = value; }
		}

		[CodeParameters(Desc = "сотрудник")]
		public string Employee
		{
			get { return employee; }
			set { employee = value; }
		}

		/// <summary>
		/// Despite its name, this carries a position (должность), matching the field comment.
		/// </summary>
		[CodeParameters(Desc = "должность")]
		public string Department
		{
			get { return department; }
			set { department = value; }
		}

		#endregion
	}
}
