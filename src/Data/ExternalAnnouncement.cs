using Brarovo.Framework.CodeGeneration;
using Brarovo.Framework.Data;
using System;
using System.Collections.Generic;

namespace Brarovo.Data
{
	/// <summary>
	/// Объявление
	/// </summary>
	[DataClass("ExternalAnnouncement")]
	[CodeGeneration(GenerateTransfer = true, GenerateDalData = false)]
	public class ExternalAnnouncement
	{
		#region Fields
		/// <summary>
		/// Идентификатор объявления
		/// </summary>
		[CodeParameters(Desc = "Идентификатор объявления")]
		private string id;

		/// <summary>
		/// Признак удаления объявления
		/// </summary>
		[CodeParameters(Desc = "Признак удаления")]
		private bool deleted;

		/// <summary>
		/// Дата и время, с которого действительно объявление
		/// </summary>
		[CodeParameters(Desc = "Дата и время, с которого действительно объявление")]
		private DateTime? dateFrom;

		/// <summary>
		/// Дата и время, при достижении которого объявление становится недействительным
		/// </summary>
		[CodeParameters(Desc = "Дата и время, при достижении которого объявление становится недействительным")]
		private DateTime? dateTo;

		/// <summary>
		/// Приоритет объявления
		/// </summary>
		[CodeParameters(Desc = "Приоритет объявления")]
		private int priority;

		/// <summary>
		/// Признак отображения объявления на экранах открытого заказа
		/// </summary>
		[CodeParameters(Desc = "Признак отображения на экранах открытого заказа")]
		private bool visibleInFront;

		/// <summary>
		/// Признак отображения объявления на экранах бэк-офиса
		/// </summary>
		[CodeParameters(Desc = "Признак отображения объявления на экранах бэк-офиса")]
		private bool visibleInOffice;

		/// <summary>
		/// Список идентификаторов подразделений, между которыми распространяется действие объявления
		/// Если определен, то объявление распространяется только между сотрудниками из перечисленных подразделений
		/// </summary>
		[CodeParameters(Desc = "Список идентификаторов подразделений, к которым относится объявление")]
		private List<string> departments;

		/// <summary>
		/// Список идентификаторов ролей, между которыми распространяется действие объявления
		/// Если определен, то объявление распространяется только между сотрудниками, назначенными на перечисленные роли
		/// </summary>
		[CodeParameters(Desc = "Список идентификаторов ролей, к которым относится объявление")]
		private List<string> roles;

		/// <summary>
		/// Список идентификаторов сотрудников, между которыми распространяется действие объявления
		/// Если определен, то объявление распространяется только на перечисленных сотрудников.
		/// </summary>
		[CodeParameters(Desc = "Список идентификаторов сотрудников, к которым относится объявление")]
		private List<string> users;

		/// <summary>
		/// Содержимое объявления
		/// </summary>
		[CodeParameters(Desc = "Содержимое объявления")]
		private string textFormatted;

		/// <summary>
		/// Признак отображения даты в заголовке объявления
		/// </summary>
		[CodeParameters(Desc = "Признак отображения даты в заголовке объявления")]
		private bool showTime;
		#endregion

		/// <summary>
		/// A public parameterless constructor, so serializers can build the object; all three lists
		/// then stay null.
		/// </summary>
		public ExternalAnnouncement()
		{
		}

		/// <summary>
		/// Departments, roles and users are not set here, so they stay null until assigned. Per the
		/// field comments, a null list leaves the announcement unrestricted by that list.
		/// </summary>
		public ExternalAnnouncement(string id, bool deleted, DateTime? dateFrom, DateTime? dateTo, int priority, bool visibleInFront, bool visibleInOffice, string textFormatted, bool showTime)
		{
			this.id = id;
			this.deleted = deleted;
			this.dateFrom = dateFrom;
			this.dateTo = dateTo;
			this.priority = priority;
			this.visibleInFront = visibleInFront;
			this.visibleInOffice = visibleInOffice;
			this.textFormatted = textFormatted;
			this.showTime = showTime;
		}

		#region Properties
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

		public bool Deleted
		{
			get
			{
				return deleted;
			}

			set
			{
				deleted = value;
			}
		}

		/// <summary>
		/// Either bound may be null. Nothing here checks that DateFrom comes before DateTo.
		/// </summary>
		public DateTime? DateFrom
		{
			get
			{
				return dateFrom;
			}

			set
			{
				dateFrom = value;
			}
		}

		public DateTime? DateTo
		{
			get
			{
				return dateTo;
			}

			set
			{
				dateTo = value;
			}
		}

		/// <summary>
		/// There is no range check; how the value is ordered is decided by whatever reads it.
		/// </summary>
		public int Priority
		{
			get
			{
				return priority;
			}

			set
			{
				priority = value;
			}
		}

		public bool VisibleInFront
		{
			get
			{
				return visibleInFront;
			}

			set
			{
				visibleInFront = value;
			}
		}

		public bool VisibleInOffice
		{
			get
			{
				return visibleInOffice;
			}

			set
			{
				visibleInOffice = value;
			}
		}

		/// <summary>
		/// The setter stores the caller's list reference without copying it, so later changes to
		/// that list show through this object.
		/// </summary>
		public List<string> Departments
		{
			get
			{
				return departments;
			}

			set
			{
				departments = value;
			}
		}

		/// <summary>
		/// The setter stores the given reference, just as Departments does.
		/// </summary>
		public List<string> Roles
		{
			get
			{
				return roles;
			}

			set
			{
				roles = value;
			}
		}

		/// <summary>
		/// The setter stores the given reference, just as Departments does.
		/// </summary>
		public List<string> Users
		{
			get
			{
				return users;
			}

			set
			{
				users = value;
			}
		}

		public string TextFormatted
		{
			get
			{
				return textFormatted;
			}

			set
			{
				textFormatted = value;
			}
		}

		public bool ShowTime
		{
			get
			{
				return showTime;
			}

			set
			{
				showTime = value;
			}
		}
		#endregion
	}
}
