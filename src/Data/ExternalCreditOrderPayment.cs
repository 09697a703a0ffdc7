/*
 * Extends the base order payment with an integer counteragent id; the public constructor forwards
 * the five shared payment values to the base constructor and keeps only the counteragent id
 * itself.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    [DataClass("ExternalCreditOrderPayment")]
    public class ExternalCreditOrderPayment : ExternalOrderPayment {
        private int counteragentId;

        protected ExternalCreditOrderPayment() { }

        public ExternalCreditOrderPayment(int paymentTypeId, decimal? sum, int paymentGroupId, bool? isRefund, bool? fiscal, int counteragentId) : base(paymentTypeId, sum, paymentGroupId, isRefund, fiscal) {
            this.counteragentId = counteragentId;
        }

        public int CounteragentId {
            get { return counteragentId; }
            set { counteragentId = value; }
        }
    }
}
