/*
 * Closed list of the fields a write-off document can expose, built as a class with a private
 * constructor so the forty static instances are the only values. Each instance stores its string
 * value, a required flag and two resource keys: one for a name through the overridden NameResId,
 * and one for a description through DescriptionResId, next to the ILocalizableDescription
 * interface the class declares. Parse turns an exact string back into the shared instance, and
 * VALUES returns all forty in declaration order. Unlike the other enum classes here, it has no
 * numeric id, so the string value is its only identifier.
 */
using System;
using Brarovo.Common.Localization;

namespace Brarovo.Data {
    /// <summary>
    /// Поле документа списания.
    /// </summary>
    [Brarovo.Framework.Data.DataClass("WriteoffField")]
    [Brarovo.Framework.Data.EnumClass]
    public class WriteoffField : LocalizableName<WriteoffField>, ILocalizableDescription {
        /// <summary>
        /// Every one of the forty constants passes false for required, so Required is false for all
        /// of them; making a field mandatory means changing its argument here.
        /// </summary>
        public static readonly WriteoffField DOC_DATE = new WriteoffField("DOC_DATE", false);
        public static readonly WriteoffField DOC_NUMBER = new WriteoffField("DOC_NUMBER", false);
        public static readonly WriteoffField PROCESSED = new WriteoffField("PROCESSED", false);
        public static readonly WriteoffField STORE_CODE = new WriteoffField("STORE_CODE", false);
        public static readonly WriteoffField STORE_NAME = new WriteoffField("STORE_NAME", false);
        /// <summary>
        /// Several constants come in code/name pairs, such as PRODUCT_CODE and PRODUCT_NAME; each
        /// member of a pair is a separate value with its own resource keys.
        /// </summary>
        public static readonly WriteoffField PRODUCT_CODE = new WriteoffField("PRODUCT_CODE", false);
        public static readonly WriteoffField PRODUCT_NAME = new WriteoffField("PRODUCT_NAME", false);
        public static readonly WriteoffField PRODUCT_ACCOUNT_GROUP_NAME = new WriteoffField("PRODUCT_ACCOUNT_GROUP_NAME", false);
        public static readonly WriteoffField PRODUCT_ACCOUNT_GROUP_CODE = new WriteoffField("PRODUCT_ACCOUNT_GROUP_CODE", false);
        public static readonly WriteoffField AMOUNT = new WriteoffField("AMOUNT", false);
        public static readonly WriteoffField COST_PRICE_BY_UNIT = new WriteoffField("COST_PRICE_BY_UNIT", false);
        public static readonly WriteoffField COST_PRICE = new WriteoffField("COST_PRICE", false);
        public static readonly WriteoffField NDS_PRODUCT_PERCENT = new WriteoffField("NDS_PRODUCT_PERCENT", false);
        public static readonly WriteoffField DEPARTMENT_ID = new WriteoffField("DEPARTMENT_ID", false);
        public static readonly WriteoffField DEPARTMENT_NAME = new WriteoffField("DEPARTMENT_NAME", false);
        public static readonly WriteoffField JUR_PERSON_INN = new WriteoffField("JUR_PERSON_INN", false);
        public static readonly WriteoffField JUR_PERSON_NAME = new WriteoffField("JUR_PERSON_NAME", false);
        public static readonly WriteoffField WRITEOFF_ACCOUNT = new WriteoffField("WRITEOFF_ACCOUNT", false);
        public static readonly WriteoffField WRITEOFF_ACCOUNT_CODE = new WriteoffField("WRITEOFF_ACCOUNT_CODE", false);
        public static readonly WriteoffField WRITEOFF_TYPE = new WriteoffField("WRITEOFF_TYPE", false);
        public static readonly WriteoffField WRITEOFF_TYPE_NAME = new WriteoffField("WRITEOFF_TYPE_NAME", false);
        public static readonly WriteoffField OPERATION_TYPE = new WriteoffField("OPERATION_TYPE", false);
        public static readonly WriteoffField OPERATION_NAME = new WriteoffField("OPERATION_NAME", false);
        public static readonly WriteoffField PRODUCT_TYPE = new WriteoffField("PRODUCT_TYPE", false);
        public static readonly WriteoffField PRODUCT_TYPE_NAME = new WriteoffField("PRODUCT_TYPE_NAME", false);
        public static readonly WriteoffField PRODUCT_OUTER_EAN_CODE = new WriteoffField("PRODUCT_OUTER_EAN_CODE", false);
        public static readonly WriteoffField TARGET_DISH_CODE = new WriteoffField("TARGET_DISH_CODE", false);
        public static readonly WriteoffField TARGET_DISH_NAME = new WriteoffField("TARGET_DISH_NAME", false);
        public static readonly WriteoffField TARGET_DISH_OUTER_EAN_CODE = new WriteoffField("TARGET_DISH_OUTER_EAN_CODE", false);
        public static readonly WriteoffField MEASURE_UNIT_CODE = new WriteoffField("MEASURE_UNIT_CODE", false);
        public static readonly WriteoffField MEASURE_UNIT_NAME = new WriteoffField("MEASURE_UNIT_NAME", false);
        public static readonly WriteoffField CONCEPTION_NAME = new WriteoffField("CONCEPTION_NAME", false);
        public static readonly WriteoffField CONCEPTION_CODE = new WriteoffField("CONCEPTION_CODE", false);
        public static readonly WriteoffField SESSION_NUMBER = new WriteoffField("SESSION_NUMBER", false);
        public static readonly WriteoffField CASH_REG_NUMBER = new WriteoffField("CASH_REG_NUMBER", false);
        public static readonly WriteoffField SOLD_WITH_DISH_CODE = new WriteoffField("SOLD_WITH_DISH_CODE", false);
        public static readonly WriteoffField SOLD_WITH_DISH_NAME = new WriteoffField("SOLD_WITH_DISH_NAME", false);
        public static readonly WriteoffField SOLD_WITH_DISH_ACCOUNTING_CATEGORY_CODE = new WriteoffField("SOLD_WITH_DISH_ACCOUNTING_CATEGORY_CODE", false);
        public static readonly WriteoffField SOLD_WITH_DISH_ACCOUNTING_CATEGORY_NAME = new WriteoffField("SOLD_WITH_DISH_ACCOUNTING_CATEGORY_NAME", false);
        /// <summary>
        /// Last of the forty. The static fields are initialized in textual order, before any of
        /// them can be read through Parse or VALUES.
        /// </summary>
        public static readonly WriteoffField COMMENT = new WriteoffField("COMMENT", false);

