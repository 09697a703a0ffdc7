/*
 * Models a closed set of outgoing-invoice field identifiers as a class of singleton instances
 * rather than a C# enum, so each member carries its own identifier string, two localization
 * resource keys and a required flag. The private constructor means the static readonly fields are
 * the only instances, so callers can compare fields by reference. Parse turns a stored string back
 * into one of those instances, VALUES hands out every instance in declaration order, and the
 * properties at the end expose the per-instance data. A new field must go into the declarations,
 * the Parse switch and the VALUES array together for the three to stay consistent.
 */
using System;
using Brarovo.Common.Localization;
using NS_DATA = Brarovo.Framework.Data;


namespace Brarovo.Data
{
    /// <summary>
    /// Instances come only from the static field initializers below, and the string passed to each
    /// constructor is identical to the field's own name, which is what lets Parse and _Value
    /// round-trip.
    /// </summary>
    [NS_DATA.DataClass("OutgoingInvoiceField")]
    [NS_DATA.EnumClass]
    public class OutgoingInvoiceField : LocalizableName<OutgoingInvoiceField>, ILocalizableDescription
    {
        /// <summary>
        /// Set once in the constructor; every constant declared in this class passes false, so
        /// Required reports false for all of them.
        /// </summary>
        private readonly bool required;


        /// <summary>
        /// Static field initializers run in textual order before any static member of the class is
        /// first used, so all of these instances exist before outside code can reach them.
        /// </summary>
        public static readonly OutgoingInvoiceField DOC_DATE = new OutgoingInvoiceField("DOC_DATE", false);
        public static readonly OutgoingInvoiceField DOC_NUMBER = new OutgoingInvoiceField("DOC_NUMBER", false);
        public static readonly OutgoingInvoiceField PROCESSED = new OutgoingInvoiceField("PROCESSED", false);

        public static readonly OutgoingInvoiceField STORE_CODE = new OutgoingInvoiceField("STORE_CODE", false);
        public static readonly OutgoingInvoiceField STORE_NAME = new OutgoingInvoiceField("STORE_NAME", false);

        public static readonly OutgoingInvoiceField PRODUCT_CODE = new OutgoingInvoiceField("PRODUCT_CODE", false);
        public static readonly OutgoingInvoiceField PRODUCT_NAME = new OutgoingInvoiceField("PRODUCT_NAME", false);
        public static readonly OutgoingInvoiceField PRODUCT_ACCOUNT_GROUP_NAME = new OutgoingInvoiceField("PRODUCT_ACCOUNT_GROUP_NAME", false);
        public static readonly OutgoingInvoiceField PRODUCT_ACCOUNT_GROUP_CODE = new OutgoingInvoiceField("PRODUCT_ACCOUNT_GROUP_CODE", false);
        /// <summary>
        /// Quantity, price, sum, tax and cost columns are plain identifiers like the rest; nothing
        /// here attaches a numeric type or format to them.
        /// </summary>
        public static readonly OutgoingInvoiceField AMOUNT = new OutgoingInvoiceField("AMOUNT", false);
        public static readonly OutgoingInvoiceField PRICE_WITH_NDS = new OutgoingInvoiceField("PRICE_WITH_NDS", false);
        public static readonly OutgoingInvoiceField SUM_WITH_NDS = new OutgoingInvoiceField("SUM_WITH_NDS", false);
        public static readonly OutgoingInvoiceField NDS = new OutgoingInvoiceField("NDS", false);
        public static readonly OutgoingInvoiceField NDS_PERCENT = new OutgoingInvoiceField("NDS_PERCENT", false);
        public static readonly OutgoingInvoiceField COST_PRICE_BY_UNIT = new OutgoingInvoiceField("COST_PRICE_BY_UNIT", false);
        public static readonly OutgoingInvoiceField COST_PRICE = new OutgoingInvoiceField("COST_PRICE", false);
        public static readonly OutgoingInvoiceField NDS_PRODUCT_PERCENT = new OutgoingInvoiceField("NDS_PRODUCT_PERCENT", false);

        public static readonly OutgoingInvoiceField DEPARTMENT_ID = new OutgoingInvoiceField("DEPARTMENT_ID", false);
        public static readonly OutgoingInvoiceField DEPARTMENT_NAME = new OutgoingInvoiceField("DEPARTMENT_NAME", false);

        public static readonly OutgoingInvoiceField JUR_PERSON_INN = new OutgoingInvoiceField("JUR_PERSON_INN", false);
        public static readonly OutgoingInvoiceField JUR_PERSON_NAME = new OutgoingInvoiceField("JUR_PERSON_NAME", false);

