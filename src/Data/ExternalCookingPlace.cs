/*
 * Transfer data class for a cooking place, with an integer id, a name and an optional default
 * timer in seconds.
 */
using Brarovo.Framework.CodeGeneration;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// Цех
	/// </summary>
	[DataClass("ExternalCookingPlace")]
	[CodeGeneration(GenerateTransfer = true, GenerateDalData = false)]
	public class ExternalCookingPlace
	{
		/// <summary>
		/// Идентификатор цеха
		/// </summary>
		[CodeParameters(Desc = "Идентификатор цеха")]
		private int id;

		/// <summary>
		/// Имя цеха
		/// </summary>
		[CodeParameters(Desc = "Имя цеха")]
		private string name;

		/// <summary>
		/// Nullable, so null means no default timer is given; the two-argument constructor leaves
		/// it null, and only the property sets it.
		/// </summary>
		[CodeParameters(Desc = "Таймер по умолчанию для принтера, секунд")]
		private int? defaultCookingTimeSec;

		#region Конструкторы

		public ExternalCookingPlace()
		{
		}

		/// <summary>
		/// Sets only id and name; use DefaultCookingTimeSec afterwards when a timer is needed.
		/// </summary>
		public ExternalCookingPlace(int id, string name)
		{
			this.id = id;
			this.name = name;
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Идентификатор цеха
		/// </summary>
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

		/// <summary>
		/// Имя цеха
		/// </summary>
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

		public int? DefaultCookingTimeSec
		{
			get
			{
				return defaultCookingTimeSec;
			}

			set
			{
				defaultCookingTimeSec = value;
			}
		}

		#endregion
	}
}
