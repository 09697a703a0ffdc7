/*
 * Models an increase applied to an order, using only the fields inherited from
 * ExternalOrderSumCorrection.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalOrderIncrease")]    
    public class ExternalOrderIncrease : ExternalOrderSumCorrection
    {                        
        /// <summary>
        /// Protected, unlike the public parameterless constructor of ExternalOrderDiscount.
        /// </summary>
        protected ExternalOrderIncrease()
        {
        }

        public ExternalOrderIncrease(bool isManual, bool isAutomatic, string responsibleUser, decimal? discountValue, decimal? discountSum, string discountId, int? discountType) 
            : base(isManual, isAutomatic, responsibleUser, discountValue, discountSum, discountId, discountType)
        {
        }
    }
}
