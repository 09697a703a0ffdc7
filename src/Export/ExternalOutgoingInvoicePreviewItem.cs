/*
 * Flattens one outgoing invoice line and its parent invoice into plain properties for an export
 * preview. Header values such as customer, user and accounts come from casting the inherited
 * document to ExternalOutgoingInvoice. Dish details come from TargetDish. Numeric members hidden
 * with new turn base values into plain decimal or int through GetValueOrFakeDefault, and the name
 * lookups compare those values with MappingConst ids.
 */
namespace Brarovo.Export
{
	using Brarovo.Common.Extensions;
	using Brarovo.Data;

	public class ExternalOutgoingInvoicePreviewItem : ExternalOutgoingInvoiceItem
	{
		public string OperationTypeName
		{
			get
			{
				// Inside this class OperationType resolves to the int property declared below, so
				// the converted value is matched here. Any id other than the write-off and
				// ingredients ones yields an empty string.
				if (OperationType == MappingConst.OUTGOING_INVOICE_WRITEOFF.Id)
				{
					return MappingConst.OUTGOING_INVOICE_WRITEOFF.Name;
				}
				return OperationType == MappingConst.OUTGOING_INVOICE_INGREDIENTS.Id ? MappingConst.OUTGOING_INVOICE_INGREDIENTS.Name : string.Empty;
			}
		}

		public string WriteoffTypeName
		{
			get
			{
				// The decimal WriteoffType below is compared with the self and ingredients ids. An
				// unmatched value gives an empty string, not its number.
				if (WriteoffType == MappingConst.OUTGOING_INVOICE_WRITEOFF_SELF.Id)
				{
					return MappingConst.OUTGOING_INVOICE_WRITEOFF_SELF.Name;
				}
				return WriteoffType == MappingConst.OUTGOING_INVOICE_WRITEOFF_INGREDIENTS.Id ? MappingConst.OUTGOING_INVOICE_WRITEOFF_INGREDIENTS.Name : string.Empty;
			}
		}

		public string RevenueAccountCode
		{
			get
			{
				// This is a direct cast, so document must be an ExternalOutgoingInvoice or an
				// InvalidCastException is thrown, and a null document makes the member access
				// throw. Only a missing account is turned into an empty string.
				var account = ((ExternalOutgoingInvoice)document).RevenueAccount;
				return account == null ? string.Empty : account.Code;
			}
		}

		public string RevenueAccountName
		{
			get
			{
				var account = ((ExternalOutgoingInvoice)document).RevenueAccount;
				return account == null ? string.Empty : account.Name;
			}
		}

		public string WriteoffAccountCode
		{
			get
			{
				var account = ((ExternalOutgoingInvoice)document).WriteoffAccount;
				return account == null ? string.Empty : account.Code;
			}
		}

		public string WriteoffAccountName
		{
			get
			{
				var account = ((ExternalOutgoingInvoice)document).WriteoffAccount;
				return account == null ? string.Empty : account.Name;
			}
		}

		public string CustomerINN
		{
			// Returned as stored, so a null customer field stays null rather than becoming empty
			// like the account properties.
			get { return ((ExternalOutgoingInvoice)document).CustomerINN; }
		}

		public string CustomerCode
		{
			get { return ((ExternalOutgoingInvoice)document).CustomerCode; }
		}

		public string CustomerName
		{
			get { return ((ExternalOutgoingInvoice)document).CustomerName; }
		}

		public string CustomerStoreName
		{
			get { return ((ExternalOutgoingInvoice)document).CustomerStoreName; }
		}

		public string CustomerStoreCode
		{
			get { return ((ExternalOutgoingInvoice)document).CustomerStoreCode; }
		}

		public string TargetDishCode
		{
			get
			{
				// Dish-based properties give null, not an empty string, when the line has no
				// target dish.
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


		public string UserCode
		{
			get { return ((ExternalOutgoingInvoice)document).UserCode; }
		}

		public string UserName
		{
			get { return ((ExternalOutgoingInvoice)document).UserName; }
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

		/// <summary>
		/// Hides the base Amount. Code that holds this object through a base-class reference still
		/// reads the base member, not this decimal.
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

		public new int OperationType
		{
			get { return base.OperationType.GetValueOrFakeDefault(); }
		}

		public new decimal WriteoffType
		{
			get { return base.WriteoffType.GetValueOrFakeDefault(); }
		}

		public new int ProductType
		{
			get { return base.ProductType.GetValueOrFakeDefault(); }
		}
	}
}
