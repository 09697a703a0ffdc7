/*
 * Extends the base order payment with card details: card type name, card number and approval code.
 * The public constructor passes the five shared payment values to the base constructor and stores
 * the three strings unchecked, null included.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    [DataClass("ExternalNonCashOrderPayment")]
    public class ExternalNonCashOrderPayment : ExternalOrderPayment {
        private string cardTypeName;
        private string cardNumber;
        private string approvalCode;

        /// <summary>
        /// Protected, so only derived types can create an instance without card details.
        /// </summary>
        protected ExternalNonCashOrderPayment() { }

        public ExternalNonCashOrderPayment(int paymentTypeId, decimal? sum, int paymentGroupId, bool? isRefund, bool? fiscal, string cardTypeName, string cardNumber, string approvalCode) : base(paymentTypeId, sum, paymentGroupId, isRefund, fiscal) {
            this.cardTypeName = cardTypeName;
            this.cardNumber = cardNumber;
            this.approvalCode = approvalCode;
        }

        public string CardTypeName {
            get { return cardTypeName; }
            set { cardTypeName = value; }
        }

        public string CardNumber {
            get { return cardNumber; }
            set { cardNumber = value; }
        }

        public string ApprovalCode {
            get { return approvalCode; }
            set { approvalCode = value; }
        }
    }
}