        /// <summary>
        /// Fixed at construction, since it is readonly and only the private constructor assigns it.
        /// </summary>
        private readonly bool required;
        /// <summary>
        /// The single identifier of the constant: Parse, _Value and both resource keys all derive
        /// from it.
        /// </summary>
        private readonly string value;

        /// <summary>
        /// Computed once per constant, so NameResId returns the same string without concatenating
        /// on each read.
        /// </summary>
        private readonly string nameResId;

        /// <summary>
        /// Returns the exact string passed to the constructor, which is also the string Parse
        /// accepts, so Parse(x._Value) returns x for every constant.
        /// </summary>
        public string _Value
        {
            get { return value; }
        }

        /// <summary>
        /// Парсит значение WriteoffField из строки.
        /// </summary>
        /// <param name="value">Строка, которую нужно привести к WriteoffField.</param>
        /// <exception cref="System.ArgumentException">Если в value не лежит корректное значение.</exception>
        public static WriteoffField Parse(string value) {
            // Exact, case-sensitive match over the forty names; an unknown, lowercase, padded or
            // null string matches no case and falls to the throw. A new constant needs a matching
            // case here too, or Parse will reject its own value.
            switch (value) {
                case "DOC_DATE": return DOC_DATE;
                case "DOC_NUMBER": return DOC_NUMBER;
                case "PROCESSED": return PROCESSED;
                case "STORE_CODE": return STORE_CODE;
                case "STORE_NAME": return STORE_NAME;
                case "PRODUCT_CODE": return PRODUCT_CODE;
                case "PRODUCT_NAME": return PRODUCT_NAME;
                case "PRODUCT_ACCOUNT_GROUP_NAME": return PRODUCT_ACCOUNT_GROUP_NAME;
                case "PRODUCT_ACCOUNT_GROUP_CODE": return PRODUCT_ACCOUNT_GROUP_CODE;
                case "AMOUNT": return AMOUNT;
                case "COST_PRICE_BY_UNIT": return COST_PRICE_BY_UNIT;
                case "COST_PRICE": return COST_PRICE;
                case "NDS_PRODUCT_PERCENT": return NDS_PRODUCT_PERCENT;
                case "DEPARTMENT_ID": return DEPARTMENT_ID;
                case "DEPARTMENT_NAME": return DEPARTMENT_NAME;
                case "JUR_PERSON_INN": return JUR_PERSON_INN;
                case "JUR_PERSON_NAME": return JUR_PERSON_NAME;
                case "WRITEOFF_ACCOUNT": return WRITEOFF_ACCOUNT;
                case "WRITEOFF_ACCOUNT_CODE": return WRITEOFF_ACCOUNT_CODE;
                case "WRITEOFF_TYPE": return WRITEOFF_TYPE;
                case "WRITEOFF_TYPE_NAME": return WRITEOFF_TYPE_NAME;
                case "OPERATION_TYPE": return OPERATION_TYPE;
                case "OPERATION_NAME": return OPERATION_NAME;
                case "PRODUCT_TYPE": return PRODUCT_TYPE;
                case "PRODUCT_TYPE_NAME": return PRODUCT_TYPE_NAME;
                case "PRODUCT_OUTER_EAN_CODE": return PRODUCT_OUTER_EAN_CODE;
                case "TARGET_DISH_CODE": return TARGET_DISH_CODE;
                case "TARGET_DISH_NAME": return TARGET_DISH_NAME;
                case "TARGET_DISH_OUTER_EAN_CODE": return TARGET_DISH_OUTER_EAN_CODE;
                case "MEASURE_UNIT_CODE": return MEASURE_UNIT_CODE;
                case "MEASURE_UNIT_NAME": return MEASURE_UNIT_NAME;
                case "CONCEPTION_NAME": return CONCEPTION_NAME;
                case "CONCEPTION_CODE": return CONCEPTION_CODE;
                case "SESSION_NUMBER": return SESSION_NUMBER;
                case "CASH_REG_NUMBER": return CASH_REG_NUMBER;
                case "SOLD_WITH_DISH_CODE": return SOLD_WITH_DISH_CODE;
                case "SOLD_WITH_DISH_NAME": return SOLD_WITH_DISH_NAME;
                case "SOLD_WITH_DISH_ACCOUNTING_CATEGORY_CODE": return SOLD_WITH_DISH_ACCOUNTING_CATEGORY_CODE;
                case "SOLD_WITH_DISH_ACCOUNTING_CATEGORY_NAME": return SOLD_WITH_DISH_ACCOUNTING_CATEGORY_NAME;
                case "COMMENT": return COMMENT;
            }
            // The message appends the raw input, so a null value yields the bare prefix with
            // nothing after the colon.
            throw new ArgumentException("Undefined enum constant:" + value);
        }
        /// <summary>
        /// Значения перечисления WriteoffField.
        /// </summary>
        public static WriteoffField[] VALUES {
            get {
                // A fresh forty-element array on each read, in the same order as the declarations
                // and the Parse cases. A constant added without an entry here is missing from
                // VALUES even if Parse knows it.
                return new WriteoffField[] {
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
                    COST_PRICE_BY_UNIT,
                    COST_PRICE,
                    NDS_PRODUCT_PERCENT,
                    DEPARTMENT_ID,
                    DEPARTMENT_NAME,
                    JUR_PERSON_INN,
                    JUR_PERSON_NAME,
                    WRITEOFF_ACCOUNT,
                    WRITEOFF_ACCOUNT_CODE,
                    WRITEOFF_TYPE,
                    WRITEOFF_TYPE_NAME,
                    OPERATION_TYPE,
                    OPERATION_NAME,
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
                    SESSION_NUMBER,
                    CASH_REG_NUMBER,
                    SOLD_WITH_DISH_CODE,
                    SOLD_WITH_DISH_NAME,
                    SOLD_WITH_DISH_ACCOUNTING_CATEGORY_CODE,
                    SOLD_WITH_DISH_ACCOUNTING_CATEGORY_NAME,
                    COMMENT
                };
            }
        }

