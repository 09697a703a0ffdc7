/*
 * Declares an abstract, empty base for identifiers that map an external user to a Brarovo.Front
 * user, and one derived identifier that names the employee by first, last and middle name and a
 * DateInfo birthday, with an optional code. Both carry transfer-generation attributes; the base
 * has no members, so the derived class holds all the data.
 */
using Brarovo.Framework.CodeGeneration;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// Информация об отображении пользователя внешней информационной системы в пользователя Brarovo.Front.
	/// </summary>
	[DataClass("MappingIdentifier")]
	[CodeGeneration(GenerateTransfer = true, GenerateDalData = false)]
	public abstract class MappingIdentifier { }

	/// <summary>
	/// Информация о сотруднике с фамилией, именем, отчеством и датой рождения.
	/// </summary>
	[DataClass("UserFIOBIdentifier")]
	[CodeGeneration(GenerateTransfer = true, GenerateDalData = false)]
	public class UserFIOBIdentifier : MappingIdentifier
	{
		/// <summary>
		/// The four name and birthday fields are filled by the public constructor, and code is not.
		/// </summary>
		private string firstName;
		private string lastName;
		private string middleName;
		private DateInfo birthday;
		/// <summary>
		/// Set only through the Code property, because no constructor takes it.
		/// </summary>
		private string code;

		/// <summary>
		/// Protected, so outside code must give the names and birthday when it creates an instance.
		/// </summary>
		protected UserFIOBIdentifier()
		{
		}

		/// <summary>
		/// Leaves code null; assign it through Code when the mapping should also carry the employee
		/// code.
		/// </summary>
		public UserFIOBIdentifier(string firstName, string lastName, string middleName, DateInfo birthday)
		{
			this.firstName = firstName;
			this.lastName = lastName;
			this.middleName = middleName;
			this.birthday = birthday;
		}

		public string FirstName
		{
			get { return firstName; }
			set { firstName = value; }
		}

		public string LastName
		{
			get { return lastName; }
			set { lastName = value; }
		}

		public string MiddleName
		{
			get { return middleName; }
			set { middleName = value; }
		}

		public DateInfo Birthday
		{
			get { return birthday; }
			set { birthday = value; }
		}

		public string Code
		{
			get { return code; }
			set { code = value; }
		}
	}
}
