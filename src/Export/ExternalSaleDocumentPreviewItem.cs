/*
 * Builds the export preview view of one sale document line. Operation and write-off types are
 * shown by MappingConst name, with unknown values printed as numbers. Account, session and cash
 * register values come from the parent document through an as-cast, and dish fields come from
 * TargetDish and SoldWithDish. Hidden numeric members convert base values through
 * GetValueOrFakeDefault.
 */
namespace Brarovo.Export
{
	using Brarovo.Common.Extensions;
	using Brarovo.Data;

	public class ExternalSaleDocumentPreviewItem : ExternalSaleDocumentItem
	{
		public string OperationTypeName
		{
			get
			{
				var operaionType = OperationType;
				// Sale and write-off ids map to their names, and any other value is shown as text.
				// For example, an id 3 that matches neither becomes "3".
				if (operaionType == MappingConst.SALE_DOCUMENT_SALE.Id)
				{
					return MappingConst.SALE_DOCUMENT_SALE.Name;
				}
				return operaionType == MappingConst.SALE_DOCUMENT_WRITEOFF.Id ? MappingConst.SALE_DOCUMENT_WRITEOFF.Name : operaionType.ToString() ?? "";
			}
		}

		public string WriteoffTypeName
		{
			get
			{
				// The write-off type follows the same scheme: the self and ingredients ids give
				// names, and anything else gives its text form.
				var type = WriteoffType;
				if (type == MappingConst.SALE_DOCUMENT_WRITEOFF_SELF.Id)
				{
					return MappingConst.SALE_DOCUMENT_WRITEOFF_SELF.Name;
				}
				return type == MappingConst.SALE_DOCUMENT_WRITEOFF_INGREDIENTS.Id ? MappingConst.SALE_DOCUMENT_WRITEOFF_INGREDIENTS.Name : type.ToString() ?? "";
			}
		}

		public string RevenueAccountCode
		{
			get
			{
				// If the document is not an ExternalSaleDocument or has no revenue account, the
				// result is an empty string rather than an exception.
				var inDocument = document as ExternalSaleDocument;
				return inDocument != null && inDocument.RevenueAccount != null ? inDocument.RevenueAccount.Code : string.Empty;
			}
		}

		public string RevenueAccountName
		{
			get
			{
				var inDocument = document as ExternalSaleDocument;
				return inDocument != null && inDocument.RevenueAccount != null ? inDocument.RevenueAccount.Name : string.Empty;
			}
		}

		public string WriteoffAccountCode
		{
			get
			{
				var inDocument = document as ExternalSaleDocument;
				return inDocument != null && inDocument.WriteoffAccount != null ? inDocument.WriteoffAccount.Code : string.Empty;
			}
		}

		public string WriteoffAccountName
		{
			get
			{
				var inDocument = document as ExternalSaleDocument;
				return inDocument != null && inDocument.WriteoffAccount != null ? inDocument.WriteoffAccount.Name : string.Empty;
			}
		}

		public string TargetDishCode
		{
			get
			{
				return TargetDish == null ? null : TargetDish.Code;
			}
		}

		public string TargetDishName
		{
			get
			{
				return TargetDish == null ? null : TargetDish.Name;
			}
		}

		public string TargetDishOuterEanCode
		{
			get { return TargetDish?.OuterEconomicActivityNomenclatureCode; }
		}

		public int? SessionNumber
		{
			get
			{
				// A document of another type gives null.
				var inDocument = document as ExternalSaleDocument;
				return inDocument == null ? default(int?) : inDocument.SessionNumber;
			}
		}

		public int? CashRegNumber
		{
			get
			{
				var inDocument = document as ExternalSaleDocument;
				return inDocument == null ? default(int?) : inDocument.CashRegNumber;
			}
		}

		public string SoldWithDishCode
		{
			get
			{
				// Read from SoldWithDish, which is separate from TargetDish; either one can be
				// missing while the other is present.
				return SoldWithDish == null ? null : SoldWithDish.Code;
			}
		}

		public string SoldWithDishName
		{
			get
			{
				return SoldWithDish == null ? null : SoldWithDish.Name;
			}
		}

		public string TargetDishAccountingCategoryCode
		{
			get
			{
				// Accounting category fields come from the target dish and are null when the line
				// has none.
				return TargetDish == null ? null : TargetDish.AccountGroupCode;
			}
		}

		public string TargetDishAccountingCategoryName
		{
			get
			{
				return TargetDish == null ? null : TargetDish.AccountGroupName;
			}
		}

		/// <summary>
		/// Hides the base Amount with a decimal taken through GetValueOrFakeDefault. A base-typed
		/// reference still reads the base member.
		/// </summary>
		public new decimal Amount
		{
			get { return base.Amount.GetValueOrFakeDefault(); }
		}

		public new decimal PriceWithNds
		{
			get { return base.PriceWithNds.GetValueOrFakeDefault(); }
		}

		public new decimal SumWithNds
		{
			get { return base.SumWithNds.GetValueOrFakeDefault(); }
		}

		public new decimal Nds
		{
			get { return base.Nds.GetValueOrFakeDefault(); }
		}

		public new decimal NdsPercent
		{
			get { return base.NdsPercent.GetValueOrFakeDefault(); }
		}

		public new decimal CostPriceByUnit
		{
			get { return base.CostPriceByUnit.GetValueOrFakeDefault(); }
		}

		public new decimal CostPrice
		{
			get { return base.CostPrice.GetValueOrFakeDefault(); }
		}
		public new decimal NdsProductPercent
		{
			get { return base.NdsProductPercent.GetValueOrFakeDefault(); }
		}

		public new int ProductType
		{
			get { return base.ProductType.GetValueOrFakeDefault(); }
		}
	}
}
