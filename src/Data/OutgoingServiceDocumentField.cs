/*
 * Defines the closed set of field identifiers for outgoing service documents the same way as the
 * invoice fields: singleton instances behind a private constructor, each holding its identifier
 * string, two resource keys derived from it and a required flag. Parse maps an identifier string
 * back to its instance, VALUES enumerates all of them in declaration order, and the properties
 * expose the stored data. The set has supplier, account, register and session fields but no store,
 * customer or cost fields, and its resource keys use their own prefix, so they never collide with
 * the invoice keys.
 */
using System;
using Brarovo.Common.Localization;
using NS_DATA = Brarovo.Framework.Data;


namespace Brarovo.Data
{
    /// <summary>
    /// Each constant below is constructed with a string equal to its field name, which the Parse
    /// switch and _Value rely on to round-trip.
    /// </summary>
    [NS_DATA.DataClass("OutgoingServiceDocumentField")]
    [NS_DATA.EnumClass]
    public class OutgoingServiceDocumentField : LocalizableName<OutgoingServiceDocumentField>, ILocalizableDescription
    {
        /// <summary>
        /// Fixed in the constructor; every constant in this class passes false.
        /// </summary>
        private readonly bool required;


        public static readonly OutgoingServiceDocumentField DOC_DATE = new OutgoingServiceDocumentField("DOC_DATE", false);
        public static readonly OutgoingServiceDocumentField DOC_NUMBER = new OutgoingServiceDocumentField("DOC_NUMBER", false);
        public static readonly OutgoingServiceDocumentField PROCESSED = new OutgoingServiceDocumentField("PROCESSED", false);

        public static readonly OutgoingServiceDocumentField ACCOUNT_CODE = new OutgoingServiceDocumentField("ACCOUNT_CODE", false);
        public static readonly OutgoingServiceDocumentField ACCOUNT_NAME = new OutgoingServiceDocumentField("ACCOUNT_NAME", false);

        public static readonly OutgoingServiceDocumentField PRODUCT_CODE = new OutgoingServiceDocumentField("PRODUCT_CODE", false);
        public static readonly OutgoingServiceDocumentField PRODUCT_NAME = new OutgoingServiceDocumentField("PRODUCT_NAME", false);
        public static readonly OutgoingServiceDocumentField PRODUCT_ACCOUNT_GROUP_NAME = new OutgoingServiceDocumentField("PRODUCT_ACCOUNT_GROUP_NAME", false);
        public static readonly OutgoingServiceDocumentField PRODUCT_ACCOUNT_GROUP_CODE = new OutgoingServiceDocumentField("PRODUCT_ACCOUNT_GROUP_CODE", false);
        public static readonly OutgoingServiceDocumentField AMOUNT = new OutgoingServiceDocumentField("AMOUNT", false);
        public static readonly OutgoingServiceDocumentField PRICE_WITH_NDS = new OutgoingServiceDocumentField("PRICE_WITH_NDS", false);
        public static readonly OutgoingServiceDocumentField SUM_WITH_NDS = new OutgoingServiceDocumentField("SUM_WITH_NDS", false);
        public static readonly OutgoingServiceDocumentField NDS = new OutgoingServiceDocumentField("NDS", false);
        public static readonly OutgoingServiceDocumentField NDS_PERCENT = new OutgoingServiceDocumentField("NDS_PERCENT", false);
        public static readonly OutgoingServiceDocumentField NDS_PRODUCT_PERCENT = new OutgoingServiceDocumentField("NDS_PRODUCT_PERCENT", false);

        public static readonly OutgoingServiceDocumentField DEPARTMENT_ID = new OutgoingServiceDocumentField("DEPARTMENT_ID", false);
        public static readonly OutgoingServiceDocumentField DEPARTMENT_NAME = new OutgoingServiceDocumentField("DEPARTMENT_NAME", false);

        public static readonly OutgoingServiceDocumentField JUR_PERSON_INN = new OutgoingServiceDocumentField("JUR_PERSON_INN", false);
        public static readonly OutgoingServiceDocumentField JUR_PERSON_NAME = new OutgoingServiceDocumentField("JUR_PERSON_NAME", false);

