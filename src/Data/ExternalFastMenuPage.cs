/*
 * Transfer data class for one fast-menu page: a name plus an ordered list of product articles that
 * fill the page's cells.
 */
using System.Collections.Generic;
using Brarovo.Framework.CodeGeneration;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// Страница быстрого меню.
	/// </summary>
	[DataClass("ExternalFastMenuPage")]
	[CodeGeneration(GenerateTransfer = true, GenerateDalData = false)]
	public class ExternalFastMenuPage
	{
		[CodeParameters(Desc = TransferGenCommon.Name)]
		private string name;
		
		/// <summary>
		/// A cell's place on the page is its index in this list, as the description says; the list
		/// is created once and filled through Cells.
		/// </summary>
		[NotNullField, HasDefaultValue]
		[CodeParameters(Desc = "Ячейки на странице назначаются по индексу по списку артикулов активированных товаров." + TransferGenCommon.Product + ".")]
		private readonly List<string> cells = new List<string>();

		public ExternalFastMenuPage()
		{
		}

		public ExternalFastMenuPage(string name)
		{
			this.name = name;
		}
		
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public List<string> Cells
		{
			get
			{
				return cells;
			}
		}
	}
}