        /// <summary>
        /// Overrides the base member with the key computed in the constructor, for example
        /// WRITEOFFFIELD_NAME_COMMENT for COMMENT.
        /// </summary>
        public override string NameResId
        {
            get { return nameResId; }
        }

        /// <summary>
        /// Declared below the properties, but like nameResId it is an instance field set in the
        /// constructor, so its position in the class does not affect initialization.
        /// </summary>
        private readonly string descriptionResId;

        /// <summary>
        /// Returns only the key; no text lookup happens in this class.
        /// </summary>
        public string DescriptionResId
        {
            get { return descriptionResId; }
        }

        /// <summary>
        /// Builds both resource keys from the same value with different prefixes; AMOUNT gives
        /// WRITEOFFFIELD_NAME_AMOUNT and WRITEOFFFIELD_DESCRIPTION_AMOUNT.
        /// </summary>
        private WriteoffField(string value, bool required) : base() {
            // The value is stored unchanged, with no trimming or case change, which keeps it equal
            // to the case labels in Parse.
            this.value = value;
            this.nameResId = "WRITEOFFFIELD_NAME_" + value;
            this.descriptionResId = "WRITEOFFFIELD_DESCRIPTION_" + value;
            this.required = required;
        }


        /// <summary>
        /// @eng True if value is required.
        /// </summary>
        public bool Required
        {
            // Reports the flag given at construction; with the current constants it returns false
            // for each of them.
            get { return required; }
        }

    }
}
