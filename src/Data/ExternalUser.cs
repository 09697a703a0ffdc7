using Brarovo.Framework.CodeGeneration;
using Brarovo.Framework.Data;
using System;

namespace Brarovo.Data
{
	/// <summary>
	/// Сотрудник
	/// </summary>
	[DataClass("ExternalUser")]
	[CodeGeneration(GenerateTransfer = true, GenerateDalData = false)]
	public class ExternalUser
	{
		#region Fields
		/// <summary>
		/// Идентификатор сотрудника
		/// </summary>
		[CodeParameters(Desc = "Идентификатор сотрудника")]
		private string id;

		/// <summary>
		/// Идентификатор карты внутреннего учета
		/// </summary>
		[CodeParameters(Desc = "Идентификатор карты внутреннего учета")]
		private string card;

		/// <summary>
		/// Имя
		/// </summary>
		[CodeParameters(Desc = "Имя")]
		private string firstName;

		/// <summary>
		/// Фамилия
		/// </summary>
		[CodeParameters(Desc = "Фамилия")]
		private string lastName;

		/// <summary>
		/// Отчество
		/// </summary>
		[CodeParameters(Desc = "Отчество")]
		private string middleName;

		/// <summary>
		/// Дата/время блокировки сотрудника
		/// </summary>
		[CodeParameters(Desc = "Дата блокировки сотрудника")]
		private DateTime? blockedFrom;

		/// <summary>
		/// Причина блокировки сотрудника
		/// </summary>
		[CodeParameters(Desc = "Причина блокировки сотрудника")]
		private string blockReason;

		/// <summary>
		/// Дата/время с которого разрешен доступ под учетной записью сотрудника
		/// </summary>
		[CodeParameters(Desc = "Дата с которого разрешен доступ под учетной записью сотрудника")]
		private DateTime? accessFrom;

		/// <summary>
		/// Идентификатор подразделения, к которому привязан сотрудник
		/// </summary>
		[CodeParameters(Desc = "Идентификатор подразделения, к которому привязан сотрудник")]
		private string departmentId;

		/// <summary>
		/// Дата рождения сотрудника
		/// </summary>
		[CodeParameters(Desc = "Дата рождения сотрудника")]
		private DateTime? birthday;

		/// <summary>
		/// Идентификатор роли, на которую назначен сотрудник
		/// </summary>
		[CodeParameters(Desc = "Идентификатор роли, на которую назначен сотрудник")]
		private string roleId;

		/// <summary>
		/// Признак клиента
		/// </summary>
		[CodeParameters(Desc = "Признак клиента")]
		private bool? client;

		/// <summary>
		/// Наименование юридического лица, работником которого является сотрудник
		/// </summary>
		[CodeParameters(Desc = "Наименование юридического лица, работником которого является сотрудник")]
		private string company;

		/// <summary>
		/// ИНН юридического лица, работником которого является сотрудник
		/// </summary>
		[CodeParameters(Desc = "ИНН юридического лица, работником которого является сотрудник")]
		private string inn;

		/// <summary>
		/// Код сотрудника
		/// </summary>
		[CodeParameters(Desc = "Код сотрудника")]
		private string code;

		/// <summary>
		/// Системное имя сотрудника
		/// </summary>
		[CodeParameters(Desc = "Системное имя сотрудника")]
		private string systemName;

		/// <summary>
		/// Номер документа сотрудника, напрмер, для нерезидентов это может быть номер миграционный карты
		/// или номер заграничного паспорта.
		/// </summary>
		[CodeParameters(Desc = "Номер документа сотрудника")]
		private string documentNumber;
		#endregion

		/// <summary>
		/// Public for serializers; every field starts null.
		/// </summary>
		public ExternalUser()
		{
		}

		/// <summary>
		/// Client, company, INN, code, system name and document number are not set here and stay
		/// null until assigned through their properties.
		/// </summary>
		public ExternalUser(string id, string card, string firstName, string lastName, string middleName,
			DateTime? blockedFrom, string blockReason, DateTime? accessFrom, string departmentId, DateTime? birthday, string roleId)
		{
			this.id = id;
			this.card = card;
			this.firstName = firstName;
			this.lastName = lastName;
			this.middleName = middleName;
			this.blockedFrom = blockedFrom;
			this.blockReason = blockReason;
			this.accessFrom = accessFrom;
			this.departmentId = departmentId;
			this.birthday = birthday;
			this.roleId = roleId;
		}

		#region Properties
		/// <summary>
		/// Ids here are strings, and RoleId must be matched against ExternalRole.Id, which is an
		/// int.
		/// </summary>
		public string Id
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

		public string Card
		{
			get
			{
				return card;
			}

			set
			{
				card = value;
			}
		}

		public string FirstName
		{
			get
			{
				return firstName;
			}

			set
			{
				firstName = value;
			}
		}

		public string LastName
		{
			get
			{
				return lastName;
			}

			set
			{
				lastName = value;
			}
		}

		public string MiddleName
		{
			get
			{
				return middleName;
			}

			set
			{
				middleName = value;
			}
		}

		/// <summary>
		/// Null means no blocking date is given. Nothing here links it to BlockReason or checks it
		/// against AccessFrom.
		/// </summary>
		public DateTime? BlockedFrom
		{
			get
			{
				return blockedFrom;
			}

			set
			{
				blockedFrom = value;
			}
		}

		public string BlockReason
		{
			get
			{
				return blockReason;
			}

			set
			{
				blockReason = value;
			}
		}

		public DateTime? AccessFrom
		{
			get
			{
				return accessFrom;
			}

			set
			{
				accessFrom = value;
			}
		}

		public string DepartmentId
		{
			get
			{
				return departmentId;
			}

			set
			{
				departmentId = value;
			}
		}

		public DateTime? Birthday
		{
			get
			{
				return birthday;
			}

			set
			{
				birthday = value;
			}
		}

		public string RoleId
		{
			get
			{
				return roleId;
			}

			set
			{
				roleId = value;
			}
		}

		/// <summary>
		/// Nullable, so null (not given) is kept apart from false.
		/// </summary>
		public bool? Client
		{
			get
			{
				return client;
			}

			set
			{
				client = value;
			}
		}

		public string Company
		{
			get
			{
				return company;
			}

			set
			{
				company = value;
			}
		}

		/// <summary>
		/// This is the INN of the legal entity that employs the user, not the user's own.
		/// </summary>
		public string Inn
		{
			get
			{
				return inn;
			}

			set
			{
				inn = value;
			}
		}

		public string Code
		{
			get
			{
				return code;
			}

			set
			{
				code = value;
			}
		}

		public string SystemName
		{
			get
			{
				return systemName;
			}

			set
			{
				systemName = value;
			}
		}

		/// <summary>
		/// For non-residents this may hold a migration card or foreign passport number, so there is
		/// no fixed format.
		/// </summary>
		public string DocumentNumber
		{
			get
			{
				return documentNumber;
			}

			set
			{
				documentNumber = value;
			}
		}		
		#endregion
	}
}
