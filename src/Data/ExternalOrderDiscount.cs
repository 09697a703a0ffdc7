/*
 * Models a discount applied to an order. It adds a card number and a card flag to the common
 * sum-correction data it inherits.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalOrderDiscount")]    
    public class ExternalOrderDiscount : ExternalOrderSumCorrection
    {
        private string cardNumber;
        private bool isCard;

        [System.Obsolete("Although this constructor is public, it is advisable not to call it in C# code, because it is intended for RPC purposes only.")] 
        public ExternalOrderDiscount()
        {
        }

        /// <summary>
        /// The first seven arguments go to ExternalOrderSumCorrection, and the card number and flag
        /// are stored here.
        /// </summary>
        public ExternalOrderDiscount(bool isManual, bool isAutomatic, string responsibleUser, decimal? discountValue, decimal? discountSum, string discountId, int? discountType, string cardNumber, bool isCard) 
            : base(isManual, isAutomatic, responsibleUser, discountValue, discountSum, discountId, discountType)
        {
            this.cardNumber = cardNumber;
            this.isCard = isCard;
        }
        
        public string CardNumber
        {
            get { return cardNumber; }
            set { cardNumber = value; }
        }

        /// <summary>
        /// A non-nullable bool, so it is false when the parameterless constructor is used.
        /// </summary>
        public bool IsCard
        {
            get { return isCard; }
            set { isCard = value; }
        }
    }
}
