/*
 * Holds one payment of an order for the data layer, and serves as the base class for the credit
 * and non-cash payment types. The five-argument constructor sets the type, sum, group, refund and
 * fiscal values. Card name, counterpart, reason, voucher count and nominal are set only through
 * setters. ExternalOrder reads Sum, IsRefund and Fiscal from each payment to compute its totals
 * and its refund flag.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    [DataClass("ExternalOrderPayment")]
    public class ExternalOrderPayment {
        private int paymentTypeId;
        /// <summary>
        /// Nullable; ExternalOrder passes it through GetValueOrFakeDefault before adding it into
        /// Sum or FiscalSum.
        /// </summary>
        private decimal? sum;
        private int paymentGroupId;
        /// <summary>
        /// If this reads true on any one payment, ExternalOrder.IsRefund is true for the whole
        /// order.
        /// </summary>
        private bool? isRefund;
        /// <summary>
        /// This field and the ones down to nominal are set by neither constructor, so they stay
        /// null until set.
        /// </summary>
        private string creditCardName;
        private string counterpartId;
        private string reason;
        private ExternalUser counterpart;
        private int? vouchersNum;
        private decimal? nominal;
        /// <summary>
        /// Decides whether the payment counts toward ExternalOrder.FiscalSum, read through
        /// GetValueOrFakeDefault.
        /// </summary>
        private bool? fiscal;

        /// <summary>
        /// Public here, while both derived payment types keep their parameterless constructors
        /// protected.
        /// </summary>
        public ExternalOrderPayment() { }

        public ExternalOrderPayment(int paymentTypeId, decimal? sum, int paymentGroupId, bool? isRefund, bool? fiscal) {
            this.paymentTypeId = paymentTypeId;
            this.sum = sum;
            this.paymentGroupId = paymentGroupId;
            this.isRefund = isRefund;
            this.fiscal = fiscal;
        }

        public int PaymentTypeId {
            get { return paymentTypeId; }
            set { paymentTypeId = value; }
        }

        public decimal? Sum {
            get { return sum; }
            set { sum = value; }
        }

        public int PaymentGroupId {
            get { return paymentGroupId; }
            set { paymentGroupId = value; }
        }

        public bool? IsRefund {
            get { return isRefund; }
            set { isRefund = value; }
        }

        public string CreditCardName {
            get { return creditCardName; }
            set { creditCardName = value; }
        }

        public string CounterpartId {
            get { return counterpartId; }
            set { counterpartId = value; }
        }

        public string Reason {
            get { return reason; }
            set { reason = value; }
        }

        public ExternalUser Counterpart {
            get { return counterpart; }
            set { counterpart = value; }
        }

        public int? VouchersNum {
            get { return vouchersNum; }
            set { vouchersNum = value; }
        }

        public decimal? Nominal {
            get { return nominal; }
            set { nominal = value; }
        }

        public bool? Fiscal {
            get { return fiscal; }
            set { fiscal = value; }
        }
    }
}
