/*
 * Transfer data class for the staff of one point of sale: the users, roles and departments, each
 * held in a readonly list created with the object and exposed without a setter, so the lists are
 * filled in place.
 */
using Brarovo.Framework.CodeGeneration;
using Brarovo.Framework.Data;
using System.Collections.Generic;

namespace Brarovo.Data
{
	/// <summary>
	/// Список персонала организации
	/// </summary>
	[DataClass("ExternalStaff")]
	[CodeGeneration(GenerateTransfer = true, GenerateDalData = false)]
	public class ExternalStaff
	{
		/// <summary>
		/// The three lists are initialised here rather than in a constructor, so both constructors
		/// get empty, non-null lists.
		/// </summary>
		[NotNullField, HasDefaultValue]
		[CodeParameters(Desc = "Список сотруднкиов")]
		private readonly List<ExternalUser> users = new List<ExternalUser>();

		[CodeParameters(Desc = "Идентификатор ресторана")]
		private string pointOfSaleId;

		[NotNullField, HasDefaultValue]
		[CodeParameters(Desc = "Список ролей")]
		private readonly List<ExternalRole> roles = new List<ExternalRole>();

		[NotNullField, HasDefaultValue]
		[CodeParameters(Desc = "Список подразделений")]
		private readonly List<ExternalDepartment> departments = new List<ExternalDepartment>();

		public ExternalStaff()
		{
		}

		/// <summary>
		/// Sets only the point of sale; the users, roles and departments are added afterwards
		/// through the list getters.
		/// </summary>
		public ExternalStaff(string pointOfSaleId)
		{
			this.pointOfSaleId = pointOfSaleId;
		}

		public string PointOfSaleId
		{
			get { return pointOfSaleId; }

			set { pointOfSaleId = value; }
		}

		public List<ExternalUser> Users
		{
			get
			{
				return users;
			}
		}

		public List<ExternalRole> Roles
		{
			get
			{
				return roles;
			}
		}

		public List<ExternalDepartment> Departments
		{
			get
			{
				return departments;
			}
		}
	}
}
