/*
 * Presents one transformation document line for an export preview: the operation type by
 * MappingConst name, plus target dish details that are each null when the line has no dish. Unlike
 * the other preview items here, it hides no numeric members.
 */
namespace Brarovo.Export
{
	using Brarovo.Data;

	public class ExternalTransformationDocumentPreviewItem : ExternalTransformationItem
	{
		public string OperationTypeName
		{
			get
			{
				var operaionType = OperationType;
				// Income and outgoing ids give names, and any other value is shown as its text.
				if (operaionType == MappingConst.TRANSFORMATION_DOCUMENT_INCOME.Id)
				{
					return MappingConst.TRANSFORMATION_DOCUMENT_INCOME.Name;
				}
				return operaionType == MappingConst.TRANSFORMATION_DOCUMENT_OUTCOME.Id ? MappingConst.TRANSFORMATION_DOCUMENT_OUTCOME.Name : operaionType.ToString() ?? "";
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

		public string TargetDishOuterEanCode
		{
			get { return TargetDish?.OuterEconomicActivityNomenclatureCode; }
		}
	}
}
