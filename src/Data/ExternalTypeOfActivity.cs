/*
 * Closed set of three order kinds, built as a class with a private constructor. Each static
 * instance carries a string value and an id. Parse maps the exact string back to the shared
 * instance, VALUES returns all three in declaration order, and NameResId gives a resource key
 * built from the value.
 */
using System;
using Brarovo.Common.Localization;

namespace Brarovo.Data {
    /// <summary>
    /// Тип заказа.
    /// </summary>
    [Brarovo.Framework.Data.DataClass("ExternalTypeOfActivity")]
    [Brarovo.Framework.Data.EnumClass]
    public class ExternalTypeOfActivity : LocalizableName<ExternalTypeOfActivity> {
        /// <summary>
        /// Ids 0 to 2 follow the declaration order; Parse ignores them and matches only the string.
        /// </summary>
        public static readonly ExternalTypeOfActivity RESTAURANT = new ExternalTypeOfActivity("RESTAURANT", 0);
        public static readonly ExternalTypeOfActivity DELIVERY = new ExternalTypeOfActivity("DELIVERY", 1);
        public static readonly ExternalTypeOfActivity TAKEAWAY = new ExternalTypeOfActivity("TAKEAWAY", 2);

        private readonly int id;
        private readonly string value;

        private readonly string nameResId;

        public string _Value
        {
            get { return value; }
        }

        /// <summary>
        /// Парсит значение ExternalTypeOfActivity из строки.
        /// </summary>
        /// <param name="value">Строка, которую нужно привести к ExternalTypeOfActivity.</param>
        /// <exception cref="System.ArgumentException">Если в value не лежит корректное значение.</exception>
        public static ExternalTypeOfActivity Parse(string value) {
            switch (value) {
                case "RESTAURANT": return RESTAURANT;
                case "DELIVERY": return DELIVERY;
                case "TAKEAWAY": return TAKEAWAY;
            }
            // Reached for any string other than the three names, including null, lowercase or
            // padded input; the message ends with the raw value.
            throw new ArgumentException("Undefined enum constant:" + value);
        }
        /// <summary>
        /// Значения перечисления ExternalTypeOfActivity.
        /// </summary>
        public static ExternalTypeOfActivity[] VALUES {
            get {
                // Built anew on each read, so changing the returned array does not affect later
                // calls.
                return new ExternalTypeOfActivity[] {
                    RESTAURANT,
                    DELIVERY,
                    TAKEAWAY
                };
            }
        }

        public override string NameResId
        {
            get { return nameResId; }
        }

        private ExternalTypeOfActivity(string value, int id) : base() {
            this.value = value;
            // TAKEAWAY gives EXTERNALTYPEOFACTIVITY_NAME_TAKEAWAY.
            this.nameResId = "EXTERNALTYPEOFACTIVITY_NAME_" + value;
            this.id = id;
        }


        /// <summary>
        /// @eng Identifier of enum constant
        /// </summary>
        public int Id {
            get { return id; }
        }
    }
}
