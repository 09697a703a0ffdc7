/*
 * Bundles lists of discount periods, discounts and discount cards, and gives each list its own
 * nullable merge flag. The constructor sets only the three flags, and the lists must be assigned
 * separately.
 */
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalDiscountInfo")]
    public class ExternalDiscountInfo
    {
        /// <summary>
        /// Each merge flag is a nullable bool, so it can be true, false or unset.
        /// </summary>
        private bool? mergePeriods;
        private List<ExternalDiscountPeriod> periods;
        private bool? mergeDiscounts;
        private List<ExternalDiscount> discounts;
        private bool? mergeDiscountCards;
        private List<ExternalDiscountCard> discountCards;

        public ExternalDiscountInfo()
        {
        }

        /// <summary>
        /// The periods, discounts and discountCards lists stay null until they are assigned.
        /// </summary>
        public ExternalDiscountInfo(bool? mergePeriods, bool? mergeDiscounts, bool? mergeDiscountCards)
        {
            this.mergePeriods = mergePeriods;
            this.mergeDiscounts = mergeDiscounts;
            this.mergeDiscountCards = mergeDiscountCards;
        }

        public bool? MergePeriods { get => mergePeriods; set => mergePeriods = value; }
        public List<ExternalDiscountPeriod> Periods { get => periods; set => periods = value; }
        public bool? MergeDiscounts { get => mergeDiscounts; set => mergeDiscounts = value; }
        public List<ExternalDiscount> Discounts { get => discounts; set => discounts = value; }
        public bool? MergeDiscountCards { get => mergeDiscountCards; set => mergeDiscountCards = value; }
        public List<ExternalDiscountCard> DiscountCards { get => discountCards; set => discountCards = value; }
    }
}
