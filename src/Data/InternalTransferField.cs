/*
 * Defines the closed set of field keys for an internal transfer, using the same pattern as the
 * other field classes: a private constructor, one static readonly instance per key, and two
 * resource ids derived from each key. Several keys come in pairs with and without a "_FROM"
 * marker, such as DEPARTMENT_ID_FROM and DEPARTMENT_ID, and each member of a pair is a separate
 * instance. Parse converts a key string to its instance, and VALUES returns a fresh array of all
 * instances in declaration order. Adding a key means updating the constants, the Parse switch and
 * the VALUES array together.
 */
using System;
using Brarovo.Common.Localization;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// NameResId overrides the LocalizableName base, and DescriptionResId is exposed alongside the
    /// ILocalizableDescription interface this class implements.
    /// </summary>
    [DataClass(nameof(InternalTransferField))]
    [EnumClass]
    public class InternalTransferField : LocalizableName<InternalTransferField>, ILocalizableDescription
    {
        /// <summary>
        /// All constants are built with required set to false. Each constructor string must match
        /// the field name and its case in Parse, or the Parse round trip breaks.
        /// </summary>
        public static readonly InternalTransferField DOC_DATE = new InternalTransferField("DOC_DATE", false);
        public static readonly InternalTransferField DOC_NUMBER = new InternalTransferField("DOC_NUMBER", false);
        public static readonly InternalTransferField PROCESSED = new InternalTransferField("PROCESSED", false);
        /// <summary>
        /// The marker sits at the end in "DEPARTMENT_ID_FROM" but in the middle of
        /// "STORE_FROM_CODE". Callers that build keys from parts must use the exact spellings shown
        /// here.
        /// </summary>
        public static readonly InternalTransferField DEPARTMENT_ID_FROM = new InternalTransferField("DEPARTMENT_ID_FROM", false);
        public static readonly InternalTransferField DEPARTMENT_NAME_FROM = new InternalTransferField("DEPARTMENT_NAME_FROM", false);
        public static readonly InternalTransferField JUR_PERSON_INN_FROM = new InternalTransferField("JUR_PERSON_INN_FROM", false);
        public static readonly InternalTransferField JUR_PERSON_NAME_FROM = new InternalTransferField("JUR_PERSON_NAME_FROM", false);
        public static readonly InternalTransferField STORE_FROM_CODE = new InternalTransferField("STORE_FROM_CODE", false);
        public static readonly InternalTransferField STORE_FROM_NAME = new InternalTransferField("STORE_FROM_NAME", false);
        public static readonly InternalTransferField DEPARTMENT_ID = new InternalTransferField("DEPARTMENT_ID", false);
        public static readonly InternalTransferField DEPARTMENT_NAME = new InternalTransferField("DEPARTMENT_NAME", false);
        public static readonly InternalTransferField JUR_PERSON_INN = new InternalTransferField("JUR_PERSON_INN", false);
        public static readonly InternalTransferField JUR_PERSON_NAME = new InternalTransferField("JUR_PERSON_NAME", false);
        public static readonly InternalTransferField STORE_CODE = new InternalTransferField("STORE_CODE", false);
        public static readonly InternalTransferField STORE_NAME = new InternalTransferField("STORE_NAME", false);
        public static readonly InternalTransferField PRODUCT_CODE = new InternalTransferField("PRODUCT_CODE", false);
        public static readonly InternalTransferField PRODUCT_NAME = new InternalTransferField("PRODUCT_NAME", false);
        public static readonly InternalTransferField PRODUCT_ACCOUNT_GROUP_NAME = new InternalTransferField("PRODUCT_ACCOUNT_GROUP_NAME", false);
        public static readonly InternalTransferField PRODUCT_ACCOUNT_GROUP_CODE = new InternalTransferField("PRODUCT_ACCOUNT_GROUP_CODE", false);
        public static readonly InternalTransferField AMOUNT = new InternalTransferField("AMOUNT", false);
        public static readonly InternalTransferField COST_PRICE_BY_UNIT = new InternalTransferField("COST_PRICE_BY_UNIT", false);
        public static readonly InternalTransferField COST_PRICE = new InternalTransferField("COST_PRICE", false);
        public static readonly InternalTransferField NDS_PRODUCT_PERCENT = new InternalTransferField("NDS_PRODUCT_PERCENT", false);
        public static readonly InternalTransferField PRODUCT_TYPE = new InternalTransferField("PRODUCT_TYPE", false);
        public static readonly InternalTransferField PRODUCT_TYPE_NAME = new InternalTransferField("PRODUCT_TYPE_NAME", false);
        public static readonly InternalTransferField PRODUCT_OUTER_EAN_CODE = new InternalTransferField("PRODUCT_OUTER_EAN_CODE", false);
        public static readonly InternalTransferField MEASURE_UNIT_CODE = new InternalTransferField("MEASURE_UNIT_CODE", false);
        public static readonly InternalTransferField MEASURE_UNIT_NAME = new InternalTransferField("MEASURE_UNIT_NAME", false);
        public static readonly InternalTransferField CONCEPTION_NAME = new InternalTransferField("CONCEPTION_NAME", false);
        public static readonly InternalTransferField CONCEPTION_CODE = new InternalTransferField("CONCEPTION_CODE", false);
        public static readonly InternalTransferField COMMENT = new InternalTransferField("COMMENT", false);

        /// <summary>
        /// Never true for any instance declared in this class.
        /// </summary>
        private readonly bool required;

        /// <summary>
        /// Holds the key exactly as written, which is also the string Parse compares against.
        /// </summary>
        private readonly string __value;

        /// <summary>
        /// Computed once per instance, so the property getter does no string work.
        /// </summary>
        private readonly string __nameResId;

        private readonly string __descriptionResId;

        /// <summary>
        /// Because the constructor is private, the only instances are the constants above, so a
        /// parsed value can be compared with == against them.
        /// </summary>
        private InternalTransferField(string __value, bool required)
        {
            this.__value = __value;
            // For DEPARTMENT_ID_FROM this produces "INTERNALTRANSFERFIELD_NAME_DEPARTMENT_ID_FROM"
            // and "INTERNALTRANSFERFIELD_DESCRIPTION_DEPARTMENT_ID_FROM". The same key in another
            // field class gets a different prefix, so the resource ids never collide.
            this.__nameResId = "INTERNALTRANSFERFIELD_NAME_" + __value;
            this.__descriptionResId = "INTERNALTRANSFERFIELD_DESCRIPTION_" + __value;
            this.required = required;
        }

        /// <summary>
        /// Parse looks up the existing instance for an exact, case-sensitive key and never creates
        /// a new object. Shared keys like "DOC_DATE" return this class's instance, not the one of
        /// the same name in another field class.
        /// </summary>
        public static InternalTransferField Parse(string value)
        {
            // Whole-string matching keeps "DEPARTMENT_ID" and "DEPARTMENT_ID_FROM" apart; a prefix
            // or partial match would confuse them.
            switch (value)
            {
                case "DOC_DATE":
                    return DOC_DATE;
                case "DOC_NUMBER":
                    return DOC_NUMBER;
                case "PROCESSED":
                    return PROCESSED;
                case "DEPARTMENT_ID_FROM":
                    return DEPARTMENT_ID_FROM;
                case "DEPARTMENT_NAME_FROM":
                    return DEPARTMENT_NAME_FROM;
                case "JUR_PERSON_INN_FROM":
                    return JUR_PERSON_INN_FROM;
                case "JUR_PERSON_NAME_FROM":
                    return JUR_PERSON_NAME_FROM;
                case "STORE_FROM_CODE":
                    return STORE_FROM_CODE;
                case "STORE_FROM_NAME":
                    return STORE_FROM_NAME;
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
                case "CONCEPTION_NAME":
                    return CONCEPTION_NAME;
                case "CONCEPTION_CODE":
                    return CONCEPTION_CODE;
                case "COMMENT":
                    return COMMENT;
                default:
                    // Reached for null, empty, differently cased or unknown strings, so callers
                    // handling external input need to catch ArgumentException.
                    throw new ArgumentException("Undefined enum constant:" + value);
            }
        }

        public static InternalTransferField[] VALUES
        {
            get
            {
                // A new array is allocated on each access, so modifying the returned array cannot
                // reorder or replace the shared constants. Its order follows the declarations,
                // from DOC_DATE through COMMENT.
                return
                    new InternalTransferField[] {
                        DOC_DATE, DOC_NUMBER, PROCESSED, DEPARTMENT_ID_FROM, DEPARTMENT_NAME_FROM,
                        JUR_PERSON_INN_FROM, JUR_PERSON_NAME_FROM, STORE_FROM_CODE, STORE_FROM_NAME, DEPARTMENT_ID,
                        DEPARTMENT_NAME, JUR_PERSON_INN, JUR_PERSON_NAME, STORE_CODE, STORE_NAME, PRODUCT_CODE,
                        PRODUCT_NAME, PRODUCT_ACCOUNT_GROUP_NAME, PRODUCT_ACCOUNT_GROUP_CODE, AMOUNT, COST_PRICE_BY_UNIT,
                        COST_PRICE, NDS_PRODUCT_PERCENT, PRODUCT_TYPE, PRODUCT_TYPE_NAME, PRODUCT_OUTER_EAN_CODE,
                        MEASURE_UNIT_CODE, MEASURE_UNIT_NAME, CONCEPTION_NAME, CONCEPTION_CODE, COMMENT
                    };
            }
        }

        /// <summary>
        /// Returns the stored key, for example "COST_PRICE_BY_UNIT". Parse maps it back to the same
        /// instance.
        /// </summary>
        public string _Value
        {
            get { return __value; }
        }

        /// <summary>
        /// Overrides the base member to return the precomputed name resource id.
        /// </summary>
        public override string NameResId
        {
            get { return __nameResId; }
        }

        /// <summary>
        /// Returns the precomputed description resource id.
        /// </summary>
        public string DescriptionResId
        {
            get { return __descriptionResId; }
        }

        public bool Required
        {
            // Returns false for every constant this class declares.
            get { return required; }
        }

    }
}
