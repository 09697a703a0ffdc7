/*
 * Presents one profit-taking line for an export preview, taking cash register and session data
 * from the parent document after a cast to ExternalProfitTaking. Card holder fields come from
 * CardHolder and are null when there is none. The activity type falls back to RESTAURANT when it
 * is missing.
 */
namespace Brarovo.Export
{
	using System;

	using Brarovo.Common.Extensions;
	using Brarovo.Common.Localization;
	using Brarovo.Data;

	public class ExternalProfitTakingPreviewItem : ExternalProfitTakingItem
	{
		public string CashRegisterNumber
		{
			// This is a direct cast, so a document of any other type throws InvalidCastException.
			get { return ((ExternalProfitTaking)document).CashRegisterNumber.ToString() ?? ""; }
		}

		public int SessionNumber
		{
			get { return ((ExternalProfitTaking)document).SessionNumber; }
		}

		public string CashRegisterSerial
		{
			get { return ((ExternalProfitTaking)document).CashRegisterSerial; }
		}

		public int? SessionFiscalNumber
		{
			get { return ((ExternalProfitTaking)document).SessionFiscalNumber; }
		}

		public string CardHolderLastName
		{
			get
			{
				return CardHolder == null ? null : CardHolder.LastName;
			}
		}

		public string CardHolderFirstName
		{
			get
			{
				return CardHolder == null ? null : CardHolder.FirstName;
			}
		}

		public String CardHolderMiddleName
		{
			get
			{
				return CardHolder == null ? null : CardHolder.MiddleName;
			}
		}


		public DateTime? CardHolderBirthday
		{
			get
			{
				return CardHolder == null ? default(DateTime?) : CardHolder.Birthday;
			}
		}

		public string CardHolderCode
		{
			get
			{
				return CardHolder == null ? null : CardHolder.Code;
			}
		}

		public string TypeOfActivityName
		{
			get
			{
				// A missing TypeOfActivity is reported as RESTAURANT: its local name here and its
				// Id in TypeOfActivityCode. The name and code columns therefore come from the same
				// activity.
				return  TypeOfActivity == null ? ExternalTypeOfActivity.RESTAURANT.GetLocalName() : TypeOfActivity.GetLocalName();
			}
		}

		public int TypeOfActivityCode
		{
			get
			{
				return  TypeOfActivity == null ? ExternalTypeOfActivity.RESTAURANT.Id : TypeOfActivity.Id;
			}
		}

		public new decimal Sum
		{
			get { return base.Sum.GetValueOrFakeDefault(); }
		}
	}
}
