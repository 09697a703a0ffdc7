/*
 * Transfer data class that binds a list of ExternalModifier entries to one product, which is named
 * by a nullable Guid or by an article string.
 */
using Brarovo.Framework.CodeGeneration;
using Brarovo.Framework.Data;
using System;
using System.Collections.Generic;

namespace Brarovo.Data
{
	/// <summary>
	/// Информация о привязке модификаторов к блюду
	/// </summary>
	[DataClass("ExternalChoiceBindingInfo")]
	[CodeGeneration(GenerateTransfer = true, GenerateDalData = false)]
	public class ExternalChoiceBindingInfo
	{
		[CodeParameters(Desc = "Ссылка на внешний артикул")]
		private Guid? productGuid;

		/// <summary>
		/// Номер
		/// </summary>
		[CodeParameters(Desc = "артикул")]
		private string productArticle;

		/// <summary>
		/// Created with the object and exposed without a setter, so Modifier never returns null and
		/// callers add bindings to this one list.
		/// </summary>
		[NotNullField, HasDefaultValue]
		[CodeParameters(Desc = "ID")]
		private readonly List<ExternalModifier> modifier = new List<ExternalModifier>();

		#region Properties

		/// <summary>
		/// The description is repeated on the property and on its field.
		/// </summary>
		[CodeParameters(Desc = "Ссылка на внешний артикул")]
		public Guid? ProductGuid
		{
			get { return productGuid; }
			set { productGuid = value; }
		}

		/// <summary>
		/// Номер
		/// </summary>
		[CodeParameters(Desc = "артикул")]
		public string ProductArticle
		{
			get { return productArticle; }
			set { productArticle = value; }
		}

		public List<ExternalModifier> Modifier
		{
			get
			{
				return modifier;
			}
		}

		#endregion
	}
}
