/*
 * Defines a closed set of field keys for an incoming service document as a class with a private
 * constructor, so the static readonly instances declared here are the only ones that can exist.
 * Each instance holds its key string, two resource ids built from that key (one for a localized
 * name, one for a localized description), and a required flag. Parse turns a key string back into
 * the matching instance. VALUES hands out all instances in declaration order. The constants, the
 * Parse cases and the VALUES array are three separate lists, so a key added to one must be added
 * to the other two by hand.
 */
using System;
using Brarovo.Common.Localization;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The class derives from LocalizableName with itself as the type argument and overrides
    /// NameResId, which lets the base work with the name key computed here. It also implements
    /// ILocalizableDescription and exposes DescriptionResId.
    /// </summary>
    [DataClass(nameof(IncomingServiceDocumentField))]
    [EnumClass]
    public class IncomingServiceDocumentField : LocalizableName<IncomingServiceDocumentField>, ILocalizableDescription
    {
        /// <summary>
        /// Every constant here passes false for required. The string passed to each constructor
        /// must match both the field name and its case in Parse, so that Parse(x._Value) returns x.
        /// </summary>
        public static readonly IncomingServiceDocumentField DOC_DATE = new IncomingServiceDocumentField("DOC_DATE", false);
        public static readonly IncomingServiceDocumentField DOC_NUMBER = new IncomingServiceDocumentField("DOC_NUMBER", false);
        public static readonly IncomingServiceDocumentField PROCESSED = new IncomingServiceDocumentField("PROCESSED", false);
        public static readonly IncomingServiceDocumentField INCOMING_NUMBER = new IncomingServiceDocumentField("INCOMING_NUMBER", false);
        public static readonly IncomingServiceDocumentField INCOMING_DATE = new IncomingServiceDocumentField("INCOMING_DATE", false);
        public static readonly IncomingServiceDocumentField SUPPLIER_INN = new IncomingServiceDocumentField("SUPPLIER_INN", false);
        public static readonly IncomingServiceDocumentField SUPPLIER_CODE = new IncomingServiceDocumentField("SUPPLIER_CODE", false);
        public static readonly IncomingServiceDocumentField SUPPLIER_NAME = new IncomingServiceDocumentField("SUPPLIER_NAME", false);
        public static readonly IncomingServiceDocumentField STAFF_CODE = new IncomingServiceDocumentField("STAFF_CODE", false);
        public static readonly IncomingServiceDocumentField STAFF_NAME = new IncomingServiceDocumentField("STAFF_NAME", false);
        public static readonly IncomingServiceDocumentField ACCOUNT_CODE = new IncomingServiceDocumentField("ACCOUNT_CODE", false);
        public static readonly IncomingServiceDocumentField ACCOUNT_NAME = new IncomingServiceDocumentField("ACCOUNT_NAME", false);
        public static readonly IncomingServiceDocumentField INVOICE = new IncomingServiceDocumentField("INVOICE", false);
        public static readonly IncomingServiceDocumentField PRODUCT_CODE = new IncomingServiceDocumentField("PRODUCT_CODE", false);
        public static readonly IncomingServiceDocumentField PRODUCT_NAME = new IncomingServiceDocumentField("PRODUCT_NAME", false);
        public static readonly IncomingServiceDocumentField PRODUCT_ACCOUNT_GROUP_NAME = new IncomingServiceDocumentField("PRODUCT_ACCOUNT_GROUP_NAME", false);
        public static readonly IncomingServiceDocumentField PRODUCT_ACCOUNT_GROUP_CODE = new IncomingServiceDocumentField("PRODUCT_ACCOUNT_GROUP_CODE", false);
        public static readonly IncomingServiceDocumentField AMOUNT = new IncomingServiceDocumentField("AMOUNT", false);
        public static readonly IncomingServiceDocumentField PRICE_WITH_NDS = new IncomingServiceDocumentField("PRICE_WITH_NDS", false);
        public static readonly IncomingServiceDocumentField SUM_WITH_NDS = new IncomingServiceDocumentField("SUM_WITH_NDS", false);
        public static readonly IncomingServiceDocumentField NDS = new IncomingServiceDocumentField("NDS", false);
        public static readonly IncomingServiceDocumentField NDS_PRODUCT_PERCENT = new IncomingServiceDocumentField("NDS_PRODUCT_PERCENT", false);
        public static readonly IncomingServiceDocumentField DEPARTMENT_ID = new IncomingServiceDocumentField("DEPARTMENT_ID", false);
        public static readonly IncomingServiceDocumentField DEPARTMENT_NAME = new IncomingServiceDocumentField("DEPARTMENT_NAME", false);
        public static readonly IncomingServiceDocumentField JUR_PERSON_INN = new IncomingServiceDocumentField("JUR_PERSON_INN", false);
        public static readonly IncomingServiceDocumentField JUR_PERSON_NAME = new IncomingServiceDocumentField("JUR_PERSON_NAME", false);
        public static readonly IncomingServiceDocumentField PRODUCT_TYPE = new IncomingServiceDocumentField("PRODUCT_TYPE", false);
        public static readonly IncomingServiceDocumentField PRODUCT_TYPE_NAME = new IncomingServiceDocumentField("PRODUCT_TYPE_NAME", false);
        public static readonly IncomingServiceDocumentField MEASURE_UNIT_CODE = new IncomingServiceDocumentField("MEASURE_UNIT_CODE", false);
        public static readonly IncomingServiceDocumentField MEASURE_UNIT_NAME = new IncomingServiceDocumentField("MEASURE_UNIT_NAME", false);
        public static readonly IncomingServiceDocumentField CONCEPTION_NAME = new IncomingServiceDocumentField("CONCEPTION_NAME", false);
        public static readonly IncomingServiceDocumentField CONCEPTION_CODE = new IncomingServiceDocumentField("CONCEPTION_CODE", false);
        public static readonly IncomingServiceDocumentField COMMENT = new IncomingServiceDocumentField("COMMENT", false);

        /// <summary>
        /// Set once in the constructor, and no constant in this class passes true, so Required is
        /// false for all of them.
        /// </summary>
        private readonly bool required;

        /// <summary>
        /// This is the raw key, such as "AMOUNT". It is also the suffix of both resource ids and
        /// the exact string that Parse matches.
        /// </summary>
        private readonly string __value;

        /// <summary>
        /// Built once at construction, so NameResId returns the same string on every call without
        /// concatenating again.
        /// </summary>
        private readonly string __nameResId;

        private readonly string __descriptionResId;

        /// <summary>
        /// Because the constructor is private, no code outside this class can create more
        /// instances, which is what makes reference comparison against the constants reliable.
        /// </summary>
        private IncomingServiceDocumentField(string __value, bool required)
        {
            this.__value = __value;
            // For DOC_DATE this gives "INCOMINGSERVICEDOCUMENTFIELD_NAME_DOC_DATE", and the next
            // line gives "INCOMINGSERVICEDOCUMENTFIELD_DESCRIPTION_DOC_DATE". The class-specific
            // prefix keeps these keys apart from the same field keys in the other field classes.
            this.__nameResId = "INCOMINGSERVICEDOCUMENTFIELD_NAME_" + __value;
            this.__descriptionResId = "INCOMINGSERVICEDOCUMENTFIELD_DESCRIPTION_" + __value;
            this.required = required;
        }

        /// <summary>
        /// Parse returns the existing instance rather than a new one, so its result can be compared
        /// by reference with a constant. Matching is exact, case-sensitive and untrimmed: "amount"
        /// and " AMOUNT" both fall through to the exception.
        /// </summary>
        public static IncomingServiceDocumentField Parse(string value)
        {
            // A null value matches no case and goes to default. The resulting ArgumentException
            // message ends right after the colon, because concatenating null adds nothing.
            switch (value)
            {
                case "DOC_DATE":
                    return DOC_DATE;
                case "DOC_NUMBER":
                    return DOC_NUMBER;
                case "PROCESSED":
                    return PROCESSED;
                case "INCOMING_NUMBER":
                    return INCOMING_NUMBER;
                case "INCOMING_DATE":
                    return INCOMING_DATE;
                case "SUPPLIER_INN":
                    return SUPPLIER_INN;
                case "SUPPLIER_CODE":
                    return SUPPLIER_CODE;
                case "SUPPLIER_NAME":
                    return SUPPLIER_NAME;
                case "STAFF_CODE":
                    return STAFF_CODE;
                case "STAFF_NAME":
                    return STAFF_NAME;
                case "ACCOUNT_CODE":
                    return ACCOUNT_CODE;
                case "ACCOUNT_NAME":
                    return ACCOUNT_NAME;
                case "INVOICE":
                    return INVOICE;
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
                case "PRICE_WITH_NDS":
                    return PRICE_WITH_NDS;
                case "SUM_WITH_NDS":
                    return SUM_WITH_NDS;
                case "NDS":
                    return NDS;
                case "NDS_PRODUCT_PERCENT":
                    return NDS_PRODUCT_PERCENT;
                case "DEPARTMENT_ID":
                    return DEPARTMENT_ID;
                case "DEPARTMENT_NAME":
                    return DEPARTMENT_NAME;
                case "JUR_PERSON_INN":
                    return JUR_PERSON_INN;
                case "JUR_PERSON_NAME":
                    return JUR_PERSON_NAME;
                case "PRODUCT_TYPE":
                    return PRODUCT_TYPE;
                case "PRODUCT_TYPE_NAME":
                    return PRODUCT_TYPE_NAME;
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
                // Callers that read keys from external data must either catch this
                // ArgumentException or check the string against VALUES first.
                default:
                    throw new ArgumentException("Undefined enum constant:" + value);
            }
        }

        public static IncomingServiceDocumentField[] VALUES
        {
            get
            {
                // A new array is built on every read, so a caller may sort or overwrite its copy
                // without affecting anyone else, at the cost of one allocation per call. The order
                // runs from DOC_DATE to COMMENT, as declared.
                return
                    new IncomingServiceDocumentField[] {
                        DOC_DATE, DOC_NUMBER, PROCESSED, INCOMING_NUMBER, INCOMING_DATE, SUPPLIER_INN,
                        SUPPLIER_CODE, SUPPLIER_NAME, STAFF_CODE, STAFF_NAME, ACCOUNT_CODE, ACCOUNT_NAME, INVOICE,
                        PRODUCT_CODE, PRODUCT_NAME, PRODUCT_ACCOUNT_GROUP_NAME, PRODUCT_ACCOUNT_GROUP_CODE, AMOUNT,
                        PRICE_WITH_NDS, SUM_WITH_NDS, NDS, NDS_PRODUCT_PERCENT, DEPARTMENT_ID, DEPARTMENT_NAME,
                        JUR_PERSON_INN, JUR_PERSON_NAME, PRODUCT_TYPE, PRODUCT_TYPE_NAME, MEASURE_UNIT_CODE,
                        MEASURE_UNIT_NAME, CONCEPTION_NAME, CONCEPTION_CODE, COMMENT
                    };
            }
        }

        /// <summary>
        /// Returns the stored key, for example "NDS" for NDS. Passing it to Parse gives back this
        /// same instance.
        /// </summary>
        public string _Value
        {
            get { return __value; }
        }

        /// <summary>
        /// Overrides the base member to supply the name key that was precomputed in the
        /// constructor.
        /// </summary>
        public override string NameResId
        {
            get { return __nameResId; }
        }

        /// <summary>
        /// Returns the description key built in the constructor from the same suffix as the name
        /// key.
        /// </summary>
        public string DescriptionResId
        {
            get { return __descriptionResId; }
        }

        /// <summary>
        /// Returns false for every constant currently declared in this class.
        /// </summary>
        public bool Required
        {
            get { return required; }
        }

    }
}
