/*
 * Describes one line of an orders document. A single class carries fields for a sold dish, a
 * payment, a discount, a removal reason and a service fee, and Type holds an ExternalOrderItemType
 * constant naming the kind of line. The constructor copies 28 values straight into fields without
 * checks. CheckNum, OrderServiceType and SoldWishNds are not among its parameters and stay null
 * until their setters run. Every property is a plain get/set pair, so no amount is derived from
 * another: quantity, price, discount, VAT and sums are whatever was stored.
 */
using System;
using Brarovo.Common.Localization;

namespace Brarovo.Data {
    /// <summary>
    /// Позиция документа "Счета".
    /// </summary>
    [Brarovo.Framework.Data.DataClass("ExternalOrderDocumentItem")]
    public class ExternalOrderDocumentItem : ExternalDocumentItem {
        /// <summary>
        /// Creates an item with every field at its default: null for references and nullable
        /// values, and 0 for OrderNumber.
        /// </summary>
        protected ExternalOrderDocumentItem() { }

        /// <summary>
        /// The 28 arguments are assigned strictly by position and many share a type. Swapping, say,
        /// dishPrice and dishSumAfterDiscount (both decimal?) compiles and silently stores the
        /// wrong values.
        /// </summary>
        public ExternalOrderDocumentItem(ExternalOrderItemType type, int orderNumber, Guid? orderId, DateTime? orderClosed, ExternalTypeOfActivity typeOfActivity, ExternalProductItem dish, ExternalProductItem soldWithDish, decimal? dishAmount, decimal? dishPrice, decimal? dishSumAfterDiscount, decimal? dishDiscount, decimal? ndsSum, string removalTypeId, string removalTypeName, string paymentTypeId, string paymentTypeName, decimal? paymentSum, Nullable<bool> isPaymentFiscal, string counteragentCode, string counteragentName, string counteragentTaxpayerId, string counteragentRegistrationNumber, string discountId, string discountName, string serviceFeeId, string serviceFeeName, string cardTypeName, decimal? discountSum) {
            this.type = type;
            this.orderNumber = orderNumber;
            this.orderId = orderId;
            this.orderClosed = orderClosed;
            this.typeOfActivity = typeOfActivity;
            this.dish = dish;
            this.soldWithDish = soldWithDish;
            this.dishAmount = dishAmount;
            this.dishPrice = dishPrice;
            this.dishSumAfterDiscount = dishSumAfterDiscount;
            this.dishDiscount = dishDiscount;
            this.ndsSum = ndsSum;
            this.removalTypeId = removalTypeId;
            this.removalTypeName = removalTypeName;
            this.paymentTypeId = paymentTypeId;
            this.paymentTypeName = paymentTypeName;
            this.paymentSum = paymentSum;
            this.isPaymentFiscal = isPaymentFiscal;
            this.counteragentCode = counteragentCode;
            this.counteragentName = counteragentName;
            this.counteragentTaxpayerId = counteragentTaxpayerId;
            this.counteragentRegistrationNumber = counteragentRegistrationNumber;
            this.discountId = discountId;
            this.discountName = discountName;
            this.serviceFeeId = serviceFeeId;
            this.serviceFeeName = serviceFeeName;
            this.cardTypeName = cardTypeName;
            this.discountSum = discountSum;
        }

