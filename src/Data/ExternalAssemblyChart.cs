/*
 * Declares two transfer data classes: an assembly chart for a product and the component rows it is
 * built from. The chart names its product by article, with an optional amount, a validity period
 * that starts at dateFrom and has an optional dateTo, and several free-text fields. Each
 * ExternalAssemblyChartItem names a component product with optional gross, net and output weights
 * and a list of department identifiers. Both classes carry DataClass and CodeGeneration attributes
 * that ask for transfer generation without DAL data. Their lists are readonly and created with the
 * object, so callers fill them through the getters instead of assigning new lists.
 */
using System;
using System.Collections.Generic;

using Brarovo.Framework.CodeGeneration;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	[DataClass("ExternalAssemblyChart")]
	[CodeGeneration(GenerateTransfer = true, GenerateDalData = false)]
	public class ExternalAssemblyChart
	{
		/// <summary>
		/// The description comes from the shared TransferGenCommon.ProductGuidDeprecated text, and
		/// no constructor sets this field, so it is assigned only through ProductGuid.
		/// </summary>
		[CodeParameters(Desc = TransferGenCommon.ProductGuidDeprecated)]
		private Guid? productGuid;

		private string productArticle;

		private decimal? amount;

		/// <summary>
		/// Not nullable, unlike dateTo, so a chart always has a start date, even if it is only
		/// DateTime.MinValue from the parameterless constructor.
		/// </summary>
		private DateTime dateFrom;

		private DateTime? dateTo;

		/// <summary>
		/// A plain int with no named values here; it is copied as given, and 0 when a constructor
		/// does not set it.
		/// </summary>
		private int writeoffStrategy;

		private string technology;

		private string description;

		private string appearance;

		private string organoleptic;

		private string outputComment;

		/// <summary>
		/// Created together with the object and never reassigned, which keeps the NotNullField and
		/// HasDefaultValue markings true for every instance.
		/// </summary>
		[NotNullField, HasDefaultValue]
		private readonly List<ExternalAssemblyChartItem> items = new List<ExternalAssemblyChartItem>();

        /// <summary>
        /// Leaves every field at its default and the item list empty; the Obsolete marking flags
        /// direct C# calls.
        /// </summary>
        [Obsolete("Although this constructor is public, it is advisable not to call it in C# code, because it is intended for RPC purposes only.")]
		public ExternalAssemblyChart()
		{
		}

		/// <summary>
		/// Sets everything except productGuid, which stays null; component rows are added
		/// afterwards through Items.
		/// </summary>
		public ExternalAssemblyChart(string productArticle, decimal? amount, DateTime dateFrom, DateTime? dateTo, int writeoffStrategy, string technology, string description, string appearance, string organoleptic, string outputComment)
		{
			this.productArticle = productArticle;
			this.amount = amount;
			this.dateFrom = dateFrom;
			this.dateTo = dateTo;
			this.writeoffStrategy = writeoffStrategy;
			this.technology = technology;
			this.description = description;
			this.appearance = appearance;
			this.organoleptic = organoleptic;
			this.outputComment = outputComment;
		}

		/// <summary>
		/// Only the start date is set; references and nullables stay null and writeoffStrategy
		/// stays 0.
		/// </summary>
		public ExternalAssemblyChart(DateTime dateFrom)
		{
			this.dateFrom = dateFrom;
		}

		public Guid? ProductGuid
		{
			get { return productGuid; }
			set { productGuid = value; }
		}

		public string ProductArticle
		{
			get { return productArticle; }
			set { productArticle = value; }
		}

		public decimal? Amount
		{
			get { return amount; }
			set { amount = value; }
		}

		public DateTime DateFrom
		{
			get { return dateFrom; }
			set { dateFrom = value; }
		}

		public DateTime? DateTo
		{
			get { return dateTo; }
			set { dateTo = value; }
		}

		public int WriteoffStrategy
		{
			get { return writeoffStrategy; }
			set { writeoffStrategy = value; }
		}

		public string Technology
		{
			get { return technology; }
			set { technology = value; }
		}

		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		public string Appearance
		{
			get { return appearance; }
			set { appearance = value; }
		}

		public string Organoleptic
		{
			get { return organoleptic; }
			set { organoleptic = value; }
		}

		public string OutputComment
		{
			get { return outputComment; }
			set { outputComment = value; }
		}

		/// <summary>
		/// There is no setter, so this always returns the same list created with the chart, and
		/// adding to it changes the chart itself.
		/// </summary>
		public List<ExternalAssemblyChartItem> Items
		{
			get
			{
				return items;
			}
		}
	}

	[DataClass("ExternalAssemblyChartItem")]
	[CodeGeneration(GenerateTransfer = true, GenerateDalData = false)]
	public class ExternalAssemblyChartItem
	{
		/// <summary>
		/// Same shared description as the chart's productGuid, and again set only through the
		/// property.
		/// </summary>
		[CodeParameters(Desc = TransferGenCommon.ProductGuidDeprecated)]
		private Guid? productGuid;

		private string productArticle;

		private decimal? grossWeight;

		private decimal? netWeight;

		private decimal? outWeight;

		/// <summary>
		/// Optional and not set by any constructor, so it stays null unless assigned through
		/// StoreSpecification.
		/// </summary>
		private int? storeSpecification;

		[NotNullField, HasDefaultValue]
		private readonly List<string> departments = new List<string>();

		public ExternalAssemblyChartItem()
		{
		}

		/// <summary>
		/// Leaves productGuid and storeSpecification null and the department list empty.
		/// </summary>
		public ExternalAssemblyChartItem(string productArticle, decimal? grossWeight, decimal? netWeight, decimal? outWeight)
		{
			this.productArticle = productArticle;
			this.grossWeight = grossWeight;
			this.netWeight = netWeight;
			this.outWeight = outWeight;
		}

		public Guid? ProductGuid
		{
			get { return productGuid; }
			set { productGuid = value; }
		}

		public string ProductArticle
		{
			get { return productArticle; }
			set { productArticle = value; }
		}

		public decimal? GrossWeight
		{
			get { return grossWeight; }
			set { grossWeight = value; }
		}

		public decimal? NetWeight
		{
			get { return netWeight; }
			set { netWeight = value; }
		}

		public decimal? OutWeight
		{
			get { return outWeight; }
			set { outWeight = value; }
		}

		public int? StoreSpecification
		{
			get { return storeSpecification; }
			set { storeSpecification = value; }
		}

		/// <summary>
		/// Returns the item's own readonly list, which is never null; identifiers are added to it
		/// in place.
		/// </summary>
		public List<string> Departments
		{
			get
			{
				return departments;
			}
		}
	}
}
