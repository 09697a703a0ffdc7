/*
 * Exposes one production document line for an export preview. It names the line's operation type
 * and flattens the target dish into code, name and accounting category fields, each null when
 * there is no dish. Numeric members hidden with new convert the base values through
 * GetValueOrFakeDefault.
 */
namespace Brarovo.Export
{
	using Brarovo.Common.Extensions;
	using Brarovo.Data;

	public class ExternalProductionDocumentPreviewItem : ExternalProductionItem
	{
		public string OperationTypeName
		{
			get
			{
				var operaionType = OperationType;
				// An operation type that matches neither the income id nor the outgoing id falls
				// back to its number as text. For example, an unmatched value 5 is shown as "5".
				if (operaionType == MappingConst.PRODUCTION_DOCUMENT_INCOME.Id)
				{
					return MappingConst.PRODUCTION_DOCUMENT_INCOME.Name;
				}
				return operaionType == MappingConst.PRODUCTION_DOCUMENT_OUTCOME.Id ? MappingConst.PRODUCTION_DOCUMENT_OUTCOME.Name : operaionType.ToString() ?? "";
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

		public string TargetDishAccountingCategoryCode
		{
			get
			{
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

		public new decimal Amount
		{
			get { return base.Amount.GetValueOrFakeDefault(); }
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
