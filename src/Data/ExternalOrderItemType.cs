/*
 * Closed set of order line kinds built as a class. Because the constructor is private, the five
 * static instances, each with a string value and an integer id, are the only objects that can
 * exist. Parse maps an exact string back to the shared instance, VALUES lists all five, and
 * NameResId gives a resource key built from the value.
 */
using System;
using Brarovo.Common.Localization;

namespace Brarovo.Data {
    /// <summary>
    /// Тип позиции документа "Счета".
    /// </summary>
    [Brarovo.Framework.Data.DataClass("ExternalOrderItemType")]
    [Brarovo.Framework.Data.EnumClass]
    public class ExternalOrderItemType : LocalizableName<ExternalOrderItemType> {
        /// <summary>
        /// Ids run from 1 to 5. Parse does not use them and matches only on the string value.
        /// </summary>
        public static readonly ExternalOrderItemType SALE_ITEM = new ExternalOrderItemType("SALE_ITEM", 1);
        public static readonly ExternalOrderItemType PAYMENT_ITEM = new ExternalOrderItemType("PAYMENT_ITEM", 2);
        public static readonly ExternalOrderItemType DISCOUNT_ITEM = new ExternalOrderItemType("DISCOUNT_ITEM", 3);
        public static readonly ExternalOrderItemType WRITOFF_ITEM = new ExternalOrderItemType("WRITOFF_ITEM", 4);
        public static readonly ExternalOrderItemType SERVICE_FEE = new ExternalOrderItemType("SERVICE_FEE", 5);

        private readonly int id;
        private readonly string value;

        private readonly string nameResId;

        public string _Value
        {
            get { return value; }
        }

        /// <summary>
        /// Парсит значение ExternalOrderItemType из строки.
        /// </summary>
        /// <param name="value">Строка, которую нужно привести к ExternalOrderItemType.</param>
        /// <exception cref="System.ArgumentException">Если в value не лежит корректное значение.</exception>
        public static ExternalOrderItemType Parse(string value) {
            // Matching is exact and case-sensitive: "sale_item" or " SALE_ITEM" fails, and null
            // matches no case and reaches the throw.
            switch (value) {
                case "SALE_ITEM": return SALE_ITEM;
                case "PAYMENT_ITEM": return PAYMENT_ITEM;
                case "DISCOUNT_ITEM": return DISCOUNT_ITEM;
                case "WRITOFF_ITEM": return WRITOFF_ITEM;
                case "SERVICE_FEE": return SERVICE_FEE;
            }
            // Every known value returns inside the switch, so reaching this line means the string
            // is unknown. The message ends with the raw input, which is empty for null.
            throw new ArgumentException("Undefined enum constant:" + value);
        }
        /// <summary>
        /// Значения перечисления ExternalOrderItemType.
        /// </summary>
        public static ExternalOrderItemType[] VALUES {
            get {
                // A new array on each call, so callers may change it without touching the
                // constants, at the cost of one allocation per read.
                return new ExternalOrderItemType[] {
                    SALE_ITEM,
                    PAYMENT_ITEM,
                    DISCOUNT_ITEM,
                    WRITOFF_ITEM,
                    SERVICE_FEE
                };
            }
        }

        public override string NameResId
        {
            get { return nameResId; }
        }

        private ExternalOrderItemType(string value, int id) : base() {
            this.value = value;
            // For SALE_ITEM this yields EXTERNALORDERITEMTYPE_NAME_SALE_ITEM.
            this.nameResId = "EXTERNALORDERITEMTYPE_NAME_" + value;
            this.id = id;
        }


        public int Id {
            get { return id; }
        }
    }
}
