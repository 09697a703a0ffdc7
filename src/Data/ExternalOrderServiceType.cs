/*
 * Closed set of three order service kinds, built like the other enum classes here. It has a
 * private constructor, static instances carrying a string value and a numeric id, Parse from the
 * exact string, VALUES as a fresh array, and a resource key derived from the value.
 */
using System;
using Brarovo.Common.Localization;

namespace Brarovo.Data {
    /// <summary>
    /// Тип Услуги.
    /// </summary>
    [Brarovo.Framework.Data.DataClass("ExternalOrderServiceType")]
    [Brarovo.Framework.Data.EnumClass]
    public class ExternalOrderServiceType : LocalizableName<ExternalOrderServiceType>
    {
        /// <summary>
        /// Ids start at 0 here, whereas ExternalOrderItemType starts at 1, so an id of 0 is COMMON
        /// rather than an absent value.
        /// </summary>
        public static readonly ExternalOrderServiceType COMMON = new ExternalOrderServiceType("COMMON", 0);
        public static readonly ExternalOrderServiceType DELIVERY_BY_COURIER = new ExternalOrderServiceType("DELIVERY_BY_COURIER", 1);
        public static readonly ExternalOrderServiceType DELIVERY_PICKUP = new ExternalOrderServiceType("DELIVERY_PICKUP", 2);

        private readonly int id;
        private readonly string value;

        private readonly string nameResId;

        public string _Value
        {
            get { return value; }
        }

        /// <summary>
        /// Парсит значение ExternalOrderServiceType из строки.
        /// </summary>
        /// <param name="value">Строка, которую нужно привести к ExternalOrderServiceType.</param>
        /// <exception cref="System.ArgumentException">Если в value не лежит корректное значение.</exception>
        public static ExternalOrderServiceType Parse(string value)
        {
            // Exact, case-sensitive match; null or "Common" falls through to the throw.
            switch (value)
            {
                case "COMMON": return COMMON;
                case "DELIVERY_BY_COURIER": return DELIVERY_BY_COURIER;
                case "DELIVERY_PICKUP": return DELIVERY_PICKUP;
            }
            throw new ArgumentException("Undefined enum constant:" + value);
        }
        /// <summary>
        /// Значения перечисления ExternalOrderServiceType.
        /// </summary>
        public static ExternalOrderServiceType[] VALUES
        {
            get
            {
                // The order matches the declarations and the ids, so VALUES[i].Id equals i for all
                // three.
                return new ExternalOrderServiceType[] {
                    COMMON,
                    DELIVERY_BY_COURIER,
                    DELIVERY_PICKUP
                };
            }
        }

        public override string NameResId
        {
            get { return nameResId; }
        }

        private ExternalOrderServiceType(string value, int id) : base()
        {
            this.value = value;
            // DELIVERY_PICKUP becomes EXTERNALORDERSERVICETYPE_NAME_DELIVERY_PICKUP.
            this.nameResId = "EXTERNALORDERSERVICETYPE_NAME_" + value;
            this.id = id;
        }


        /// <summary>
        /// @eng Identifier of enum constant
        /// </summary>
        public int Id
        {
            get { return id; }
        }

    }
}
