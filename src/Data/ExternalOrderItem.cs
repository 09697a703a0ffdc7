/*
 * Holds one line of an order for the data layer: dish id, amount, prices, discount sum, deletion
 * details, tax amounts, product descriptions and a modifier flag. Both constructors set priceSum
 * to 0. The full constructor also fills the dish, money, deletion and tax values and the two
 * flags, and it leaves the item number, links and product strings for setters. ExternalOrder reads
 * IsNdsEnable from each of its items to decide its own IsNdsEnable.
 */
using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalOrderItem")]
    public class ExternalOrderItem {
        /// <summary>
        /// Set by neither constructor, so it is 0 until ItemNumber is assigned.
        /// </summary>
        [HasDefaultValue] private int itemNumber;
        private int dishId;
        private decimal? amount;
        private decimal? price;
        private decimal? sumWithDiscount;
        private int deletionMethodId;
        private bool? deletedWithWriteoff;
        /// <summary>
        /// Both constructors set this to 0, and it is kept apart from price and sumWithDiscount.
        /// </summary>
        [HasDefaultValue] private decimal? priceSum;
        private int? removalId;
        /// <summary>
        /// This field and soldWithDishId are set by neither constructor, so they stay null until
        /// set.
        /// </summary>
        private int? soldWithItemNumber;
        private int? soldWithDishId;
        /// <summary>
        /// Starts false, and the constructors leave it as is.
        /// </summary>
        [HasDefaultValue]
        private bool storno = false;
        /// <summary>
        /// Set by neither constructor, like ndsNet below it; only ndsSum and ndsSumFiscal come from
        /// constructor arguments.
        /// </summary>
        private decimal? soldWishNds;
        private decimal? ndsNet;
        private decimal? ndsSum;
        /// <summary>
        /// The product and cooking-place strings are set only through their setters and are null
        /// until then.
        /// </summary>
        private string productAccountingCategory;
        private string productCode;
        private string productName;
        private string cookingPlaceTypeName;
        private decimal? ndsSumFiscal;
        /// <summary>
        /// Read by ExternalOrder.IsNdsEnable, where one item with this flag set is enough to make
        /// the whole order's flag true.
        /// </summary>
        private bool isNdsEnable;
        private bool isModifier;

        /// <summary>
        /// Leaves every field at its default except priceSum, which is set to 0 so it is not null.
        /// </summary>
        [Obsolete(
            "Although this constructor is public, it is advisable not to call it in C# code, because it is intended for RPC purposes only.")]
        public ExternalOrderItem() {
            priceSum = 0;
        }

        /// <summary>
        /// Stores its arguments as given, nulls included; deletionMethodId and deletedWithWriteoff
        /// are accepted with no check between them.
        /// </summary>
        public ExternalOrderItem(int dishId, decimal? amount, decimal? price, decimal? sumWithDiscount,
                                 int deletionMethodId, bool? deletedWithWriteoff, decimal? ndsSum,
                                 decimal? ndsSumFiscal, bool isNdsEnable, bool isModifier) {
            priceSum = 0;
            this.dishId = dishId;
            this.amount = amount;
            this.price = price;
            this.sumWithDiscount = sumWithDiscount;
            this.deletionMethodId = deletionMethodId;
            this.deletedWithWriteoff = deletedWithWriteoff;
            this.ndsSum = ndsSum;
            this.ndsSumFiscal = ndsSumFiscal;
            this.isNdsEnable = isNdsEnable;
            this.isModifier = isModifier;
        }

        /// <summary>
        /// Уникальный идентификатор заказа, который будет передаваться подсистемами бэк-офиса обратно
        /// </summary>
        public int ItemNumber {
            get { return itemNumber; }
            set { itemNumber = value; }
        }

        public int DishId {
            get { return dishId; }
            set { dishId = value; }
        }

        public decimal? Amount {
            get { return amount; }
            set { amount = value; }
        }

        public decimal? Price {
            get { return price; }
            set { price = value; }
        }

        public decimal? SumWithDiscount {
            get { return sumWithDiscount; }
            set { sumWithDiscount = value; }
        }

        public int DeletionMethodId {
            get { return deletionMethodId; }
            set { deletionMethodId = value; }
        }

        public bool? DeletedWithWriteoff {
            get { return deletedWithWriteoff; }
            set { deletedWithWriteoff = value; }
        }

        public decimal? PriceSum {
            get { return priceSum; }
            set { priceSum = value; }
        }

        public int? RemovalId {
            get { return removalId; }
            set { removalId = value; }
        }

        public int? SoldWithItemNumber {
            get { return soldWithItemNumber; }
            set { soldWithItemNumber = value; }
        }

        public int? SoldWithDishId {
            get { return soldWithDishId; }
            set { soldWithDishId = value; }
        }

        public bool Storno {
            get { return storno; }
            set { storno = value; }
        }

        public decimal? SoldWishNds {
            get { return soldWishNds; }
            set { soldWishNds = value; }
        }

        public decimal? NdsNet {
            get { return ndsNet; }
            set { ndsNet = value; }
        }

        public decimal? NdsSum {
            get { return ndsSum; }
            set { ndsSum = value; }
        }

        public string ProductAccountingCategory {
            get { return productAccountingCategory; }
            set { productAccountingCategory = value; }
        }

        public string ProductCode {
            get { return productCode; }
            set { productCode = value; }
        }

        public string ProductName {
            get { return productName; }
            set { productName = value; }
        }

        public string CookingPlaceTypeName {
            get { return cookingPlaceTypeName; }
            set { cookingPlaceTypeName = value; }
        }

        public decimal? NdsSumFiscal {
            get { return ndsSumFiscal; }
            set { ndsSumFiscal = value; }
        }

        public bool IsNdsEnable {
            get { return isNdsEnable; }
            set { isNdsEnable = value; }
        }

        public bool IsModifier {
            get { return isModifier; }
            set { isModifier = value; }
        }
    }
}
