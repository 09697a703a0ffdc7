/*
 * Describes one discount: its identifiers and names, a nullable value, a period reference, a type
 * and mask, flags for how it may be applied, per-category values, ignored product categories and a
 * minimum order sum. ExternalDiscountInfo gathers these into a list, and ExternalDiscountCard
 * refers to a discount through a DiscountId string. None of these links is checked here.
 */
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalDiscount")]
    public class ExternalDiscount
    {
        private string discountId;
        private string name;
        private string checkName;
        private decimal? discountValue;
        private string discountPeriodId;
        private bool? deleted;
        /// <summary>
        /// Unlike most flags here, this is a non-nullable int, so an unset type reads as 0.
        /// </summary>
        private int discountType;
        private string mask;
        private bool? isManual;
        private bool? isCard;
        private bool? isAutomatic;
        private bool? isCombinable;
        /// <summary>
        /// Maps a category key to a decimal. It stays null unless it is assigned, because no
        /// constructor creates it.
        /// </summary>
        private Dictionary<string, decimal> discountByCategory;
        private int? categorisedDiscountImportType;
        /// <summary>
        /// Stays null unless it is assigned. Duplicate entries are allowed because it is a List.
        /// </summary>
        private List<int> ignoredProductCategories;
        private bool? canBeAppliedSelectively;
        private decimal? minOrderSum;

        /// <summary>
        /// Leaves every reference and nullable field null and discountType at 0.
        /// </summary>
        public ExternalDiscount()
        {
        }

        /// <summary>
        /// Sets eleven of the seventeen fields. isManual, isCard, isAutomatic, isCombinable,
        /// discountByCategory and ignoredProductCategories stay null until they are set through
        /// their properties.
        /// </summary>
        public ExternalDiscount(string discountId, string name, string checkName, decimal? discountValue, string discountPeriodId, bool? deleted, int discountType, string mask, int? categorisedDiscountImportType, bool? canBeAppliedSelectively, decimal? minOrderSum)
        {
            this.discountId = discountId;
            this.name = name;
            this.checkName = checkName;
            this.discountValue = discountValue;
            this.discountPeriodId = discountPeriodId;
            this.deleted = deleted;
            this.discountType = discountType;
            this.mask = mask;
            this.categorisedDiscountImportType = categorisedDiscountImportType;
            this.canBeAppliedSelectively = canBeAppliedSelectively;
            this.minOrderSum = minOrderSum;
        }

        public string DiscountId { get => discountId; set => discountId = value; }
        public string Name { get => name; set => name = value; }
        public string CheckName { get => checkName; set => checkName = value; }
        public decimal? DiscountValue { get => discountValue; set => discountValue = value; }
        public string DiscountPeriodId { get => discountPeriodId; set => discountPeriodId = value; }
        public bool? Deleted { get => deleted; set => deleted = value; }
        public int DiscountType { get => discountType; set => discountType = value; }
        public string Mask { get => mask; set => mask = value; }
        public bool? IsManual { get => isManual; set => isManual = value; }
        public bool? IsCard { get => isCard; set => isCard = value; }
        public bool? IsAutomatic { get => isAutomatic; set => isAutomatic = value; }
        public bool? IsCombinable { get => isCombinable; set => isCombinable = value; }
        public Dictionary<string, decimal> DiscountByCategory { get => discountByCategory; set => discountByCategory = value; }
        public int? CategorisedDiscountImportType { get => categorisedDiscountImportType; set => categorisedDiscountImportType = value; }
        public List<int> IgnoredProductCategories { get => ignoredProductCategories; set => ignoredProductCategories = value; }
        public bool? CanBeAppliedSelectively { get => canBeAppliedSelectively; set => canBeAppliedSelectively = value; }
        public decimal? MinOrderSum { get => minOrderSum; set => minOrderSum = value; }
    }
}
