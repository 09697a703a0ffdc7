/*
 * One line of a menu-tree change document: it names a product by a nullable id and by article,
 * flags whether it is included, and may carry a new price, a number, a department id, and
 * string-keyed price and inclusion maps per category. It is a plain holder with no checks.
 */
using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	[DataClass("ExternalTreeMenuChangeDocumentItem")]
	public class ExternalTreeMenuChangeDocumentItem
	{
		private Guid? productId;
		private string productArticle;
		private Boolean including;
		private decimal? newPrice;
		private int? num;
		private string departmentId;
		/// <summary>
		/// Neither category map is initialized, so both stay null until set, unlike the parent
		/// document's item list.
		/// </summary>
		private Dictionary<string, decimal> pricesForCategories;
		private Dictionary<string, bool> includeForCategories;

		public ExternalTreeMenuChangeDocumentItem()
		{
		}

        /// <summary>
        /// Leaves newPrice and both category maps null.
        /// </summary>
        public ExternalTreeMenuChangeDocumentItem(Guid? productId, string productArticle, Boolean including, int? num, string departmentId) {
            this.productId = productId;
            this.productArticle = productArticle;
            this.including = including;
            this.num = num;
            this.departmentId = departmentId;
        }

        public Guid? ProductId
		{
			get { return productId; }
			set { productId = value; }
		}

		public string ProductArticle
		{
			get { return productArticle; }
			set { productArticle = value; }
		}

		public Boolean Including
		{
			get { return including; }
			set { including = value; }
		}

		public decimal? NewPrice
		{
			get { return newPrice; }
			set { newPrice = value; }
		}

		public int? Num
		{
			get { return num; }
			set { num = value; }
		}

		public string DepartmentId
		{
			get { return departmentId; }
			set { departmentId = value; }
		}

		public Dictionary<string, decimal> PricesForCategories
		{
			get { return pricesForCategories; }
			set { pricesForCategories = value; }
		}

		public Dictionary<string, bool> IncludeForCategories
		{
			get { return includeForCategories; }
			set { includeForCategories = value; }
		}
	}
}
