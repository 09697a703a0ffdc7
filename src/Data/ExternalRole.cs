/*
 * Transfer data class for a role to which an employee is assigned: an integer id, a name and an
 * optional maximum attendance time.
 */
using Brarovo.Framework.CodeGeneration;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// Роль, на которую назначен сотрудник
	/// </summary>
	[DataClass("ExternalRole")]
	[CodeGeneration(GenerateTransfer = true, GenerateDalData = false)]
	public class ExternalRole
	{
		#region Fields
		[CodeParameters(Desc = "Идентификатор роли")]
		private int id;

		[CodeParameters(Desc = "Наименование роли")]
		private string name;

		/// <summary>
		/// Nullable, so a role may have no maximum; the unit is not given here, and values are
		/// stored as passed.
		/// </summary>
		[CodeParameters(Desc = "Максимальная продолжительность смены")]
		private int? maximumAttendanceTime;

		#endregion

		public ExternalRole()
		{
		}

		/// <summary>
		/// Sets all three fields; the parameterless constructor leaves id at 0 and both other
		/// fields null.
		/// </summary>
		public ExternalRole(int id, string name, int? maximumAttendanceTime)
		{
			this.id = id;
			this.name = name;
			this.maximumAttendanceTime = maximumAttendanceTime;
		}

		#region Properties
		public int Id
		{
			get
			{
				return id;
			}

			set
			{
				id = value;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}

			set
			{
				name = value;
			}
		}

		public int? MaximumAttendanceTime
		{
			get
			{
				return maximumAttendanceTime;
			}

			set
			{
				maximumAttendanceTime = value;
			}
		}
		#endregion
	}
}