        public static readonly OutgoingInvoiceField OPERATION_TYPE = new OutgoingInvoiceField("OPERATION_TYPE", false);
        public static readonly OutgoingInvoiceField OPERATION_TYPE_NAME = new OutgoingInvoiceField("OPERATION_TYPE_NAME", false);

        public static readonly OutgoingInvoiceField WRITEOFF_TYPE = new OutgoingInvoiceField("WRITEOFF_TYPE", false);
        public static readonly OutgoingInvoiceField WRITEOFF_TYPE_NAME = new OutgoingInvoiceField("WRITEOFF_TYPE_NAME", false);

        public static readonly OutgoingInvoiceField REVENUE_ACCOUNT_CODE = new OutgoingInvoiceField("REVENUE_ACCOUNT_CODE", false);
        public static readonly OutgoingInvoiceField REVENUE_ACCOUNT_NAME = new OutgoingInvoiceField("REVENUE_ACCOUNT_NAME", false);
        public static readonly OutgoingInvoiceField WRITEOFF_ACCOUNT_CODE = new OutgoingInvoiceField("WRITEOFF_ACCOUNT_CODE", false);
        public static readonly OutgoingInvoiceField WRITEOFF_ACCOUNT_NAME = new OutgoingInvoiceField("WRITEOFF_ACCOUNT_NAME", false);

        public static readonly OutgoingInvoiceField CUSTOMER_INN = new OutgoingInvoiceField("CUSTOMER_INN", false);
        public static readonly OutgoingInvoiceField CUSTOMER_CODE = new OutgoingInvoiceField("CUSTOMER_CODE", false);
        public static readonly OutgoingInvoiceField CUSTOMER_NAME = new OutgoingInvoiceField("CUSTOMER_NAME", false);

        public static readonly OutgoingInvoiceField PRODUCT_TYPE = new OutgoingInvoiceField("PRODUCT_TYPE", false);
        public static readonly OutgoingInvoiceField PRODUCT_TYPE_NAME = new OutgoingInvoiceField("PRODUCT_TYPE_NAME", false);
        public static readonly OutgoingInvoiceField PRODUCT_OUTER_EAN_CODE = new OutgoingInvoiceField("PRODUCT_OUTER_EAN_CODE", false);
        public static readonly OutgoingInvoiceField TARGET_DISH_CODE = new OutgoingInvoiceField("TARGET_DISH_CODE", false);
        public static readonly OutgoingInvoiceField TARGET_DISH_NAME = new OutgoingInvoiceField("TARGET_DISH_NAME", false);
        public static readonly OutgoingInvoiceField TARGET_DISH_OUTER_EAN_CODE = new OutgoingInvoiceField("TARGET_DISH_OUTER_EAN_CODE", false);
        public static readonly OutgoingInvoiceField MEASURE_UNIT_CODE = new OutgoingInvoiceField("MEASURE_UNIT_CODE", false);
        public static readonly OutgoingInvoiceField MEASURE_UNIT_NAME = new OutgoingInvoiceField("MEASURE_UNIT_NAME", false);

        public static readonly OutgoingInvoiceField CONCEPTION_NAME = new OutgoingInvoiceField("CONCEPTION_NAME", false);
        public static readonly OutgoingInvoiceField CONCEPTION_CODE = new OutgoingInvoiceField("CONCEPTION_CODE", false);

        public static readonly OutgoingInvoiceField CUSTOMER_STORE_NAME = new OutgoingInvoiceField("CUSTOMER_STORE_NAME", false);
        public static readonly OutgoingInvoiceField CUSTOMER_STORE_CODE = new OutgoingInvoiceField("CUSTOMER_STORE_CODE", false);

        public static readonly OutgoingInvoiceField USER_CODE = new OutgoingInvoiceField("USER_CODE", false);
        public static readonly OutgoingInvoiceField USER_NAME = new OutgoingInvoiceField("USER_NAME", false);


        public static readonly OutgoingInvoiceField TARGET_DISH_ACCOUNTING_CATEGORY_CODE = new OutgoingInvoiceField("TARGET_DISH_ACCOUNTING_CATEGORY_CODE", false);
        public static readonly OutgoingInvoiceField TARGET_DISH_ACCOUNTING_CATEGORY_NAME = new OutgoingInvoiceField("TARGET_DISH_ACCOUNTING_CATEGORY_NAME", false);

        public static readonly OutgoingInvoiceField COMMENT = new OutgoingInvoiceField("COMMENT", false);

