/*
 * Links a discount card number and its owner to a discount through a DiscountId string. It only
 * holds the three values.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalDiscountCard")]
    public class ExternalDiscountCard
    {
        private string cardNumber;
        private string cardOwner;
        private string discountId;

        public ExternalDiscountCard()
        {
        }

        /// <summary>
        /// Stores the values as given. Nothing checks that the DiscountId matches an existing
        /// ExternalDiscount.
        /// </summary>
        public ExternalDiscountCard(string cardNumber, string cardOwner, string discountId)
        {
            this.cardNumber = cardNumber;
            this.cardOwner = cardOwner;
            this.discountId = discountId;
        }

        public string CardNumber { get => cardNumber; set => cardNumber = value; }
        public string CardOwner { get => cardOwner; set => cardOwner = value; }
        public string DiscountId { get => discountId; set => discountId = value; }
    }
}
