/*
 * Defines the closed set of field keys for an inventory document as a class with a private
 * constructor and one static readonly instance per key. Each instance keeps its key, a name
 * resource id and a description resource id built by prefixing that key, and a required flag.
 * Parse maps a key string back to its instance, and VALUES returns all instances in declaration
 * order as a new array. Keys must be kept in step across the constant list, the Parse switch and
 * the VALUES array.
 */
using System;
using Brarovo.Common.Localization;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The class inherits from LocalizableName parameterized by itself, overrides its NameResId,
    /// and also implements ILocalizableDescription.
    /// </summary>
    [DataClass(nameof(InventoryField))]
    [EnumClass]
    public class InventoryField : LocalizableName<InventoryField>, ILocalizableDescription
    {
        /// <summary>
        /// Each constant is constructed with required set to false, and its string equals its field
        /// name, which is also the string Parse matches.
        /// </summary>
        public static readonly InventoryField DOC_DATE = new InventoryField("DOC_DATE", false);
        public static readonly InventoryField DOC_NUMBER = new InventoryField("DOC_NUMBER", false);
        public static readonly InventoryField PROCESSED = new InventoryField("PROCESSED", false);
        public static readonly InventoryField DEPARTMENT_ID = new InventoryField("DEPARTMENT_ID", false);
        public static readonly InventoryField DEPARTMENT_NAME = new InventoryField("DEPARTMENT_NAME", false);
        public static readonly InventoryField JUR_PERSON_INN = new InventoryField("JUR_PERSON_INN", false);
        public static readonly InventoryField JUR_PERSON_NAME = new InventoryField("JUR_PERSON_NAME", false);
        public static readonly InventoryField STORE_CODE = new InventoryField("STORE_CODE", false);
        public static readonly InventoryField STORE_NAME = new InventoryField("STORE_NAME", false);
        public static readonly InventoryField PRODUCT_CODE = new InventoryField("PRODUCT_CODE", false);
        public static readonly InventoryField PRODUCT_NAME = new InventoryField("PRODUCT_NAME", false);
        public static readonly InventoryField PRODUCT_ACCOUNT_GROUP_NAME = new InventoryField("PRODUCT_ACCOUNT_GROUP_NAME", false);
        public static readonly InventoryField PRODUCT_ACCOUNT_GROUP_CODE = new InventoryField("PRODUCT_ACCOUNT_GROUP_CODE", false);
        public static readonly InventoryField AMOUNT = new InventoryField("AMOUNT", false);
        public static readonly InventoryField COST_PRICE_BY_UNIT = new InventoryField("COST_PRICE_BY_UNIT", false);
        public static readonly InventoryField COST_PRICE = new InventoryField("COST_PRICE", false);
        public static readonly InventoryField NDS_PRODUCT_PERCENT = new InventoryField("NDS_PRODUCT_PERCENT", false);
        /// <summary>
        /// The shortage and surplus account keys are four distinct instances, and Parse tells them
        /// apart only by exact string.
        /// </summary>
        public static readonly InventoryField ACCOUNT_SHORTAGE_CODE = new InventoryField("ACCOUNT_SHORTAGE_CODE", false);
        public static readonly InventoryField ACCOUNT_SHORTAGE_NAME = new InventoryField("ACCOUNT_SHORTAGE_NAME", false);
        public static readonly InventoryField ACCOUNT_SURPLUS_CODE = new InventoryField("ACCOUNT_SURPLUS_CODE", false);
        public static readonly InventoryField ACCOUNT_SURPLUS_NAME = new InventoryField("ACCOUNT_SURPLUS_NAME", false);
        public static readonly InventoryField PRODUCT_TYPE = new InventoryField("PRODUCT_TYPE", false);
        public static readonly InventoryField PRODUCT_TYPE_NAME = new InventoryField("PRODUCT_TYPE_NAME", false);
        public static readonly InventoryField PRODUCT_OUTER_EAN_CODE = new InventoryField("PRODUCT_OUTER_EAN_CODE", false);
        public static readonly InventoryField MEASURE_UNIT_CODE = new InventoryField("MEASURE_UNIT_CODE", false);
        public static readonly InventoryField MEASURE_UNIT_NAME = new InventoryField("MEASURE_UNIT_NAME", false);
        public static readonly InventoryField DIFF_AMOUNT = new InventoryField("DIFF_AMOUNT", false);
        public static readonly InventoryField DIFF_COST = new InventoryField("DIFF_COST", false);
        public static readonly InventoryField COMMENT = new InventoryField("COMMENT", false);

        /// <summary>
        /// False for every constant in this class.
        /// </summary>
        private readonly bool required;

        /// <summary>
        /// The raw key string, reused as the resource id suffix and as the Parse match text.
        /// </summary>
        private readonly string __value;

        /// <summary>
        /// Precomputed so the getter only returns a stored reference.
        /// </summary>
        private readonly string __nameResId;

        private readonly string __descriptionResId;

        /// <summary>
        /// Being private, the constructor limits instances to the constants above, which lets
        /// callers compare them by reference.
        /// </summary>
        private InventoryField(string __value, bool required)
        {
            this.__value = __value;
            // DIFF_COST yields "INVENTORYFIELD_NAME_DIFF_COST" and
            // "INVENTORYFIELD_DESCRIPTION_DIFF_COST". The prefix separates these from identically
            // named keys such as "COMMENT" in the other field classes.
            this.__nameResId = "INVENTORYFIELD_NAME_" + __value;
            this.__descriptionResId = "INVENTORYFIELD_DESCRIPTION_" + __value;
            this.required = required;
        }

        /// <summary>
        /// Parse returns the matching existing instance for an exact, case-sensitive key. Any other
        /// input, including null, lowercase or padded text, ends in the default branch.
        /// </summary>
        public static InventoryField Parse(string value)
        {
            switch (value)
            {
                case "DOC_DATE":
                    return DOC_DATE;
                case "DOC_NUMBER":
                    return DOC_NUMBER;
                case "PROCESSED":
                    return PROCESSED;
                case "DEPARTMENT_ID":
                    return DEPARTMENT_ID;
                case "DEPARTMENT_NAME":
                    return DEPARTMENT_NAME;
                case "JUR_PERSON_INN":
                    return JUR_PERSON_INN;
                case "JUR_PERSON_NAME":
                    return JUR_PERSON_NAME;
                case "STORE_CODE":
                    return STORE_CODE;
                case "STORE_NAME":
                    return STORE_NAME;
                case "PRODUCT_CODE":
                    return PRODUCT_CODE;
                case "PRODUCT_NAME":
                    return PRODUCT_NAME;
                case "PRODUCT_ACCOUNT_GROUP_NAME":
                    return PRODUCT_ACCOUNT_GROUP_NAME;
                case "PRODUCT_ACCOUNT_GROUP_CODE":
                    return PRODUCT_ACCOUNT_GROUP_CODE;
                case "AMOUNT":
                    return AMOUNT;
                case "COST_PRICE_BY_UNIT":
                    return COST_PRICE_BY_UNIT;
                case "COST_PRICE":
                    return COST_PRICE;
                case "NDS_PRODUCT_PERCENT":
                    return NDS_PRODUCT_PERCENT;
                case "ACCOUNT_SHORTAGE_CODE":
                    return ACCOUNT_SHORTAGE_CODE;
                case "ACCOUNT_SHORTAGE_NAME":
                    return ACCOUNT_SHORTAGE_NAME;
                case "ACCOUNT_SURPLUS_CODE":
                    return ACCOUNT_SURPLUS_CODE;
                case "ACCOUNT_SURPLUS_NAME":
                    return ACCOUNT_SURPLUS_NAME;
                case "PRODUCT_TYPE":
                    return PRODUCT_TYPE;
                case "PRODUCT_TYPE_NAME":
                    return PRODUCT_TYPE_NAME;
                case "PRODUCT_OUTER_EAN_CODE":
                    return PRODUCT_OUTER_EAN_CODE;
                case "MEASURE_UNIT_CODE":
                    return MEASURE_UNIT_CODE;
                case "MEASURE_UNIT_NAME":
                    return MEASURE_UNIT_NAME;
                case "DIFF_AMOUNT":
                    return DIFF_AMOUNT;
                case "DIFF_COST":
                    return DIFF_COST;
                case "COMMENT":
                    return COMMENT;
                default:
                    // Throws ArgumentException with the offending value appended after the colon;
                    // a null value leaves nothing after it.
                    throw new ArgumentException("Undefined enum constant:" + value);
            }
        }

        public static InventoryField[] VALUES
        {
            get
            {
                // A fresh array is created per access, so callers can change their copy freely.
                // The order matches the declarations, from DOC_DATE to COMMENT.
                return
                    new InventoryField[] {
                        DOC_DATE, DOC_NUMBER, PROCESSED, DEPARTMENT_ID, DEPARTMENT_NAME, JUR_PERSON_INN,
                        JUR_PERSON_NAME, STORE_CODE, STORE_NAME, PRODUCT_CODE, PRODUCT_NAME, PRODUCT_ACCOUNT_GROUP_NAME,
                        PRODUCT_ACCOUNT_GROUP_CODE, AMOUNT, COST_PRICE_BY_UNIT, COST_PRICE, NDS_PRODUCT_PERCENT,
                        ACCOUNT_SHORTAGE_CODE, ACCOUNT_SHORTAGE_NAME, ACCOUNT_SURPLUS_CODE, ACCOUNT_SURPLUS_NAME,
                        PRODUCT_TYPE, PRODUCT_TYPE_NAME, PRODUCT_OUTER_EAN_CODE, MEASURE_UNIT_CODE, MEASURE_UNIT_NAME,
                        DIFF_AMOUNT, DIFF_COST, COMMENT
                    };
            }
        }

        /// <summary>
        /// Returns the stored key, for example "DIFF_AMOUNT", which Parse turns back into this
        /// instance.
        /// </summary>
        public string _Value
        {
            get { return __value; }
        }

        /// <summary>
        /// Overrides the base member with the name resource id built in the constructor.
        /// </summary>
        public override string NameResId
        {
            get { return __nameResId; }
        }

        /// <summary>
        /// Returns the description resource id built in the constructor.
        /// </summary>
        public string DescriptionResId
        {
            get { return __descriptionResId; }
        }

        /// <summary>
        /// Returns false for all constants declared here.
        /// </summary>
        public bool Required
        {
            get { return required; }
        }

    }
}