        /// <summary>
        /// The identifier text supplied at construction; it is exactly what Parse matches and
        /// _Value returns, e.g. "AMOUNT" for AMOUNT.
        /// </summary>
        private readonly string __value;

        /// <summary>
        /// Both resource keys are built once per instance in the constructor, so reading NameResId
        /// or DescriptionResId does no string work.
        /// </summary>
        private readonly string __nameResId;
        private readonly string __descriptionResId;
        
        /// <summary>
        /// Private, so no code outside this class can create another field; the value is stored
        /// verbatim and also used as the suffix of the two resource keys.
        /// </summary>
        private OutgoingInvoiceField(string __value, bool required) : base()
        {
            this.__value = __value;
            // Example: for NDS_PERCENT the name key becomes
            // "OUTGOINGINVOICEFIELD_NAME_NDS_PERCENT" and the next line makes the description key
            // "OUTGOINGINVOICEFIELD_DESCRIPTION_NDS_PERCENT".
            this.__nameResId = "OUTGOINGINVOICEFIELD_NAME_" + __value;
            this.__descriptionResId = "OUTGOINGINVOICEFIELD_DESCRIPTION_" + __value;
            this.required = required;
        }

        /// <summary>
        /// Maps a stored identifier back to its singleton by exact, case-sensitive match:
        /// Parse("AMOUNT") returns the AMOUNT instance itself, while Parse("amount") or Parse("
        /// AMOUNT") throws. Because it returns the existing static field, Parse(f._Value) yields f
        /// for every constant declared here.
        /// </summary>
        public static OutgoingInvoiceField Parse(string value)
        {
            switch (value)
            {
                case "DOC_DATE":    return DOC_DATE;
                case "DOC_NUMBER":    return DOC_NUMBER;
                case "PROCESSED":    return PROCESSED;

                case "STORE_CODE":    return STORE_CODE;
                case "STORE_NAME":    return STORE_NAME;

                case "PRODUCT_CODE":    return PRODUCT_CODE;
                case "PRODUCT_NAME":    return PRODUCT_NAME;
                case "PRODUCT_ACCOUNT_GROUP_NAME":    return PRODUCT_ACCOUNT_GROUP_NAME;
                case "PRODUCT_ACCOUNT_GROUP_CODE":    return PRODUCT_ACCOUNT_GROUP_CODE;
                case "AMOUNT":    return AMOUNT;
                case "PRICE_WITH_NDS":    return PRICE_WITH_NDS;
                case "SUM_WITH_NDS":    return SUM_WITH_NDS;
                case "NDS":    return NDS;
                case "NDS_PERCENT":    return NDS_PERCENT;
                case "COST_PRICE_BY_UNIT":    return COST_PRICE_BY_UNIT;
                case "COST_PRICE":    return COST_PRICE;
                case "NDS_PRODUCT_PERCENT":    return NDS_PRODUCT_PERCENT;

                case "DEPARTMENT_ID":    return DEPARTMENT_ID;
                case "DEPARTMENT_NAME":    return DEPARTMENT_NAME;

                case "JUR_PERSON_INN":    return JUR_PERSON_INN;
                case "JUR_PERSON_NAME":    return JUR_PERSON_NAME;

                case "OPERATION_TYPE":    return OPERATION_TYPE;
                case "OPERATION_TYPE_NAME":    return OPERATION_TYPE_NAME;

                case "WRITEOFF_TYPE":    return WRITEOFF_TYPE;
                case "WRITEOFF_TYPE_NAME":    return WRITEOFF_TYPE_NAME;

                case "REVENUE_ACCOUNT_CODE":    return REVENUE_ACCOUNT_CODE;
                case "REVENUE_ACCOUNT_NAME":    return REVENUE_ACCOUNT_NAME;
                case "WRITEOFF_ACCOUNT_CODE":    return WRITEOFF_ACCOUNT_CODE;
                case "WRITEOFF_ACCOUNT_NAME":    return WRITEOFF_ACCOUNT_NAME;

                case "CUSTOMER_INN":    return CUSTOMER_INN;
                case "CUSTOMER_CODE":    return CUSTOMER_CODE;
                case "CUSTOMER_NAME":    return CUSTOMER_NAME;

                case "PRODUCT_TYPE":    return PRODUCT_TYPE;
                case "PRODUCT_TYPE_NAME":    return PRODUCT_TYPE_NAME;
                case "PRODUCT_OUTER_EAN_CODE":    return PRODUCT_OUTER_EAN_CODE;
                case "TARGET_DISH_CODE":    return TARGET_DISH_CODE;
                case "TARGET_DISH_NAME":    return TARGET_DISH_NAME;
                case "TARGET_DISH_OUTER_EAN_CODE":    return TARGET_DISH_OUTER_EAN_CODE;
                case "MEASURE_UNIT_CODE":    return MEASURE_UNIT_CODE;
                case "MEASURE_UNIT_NAME":    return MEASURE_UNIT_NAME;

                case "CONCEPTION_NAME":    return CONCEPTION_NAME;
                case "CONCEPTION_CODE":    return CONCEPTION_CODE;

                case "CUSTOMER_STORE_NAME": return CUSTOMER_STORE_NAME;
                case "CUSTOMER_STORE_CODE": return CUSTOMER_STORE_CODE;

                case "USER_CODE":           return USER_CODE;
                case "USER_NAME":           return USER_NAME;

                case "TARGET_DISH_ACCOUNTING_CATEGORY_CODE" : return TARGET_DISH_ACCOUNTING_CATEGORY_CODE;
                case "TARGET_DISH_ACCOUNTING_CATEGORY_NAME" : return TARGET_DISH_ACCOUNTING_CATEGORY_NAME;

                case "COMMENT": return COMMENT;


                // Any unmatched text, including null, ends here; with null the concatenation
                // appends nothing, so the message stops at the colon.
                default: throw new ArgumentException("Undefined enum constant:" + value);
            }
        }

