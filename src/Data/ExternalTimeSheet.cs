/*
 * Transfer data class that groups the attendance records of a company, identified by its inn
 * string, into a timesheet.
 */
using Brarovo.Framework.CodeGeneration;
using Brarovo.Framework.Data;
using System.Collections.Generic;

namespace Brarovo.Data
{
	[DataClass("ExternalTimeSheet")]
	[CodeGeneration(GenerateTransfer = true, GenerateDalData = false, GenerateFixtures = false, GenerateIntegration = false)]
	public class ExternalTimeSheet
	{
		[CodeParameters(Desc = "инн")]
		private string inn;

		/// <summary>
		/// A readonly list created with the object; records are added through Employees, which has
		/// no setter and never returns null.
		/// </summary>
		[NotNullField, HasDefaultValue]
		[CodeParameters(
			Desc = "Список посещений",
			Attribution = "Может быть закачан только при определённых настройках времени на сервере Р-Офиса")]
		private readonly List<ExternalEmployeeAttendance> employees = new List<ExternalEmployeeAttendance>();

		/// <summary>
		/// Protected, so outside code must supply the inn when it creates a timesheet.
		/// </summary>
		protected ExternalTimeSheet()
		{
		}

		public ExternalTimeSheet(string inn)
		{
			this.inn = inn;
		}

		public List<ExternalEmployeeAttendance> Employees
		{
			get
			{
				return employees;
			}
		}

		public string Inn
		{
			get { return inn; }
			set { inn = value; }
		}
	}
}
