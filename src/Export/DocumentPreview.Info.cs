/*
 * Defines a fixed catalogue of column descriptions for document previews, with one static array
 * per document kind: cash flow, disassembly, invoices, returns, services, time sheets, transfers,
 * inventory, session orders, production, profit taking, sales and write-offs. Each array is built
 * once, when the class's static fields are initialized, by a private fluent builder. Every Add or
 * AddNullable call turns a localizable description into a string and pairs it with a field name, a
 * grid type, a default-visibility flag and a summarize flag. The builder collects these items in
 * call order, and ToArray hands the finished array to a static readonly field. Callers only read
 * the resulting items, because the constructor is private and every property is get-only from
 * outside.
 */
using System.Collections.Generic;
using System.Linq;

using Brarovo.Common.Localization;
using Brarovo.Data;

namespace Brarovo.Export
{
    /// <summary>
    /// Информация о колонке документа
    /// </summary>
    public sealed class DocumentPreviewItemInfo
    {
        /// <summary>
        /// Holds the text returned by the description's ToString at the moment the item was built.
        /// The description object itself is not kept, so this string does not change later, even if
        /// the description would now produce different text.
        /// </summary>
        public string Name { get { return name; } }
        /// <summary>
        /// Holds the second argument of Add or AddNullable exactly as written, for example
        /// "DocDate" or "CounteragentToINN". Nothing in this class checks it against any data type,
        /// so a misspelled field name still compiles and is stored unchanged.
        /// </summary>
        public string FieldName { get { return fieldName; } }
        /// <summary>
        /// Holds the GridType passed to the builder unchanged. Every entry in this class names one
        /// explicitly; there is no default. The values used here are DateTimeWithSec, Date,
        /// DateTime, Time, Duration, String, Bool, Integer, Decimal, DecimalAmount and
        /// DecimalCurrency.
        /// </summary>
        public GridType Type { get { return type; } }
        /// <summary>
        /// Holds the builder's visibleByDefault argument, which is true unless a call passes
        /// visibleByDefault: false. Writing visibleByDefault: true explicitly, as many time-sheet
        /// entries do, gives the same value as leaving it out.
        /// </summary>
        public bool VisibleByDefault { get { return visibleByDefault; } }
        /// <summary>
        /// Unlike the other properties, this one is an auto-property with a private setter rather
        /// than a readonly backing field. In this class it is assigned only by the constructor, so
        /// it also keeps its value for the life of the item. It is false unless a builder call
        /// passes summarize: true.
        /// </summary>
        public bool Summarize { get; private set; }

        /// <summary>
        /// Backing store for Name. It is readonly and assigned once in the constructor from
        /// name.ToString(). A null result would be stored as is, because there is no check.
        /// </summary>
        private readonly string name;
        /// <summary>
        /// Backing store for FieldName. It is readonly and set from the string literal given in
        /// each builder call.
        /// </summary>
        private readonly string fieldName;
        /// <summary>
        /// Backing store for Type. It is readonly and set once in the constructor.
        /// </summary>
        private readonly GridType type;
        /// <summary>
        /// Backing store for VisibleByDefault. It is readonly, so the default visibility is fixed
        /// when the static arrays are built.
        /// </summary>
        private readonly bool visibleByDefault;

        /// <summary>
        /// The constructor is private, so only code inside this class can create items. That code
        /// is the nested builder, which can reach private members of its enclosing type. Every
        /// argument is stored without validation. Null strings are accepted here; any failure on a
        /// null description happens earlier, in AddInternal. Example:
        /// AddInternal(CashFlowField.SUM, "Sum", GridType.DecimalCurrency, true, true) gives Name =
        /// CashFlowField.SUM.ToString(), FieldName = "Sum", Type = DecimalCurrency,
        /// VisibleByDefault = true and Summarize = true.
        /// </summary>
        private DocumentPreviewItemInfo( string name, string fieldName, GridType type, bool visibleByDefault, bool summarize ) {
            // The four readonly fields can be assigned only here, in the constructor. After this
            // point an item does not change.
            this.name = name;
            this.fieldName = fieldName;
            this.type = type;
            this.visibleByDefault = visibleByDefault;
            // Summarize is set through its private setter, not through a readonly field. The
            // effect within this class is the same, because no other code assigns it.
            this.Summarize = summarize;
        }

        /// <summary>
        /// A private nested builder. Only the static initializers below use it; code outside this
        /// class cannot create one. Each Add or AddNullable call appends one item and returns the
        /// same builder instance, so a whole column list can be written as one chained expression
        /// that ends in ToArray. Each static field starts a fresh builder, so no two arrays share a
        /// list. The builder does not check for repeated field names or descriptions, so an entry
        /// added twice appears twice in the resulting array.
        /// </summary>
        private sealed class DocumentPreviewItemInfoBuilder
        {
            /// <summary>
            /// Holds the items in the order the Add and AddNullable calls were made, and that order
            /// becomes the order of the final array. Each builder instance owns its own list,
            /// created with the builder.
            /// </summary>
            private readonly IList<DocumentPreviewItemInfo> items = new List<DocumentPreviewItemInfo>();

            /// <summary>
            /// The public entry point for most columns. visibleByDefault defaults to true and
            /// summarize defaults to false, so a bare call such as Add(X, "StoreName",
            /// GridType.String) yields a visible item that is not summarized. Named arguments such
            /// as visibleByDefault: false or summarize: true override only the flag they name.
            /// </summary>
            public DocumentPreviewItemInfoBuilder Add( ILocalizableDescription name, string fieldName, GridType type,
                bool visibleByDefault = true, bool summarize = false ) {
                // Delegates straight to AddInternal and returns its result, which is this same
                // builder. That return value is what lets the next call in the chain follow.
                return AddInternal( name, fieldName, type, visibleByDefault, summarize );
            }

            /// <summary>
            /// Takes the same parameters and defaults as Add, and the calls below use it for date,
            /// number, duration and flag columns named as nullable. It forwards its arguments to
            /// AddInternal exactly as Add does, so the item it produces has no property that
            /// records which method created it.
            /// </summary>
            public DocumentPreviewItemInfoBuilder AddNullable( ILocalizableDescription name, string fieldName, GridType type,
                bool visibleByDefault = true, bool summarize = false ) {
                // Identical forwarding to Add's. Switching an entry between Add and AddNullable
                // therefore changes none of the stored values in the resulting item.
                return AddInternal( name, fieldName, type, visibleByDefault, summarize );
            }

            /// <summary>
            /// The single place where items are created, shared by Add and AddNullable. It turns
            /// the description into a string, builds the item through the private constructor,
            /// appends it to the list and returns the builder so chaining continues.
            /// </summary>
            private DocumentPreviewItemInfoBuilder AddInternal( ILocalizableDescription name, string fieldName, GridType type,
                bool visibleByDefault, bool summarize ) {
                // name.ToString() is called here, once per entry, while the static arrays are
                // being built. If a description is null, this call throws a
                // NullReferenceException. Because the calls run inside static field initializers,
                // that exception would surface as a TypeInitializationException the first time the
                // class is touched, and every static array would then be unavailable.
                this.items.Add( new DocumentPreviewItemInfo( name.ToString(), fieldName, type, visibleByDefault, summarize ) );
                // Returning the same instance, rather than a copy, means every call in a chain
                // appends to one shared list.
                return this;
            }

            /// <summary>
            /// Ends a chain by copying the collected items into a new array of the same length and
            /// order. Nothing in this class calls Add on a builder after ToArray, and each builder
            /// is discarded once its array is stored.
            /// </summary>
            public DocumentPreviewItemInfo[] ToArray() {
                // List's ToArray allocates a new array, so the stored static array does not share
                // storage with the builder's list.
                return this.items.ToArray();
            }
        }