        /// <summary>
        /// Builds a fresh array on every call, so a caller can sort or overwrite its copy without
        /// affecting other callers, at the cost of one allocation per access; the elements are the
        /// shared singletons.
        /// </summary>
        public static OutgoingInvoiceField[] VALUES
        {
            get
            {
                // Listed in the same order as the declarations above; a constant left out here
                // would still parse but would never appear when callers enumerate the fields.
                return new OutgoingInvoiceField[] {
                    DOC_DATE,
                    DOC_NUMBER,
                    PROCESSED,
                    STORE_CODE,
                    STORE_NAME,
                    PRODUCT_CODE,
                    PRODUCT_NAME,
                    PRODUCT_ACCOUNT_GROUP_NAME,
                    PRODUCT_ACCOUNT_GROUP_CODE,
                    AMOUNT,
                    PRICE_WITH_NDS,
                    SUM_WITH_NDS,
                    NDS,
                    NDS_PERCENT,
                    COST_PRICE_BY_UNIT,
                    COST_PRICE,
                    NDS_PRODUCT_PERCENT,
                    DEPARTMENT_ID,
                    DEPARTMENT_NAME,
                    JUR_PERSON_INN,
                    JUR_PERSON_NAME,
                    OPERATION_TYPE,
                    OPERATION_TYPE_NAME,
                    WRITEOFF_TYPE,
                    WRITEOFF_TYPE_NAME,
                    REVENUE_ACCOUNT_CODE,
                    REVENUE_ACCOUNT_NAME,
                    WRITEOFF_ACCOUNT_CODE,
                    WRITEOFF_ACCOUNT_NAME,
                    CUSTOMER_INN,
                    CUSTOMER_CODE,
                    CUSTOMER_NAME,
                    PRODUCT_TYPE,
                    PRODUCT_TYPE_NAME,
                    PRODUCT_OUTER_EAN_CODE,
                    TARGET_DISH_CODE,
                    TARGET_DISH_NAME,
                    TARGET_DISH_OUTER_EAN_CODE,
                    MEASURE_UNIT_CODE,
                    MEASURE_UNIT_NAME,
                    CONCEPTION_NAME,
                    CONCEPTION_CODE,
                    CUSTOMER_STORE_NAME,
                    CUSTOMER_STORE_CODE,
                    USER_CODE,
                    USER_NAME,
                    TARGET_DISH_ACCOUNTING_CATEGORY_CODE,
                    TARGET_DISH_ACCOUNTING_CATEGORY_NAME,
                    COMMENT
                };
            }
        }

        /// <summary>
        /// Returns the identifier the instance was built with, the inverse of Parse; this is the
        /// text to store when persisting a field so it can be parsed back.
        /// </summary>
        public string _Value 
        { 
            get 
            { 
                return  __value; 
            } 
        }
        
        /// <summary>
        /// Overrides the base class's name key with the precomputed "OUTGOINGINVOICEFIELD_NAME_"
        /// key; the next property exposes the matching description key.
        /// </summary>
        public override string NameResId { get { return __nameResId; } }
        public string DescriptionResId { get { return __descriptionResId; } }
        /// <summary>
        /// Reads the flag fixed at construction, which is false for every constant in this class.
        /// </summary>
        public bool Required { get { return required; } }

    }
}