        /// <summary>
        /// Supplier identification columns, where the invoice class has customer fields instead.
        /// </summary>
        public static readonly OutgoingServiceDocumentField SUPPLIER_INN = new OutgoingServiceDocumentField("SUPPLIER_INN", false);
        public static readonly OutgoingServiceDocumentField SUPPLIER_CODE = new OutgoingServiceDocumentField("SUPPLIER_CODE", false);
        public static readonly OutgoingServiceDocumentField SUPPLIER_NAME = new OutgoingServiceDocumentField("SUPPLIER_NAME", false);

        public static readonly OutgoingServiceDocumentField PRODUCT_TYPE = new OutgoingServiceDocumentField("PRODUCT_TYPE", false);
        public static readonly OutgoingServiceDocumentField PRODUCT_TYPE_NAME = new OutgoingServiceDocumentField("PRODUCT_TYPE_NAME", false);
        public static readonly OutgoingServiceDocumentField MEASURE_UNIT_CODE = new OutgoingServiceDocumentField("MEASURE_UNIT_CODE", false);
        public static readonly OutgoingServiceDocumentField MEASURE_UNIT_NAME = new OutgoingServiceDocumentField("MEASURE_UNIT_NAME", false);

        /// <summary>
        /// These two identifiers exist only in this class, so the invoice class's Parse rejects
        /// them with an ArgumentException.
        /// </summary>
        public static readonly OutgoingServiceDocumentField REGISTER_NUMBER = new OutgoingServiceDocumentField("REGISTER_NUMBER", false);
        public static readonly OutgoingServiceDocumentField SESSION_NUMBER = new OutgoingServiceDocumentField("SESSION_NUMBER", false);

        public static readonly OutgoingServiceDocumentField CONCEPTION_NAME = new OutgoingServiceDocumentField("CONCEPTION_NAME", false);
        public static readonly OutgoingServiceDocumentField CONCEPTION_CODE = new OutgoingServiceDocumentField("CONCEPTION_CODE", false);

        public static readonly OutgoingServiceDocumentField COMMENT = new OutgoingServiceDocumentField("COMMENT", false);

        /// <summary>
        /// Exact identifier text matched by Parse and returned by _Value, e.g. "SUPPLIER_INN".
        /// </summary>
        private readonly string __value;

        private readonly string __nameResId;
        private readonly string __descriptionResId;


        /// <summary>
        /// Private, so the static fields are the only instances; the value serves both as the
        /// identifier and as the suffix of the two resource keys built here.
        /// </summary>
        private OutgoingServiceDocumentField(string __value, bool required)
            : base()
        {
            this.__value = __value;
            // Example: SUPPLIER_CODE gets the name key
            // "OUTGOINGSERVICEDOCUMENTFIELD_NAME_SUPPLIER_CODE" and the description key
            // "OUTGOINGSERVICEDOCUMENTFIELD_DESCRIPTION_SUPPLIER_CODE".
            this.__nameResId = "OUTGOINGSERVICEDOCUMENTFIELD_NAME_" + __value;
            this.__descriptionResId = "OUTGOINGSERVICEDOCUMENTFIELD_DESCRIPTION_" + __value;
            this.required = required;
        }