        /// <summary>
        /// Columns for cash-flow entries. Unlike most arrays here, the leading fields are named
        /// "Date" and "Number" rather than "DocDate" and "DocNumber". The entries list the debit
        /// account, sub-account and receiving counteragent, then the credit account, sub-account
        /// and sending counteragent. Sum and Comment are the two entries with summarize: true.
        /// DepartmentId, DepartmentName, JurPersonINN, JurPersonName and ConceptionCode are hidden
        /// by default. Every other entry is visible, and this array has no AddNullable call.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] CashFlowInfo = new DocumentPreviewItemInfoBuilder()
            .Add( CashFlowField.DATE, "Date", GridType.DateTimeWithSec )
            .Add( CashFlowField.NUMBER, "Number", GridType.String )
            .Add( CashFlowField.SUM, "Sum", GridType.DecimalCurrency, summarize: true )
            .Add( CashFlowField.OPERATION_NAME, "OperationName", GridType.String )
            .Add( CashFlowField.DEBIT_ACCOUNT_NAME, "DebitAccountName", GridType.String )
            .Add( CashFlowField.DEBIT_ACCOUNT_CODE, "DebitAccountCode", GridType.String )
            .Add( CashFlowField.DEBIT_ACCOUNT_TYPE, "DebitAccountType", GridType.String )
            .Add( CashFlowField.DEBIT_SUB_ACCOUNT_NAME, "DebitSubAccountName", GridType.String )
            .Add( CashFlowField.DEBIT_SUB_ACCOUNT_CODE, "DebitSubAccountCode", GridType.String )
            .Add( CashFlowField.COUNTERAGENT_TO_INN, "CounteragentToINN", GridType.String )
            .Add( CashFlowField.COUNTERAGENT_TO_CODE, "CounteragentToCode", GridType.String )
            .Add( CashFlowField.COUNTERAGENT_TO_NAME, "CounteragentToName", GridType.String )
            .Add( CashFlowField.CREDIT_ACCOUNT_NAME, "CreditAccountName", GridType.String )
            .Add( CashFlowField.CREDIT_ACCOUNT_CODE, "CreditAccountCode", GridType.String )
            .Add( CashFlowField.CREDIT_ACCOUNT_TYPE, "CreditAccountType", GridType.String )
            .Add( CashFlowField.CREDIT_SUB_ACCOUNT_NAME, "CreditSubAccountName", GridType.String )
            .Add( CashFlowField.CREDIT_SUB_ACCOUNT_CODE, "CreditSubAccountCode", GridType.String )
            .Add( CashFlowField.COUNTERAGENT_FROM_INN, "CounteragentFromINN", GridType.String )
            .Add( CashFlowField.COUNTERAGENT_FROM_CODE, "CounteragentFromCode", GridType.String )
            .Add( CashFlowField.COUNTERAGENT_FROM_NAME, "CounteragentFromName", GridType.String )
            .Add( CashFlowField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( CashFlowField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: false )
            .Add( CashFlowField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( CashFlowField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: false )
            .Add( CashFlowField.CONCEPTION_NAME, "ConceptionName", GridType.String )
            .Add( CashFlowField.CONCEPTION_CODE, "ConceptionCode", GridType.String, visibleByDefault: false )
            .Add( CashFlowField.COMMENT, "Comment", GridType.String, summarize: true )
            .ToArray();

        /// <summary>
        /// Columns for disassembly documents. The document date is typed DateTimeWithSec, and
        /// Processed is a hidden Bool. Amount, CostPriceByUnit and CostPrice are the three
        /// summarized entries. NdsProductPercent and MainProductAmountPercent are Decimal but not
        /// summarized. AmountInContainer is the only entry added through AddNullable, and it is
        /// visible with the default flags. Codes for department, store, account group, product
        /// type, measure unit and container are hidden, while their name counterparts are visible.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] DisassembleDocumentInfo = new DocumentPreviewItemInfoBuilder()
            .Add( DisassembleDocumentField.DOC_DATE, "DocDate", GridType.DateTimeWithSec )
            .Add( DisassembleDocumentField.DOC_NUMBER, "DocNumber", GridType.String )
            .Add( DisassembleDocumentField.PROCESSED, "Processed", GridType.Bool, visibleByDefault: false )
            .Add( DisassembleDocumentField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( DisassembleDocumentField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: false )
            .Add( DisassembleDocumentField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( DisassembleDocumentField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: false )
            .Add( DisassembleDocumentField.CONCEPTION_NAME, "ConceptionName", GridType.String )
            .Add( DisassembleDocumentField.CONCEPTION_CODE, "ConceptionCode", GridType.String, visibleByDefault: false )
            .Add( DisassembleDocumentField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .Add( DisassembleDocumentField.OPERATION_TYPE, "OperationType", GridType.String, visibleByDefault: false )
            .Add( DisassembleDocumentField.OPERATION_TYPE_NAME, "OperationTypeName", GridType.String )
            .Add( DisassembleDocumentField.STORE_CODE, "StoreCode", GridType.String, visibleByDefault: false )
            .Add( DisassembleDocumentField.STORE_NAME, "StoreName", GridType.String )
            .Add( DisassembleDocumentField.PRODUCT_CODE, "ProductCode", GridType.String )
            .Add( DisassembleDocumentField.PRODUCT_NAME, "ProductName", GridType.String )
            .Add( DisassembleDocumentField.PRODUCT_ACCOUNT_GROUP_NAME, "ProductAccountGroupName", GridType.String, visibleByDefault: false )
            .Add( DisassembleDocumentField.PRODUCT_ACCOUNT_GROUP_CODE, "ProductAccountGroupCode", GridType.String, visibleByDefault: false )
            .Add( DisassembleDocumentField.AMOUNT, "Amount", GridType.DecimalAmount, summarize: true )
            .Add( DisassembleDocumentField.COST_PRICE_BY_UNIT, "CostPriceByUnit", GridType.DecimalCurrency, summarize: true )
            .Add( DisassembleDocumentField.COST_PRICE, "CostPrice", GridType.DecimalCurrency, summarize: true )
            .Add( DisassembleDocumentField.NDS_PRODUCT_PERCENT, "NdsProductPercent", GridType.Decimal )
            .Add( DisassembleDocumentField.PRODUCT_TYPE, "ProductType", GridType.String, visibleByDefault: false )
            .Add( DisassembleDocumentField.PRODUCT_TYPE_NAME, "ProductTypeName", GridType.String )
            .Add( DisassembleDocumentField.MEASURE_UNIT_CODE, "MeasureUnitCode", GridType.String, visibleByDefault: false )
            .Add( DisassembleDocumentField.MEASURE_UNIT_NAME, "MeasureUnitName", GridType.String )
            .Add( DisassembleDocumentField.CONTAINER_CODE, "ContainerCode", GridType.String, visibleByDefault: false )
            .Add( DisassembleDocumentField.CONTAINER_NAME, "ContainerName", GridType.String )
            .AddNullable( DisassembleDocumentField.NULLABLE_AMOUNT_IN_CONTAINER, "AmountInContainer", GridType.DecimalAmount )
            .Add( DisassembleDocumentField.MAIN_PRODUCT_AMOUNT_PERCENT, "MainProductAmountPercent", GridType.Decimal )
            .Add( DisassembleDocumentField.PRODUCT_OUTER_EAN_CODE, "OuterEanCode", GridType.String, visibleByDefault: false )
            .ToArray();

        /// <summary>
        /// Columns for incoming returned invoices. The SUPPLIER_INN, SUPPLIER_CODE and
        /// SUPPLIER_NAME descriptions are paired with the field names "CustomerINN", "CustomerCode"
        /// and "CustomerName". OutgoingInvoiceDate is the only AddNullable entry. Seven entries are
        /// summarized: IncomePrice, IncomeSum, Amount, PriceWithNds, SumWithNds, Nds and
        /// NdsPercent. The last four entries take their descriptions from IncomingInvoiceField
        /// rather than IncomingReturnedInvoiceField, with the same field names and hidden flags
        /// used in InvoiceInfo and ReturnedInvoiceInfo.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] IncomingReturnedInvoiceInfo = new DocumentPreviewItemInfoBuilder()
            .Add( IncomingReturnedInvoiceField.DATE, "DocDate", GridType.DateTimeWithSec )
            .Add( IncomingReturnedInvoiceField.NUMBER, "DocNumber", GridType.String )
            .Add( IncomingReturnedInvoiceField.PROCESSED, "Processed", GridType.Bool, visibleByDefault: false )
            .Add( IncomingReturnedInvoiceField.STORE_CODE, "StoreCode", GridType.String, visibleByDefault: false )
            .Add( IncomingReturnedInvoiceField.STORE_NAME, "StoreName", GridType.String )
            .Add( IncomingReturnedInvoiceField.PRODUCT_CODE, "ProductCode", GridType.String )
            .Add( IncomingReturnedInvoiceField.PRODUCT_NAME, "ProductName", GridType.String )
            .Add( IncomingReturnedInvoiceField.PRODUCT_ACCOUNT_GROUP_NAME, "ProductAccountGroupName", GridType.String, visibleByDefault: false )
            .Add( IncomingReturnedInvoiceField.PRODUCT_ACCOUNT_GROUP_CODE, "ProductAccountGroupCode", GridType.String, visibleByDefault: false )
            .Add( IncomingReturnedInvoiceField.INCOME_PRICE, "IncomePrice", GridType.DecimalCurrency, summarize: true )
            .Add( IncomingReturnedInvoiceField.INCOME_SUM, "IncomeSum", GridType.DecimalCurrency, summarize: true )
            .Add( IncomingReturnedInvoiceField.AMOUNT, "Amount", GridType.DecimalAmount, summarize: true )
            .Add( IncomingReturnedInvoiceField.PRICE_WITH_NDS, "PriceWithNds", GridType.DecimalCurrency, summarize: true )
            .Add( IncomingReturnedInvoiceField.SUM_WITH_NDS, "SumWithNds", GridType.DecimalCurrency, summarize: true )
            .Add( IncomingReturnedInvoiceField.NDS, "Nds", GridType.DecimalCurrency, summarize: true )
            .Add( IncomingReturnedInvoiceField.NDS_PERCENT, "NdsPercent", GridType.Decimal, summarize: true )
            .Add( IncomingReturnedInvoiceField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( IncomingReturnedInvoiceField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: false )
            .Add( IncomingReturnedInvoiceField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( IncomingReturnedInvoiceField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: false )
            .Add( IncomingReturnedInvoiceField.REVENUE_ACCOUNT_CODE, "RevenueAccountCode", GridType.String )
            .Add( IncomingReturnedInvoiceField.REVENUE_ACCOUNT_NAME, "RevenueAccountName", GridType.String, visibleByDefault: false )
            .Add( IncomingReturnedInvoiceField.WRITEOFF_ACCOUNT_CODE, "WriteoffAccountCode", GridType.String )
            .Add( IncomingReturnedInvoiceField.WRITEOFF_ACCOUNT_NAME, "WriteoffAccountName", GridType.String, visibleByDefault: false )
            .Add( IncomingReturnedInvoiceField.SUPPLIER_INN, "CustomerINN", GridType.String, visibleByDefault: false )
            .Add( IncomingReturnedInvoiceField.SUPPLIER_CODE, "CustomerCode", GridType.String )
            .Add( IncomingReturnedInvoiceField.SUPPLIER_NAME, "CustomerName", GridType.String )
            .AddNullable( IncomingReturnedInvoiceField.OUTGOING_INVOICE_DATE, "OutgoingInvoiceDate", GridType.Date )
            .Add( IncomingReturnedInvoiceField.OUTGOING_INVOICE_NUMBER, "OutgoingInvoiceNumber", GridType.String )
            .Add( IncomingReturnedInvoiceField.INVOICE, "Invoice", GridType.String )
            .Add( IncomingReturnedInvoiceField.PRODUCT_TYPE, "ProductType", GridType.String, visibleByDefault: false )
            .Add( IncomingReturnedInvoiceField.PRODUCT_TYPE_NAME, "ProductTypeName", GridType.String )
            .Add( IncomingReturnedInvoiceField.PRODUCT_OUTER_EAN_CODE, "OuterEanCode", GridType.String )
            .Add( IncomingReturnedInvoiceField.MEASURE_UNIT_CODE, "MeasureUnitCode", GridType.String, visibleByDefault: false )
            .Add( IncomingReturnedInvoiceField.MEASURE_UNIT_NAME, "MeasureUnitName", GridType.String )
            .Add( IncomingReturnedInvoiceField.CONCEPTION_NAME, "ConceptionName", GridType.String )
            .Add( IncomingReturnedInvoiceField.CONCEPTION_CODE, "ConceptionCode", GridType.String, visibleByDefault: false )
            .Add( IncomingReturnedInvoiceField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.ALCO_CATEGORY_CODE, "AlcoCategoryCode", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.ALCO_PRODUCER_JUR_PERSON_NAME, "ProducerJurPersonName", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.ALCO_PRODUCER_INN, "ProducerJurPersonInn", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.ALCO_PRODUCER_KPP, "ProducerJurPersonKpp", GridType.String, visibleByDefault: false )
            .ToArray();

        /// <summary>
        /// Columns for outgoing service documents. The account is split into a hidden AccountCode
        /// and a visible AccountName. Amount, PriceWithNds, SumWithNds, Nds and NdsPercent are
        /// summarized, while NdsProductPercent, also a Decimal, is not. RegisterNumber and
        /// SessionNumber are typed String here, while SessionOrders types its session number as
        /// Integer. Supplier INN, department, legal-entity, product-type, measure-unit and
        /// conception codes are hidden. No entry here uses AddNullable.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] OutgoingServiceInfo = new DocumentPreviewItemInfoBuilder()
            .Add( OutgoingServiceDocumentField.DOC_DATE, "DocDate", GridType.DateTimeWithSec )
            .Add( OutgoingServiceDocumentField.DOC_NUMBER, "DocNumber", GridType.String )
            .Add( OutgoingServiceDocumentField.PROCESSED, "Processed", GridType.Bool, visibleByDefault: false )
            .Add( OutgoingServiceDocumentField.ACCOUNT_CODE, "AccountCode", GridType.String, visibleByDefault: false )
            .Add( OutgoingServiceDocumentField.ACCOUNT_NAME, "AccountName", GridType.String )
            .Add( OutgoingServiceDocumentField.PRODUCT_CODE, "ProductCode", GridType.String )
            .Add( OutgoingServiceDocumentField.PRODUCT_NAME, "ProductName", GridType.String )
            .Add( OutgoingServiceDocumentField.PRODUCT_ACCOUNT_GROUP_NAME, "ProductAccountGroupName", GridType.String, visibleByDefault: false )
            .Add( OutgoingServiceDocumentField.PRODUCT_ACCOUNT_GROUP_CODE, "ProductAccountGroupCode", GridType.String, visibleByDefault: false )
            .Add( OutgoingServiceDocumentField.AMOUNT, "Amount", GridType.DecimalAmount, summarize: true )
            .Add( OutgoingServiceDocumentField.PRICE_WITH_NDS, "PriceWithNds", GridType.DecimalCurrency, summarize: true )
            .Add( OutgoingServiceDocumentField.SUM_WITH_NDS, "SumWithNds", GridType.DecimalCurrency, summarize: true )
            .Add( OutgoingServiceDocumentField.NDS, "Nds", GridType.DecimalCurrency, summarize: true )
            .Add( OutgoingServiceDocumentField.NDS_PERCENT, "NdsPercent", GridType.Decimal, summarize: true )
            .Add( OutgoingServiceDocumentField.NDS_PRODUCT_PERCENT, "NdsProductPercent", GridType.Decimal )
            .Add( OutgoingServiceDocumentField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( OutgoingServiceDocumentField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: false )
            .Add( OutgoingServiceDocumentField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( OutgoingServiceDocumentField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: false )
            .Add( OutgoingServiceDocumentField.SUPPLIER_INN, "SupplierINN", GridType.String, visibleByDefault: false )
            .Add( OutgoingServiceDocumentField.SUPPLIER_CODE, "SupplierCode", GridType.String )
            .Add( OutgoingServiceDocumentField.SUPPLIER_NAME, "SupplierName", GridType.String )
            .Add( OutgoingServiceDocumentField.PRODUCT_TYPE, "ProductType", GridType.String, visibleByDefault: false )
            .Add( OutgoingServiceDocumentField.PRODUCT_TYPE_NAME, "ProductTypeName", GridType.String )
            .Add( OutgoingServiceDocumentField.MEASURE_UNIT_CODE, "MeasureUnitCode", GridType.String, visibleByDefault: false )
            .Add( OutgoingServiceDocumentField.MEASURE_UNIT_NAME, "MeasureUnitName", GridType.String )
            .Add( OutgoingServiceDocumentField.REGISTER_NUMBER, "RegisterNumber", GridType.String )
            .Add( OutgoingServiceDocumentField.SESSION_NUMBER, "SessionNumber", GridType.String )
            .Add( OutgoingServiceDocumentField.CONCEPTION_NAME, "ConceptionName", GridType.String )
            .Add( OutgoingServiceDocumentField.CONCEPTION_CODE, "ConceptionCode", GridType.String, visibleByDefault: false )
            .Add( OutgoingServiceDocumentField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .ToArray();

        /// <summary>
        /// Columns for incoming service documents. No entry passes visibleByDefault, so every item
        /// in this array, including Processed and all the code columns, has VisibleByDefault set to
        /// true. IncomingDate is the only AddNullable entry. Amount, PriceWithNds, SumWithNds and
        /// Nds are summarized, and NdsProductPercent is not. The entry order follows the document
        /// header, then supplier and staff, account and invoice, product lines, and finally the
        /// department and conception details.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] IncomingServiceInfo = new DocumentPreviewItemInfoBuilder()
            .Add( IncomingServiceDocumentField.DOC_DATE, "DocDate", GridType.DateTimeWithSec )
            .Add( IncomingServiceDocumentField.DOC_NUMBER, "DocNumber", GridType.String )
            .Add( IncomingServiceDocumentField.PROCESSED, "Processed", GridType.Bool )
            .Add( IncomingServiceDocumentField.INCOMING_NUMBER, "IncomingNumber", GridType.String )
            .AddNullable( IncomingServiceDocumentField.INCOMING_DATE, "IncomingDate", GridType.Date )
            .Add( IncomingServiceDocumentField.SUPPLIER_INN, "SupplierINN", GridType.String )
            .Add( IncomingServiceDocumentField.SUPPLIER_CODE, "SupplierCode", GridType.String )
            .Add( IncomingServiceDocumentField.SUPPLIER_NAME, "SupplierName", GridType.String )
            .Add( IncomingServiceDocumentField.STAFF_CODE, "StaffCode", GridType.String )
            .Add( IncomingServiceDocumentField.STAFF_NAME, "StaffName", GridType.String )
            .Add( IncomingServiceDocumentField.ACCOUNT_CODE, "AccountCode", GridType.String )
            .Add( IncomingServiceDocumentField.ACCOUNT_NAME, "AccountName", GridType.String )
            .Add( IncomingServiceDocumentField.INVOICE, "Invoice", GridType.String )
            .Add( IncomingServiceDocumentField.PRODUCT_CODE, "ProductCode", GridType.String )
            .Add( IncomingServiceDocumentField.PRODUCT_NAME, "ProductName", GridType.String )
            .Add( IncomingServiceDocumentField.PRODUCT_ACCOUNT_GROUP_NAME, "ProductAccountGroupName", GridType.String )
            .Add( IncomingServiceDocumentField.PRODUCT_ACCOUNT_GROUP_CODE, "ProductAccountGroupCode", GridType.String )
            .Add( IncomingServiceDocumentField.AMOUNT, "Amount", GridType.DecimalAmount, summarize: true )
            .Add( IncomingServiceDocumentField.PRICE_WITH_NDS, "PriceWithNds", GridType.DecimalCurrency, summarize: true )
            .Add( IncomingServiceDocumentField.SUM_WITH_NDS, "SumWithNds", GridType.DecimalCurrency, summarize: true )
            .Add( IncomingServiceDocumentField.NDS, "Nds", GridType.DecimalCurrency, summarize: true )
            .Add( IncomingServiceDocumentField.NDS_PRODUCT_PERCENT, "NdsProductPercent", GridType.Decimal )
            .Add( IncomingServiceDocumentField.DEPARTMENT_ID, "DepartmentId", GridType.String )
            .Add( IncomingServiceDocumentField.DEPARTMENT_NAME, "DepartmentName", GridType.String )
            .Add( IncomingServiceDocumentField.JUR_PERSON_INN, "JurPersonINN", GridType.String )
            .Add( IncomingServiceDocumentField.JUR_PERSON_NAME, "JurPersonName", GridType.String )
            .Add( IncomingServiceDocumentField.PRODUCT_TYPE, "ProductType", GridType.String )
            .Add( IncomingServiceDocumentField.PRODUCT_TYPE_NAME, "ProductTypeName", GridType.String )
            .Add( IncomingServiceDocumentField.MEASURE_UNIT_CODE, "MeasureUnitCode", GridType.String )
            .Add( IncomingServiceDocumentField.MEASURE_UNIT_NAME, "MeasureUnitName", GridType.String )
            .Add( IncomingServiceDocumentField.CONCEPTION_NAME, "ConceptionName", GridType.String )
            .Add( IncomingServiceDocumentField.CONCEPTION_CODE, "ConceptionCode", GridType.String )
            .Add( IncomingServiceDocumentField.COMMENT, "Comment", GridType.String )
            .ToArray();

        /// <summary>
        /// Columns for employee time-sheet records. There are no document date or number entries;
        /// the list starts with the journal type. RegisteredDateTime and AccountingDateTime are
        /// typed Date, while StartDate and EndDate are typed DateTime. The scheduled and actual
        /// durations, start and end times, the attendance coefficient and the attendance flag all
        /// go through AddNullable. No entry passes summarize: true, so every item here has
        /// Summarize false. Journal type, schedule, attendance, conception, department and
        /// legal-entity codes are hidden, and Comment is hidden too.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] TimeSheetInfo = new DocumentPreviewItemInfoBuilder()
            .Add( EmploeeTimeSheetField.JOURNAL_TYPE_NAME, "JournalTypeName", GridType.String )
            .Add( EmploeeTimeSheetField.JOURNAL_TYPE_CODE, "JournalTypeCode", GridType.String, visibleByDefault: false )
            .Add( EmploeeTimeSheetField.REGISTERED_DATE_TIME, "RegisteredDateTime", GridType.Date, visibleByDefault: true )
            .Add( EmploeeTimeSheetField.ACCOUNTING_DATE_TIME, "AccountingDateTime", GridType.Date, visibleByDefault: true )
            .Add( EmploeeTimeSheetField.EMPLOYEE_CODE, "EmployeeCode", GridType.String, visibleByDefault: true )
            .Add( EmploeeTimeSheetField.EMPLOYEE_NAME, "EmployeeName", GridType.String, visibleByDefault: true )
            .Add( EmploeeTimeSheetField.SCHEDULE_CODE, "ScheduleCode", GridType.String, visibleByDefault: false )
            .Add( EmploeeTimeSheetField.SCHEDULE_NAME, "ScheduleName", GridType.String, visibleByDefault: true )
            .AddNullable( EmploeeTimeSheetField.SCHEDULE_DURATION, "ScheduleDuration", GridType.Duration, visibleByDefault: true )
            .AddNullable( EmploeeTimeSheetField.SCHEDULE_NON_PAID, "ScheduleNonPaid", GridType.Duration, visibleByDefault: true )
            .AddNullable( EmploeeTimeSheetField.SCHEDULE_START, "ScheduleStart", GridType.Time, visibleByDefault: true )
            .AddNullable( EmploeeTimeSheetField.SCHEDULE_END, "ScheduleEnd", GridType.Time, visibleByDefault: true )
            .AddNullable( EmploeeTimeSheetField.NULLABLE_START_DATE, "StartDate", GridType.DateTime, visibleByDefault: true )
            .AddNullable( EmploeeTimeSheetField.NULLABLE_END_DATE, "EndDate", GridType.DateTime, visibleByDefault: true )
            .AddNullable( EmploeeTimeSheetField.DURATION, "Duration", GridType.Duration, visibleByDefault: true )
            .AddNullable( EmploeeTimeSheetField.NON_PAID_DURATION, "NonPaidDuration", GridType.Duration, visibleByDefault: true )
            .Add( EmploeeTimeSheetField.ATTENDANCE_NAME, "AttendanceName", GridType.String, visibleByDefault: true )
            .Add( EmploeeTimeSheetField.ATTENDANCE_CODE, "AttendanceCode", GridType.String, visibleByDefault: false )
            .AddNullable( EmploeeTimeSheetField.ATTENDANCE_KOEFF, "AttendanceKoeff", GridType.Integer, visibleByDefault: true )
            .AddNullable( EmploeeTimeSheetField.ATTENDANCE_IS_ATTENDANCE, "AttendanceIsAttendance", GridType.Bool, visibleByDefault: true )
            .Add( EmploeeTimeSheetField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .Add( EmploeeTimeSheetField.CONCEPTION_NAME, "ConceptionName", GridType.String, visibleByDefault: true )
            .Add( EmploeeTimeSheetField.CONCEPTION_CODE, "ConceptionCode", GridType.String, visibleByDefault: false )
            .Add( EmploeeTimeSheetField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( EmploeeTimeSheetField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: true )
            .Add( EmploeeTimeSheetField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( EmploeeTimeSheetField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: true )
            .Add( EmploeeTimeSheetField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .ToArray();

        /// <summary>
        /// Columns for internal transfers. The array carries two parallel groups of department,
        /// legal entity and store. The first group has the field names with the From suffix, plus
        /// StoreFromCode and StoreFromName; the second group has the plain names. Of those, only
        /// the two store names are visible by default. Amount, CostPriceByUnit and CostPrice are
        /// summarized. No entry here uses AddNullable.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] InternalTransferInfo = new DocumentPreviewItemInfoBuilder()
            .Add( InternalTransferField.DOC_DATE, "DocDate", GridType.DateTimeWithSec )
            .Add( InternalTransferField.DOC_NUMBER, "DocNumber", GridType.String )
            .Add( InternalTransferField.PROCESSED, "Processed", GridType.Bool, visibleByDefault: false )
            .Add( InternalTransferField.DEPARTMENT_ID_FROM, "DepartmentIdFrom", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.DEPARTMENT_NAME_FROM, "DepartmentNameFrom", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.JUR_PERSON_INN_FROM, "JurPersonINNFrom", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.JUR_PERSON_NAME_FROM, "JurPersonNameFrom", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.STORE_FROM_CODE, "StoreFromCode", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.STORE_FROM_NAME, "StoreFromName", GridType.String )
            .Add( InternalTransferField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.STORE_CODE, "StoreCode", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.STORE_NAME, "StoreName", GridType.String )
            .Add( InternalTransferField.PRODUCT_CODE, "ProductCode", GridType.String )
            .Add( InternalTransferField.PRODUCT_NAME, "ProductName", GridType.String )
            .Add( InternalTransferField.PRODUCT_ACCOUNT_GROUP_NAME, "ProductAccountGroupName", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.PRODUCT_ACCOUNT_GROUP_CODE, "ProductAccountGroupCode", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.AMOUNT, "Amount", GridType.DecimalAmount, summarize: true )
            .Add( InternalTransferField.COST_PRICE_BY_UNIT, "CostPriceByUnit", GridType.DecimalCurrency, summarize: true )
            .Add( InternalTransferField.COST_PRICE, "CostPrice", GridType.DecimalCurrency, summarize: true )
            .Add( InternalTransferField.NDS_PRODUCT_PERCENT, "NdsProductPercent", GridType.Decimal )
            .Add( InternalTransferField.PRODUCT_TYPE, "ProductType", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.PRODUCT_TYPE_NAME, "ProductTypeName", GridType.String )
            .Add( InternalTransferField.PRODUCT_OUTER_EAN_CODE, "OuterEanCode", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.MEASURE_UNIT_CODE, "MeasureUnitCode", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.MEASURE_UNIT_NAME, "MeasureUnitName", GridType.String )
            .Add( InternalTransferField.CONCEPTION_NAME, "ConceptionName", GridType.String )
            .Add( InternalTransferField.CONCEPTION_CODE, "ConceptionCode", GridType.String, visibleByDefault: false )
            .Add( InternalTransferField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .ToArray();

        /// <summary>
        /// Columns for inventory documents. CostPriceByUnit is left unsummarized here, while
        /// Amount, CostPrice, DiffAmount and DiffCost are summarized. DiffAmount is typed
        /// DecimalAmount and DiffCost is typed DecimalCurrency, matching Amount and CostPrice. The
        /// shortage and surplus accounts each have a hidden code column and a visible name column.
        /// No entry here uses AddNullable.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] InventoryInfo = new DocumentPreviewItemInfoBuilder()
            .Add( InventoryField.DOC_DATE, "DocDate", GridType.DateTimeWithSec )
            .Add( InventoryField.DOC_NUMBER, "DocNumber", GridType.String )
            .Add( InventoryField.PROCESSED, "Processed", GridType.Bool, visibleByDefault: false )
            .Add( InventoryField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( InventoryField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: false )
            .Add( InventoryField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( InventoryField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: false )
            .Add( InventoryField.STORE_CODE, "StoreCode", GridType.String, visibleByDefault: false )
            .Add( InventoryField.STORE_NAME, "StoreName", GridType.String )
            .Add( InventoryField.PRODUCT_CODE, "ProductCode", GridType.String )
            .Add( InventoryField.PRODUCT_NAME, "ProductName", GridType.String )
            .Add( InventoryField.PRODUCT_ACCOUNT_GROUP_NAME, "ProductAccountGroupName", GridType.String, visibleByDefault: false )
            .Add( InventoryField.PRODUCT_ACCOUNT_GROUP_CODE, "ProductAccountGroupCode", GridType.String, visibleByDefault: false )
            .Add( InventoryField.AMOUNT, "Amount", GridType.DecimalAmount, summarize: true )
            .Add( InventoryField.COST_PRICE_BY_UNIT, "CostPriceByUnit", GridType.DecimalCurrency )
            .Add( InventoryField.COST_PRICE, "CostPrice", GridType.DecimalCurrency, summarize: true )
            .Add( InventoryField.NDS_PRODUCT_PERCENT, "NdsProductPercent", GridType.Decimal )
            .Add( InventoryField.ACCOUNT_SHORTAGE_CODE, "AccountShortageCode", GridType.String, visibleByDefault: false )
            .Add( InventoryField.ACCOUNT_SHORTAGE_NAME, "AccountShortageName", GridType.String )
            .Add( InventoryField.ACCOUNT_SURPLUS_CODE, "AccountSurplusCode", GridType.String, visibleByDefault: false )
            .Add( InventoryField.ACCOUNT_SURPLUS_NAME, "AccountSurplusName", GridType.String )
            .Add( InventoryField.PRODUCT_TYPE, "ProductType", GridType.String, visibleByDefault: false )
            .Add( InventoryField.PRODUCT_TYPE_NAME, "ProductTypeName", GridType.String )
            .Add( InventoryField.PRODUCT_OUTER_EAN_CODE, "OuterEanCode", GridType.String, visibleByDefault: false )
            .Add( InventoryField.MEASURE_UNIT_CODE, "MeasureUnitCode", GridType.String, visibleByDefault: false )
            .Add( InventoryField.MEASURE_UNIT_NAME, "MeasureUnitName", GridType.String )
            .Add( InventoryField.DIFF_AMOUNT, "DiffAmount", GridType.DecimalAmount, summarize: true )
            .Add( InventoryField.DIFF_COST, "DiffCost", GridType.DecimalCurrency, summarize: true )
            .Add( InventoryField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .ToArray();

        /// <summary>
        /// Columns for incoming invoices. IncomingDate goes through Add with GridType.Date, while
        /// IncomingServiceInfo adds the same kind of date through AddNullable; as shown above, the
        /// two methods produce identical items. Amount, PriceWithNds, SumWithNds and Nds are
        /// summarized, and NdsPercent is not. AmountInContainer, DueDate, PaymentDate,
        /// DeliveryOnTime and MatchesToTheOrder use AddNullable. The last four of those, together
        /// with the transport, customs and alcohol-related columns, are hidden by default.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] InvoiceInfo = new DocumentPreviewItemInfoBuilder()
            .Add( IncomingInvoiceField.DATE, "DocDate", GridType.DateTimeWithSec )
            .Add( IncomingInvoiceField.NUMBER, "DocNumber", GridType.String )
            .Add( IncomingInvoiceField.PROCESSED, "Processed", GridType.Bool, visibleByDefault: false )
            .Add( IncomingInvoiceField.INCOMING_NUMBER, "IncomingNumber", GridType.String )
            .Add( IncomingInvoiceField.INCOMING_DATE, "IncomingDate", GridType.Date )
            .Add( IncomingInvoiceField.SUPPLIER_INN, "SupplierINN", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.SUPPLIER_CODE, "SupplierCode", GridType.String )
            .Add( IncomingInvoiceField.SUPPLIER_NAME, "SupplierName", GridType.String )
            .Add( IncomingInvoiceField.STAFF_CODE, "StaffCode", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.STAFF_NAME, "StaffName", GridType.String )
            .Add( IncomingInvoiceField.STORE_CODE, "StoreCode", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.STORE_NAME, "StoreName", GridType.String )
            .Add( IncomingInvoiceField.INVOICE, "Invoice", GridType.String )
            .Add( IncomingInvoiceField.PRODUCT_CODE, "ProductCode", GridType.String )
            .Add( IncomingInvoiceField.PRODUCT_NAME, "ProductName", GridType.String )
            .Add( IncomingInvoiceField.PRODUCT_ACCOUNT_GROUP_NAME, "ProductAccountGroupName", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.PRODUCT_ACCOUNT_GROUP_CODE, "ProductAccountGroupCode", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.AMOUNT, "Amount", GridType.DecimalAmount, summarize: true )
            .Add( IncomingInvoiceField.PRICE_WITH_NDS, "PriceWithNds", GridType.DecimalCurrency, summarize: true )
            .Add( IncomingInvoiceField.SUM_WITH_NDS, "SumWithNds", GridType.DecimalCurrency, summarize: true )
            .Add( IncomingInvoiceField.NDS, "Nds", GridType.DecimalCurrency, summarize: true )
            .Add( IncomingInvoiceField.NDS_PERCENT, "NdsPercent", GridType.Decimal )
            .Add( IncomingInvoiceField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.PRODUCT_TYPE, "ProductType", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.PRODUCT_TYPE_NAME, "ProductTypeName", GridType.String )
            .Add( IncomingInvoiceField.PRODUCT_OUTER_EAN_CODE, "OuterEanCode", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.MEASURE_UNIT_CODE, "MeasureUnitCode", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.MEASURE_UNIT_NAME, "MeasureUnitName", GridType.String )
            .Add( IncomingInvoiceField.OUTER_PRODUCT_CODE, "OuterProductCode", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.OUTER_PRODUCT_NAME, "OuterProductName", GridType.String )
            .Add( IncomingInvoiceField.CONTAINER_CODE, "ContainerCode", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.CONTAINER_NAME, "ContainerName", GridType.String )
            .AddNullable( IncomingInvoiceField.NULLABLE_AMOUNT_IN_CONTAINER, "AmountInContainer", GridType.DecimalAmount )
            .Add( IncomingInvoiceField.CONCEPTION_NAME, "ConceptionName", GridType.String )
            .Add( IncomingInvoiceField.CONCEPTION_CODE, "ConceptionCode", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.SUPPLIER_STORE_NAME, "SupplierStoreName", GridType.String )
            .Add( IncomingInvoiceField.SUPPLIER_STORE_CODE, "SupplierStoreCode", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.TRANSPORT_INVOICE_NUMBER, "TransportInvoiceNumber", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.CUSTOMS_DECLARATION_NUMBER, "CustomsDeclarationNumber", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.ALCO_CATEGORY_CODE, "AlcoCategoryCode", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.ALCO_PRODUCER_JUR_PERSON_NAME, "ProducerJurPersonName", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.ALCO_PRODUCER_INN, "ProducerJurPersonInn", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.ALCO_PRODUCER_KPP, "ProducerJurPersonKpp", GridType.String, visibleByDefault: false )
            .AddNullable( IncomingInvoiceField.DUE_DATE, "DueDate", GridType.Date, visibleByDefault: false )
            .AddNullable( IncomingInvoiceField.PAYMENT_DATE, "PaymentDate", GridType.Date, visibleByDefault: false )
            .AddNullable( IncomingInvoiceField.DELIVERY_ON_TIME, "DeliveryOnTime", GridType.Bool, visibleByDefault: false )
            .AddNullable( IncomingInvoiceField.MATCHES_TO_THE_ORDER, "MatchesToTheOrder", GridType.Bool, visibleByDefault: false )
            .ToArray();

        /// <summary>
        /// Columns for session orders. This field lacks the Info suffix the other arrays use.
        /// DocDate is typed Date here rather than DateTimeWithSec, and OrderClosed is DateTime.
        /// Session, fiscal session, cash register, order and check numbers, TypeCode,
        /// TypeOfActivityCode and OrderServiceTypeCode are Integer. Every summarized entry here
        /// goes through AddNullable: DishAmount, DishSumAfterDiscount, DishDiscount, SoldWishNds,
        /// NdsSum, PaymentSum and DiscountSum. DishPrice is nullable but not summarized.
        /// ServiceFeeName and ServiceFeeId are both visible, while the other ID and code columns
        /// are hidden.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] SessionOrders = new DocumentPreviewItemInfoBuilder()
            .Add( SessionOrdersField.DOC_DATE, "DocDate", GridType.Date )
            .Add( SessionOrdersField.DOC_NUMBER, "DocNumber", GridType.String )
            .Add( SessionOrdersField.PROCESSED, "Processed", GridType.Bool, visibleByDefault: false )
            .Add( SessionOrdersField.TYPE_NAME, "TypeName", GridType.String )
            .Add( SessionOrdersField.TYPE_CODE, "TypeCode", GridType.Integer, visibleByDefault: false )
            .Add( SessionOrdersField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.CONCEPTION_NAME, "ConceptionName", GridType.String )
            .Add( SessionOrdersField.CONCEPTION_CODE, "ConceptionCode", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.SESSION_NUMBER, "SessionNumber", GridType.Integer  )
            .AddNullable( SessionOrdersField.SESSION_FISCAL_NUMBER, "SessionFiscalNumber", GridType.Integer  )
            .Add( SessionOrdersField.CASH_REGISTER_NUMBER, "CashRegisterNumber", GridType.Integer  )
            .Add( SessionOrdersField.CASH_REGISTER_SERIAL_NUMBER, "CashRegisterSerialNumber", GridType.String  )
            .Add( SessionOrdersField.ORDER_NUMBER, "OrderNumber", GridType.Integer )
            .Add( SessionOrdersField.ORDER_ID, "OrderId", GridType.String, visibleByDefault: false )
            .AddNullable( SessionOrdersField.NULLABLE_CHECK_NUM, "CheckNum", GridType.Integer )
            .Add( SessionOrdersField.ORDER_CLOSED, "OrderClosed", GridType.DateTime )
            .Add( SessionOrdersField.TYPEOF_ACTIVITY_CODE, "TypeOfActivityCode", GridType.Integer, visibleByDefault: false )
            .Add( SessionOrdersField.TYPEOF_ACTIVITY_NAME, "TypeOfActivityName", GridType.String, visibleByDefault: false )
            .AddNullable( SessionOrdersField.ORDER_SERVICE_TYPE_CODE, "OrderServiceTypeCode", GridType.Integer, visibleByDefault: false )
            .Add( SessionOrdersField.ORDER_SERVICE_TYPE_NAME, "OrderServiceTypeName", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.PRODUCT_CODE, "ProductCode", GridType.String )
            .Add( SessionOrdersField.PRODUCT_NAME, "ProductName", GridType.String )
            .Add( SessionOrdersField.PRODUCT_ACCOUNT_GROUP_CODE, "ProductAccountGroupCode", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.PRODUCT_ACCOUNT_GROUP_NAME, "ProductAccountGroupName", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.PRODUCT_TYPE, "ProductType", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.PRODUCT_TYPE_NAME, "ProductTypeName", GridType.String )
            .Add( SessionOrdersField.PRODUCT_OUTER_EAN_CODE, "OuterEanCode", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.MEASURE_UNIT_CODE, "MeasureUnitCode", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.MEASURE_UNIT_NAME, "MeasureUnitName", GridType.String )
            .Add( SessionOrdersField.SOLD_WITH_DISH_CODE, "SoldWithDishCode", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.SOLD_WITH_DISH_NAME, "SoldWithDishName", GridType.String )
            .Add( SessionOrdersField.SOLD_WITH_DISH_OUTER_EAN_CODE, "SoldWithDishOuterEanCode", GridType.String, visibleByDefault: false )
            .AddNullable( SessionOrdersField.NULLABLE_DISH_PRICE, "DishPrice", GridType.DecimalCurrency )
            .AddNullable( SessionOrdersField.NULLABLE_DISH_AMOUNT, "DishAmount", GridType.DecimalAmount, summarize: true  )
            .AddNullable( SessionOrdersField.NULLABLE_DISH_SUM_AFTER_DISCOUNT, "DishSumAfterDiscount", GridType.DecimalCurrency, summarize: true )
            .AddNullable( SessionOrdersField.NULLABLE_DISH_DISCOUNT, "DishDiscount", GridType.DecimalCurrency, summarize: true )
            .AddNullable( SessionOrdersField.NULLABLE_SOLD_WISH_NDS, "SoldWishNds", GridType.Decimal, summarize: true )
            .AddNullable( SessionOrdersField.NULLABLE_NDS_SUM, "NdsSum", GridType.DecimalCurrency, summarize: true )
            .Add( SessionOrdersField.PAYMENT_TYPE_ID, "PaymentTypeId", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.PAYMENT_TYPE_NAME, "PaymentTypeName", GridType.String )
            .AddNullable( SessionOrdersField.NULLABLE_PAYMENT_SUM, "PaymentSum", GridType.DecimalCurrency, summarize: true )
            .AddNullable( SessionOrdersField.NULLABLE_IS_PAYMENT_FISCAL, "IsPaymentFiscal", GridType.Bool, visibleByDefault: false )
            .Add( SessionOrdersField.COUNTERAGENT_CODE, "CounteragentCode", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.COUNTERAGENT_NAME, "CounteragentName", GridType.String )
            .Add( SessionOrdersField.DISCOUNT_ID, "DiscountId", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.DISCOUNT_NAME, "DiscountName", GridType.String )
            .AddNullable( SessionOrdersField.NULLABLE_DISCOUNT_SUM, "DiscountSum", GridType.DecimalCurrency, summarize: true )
            .Add( SessionOrdersField.REMOVAL_TYPE_ID, "RemovalTypeId", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.REMOVAL_TYPE_NAME, "RemovalTypeName", GridType.String )
            .Add( SessionOrdersField.SERVICE_FEE_NAME, "ServiceFeeName", GridType.String )
            .Add( SessionOrdersField.SERVICE_FEE_ID, "ServiceFeeId", GridType.String )
            .Add( SessionOrdersField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .Add( SessionOrdersField.CARD_TYPE_NAME, "CardTypeName", GridType.String, visibleByDefault: false )
            .ToArray();

        /// <summary>
        /// Columns for outgoing invoices. Seven entries are summarized: Amount, PriceWithNds,
        /// SumWithNds, Nds, NdsPercent, CostPriceByUnit and CostPrice. NdsProductPercent is not
        /// summarized. Customer data uses the CUSTOMER_* descriptions with the "Customer" field
        /// names. Target-dish columns appear twice over: once for the dish itself, with a hidden
        /// code and EAN code and a visible name, and again for its accounting category, with a
        /// hidden code and a visible name. UserCode is hidden and UserName is visible. No entry
        /// here uses AddNullable.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] OutgoingInvoiceInfo = new DocumentPreviewItemInfoBuilder()
            .Add( OutgoingInvoiceField.DOC_DATE, "DocDate", GridType.DateTimeWithSec )
            .Add( OutgoingInvoiceField.DOC_NUMBER, "DocNumber", GridType.String )
            .Add( OutgoingInvoiceField.PROCESSED, "Processed", GridType.Bool, visibleByDefault: false )
            .Add( OutgoingInvoiceField.STORE_CODE, "StoreCode", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.STORE_NAME, "StoreName", GridType.String )
            .Add( OutgoingInvoiceField.PRODUCT_CODE, "ProductCode", GridType.String )
            .Add( OutgoingInvoiceField.PRODUCT_NAME, "ProductName", GridType.String )
            .Add( OutgoingInvoiceField.PRODUCT_ACCOUNT_GROUP_NAME, "ProductAccountGroupName", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.PRODUCT_ACCOUNT_GROUP_CODE, "ProductAccountGroupCode", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.AMOUNT, "Amount", GridType.DecimalAmount, summarize: true )
            .Add( OutgoingInvoiceField.PRICE_WITH_NDS, "PriceWithNds", GridType.DecimalCurrency, summarize: true )
            .Add( OutgoingInvoiceField.SUM_WITH_NDS, "SumWithNds", GridType.DecimalCurrency, summarize: true )
            .Add( OutgoingInvoiceField.NDS, "Nds", GridType.DecimalCurrency, summarize: true )
            .Add( OutgoingInvoiceField.NDS_PERCENT, "NdsPercent", GridType.Decimal, summarize: true )
            .Add( OutgoingInvoiceField.COST_PRICE_BY_UNIT, "CostPriceByUnit", GridType.DecimalCurrency, summarize: true )
            .Add( OutgoingInvoiceField.COST_PRICE, "CostPrice", GridType.DecimalCurrency, summarize: true )
            .Add( OutgoingInvoiceField.NDS_PRODUCT_PERCENT, "NdsProductPercent", GridType.Decimal )
            .Add( OutgoingInvoiceField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.OPERATION_TYPE, "OperationType", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.OPERATION_TYPE_NAME, "OperationTypeName", GridType.String )
            .Add( OutgoingInvoiceField.WRITEOFF_TYPE, "WriteoffType", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.WRITEOFF_TYPE_NAME, "WriteoffTypeName", GridType.String )
            .Add( OutgoingInvoiceField.REVENUE_ACCOUNT_CODE, "RevenueAccountCode", GridType.String )
            .Add( OutgoingInvoiceField.REVENUE_ACCOUNT_NAME, "RevenueAccountName", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.WRITEOFF_ACCOUNT_CODE, "WriteoffAccountCode", GridType.String )
            .Add( OutgoingInvoiceField.WRITEOFF_ACCOUNT_NAME, "WriteoffAccountName", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.CUSTOMER_INN, "CustomerINN", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.CUSTOMER_CODE, "CustomerCode", GridType.String )
            .Add( OutgoingInvoiceField.CUSTOMER_NAME, "CustomerName", GridType.String )
            .Add( OutgoingInvoiceField.PRODUCT_TYPE, "ProductType", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.PRODUCT_TYPE_NAME, "ProductTypeName", GridType.String )
            .Add( OutgoingInvoiceField.PRODUCT_OUTER_EAN_CODE, "OuterEanCode", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.TARGET_DISH_CODE, "TargetDishCode", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.TARGET_DISH_NAME, "TargetDishName", GridType.String )
            .Add( OutgoingInvoiceField.TARGET_DISH_OUTER_EAN_CODE, "TargetDishOuterEanCode", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.MEASURE_UNIT_CODE, "MeasureUnitCode", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.MEASURE_UNIT_NAME, "MeasureUnitName", GridType.String )
            .Add( OutgoingInvoiceField.CONCEPTION_NAME, "ConceptionName", GridType.String )
            .Add( OutgoingInvoiceField.CONCEPTION_CODE, "ConceptionCode", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.CUSTOMER_STORE_NAME, "CustomerStoreName", GridType.String )
            .Add( OutgoingInvoiceField.CUSTOMER_STORE_CODE, "CustomerStoreCode", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.USER_CODE, "UserCode", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.USER_NAME, "UserName", GridType.String )
            .Add( OutgoingInvoiceField.TARGET_DISH_ACCOUNTING_CATEGORY_CODE, "TargetDishAccountingCategoryCode", GridType.String, visibleByDefault: false )
            .Add( OutgoingInvoiceField.TARGET_DISH_ACCOUNTING_CATEGORY_NAME, "TargetDishAccountingCategoryName", GridType.String )
            .Add( OutgoingInvoiceField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .ToArray();

        /// <summary>
        /// Columns for production documents. There are two store columns: StoreOutcomeCode and
        /// StoreOutcomeName come first, then StoreCode and StoreName. In each pair the code is
        /// hidden and the name is visible. Amount, CostPriceByUnit and CostPrice are summarized.
        /// The target-dish and target-dish accounting-category columns match those in
        /// OutgoingInvoiceInfo and SalesInfo, with the same field names and visibility. No entry
        /// here uses AddNullable.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] ProductionInfo = new DocumentPreviewItemInfoBuilder()
            .Add( ProductionDocumentField.DOC_DATE, "DocDate", GridType.DateTimeWithSec )
            .Add( ProductionDocumentField.DOC_NUMBER, "DocNumber", GridType.String )
            .Add( ProductionDocumentField.PROCESSED, "Processed", GridType.Bool, visibleByDefault: false )
            .Add( ProductionDocumentField.STORE_OUTCOME_CODE, "StoreOutcomeCode", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.STORE_OUTCOME_NAME, "StoreOutcomeName", GridType.String )
            .Add( ProductionDocumentField.STORE_CODE, "StoreCode", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.STORE_NAME, "StoreName", GridType.String )
            .Add( ProductionDocumentField.OPERATION_TYPE, "OperationType", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.OPERATION_TYPE_NAME, "OperationTypeName", GridType.String )
            .Add( ProductionDocumentField.PRODUCT_CODE, "ProductCode", GridType.String )
            .Add( ProductionDocumentField.PRODUCT_NAME, "ProductName", GridType.String )
            .Add( ProductionDocumentField.PRODUCT_ACCOUNT_GROUP_NAME, "ProductAccountGroupName", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.PRODUCT_ACCOUNT_GROUP_CODE, "ProductAccountGroupCode", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.AMOUNT, "Amount", GridType.DecimalAmount, summarize: true )
            .Add( ProductionDocumentField.COST_PRICE_BY_UNIT, "CostPriceByUnit", GridType.DecimalCurrency, summarize: true )
            .Add( ProductionDocumentField.COST_PRICE, "CostPrice", GridType.DecimalCurrency, summarize: true )
            .Add( ProductionDocumentField.NDS_PRODUCT_PERCENT, "NdsProductPercent", GridType.Decimal )
            .Add( ProductionDocumentField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.PRODUCT_TYPE, "ProductType", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.PRODUCT_TYPE_NAME, "ProductTypeName", GridType.String )
            .Add( ProductionDocumentField.PRODUCT_OUTER_EAN_CODE, "OuterEanCode", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.TARGET_DISH_CODE, "TargetDishCode", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.TARGET_DISH_NAME, "TargetDishName", GridType.String )
            .Add( ProductionDocumentField.TARGET_DISH_OUTER_EAN_CODE, "TargetDishOuterEanCode", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.MEASURE_UNIT_CODE, "MeasureUnitCode", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.MEASURE_UNIT_NAME, "MeasureUnitName", GridType.String )
            .Add( ProductionDocumentField.CONCEPTION_NAME, "ConceptionName", GridType.String )
            .Add( ProductionDocumentField.CONCEPTION_CODE, "ConceptionCode", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.TARGET_DISH_ACCOUNTING_CATEGORY_CODE, "TargetDishAccountingCategoryCode", GridType.String, visibleByDefault: false )
            .Add( ProductionDocumentField.TARGET_DISH_ACCOUNTING_CATEGORY_NAME, "TargetDishAccountingCategoryName", GridType.String )
            .Add( ProductionDocumentField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .ToArray();

        /// <summary>
        /// Columns for profit-taking documents. Sum is the only summarized entry. PaymentTypeId is
        /// visible here, while SessionOrders hides its PaymentTypeId. CashRegisterNumber and
        /// SessionNumber are typed String. The card-holder block has a hidden code, visible last,
        /// first and middle names, and CardHolderBirthday, the only AddNullable entry, typed Date.
        /// TypeOfActivityCode is an Integer column and is hidden, as is TypeOfActivityName.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] ProfitTakingInfo = new DocumentPreviewItemInfoBuilder()
            .Add( ProfitTakingField.DOC_DATE, "DocDate", GridType.DateTimeWithSec )
            .Add( ProfitTakingField.DOC_NUMBER, "DocNumber", GridType.String )
            .Add( ProfitTakingField.PROCESSED, "Processed", GridType.Bool, visibleByDefault: false )
            .Add( ProfitTakingField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( ProfitTakingField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: false )
            .Add( ProfitTakingField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( ProfitTakingField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: false )
            .Add( ProfitTakingField.SUM, "Sum", GridType.DecimalCurrency, summarize: true )
            .Add( ProfitTakingField.PAYMENT_TYPE_ID, "PaymentTypeId", GridType.String )
            .Add( ProfitTakingField.PAYMENT_TYPE_NAME, "PaymentTypeName", GridType.String )
            .Add( ProfitTakingField.CARD, "Card", GridType.String )
            .Add( ProfitTakingField.CASH_REGISTER_NUMBER, "CashRegisterNumber", GridType.String )
            .Add( ProfitTakingField.CASH_REGISTER_SERIAL, "CashRegisterSerial", GridType.String )
            .Add( ProfitTakingField.SESSION_NUMBER, "SessionNumber", GridType.String )
            .Add( ProfitTakingField.CARD_HOLDER_COMPANY_INN, "CardHolderCompanyINN", GridType.String )
            .Add( ProfitTakingField.CARD_HOLDER_COMPANY_NAME, "CardHolderCompanyName", GridType.String )
            .Add( ProfitTakingField.CARD_HOLDER_CODE, "CardHolderCode", GridType.String, visibleByDefault: false )
            .Add( ProfitTakingField.CARD_HOLDER_LASTNAME, "CardHolderLastName", GridType.String )
            .Add( ProfitTakingField.CARD_HOLDER_FIRSTNAME, "CardHolderFirstName", GridType.String )
            .Add( ProfitTakingField.CARD_HOLDER_MIDDLENAME, "CardHolderMiddleName", GridType.String )
            .AddNullable( ProfitTakingField.CARD_HOLDER_BIRTHDAY, "CardHolderBirthday", GridType.Date )
            .Add( ProfitTakingField.ADVANCE_PRODUCT_NAME, "AdvanceProductName", GridType.String )
            .Add( ProfitTakingField.ADVANCE_PRODUCT_CODE, "AdvanceProductCode", GridType.String )
            .Add( ProfitTakingField.CONCEPTION_NAME, "ConceptionName", GridType.String )
            .Add( ProfitTakingField.CONCEPTION_CODE, "ConceptionCode", GridType.String, visibleByDefault: false )
            .Add( ProfitTakingField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .Add( ProfitTakingField.TYPE_OF_ACTIVITY_CODE, "TypeOfActivityCode", GridType.Integer, visibleByDefault: false )
            .Add( ProfitTakingField.TYPE_OF_ACTIVITY_NAME, "TypeOfActivityName", GridType.String, visibleByDefault: false )
            .ToArray();

        /// <summary>
        /// Columns for returned invoices. As in IncomingReturnedInvoiceInfo, the SUPPLIER_*
        /// descriptions are paired with the field names "CustomerINN", "CustomerCode" and
        /// "CustomerName". IncomingInvoiceDate is the only AddNullable entry. Amount, PriceWithNds,
        /// SumWithNds, Nds, NdsPercent, CostPriceByUnit and CostPrice are summarized. The last four
        /// entries use IncomingInvoiceField descriptions for the hidden alcohol category and
        /// producer columns, so changing those descriptions affects this array,
        /// IncomingReturnedInvoiceInfo and InvoiceInfo together.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] ReturnedInvoiceInfo = new DocumentPreviewItemInfoBuilder()
            .Add( ReturnedInvoiceField.DATE, "DocDate", GridType.DateTimeWithSec  )
            .Add( ReturnedInvoiceField.NUMBER, "DocNumber", GridType.String  )
            .Add( ReturnedInvoiceField.PROCESSED, "Processed", GridType.Bool, visibleByDefault: false )
            .Add( ReturnedInvoiceField.STORE_CODE, "StoreCode", GridType.String, visibleByDefault: false )
            .Add( ReturnedInvoiceField.STORE_NAME, "StoreName", GridType.String  )
            .Add( ReturnedInvoiceField.PRODUCT_CODE, "ProductCode", GridType.String  )
            .Add( ReturnedInvoiceField.PRODUCT_NAME, "ProductName", GridType.String  )
            .Add( ReturnedInvoiceField.PRODUCT_ACCOUNT_GROUP_NAME, "ProductAccountGroupName", GridType.String, visibleByDefault: false )
            .Add( ReturnedInvoiceField.PRODUCT_ACCOUNT_GROUP_CODE, "ProductAccountGroupCode", GridType.String, visibleByDefault: false )
            .Add( ReturnedInvoiceField.AMOUNT, "Amount", GridType.DecimalAmount, summarize: true )
            .Add( ReturnedInvoiceField.PRICE_WITH_NDS, "PriceWithNds", GridType.DecimalCurrency, summarize: true )
            .Add( ReturnedInvoiceField.SUM_WITH_NDS, "SumWithNds", GridType.DecimalCurrency, summarize: true )
            .Add( ReturnedInvoiceField.NDS, "Nds", GridType.DecimalCurrency, summarize: true )
            .Add( ReturnedInvoiceField.NDS_PERCENT, "NdsPercent", GridType.Decimal, summarize: true )
            .Add( ReturnedInvoiceField.COST_PRICE_BY_UNIT, "CostPriceByUnit", GridType.DecimalCurrency, summarize: true )
            .Add( ReturnedInvoiceField.COST_PRICE, "CostPrice", GridType.DecimalCurrency, summarize: true )
            .Add( ReturnedInvoiceField.NDS_PRODUCT_PERCENT, "NdsProductPercent", GridType.Decimal )
            .Add( ReturnedInvoiceField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( ReturnedInvoiceField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: false )
            .Add( ReturnedInvoiceField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( ReturnedInvoiceField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: false )
            .Add( ReturnedInvoiceField.REVENUE_ACCOUNT_CODE, "RevenueAccountCode", GridType.String  )
            .Add( ReturnedInvoiceField.REVENUE_ACCOUNT_NAME, "RevenueAccountName", GridType.String, visibleByDefault: false )
            .Add( ReturnedInvoiceField.WRITEOFF_ACCOUNT_CODE, "WriteoffAccountCode", GridType.String  )
            .Add( ReturnedInvoiceField.WRITEOFF_ACCOUNT_NAME, "WriteoffAccountName", GridType.String, visibleByDefault: false )
            .Add( ReturnedInvoiceField.SUPPLIER_INN, "CustomerINN", GridType.String, visibleByDefault: false )
            .Add( ReturnedInvoiceField.SUPPLIER_CODE, "CustomerCode", GridType.String  )
            .Add( ReturnedInvoiceField.SUPPLIER_NAME, "CustomerName", GridType.String )
            .AddNullable( ReturnedInvoiceField.INCOMING_INVOICE_DATE, "IncomingInvoiceDate", GridType.Date )
            .Add( ReturnedInvoiceField.INCOMING_INVOICE_NUMBER, "IncomingInvoiceNumber", GridType.String )
            .Add( ReturnedInvoiceField.INVOICE, "Invoice", GridType.String )
            .Add( ReturnedInvoiceField.PRODUCT_TYPE, "ProductType", GridType.String, visibleByDefault: false )
            .Add( ReturnedInvoiceField.PRODUCT_TYPE_NAME, "ProductTypeName", GridType.String )
            .Add( ReturnedInvoiceField.PRODUCT_OUTER_EAN_CODE, "OuterEanCode", GridType.String, visibleByDefault: false )
            .Add( ReturnedInvoiceField.MEASURE_UNIT_CODE, "MeasureUnitCode", GridType.String, visibleByDefault: false )
            .Add( ReturnedInvoiceField.MEASURE_UNIT_NAME, "MeasureUnitName", GridType.String )
            .Add( ReturnedInvoiceField.CONCEPTION_NAME, "ConceptionName", GridType.String )
            .Add( ReturnedInvoiceField.CONCEPTION_CODE, "ConceptionCode", GridType.String, visibleByDefault: false )
            .Add( ReturnedInvoiceField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.ALCO_CATEGORY_CODE, "AlcoCategoryCode", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.ALCO_PRODUCER_JUR_PERSON_NAME, "ProducerJurPersonName", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.ALCO_PRODUCER_INN, "ProducerJurPersonInn", GridType.String, visibleByDefault: false )
            .Add( IncomingInvoiceField.ALCO_PRODUCER_KPP, "ProducerJurPersonKpp", GridType.String, visibleByDefault: false )
            .ToArray();

        /// <summary>
        /// Columns for sales documents. Amount, PriceWithNds, SumWithNds, Nds, CostPriceByUnit and
        /// CostPrice are summarized, while NdsPercent and NdsProductPercent are not. SessionNumber
        /// and CashRegNumber go through AddNullable as Integer columns with the default flags. The
        /// target-dish columns and the sold-with-dish columns both appear here. The sold-with-dish
        /// code is hidden and its name is visible.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] SalesInfo = new DocumentPreviewItemInfoBuilder()
            .Add( SaleDocumentField.DOC_DATE, "DocDate", GridType.DateTimeWithSec )
            .Add( SaleDocumentField.DOC_NUMBER, "DocNumber", GridType.String )
            .Add( SaleDocumentField.PROCESSED, "Processed", GridType.Bool, visibleByDefault: false )
            .Add( SaleDocumentField.STORE_CODE, "StoreCode", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.STORE_NAME, "StoreName", GridType.String )
            .Add( SaleDocumentField.OPERATION_TYPE, "OperationType", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.OPERATION_TYPE_NAME, "OperationTypeName", GridType.String )
            .Add( SaleDocumentField.PRODUCT_CODE, "ProductCode", GridType.String )
            .Add( SaleDocumentField.PRODUCT_NAME, "ProductName", GridType.String )
            .Add( SaleDocumentField.PRODUCT_ACCOUNT_GROUP_NAME, "ProductAccountGroupName", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.PRODUCT_ACCOUNT_GROUP_CODE, "ProductAccountGroupCode", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.AMOUNT, "Amount", GridType.DecimalAmount, summarize: true )
            .Add( SaleDocumentField.PRICE_WITH_NDS, "PriceWithNds", GridType.DecimalCurrency, summarize: true )
            .Add( SaleDocumentField.SUM_WITH_NDS, "SumWithNds", GridType.DecimalCurrency, summarize: true )
            .Add( SaleDocumentField.NDS, "Nds", GridType.DecimalCurrency, summarize: true )
            .Add( SaleDocumentField.NDS_PERCENT, "NdsPercent", GridType.Decimal )
            .Add( SaleDocumentField.COST_PRICE_BY_UNIT, "CostPriceByUnit", GridType.DecimalCurrency, summarize: true )
            .Add( SaleDocumentField.COST_PRICE, "CostPrice", GridType.DecimalCurrency, summarize: true )
            .Add( SaleDocumentField.NDS_PRODUCT_PERCENT, "NdsProductPercent", GridType.Decimal )
            .Add( SaleDocumentField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.WRITEOFF_TYPE, "WriteoffType", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.WRITEOFF_TYPE_NAME, "WriteoffTypeName", GridType.String )
            .Add( SaleDocumentField.REVENUE_ACCOUNT_CODE, "RevenueAccountCode", GridType.String )
            .Add( SaleDocumentField.REVENUE_ACCOUNT_NAME, "RevenueAccountName", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.WRITEOFF_ACCOUNT_CODE, "WriteoffAccountCode", GridType.String )
            .Add( SaleDocumentField.WRITEOFF_ACCOUNT_NAME, "WriteoffAccountName", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.PRODUCT_TYPE, "ProductType", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.PRODUCT_TYPE_NAME, "ProductTypeName", GridType.String )
            .Add( SaleDocumentField.PRODUCT_OUTER_EAN_CODE, "OuterEanCode", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.TARGET_DISH_CODE, "TargetDishCode", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.TARGET_DISH_NAME, "TargetDishName", GridType.String )
            .Add( SaleDocumentField.TARGET_DISH_OUTER_EAN_CODE, "TargetDishOuterEanCode", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.MEASURE_UNIT_CODE, "MeasureUnitCode", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.MEASURE_UNIT_NAME, "MeasureUnitName", GridType.String )
            .AddNullable( SaleDocumentField.SESSION_NUMBER, "SessionNumber", GridType.Integer )  
            .AddNullable( SaleDocumentField.CASH_REG_NUMBER, "CashRegNumber", GridType.Integer )
            .Add( SaleDocumentField.CONCEPTION_NAME, "ConceptionName", GridType.String )
            .Add( SaleDocumentField.CONCEPTION_CODE, "ConceptionCode", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.SOLD_WITH_DISH_CODE, "SoldWithDishCode", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.SOLD_WITH_DISH_NAME, "SoldWithDishName", GridType.String )
            .Add( SaleDocumentField.TARGET_DISH_ACCOUNTING_CATEGORY_CODE, "TargetDishAccountingCategoryCode", GridType.String, visibleByDefault: false )
            .Add( SaleDocumentField.TARGET_DISH_ACCOUNTING_CATEGORY_NAME, "TargetDishAccountingCategoryName", GridType.String )
            .Add( SaleDocumentField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .ToArray();

        /// <summary>
        /// Columns for write-off documents. Both WriteoffAccount and WriteoffAccountCode are
        /// visible, while WriteoffType and the operation type and name are hidden. Amount,
        /// CostPriceByUnit and CostPrice are summarized. SessionNumber and CashRegNumber are
        /// nullable Integer columns, as in SalesInfo. The accounting-category columns here belong
        /// to the sold-with dish, with the field names SoldWithDishAccountingCategoryCode and
        /// SoldWithDishAccountingCategoryName, rather than to the target dish as in the sales,
        /// production and outgoing-invoice arrays.
        /// </summary>
        public static readonly DocumentPreviewItemInfo[] WriteoffInfo = new DocumentPreviewItemInfoBuilder()
            .Add( WriteoffField.DOC_DATE, "DocDate", GridType.DateTimeWithSec )
            .Add( WriteoffField.DOC_NUMBER, "DocNumber", GridType.String )
            .Add( WriteoffField.PROCESSED, "Processed", GridType.Bool, visibleByDefault: false )
            .Add( WriteoffField.STORE_CODE, "StoreCode", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.STORE_NAME, "StoreName", GridType.String )
            .Add( WriteoffField.PRODUCT_CODE, "ProductCode", GridType.String )
            .Add( WriteoffField.PRODUCT_NAME, "ProductName", GridType.String )
            .Add( WriteoffField.PRODUCT_ACCOUNT_GROUP_NAME, "ProductAccountGroupName", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.PRODUCT_ACCOUNT_GROUP_CODE, "ProductAccountGroupCode", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.AMOUNT, "Amount", GridType.DecimalAmount, summarize: true )
            .Add( WriteoffField.COST_PRICE_BY_UNIT, "CostPriceByUnit", GridType.DecimalCurrency, summarize: true )
            .Add( WriteoffField.COST_PRICE, "CostPrice", GridType.DecimalCurrency, summarize: true )
            .Add( WriteoffField.NDS_PRODUCT_PERCENT, "NdsProductPercent", GridType.Decimal )
            .Add( WriteoffField.DEPARTMENT_ID, "DepartmentId", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.DEPARTMENT_NAME, "DepartmentName", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.JUR_PERSON_INN, "JurPersonINN", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.JUR_PERSON_NAME, "JurPersonName", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.WRITEOFF_ACCOUNT, "WriteoffAccount", GridType.String )
            .Add( WriteoffField.WRITEOFF_ACCOUNT_CODE, "WriteoffAccountCode", GridType.String )
            .Add( WriteoffField.WRITEOFF_TYPE, "WriteoffType", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.WRITEOFF_TYPE_NAME, "WriteoffTypeName", GridType.String )
            .Add( WriteoffField.OPERATION_TYPE, "OperationType", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.OPERATION_NAME, "OperationName", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.PRODUCT_TYPE, "ProductType", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.PRODUCT_TYPE_NAME, "ProductTypeName", GridType.String )
            .Add( WriteoffField.PRODUCT_OUTER_EAN_CODE, "OuterEanCode", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.TARGET_DISH_CODE, "TargetDishCode", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.TARGET_DISH_NAME, "TargetDishName", GridType.String )
            .Add( WriteoffField.TARGET_DISH_OUTER_EAN_CODE, "TargetDishOuterEanCode", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.MEASURE_UNIT_CODE, "MeasureUnitCode", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.MEASURE_UNIT_NAME, "MeasureUnitName", GridType.String )
            .Add( WriteoffField.CONCEPTION_NAME, "ConceptionName", GridType.String )
            .Add( WriteoffField.CONCEPTION_CODE, "ConceptionCode", GridType.String, visibleByDefault: false )
            .AddNullable( WriteoffField.SESSION_NUMBER, "SessionNumber", GridType.Integer )
            .AddNullable( WriteoffField.CASH_REG_NUMBER, "CashRegNumber", GridType.Integer )
            .Add( WriteoffField.SOLD_WITH_DISH_CODE, "SoldWithDishCode", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.SOLD_WITH_DISH_NAME, "SoldWithDishName", GridType.String )
            .Add( WriteoffField.SOLD_WITH_DISH_ACCOUNTING_CATEGORY_CODE, "SoldWithDishAccountingCategoryCode", GridType.String, visibleByDefault: false )
            .Add( WriteoffField.SOLD_WITH_DISH_ACCOUNTING_CATEGORY_NAME, "SoldWithDishAccountingCategoryName", GridType.String )
            .Add( WriteoffField.COMMENT, "Comment", GridType.String, visibleByDefault: false )
            .ToArray();
    }
}
