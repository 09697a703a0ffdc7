/*
 * Serves as the abstract base for order sum corrections and holds manual and automatic flags, a
 * responsible user, a nullable value and sum, a discount id and a nullable type.
 * ExternalOrderDiscount and ExternalOrderIncrease pass their shared arguments to the protected
 * constructor. Nothing here ties the value to the sum or checks the flags against each other.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalOrderSumCorrection")]
    public abstract class ExternalOrderSumCorrection
    {
        /// <summary>
        /// The two flags are non-nullable, so they read as false when they have not been set.
        /// </summary>
        private bool isManual;
        private bool isAutomatic;
        private string responsibleUser;
        /// <summary>
        /// The value and the sum are stored on their own, and neither one is worked out from the
        /// other.
        /// </summary>
        private decimal? discountValue;
        private decimal? discountSum;
        private string discountId;
        private int? discountType;

        /// <summary>
        /// Although it is public, the class is abstract, so only derived constructors can call it.
        /// It leaves every field at its default.
        /// </summary>
        public ExternalOrderSumCorrection() { }

        /// <summary>
        /// Copies all seven arguments as given, without validation.
        /// </summary>
        protected ExternalOrderSumCorrection(bool isManual, bool isAutomatic, string responsibleUser, decimal? discountValue, decimal? discountSum, string discountId, int? discountType)
        {
            this.isManual = isManual;
            this.isAutomatic = isAutomatic;
            this.responsibleUser = responsibleUser;
            this.discountValue = discountValue;
            this.discountSum = discountSum;
            this.discountId = discountId;
            this.discountType = discountType;
        }

        public bool IsManual
        {
            get { return isManual; }
            set { isManual = value; }
        }

        public bool IsAutomatic
        {
            get { return isAutomatic; }
            set { isAutomatic = value; }
        }

        public string ResponsibleUser
        {
            get { return responsibleUser; }
            set { responsibleUser = value; }
        }

        public decimal? DiscountValue
        {
            get { return discountValue; }
            set { discountValue = value; }
        }

        public decimal? DiscountSum
        {
            get { return discountSum; }
            set { discountSum = value; }
        }

        public string DiscountId
        {
            get { return discountId; }
            set { discountId = value; }
        }

        public int? DiscountType
        {
            get { return discountType; }
            set { discountType = value; }
        }
    }
}
