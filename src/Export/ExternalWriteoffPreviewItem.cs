/*
 * Exposes one write-off line for an export preview. Account, session and cash register data come
 * from the parent document through an as-cast to ExternalWriteoff, so a document of another type
 * yields empty strings or nulls. Operation and write-off types are named through MappingConst, and
 * unmatched values give an empty string. Hidden numeric members convert base values through
 * GetValueOrFakeDefault.
 */
namespace Brarovo.Export
{
	using Brarovo.Common.Extensions;
	using Brarovo.Data;

	public class ExternalWriteoffPreviewItem : ExternalWriteoffItem
	{
		/// <summary>
		/// Despite its name, this returns the account's name; the code is in WriteoffAccountCode.
		/// An empty string covers both a missing document and a missing account.
		/// </summary>
		public string WriteoffAccount
		{
			get
			{
				var inDocument = document as ExternalWriteoff;
				return inDocument != null && inDocument.Account != null ? inDocument.Account.Name : string.Empty;
			}
		}

		public string WriteoffAccountCode
		{
			get
			{
				var inDocument = document as ExternalWriteoff;
				return inDocument != null && inDocument.Account != null ? inDocument.Account.Code : string.Empty;
			}
		}

		public string WriteoffTypeName
		{
			get
			{
				// WriteoffType is compared with the write-off document ids, and a value that
				// matches neither gives an empty string.
				if (WriteoffType == MappingConst.WRITEOFF_DOCUMENT_WRITEOFF_SELF.Id)
				{
					return MappingConst.WRITEOFF_DOCUMENT_WRITEOFF_SELF.Name;
				}
				return WriteoffType == MappingConst.WRITEOFF_DOCUMENT_WRITEOFF_INGREDIENTS.Id ? MappingConst.WRITEOFF_DOCUMENT_WRITEOFF_INGREDIENTS.Name : string.Empty;
			}
		}

		public string OperationName
		{
			get
			{
				// Ids other than the write-off and ingredients operations give an empty string.
				if (OperationType == MappingConst.WRITEOFF_DOCUMENT_WRITEOFF.Id)
				{
					return MappingConst.WRITEOFF_DOCUMENT_WRITEOFF.Name;
				}
				return OperationType == MappingConst.WRITEOFF_DOCUMENT_INGREDIENTS.Id ? MappingConst.WRITEOFF_DOCUMENT_INGREDIENTS.Name : string.Empty;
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

		public string SoldWithDishCode
		{
			get
			{
				// Taken from SoldWithDish, and null when there is none.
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

		public int? SessionNumber
		{
			get
			{
				// Null when the document is not an ExternalWriteoff.
				var inDocument = document as ExternalWriteoff;
				return inDocument == null ? default(int?) : inDocument.SessionNumber;
			}
		}

		public int? CashRegNumber
		{
			get
			{
				var inDocument = document as ExternalWriteoff;
				return inDocument == null ? default(int?) : inDocument.CashRegNumber;
			}
		}

		public string SoldWithDishAccountingCategoryCode
		{
			get
			{
				return TargetDish == null ? null : TargetDish.AccountGroupCode;
			}
		}

		public string SoldWithDishAccountingCategoryName
		{
			get
			{
				return TargetDish == null ? null : TargetDish.AccountGroupName;
			}
		}

		/// <summary>
		/// Hides the base Amount; base-typed references still read the base member.
		/// </summary>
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
