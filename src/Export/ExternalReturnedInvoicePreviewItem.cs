/*
 * Flattens one returned invoice line and its parent document into export preview columns. Unlike
 * the outgoing preview item, this class tests the document with as or is before use. A null
 * document or one of another type therefore yields empty strings or a null date instead of an
 * exception. Numeric members hidden with new go through GetValueOrFakeDefault.
 */
namespace Brarovo.Export
{
	using System;

	using Brarovo.Common.Extensions;
	using Brarovo.Data;

	public class ExternalReturnedInvoicePreviewItem : ExternalReturnedInvoiceItem
	{
		public string RevenueAccountCode
		{
			get
			{
				// Both the document type and the account must be present; if either is missing,
				// the result is an empty string.
				var inInvoice = document as ExternalReturnedInvoice;
				return inInvoice != null && inInvoice.RevenueAccount != null ? inInvoice.RevenueAccount.Code : string.Empty;
			}
		}

		public string RevenueAccountName
		{
			get
			{
				var inInvoice = document as ExternalReturnedInvoice;
				return inInvoice != null && inInvoice.RevenueAccount != null ? inInvoice.RevenueAccount.Name : string.Empty;
			}
		}

		public string WriteoffAccountCode
		{
			get
			{
				var inInvoice = document as ExternalReturnedInvoice;
				return inInvoice != null && inInvoice.WriteoffAccount != null ? inInvoice.WriteoffAccount.Code : string.Empty;
			}
		}

		public string WriteoffAccountName
		{
			get
			{
				var inInvoice = document as ExternalReturnedInvoice;
				return inInvoice != null && inInvoice.WriteoffAccount != null ? inInvoice.WriteoffAccount.Name : string.Empty;
			}
		}

		public string CustomerINN
		{
			// The is check also covers null, since is returns false for a null reference. A
			// matching document can still return a null customer value.
			get { return (document is ExternalReturnedInvoice) ? ((ExternalReturnedInvoice)document).CustomerINN : ""; }
		}

		public string CustomerCode
		{
			get { return (document is ExternalReturnedInvoice) ? ((ExternalReturnedInvoice)document).CustomerCode : ""; }
		}

		public string CustomerName
		{
			get { return (document is ExternalReturnedInvoice) ? ((ExternalReturnedInvoice)document).CustomerName : ""; }
		}

		public string Invoice
		{
			get { return (document is ExternalReturnedInvoice) ? ((ExternalReturnedInvoice)document).Invoice : ""; }
		}

		public string IncomingInvoiceNumber
		{
			get { return (document is ExternalReturnedInvoice) ? ((ExternalReturnedInvoice)document).IncomingInvoiceNumber : ""; }
		}

		public DateTime? IncomingInvoiceDate
		{
			get
			{
				var inInvoice = document as ExternalReturnedInvoice;
				// No matching document gives null; otherwise the stored date is passed through
				// unchanged.
				return inInvoice == null ? default(DateTime?) : inInvoice.IncomingInvoiceDate;
			}
		}

		/// <summary>
		/// Hides the base Amount; code using a base-class reference still sees the base member.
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
