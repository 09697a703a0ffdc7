/*
 * Pairs a nullable payment type id with a discount id and an unbound flag, forming one entry of
 * the constraint list that an ExternalMenu carries.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    [DataClass("ExternalPaymentTypeDiscountConstraint")]
    public class ExternalPaymentTypeDiscountConstraint {
        
        /// <summary>
        /// Nullable, so a constraint may carry no payment type id; nothing here links that case to
        /// the unbound flag.
        /// </summary>
        private int? paymentTypeId;
        private string discountId;
        private bool unbound;
        
        /// <summary>
        /// Protected, so code outside this class and its subclasses must use the three-argument
        /// constructor.
        /// </summary>
        protected ExternalPaymentTypeDiscountConstraint() {
        }
        
        public ExternalPaymentTypeDiscountConstraint(int? paymentTypeId, string discountId, bool unbound) {
            this.paymentTypeId = paymentTypeId;
            this.discountId = discountId;
            this.unbound = unbound;
        }
        
        public int? PaymentTypeId {
            get {
                return this.paymentTypeId;
            }
            set {
                this.paymentTypeId = value;
            }
        }
        
        public string DiscountId {
            get {
                return this.discountId;
            }
            set {
                this.discountId = value;
            }
        }
        
        public bool Unbound {
            get {
                return this.unbound;
            }
            set {
                this.unbound = value;
            }
        }
    }
}
