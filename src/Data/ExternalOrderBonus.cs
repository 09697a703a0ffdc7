/*
 * Holds a type, card number and nullable amount, set either through the three-argument constructor
 * or through the matching properties.
 */
using System;

using Brarovo.Framework.Data;

namespace Brarovo.Data {
	[DataClass("ExternalOrderBonus")]
	public class ExternalOrderBonus {
		private string type;
		private string cardNumber;
		private decimal? value;

		/// <summary>
		/// Leaves all three fields null.
		/// </summary>
		public ExternalOrderBonus() {}

		public ExternalOrderBonus(string type, string cardNumber, decimal? value) {
			this.type = type;
			this.cardNumber = cardNumber;
			this.value = value;
		}

		public string Type {
			get { return type; }
			set { type = value; }
		}

		public string CardNumber {
			get { return cardNumber; }
			set { cardNumber = value; }
		}

		public decimal? Value {
			get { return value; }
			// The setter's implicit parameter hides the field, so this.value is needed to assign
			// it.
			set { this.value = value; }
		}
	}
}