        private ExternalOrderItemType type;
        /// <summary>
        /// Non-nullable, unlike orderId, so an item built through the protected constructor reports
        /// order number 0 rather than a missing value.
        /// </summary>
        private int orderNumber;
        private Guid? orderId;
        /// <summary>
        /// Set only through CheckNum; the constructor has no parameter for it, so it is null unless
        /// assigned afterwards.
        /// </summary>
        private string checkNum;
        private DateTime? orderClosed;
        /// <summary>
        /// Holds one of the three ExternalTypeOfActivity instances or null; nothing here checks it
        /// against the item type.
        /// </summary>
        private ExternalTypeOfActivity typeOfActivity;
        /// <summary>
        /// Also outside the constructor, so it stays null until OrderServiceType is set, which is
        /// different from the COMMON constant.
        /// </summary>
        private ExternalOrderServiceType orderServiceType;
        private ExternalProductItem dish;
        /// <summary>
        /// A second product reference kept apart from dish; the two are independent and either may
        /// be null.
        /// </summary>
        private ExternalProductItem soldWithDish;
        private decimal? dishAmount;
        private decimal? dishPrice;
        private decimal? dishSumAfterDiscount;
        private decimal? dishDiscount;
        /// <summary>
        /// Like checkNum, filled only by its setter, so a freshly constructed item has no value
        /// here even when ndsSum was given.
        /// </summary>
        private decimal? soldWishNds;
        private decimal? ndsSum;
        private string removalTypeId;
        private string removalTypeName;
        private string paymentTypeId;
        private string paymentTypeName;
        private decimal? paymentSum;
        /// <summary>
        /// Three states: true, false and null for unknown. A test such as == true treats null the
        /// same as false.
        /// </summary>
        private bool? isPaymentFiscal;
        private string counteragentCode;
        private string counteragentName;
        private string counteragentTaxpayerId;
        private string counteragentRegistrationNumber;
        private string discountId;
        private string discountName;
        private string serviceFeeId;
        private string serviceFeeName;
        private string cardTypeName;
        /// <summary>
        /// Separate from dishDiscount; the two are stored independently and neither is computed
        /// from the other.
        /// </summary>
        private decimal? discountSum;

        /// <summary>
        /// Тип позиции.
        /// </summary>
        public ExternalOrderItemType Type {
            get { return type; }
            set { this.type = value; }
        }
        /// <summary>
        /// Номер счета.
        /// </summary>
        public int OrderNumber {
            get { return orderNumber; }
            set { orderNumber = value; }
        }
        /// <summary>
        /// Id счета.
        /// </summary>
        public Guid? OrderId {
            // Nullable Guid, so an item can have an order number but no order id.
            get { return orderId; }
            set { orderId = value; }
        }
        /// <summary>
        /// Номер чека.
        /// </summary>
        public string CheckNum {
            get { return checkNum; }
            set { checkNum = value; }
        }
        /// <summary>
        /// Дата закрытия счета.
        /// </summary>
        public DateTime? OrderClosed {
            get { return orderClosed; }
            set { orderClosed = value; }
        }
        /// <summary>
        /// Тип заказа.
        /// </summary>
        public ExternalTypeOfActivity TypeOfActivity {
            get { return typeOfActivity; }
            set { this.typeOfActivity = value; }
        }
        /// <summary>
        /// Услуги.
        /// </summary>
        public ExternalOrderServiceType OrderServiceType
        {
            // Null until set, which differs from ExternalOrderServiceType.COMMON; readers see
            // either one.
            get { return orderServiceType; }
            set { this.orderServiceType = value; }
        }
        /// <summary>
        /// Блюдо или предоплата.
        /// </summary>
        public ExternalProductItem Dish {
            get { return dish; }
            set { dish = value; }
        }
        /// <summary>
        /// К какому блюду относится предоплата.
        /// </summary>
        public ExternalProductItem SoldWithDish
        {
            get { return soldWithDish; }
            set { soldWithDish = value; }
        }
        /// <summary>
        /// Количество
        /// </summary>
        public decimal? DishAmount {
            get { return dishAmount; }
            set { dishAmount = value; }
        }