        /// <summary>
        /// Case-sensitive exact match that returns the shared instance, so Parse(f._Value) == f
        /// holds for every constant declared here; a name valid only for the invoice class, such as
        /// "STORE_CODE", is not accepted.
        /// </summary>
        public static OutgoingServiceDocumentField Parse(string value)
        {
            switch (value)
            {
                case "DOC_DATE": return DOC_DATE;
                case "DOC_NUMBER": return DOC_NUMBER;
                case "PROCESSED": return PROCESSED;

                case "ACCOUNT_CODE": return ACCOUNT_CODE;
                case "ACCOUNT_NAME": return ACCOUNT_NAME;

                case "PRODUCT_CODE": return PRODUCT_CODE;
                case "PRODUCT_NAME": return PRODUCT_NAME;
                case "PRODUCT_ACCOUNT_GROUP_NAME": return PRODUCT_ACCOUNT_GROUP_NAME;
                case "PRODUCT_ACCOUNT_GROUP_CODE": return PRODUCT_ACCOUNT_GROUP_CODE;
                case "AMOUNT": return AMOUNT;
                case "PRICE_WITH_NDS": return PRICE_WITH_NDS;
                case "SUM_WITH_NDS": return SUM_WITH_NDS;
                case "NDS": return NDS;
                case "NDS_PERCENT": return NDS_PERCENT;
                case "NDS_PRODUCT_PERCENT": return NDS_PRODUCT_PERCENT;

                case "DEPARTMENT_ID": return DEPARTMENT_ID;
                case "DEPARTMENT_NAME": return DEPARTMENT_NAME;

                case "JUR_PERSON_INN": return JUR_PERSON_INN;
                case "JUR_PERSON_NAME": return JUR_PERSON_NAME;

                case "SUPPLIER_INN": return SUPPLIER_INN;
                case "SUPPLIER_CODE": return SUPPLIER_CODE;
                case "SUPPLIER_NAME": return SUPPLIER_NAME;

                case "PRODUCT_TYPE": return PRODUCT_TYPE;
                case "PRODUCT_TYPE_NAME": return PRODUCT_TYPE_NAME;
                case "MEASURE_UNIT_CODE": return MEASURE_UNIT_CODE;
                case "MEASURE_UNIT_NAME": return MEASURE_UNIT_NAME;

                case "REGISTER_NUMBER": return REGISTER_NUMBER;
                case "SESSION_NUMBER": return SESSION_NUMBER;

                case "CONCEPTION_NAME": return CONCEPTION_NAME;
                case "CONCEPTION_CODE": return CONCEPTION_CODE;

                case "COMMENT": return COMMENT;


                // Unknown text and null both end here; the offending value is appended to the
                // message, which stays bare after the colon for null.
                default: throw new ArgumentException("Undefined enum constant:" + value);
            }
        }

        
        /// <summary>
        /// Allocates a new array per call holding the shared instances in declaration order;
        /// changes a caller makes to the array do not reach other callers.
        /// </summary>
        public static OutgoingServiceDocumentField[] VALUES
        {
            get
            {
                return new OutgoingServiceDocumentField[] {
                    DOC_DATE,
                    DOC_NUMBER,
                    PROCESSED,
                    ACCOUNT_CODE,
                    ACCOUNT_NAME,
                    PRODUCT_CODE,
                    PRODUCT_NAME,
                    PRODUCT_ACCOUNT_GROUP_NAME,
                    PRODUCT_ACCOUNT_GROUP_CODE,
                    AMOUNT,
                    PRICE_WITH_NDS,
                    SUM_WITH_NDS,
                    NDS,
                    NDS_PERCENT,
                    NDS_PRODUCT_PERCENT,
                    DEPARTMENT_ID,
                    DEPARTMENT_NAME,
                    JUR_PERSON_INN,
                    JUR_PERSON_NAME,
                    SUPPLIER_INN,
                    SUPPLIER_CODE,
                    SUPPLIER_NAME,
                    PRODUCT_TYPE,
                    PRODUCT_TYPE_NAME,
                    MEASURE_UNIT_CODE,
                    MEASURE_UNIT_NAME,
                    REGISTER_NUMBER,
                    SESSION_NUMBER,
                    CONCEPTION_NAME,
                    CONCEPTION_CODE,
                    COMMENT
                };
            }
        }

        /// <summary>
        /// The identifier to persist for a field; Parse turns it back into the same instance.
        /// </summary>
        public string _Value
        {
            get
            {
                return __value;
            }
        }

        /// <summary>
        /// Name key override and description key are both precomputed in the constructor, and
        /// Required returns the constructor flag unchanged.
        /// </summary>
        public override string NameResId { get { return __nameResId; } }
        public string DescriptionResId { get { return __descriptionResId; } }
        public bool Required { get { return required; } }

    }
}