        /// <summary>
        /// Цена
        /// </summary>
        public decimal? DishPrice {
            get { return dishPrice; }
            set { dishPrice = value; }
        }
        /// <summary>
        /// Сумма.
        /// </summary>
        public decimal? DishSumAfterDiscount
        {
            // Stored as given rather than computed, so it need not equal amount times price minus
            // discount; 2 × 150 with a discount of 30 does not force 270 here.
            get { return dishSumAfterDiscount; }
            set { dishSumAfterDiscount = value; }
        }
        /// <summary>
        /// Наценка/скидка
        /// </summary>
        public decimal? DishDiscount {
            get { return dishDiscount; }
            set { dishDiscount = value; }
        }
        /// <summary>
        /// Цена с НДС
        /// </summary>
        public decimal? SoldWishNds
        {
            get { return soldWishNds; }
            set { soldWishNds = value; }
        }

        /// <summary>
        /// НДС
        /// </summary>
        public decimal? NdsSum
        {
            // Independent of SoldWishNds and DishPrice; setting one never updates another.
            get { return ndsSum; }
            set { ndsSum = value; }
        }
        /// <summary>
        /// Код причины удаления
        /// </summary>
        public string RemovalTypeId
        {
            get { return removalTypeId; }
            set { removalTypeId = value; }
        }

        /// <summary>
        /// Название причины удаления
        /// </summary>
        public string RemovalTypeName
        {
            get { return removalTypeName; }
            set { removalTypeName = value; }
        }

        /// <summary>
        /// Код типа оплаты
        /// </summary>
        public string PaymentTypeId
        {
            // Payment fields exist on every item whatever its Type, so on a SALE_ITEM line they
            // may be null or hold values; nothing here clears them.
            get { return paymentTypeId; }
            set { paymentTypeId = value; }
        }

        /// <summary>
        /// Название типа оплаты
        /// </summary>
        public string PaymentTypeName
        {
            get { return paymentTypeName; }
            set { paymentTypeName = value; }
        }
        /// <summary>
        /// Сумма оплаты
        /// </summary>
        public decimal? PaymentSum
        {
            get { return paymentSum; }
            set { paymentSum = value; }
        }

        /// <summary>
        /// Фискальная или нет
        /// </summary>
        public bool? IsPaymentFiscal
        {
            get { return isPaymentFiscal; }
            set { isPaymentFiscal = value; }
        }
        /// <summary>
        /// Код контрагента
        /// </summary>
        public string CounteragentCode
        {
            get { return counteragentCode; }
            set { counteragentCode = value; }
        }

        /// <summary>
        /// Название контрагента
        /// </summary>
        public string CounteragentName
        {
            get { return counteragentName; }
            set { counteragentName = value; }
        }

        /// <summary>
        /// ИНН
        /// </summary>
        public string CounteragentTaxpayerId
        {
            get { return counteragentTaxpayerId; }
            set { counteragentTaxpayerId = value; }
        }
        /// <summary>
        /// Рег.№ 
        /// </summary>
        public string CounteragentRegistrationNumber
        {
            // Free-form string; no format check is made on the registration number or the taxpayer
            // id.
            get { return counteragentRegistrationNumber; }
            set { counteragentRegistrationNumber = value; }
        }
        /// <summary>
        /// Код скидки
        /// </summary>
        public string DiscountId
        {
            get { return discountId; }
            set { discountId = value; }
        }

        /// <summary>
        /// Название скидки
        /// </summary>
        public string DiscountName
        {
            get { return discountName; }
            set { discountName = value; }
        }
        /// <summary>
        /// Код сбора
        /// </summary>
        public string ServiceFeeId
        {
            get { return serviceFeeId; }
            set { serviceFeeId = value; }
        }

        /// <summary>
        /// Название сбора
        /// </summary>
        public string ServiceFeeName
        {
            get { return serviceFeeName; }
            set { serviceFeeName = value; }
        }

        /// <summary>
        /// Название карты
        /// </summary>
        public string CardTypeName
        {
            get { return cardTypeName; }
            set { cardTypeName = value; }
        }

        /// <summary>
        /// Сумма
        /// </summary>
        public decimal? DiscountSum
        {
            // Shares the caption of DishSumAfterDiscount but is a separate field, filled by the
            // last constructor parameter.
            get { return discountSum; }
            set { discountSum = value; }
        }
  }
}
