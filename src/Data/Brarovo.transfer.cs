using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
   /// <summary>
   /// The string given to DataClass is separate from the C# name, so renaming this class leaves the
   /// registered name "ExternalOutgoingService" unchanged. Every class in this file pairs the
   /// attribute with a matching name in the same way.
   /// </summary>
   [DataClass("ExternalOutgoingService")]
   public class ExternalOutgoingService : ExternalIncomingService
   {
      /// <summary>
      /// This constructor is protected, so only derived classes can build an instance without
      /// arguments. The public constructor below is the only way for outside code to create one.
      /// </summary>
      protected ExternalOutgoingService() :
         base()
      {
      }
      ///<summary>
      ///Создает экземпляр накладной ExternalOutgoingService, помеченный новым.
      ///</summary>
      public ExternalOutgoingService(ExternalDocumentType type, DateTime? date, string number, bool? deleted, bool? proccessed, string conceptionName, string conceptionCode, string comment) :
          base(type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment)
      {
      }

      /// <summary>
      /// The register number is nullable, so an unset value stays null rather than 0.
      /// ExternalProfitTaking stores the same idea as a plain int, where unset means 0.
      /// </summary>
      private int? registerNumber;
      ///<summary>
      ///Номер кассового аппарата
      ///</summary>
      public int? RegisterNumber
      {
         get { return registerNumber; }
         set { registerNumber = value; }
      }

      /// <summary>
      /// The session number is nullable here for the same reason, so "no session" can be told apart
      /// from session 0.
      /// </summary>
      private int? sessionNumber;
      ///<summary>
      ///Номер смены
      ///</summary>
      public int? SessionNumber
      {
         get { return sessionNumber; }
         set { sessionNumber = value; }
      }
   }

   /// <summary>
   /// This is the common line type for product documents. Production, transformation,
   /// returned-invoice and sale/write-off lines all derive from it and reuse this constructor's
   /// fifteen arguments in the same order.
   /// </summary>
   [DataClass("ExternalProductDocumentItem")]
   public class ExternalProductDocumentItem : ExternalStoreDocumentItem
   {
      protected ExternalProductDocumentItem() :
         base()
      {
      }
      ///<summary>
      ///Создает экземпляр строки накладной ExternalProductDocumentItem.
      ///</summary>
      ///<param name="amount">Количество.</param>
      ///<param name="measureUnitName">Единица измерения.</param>
      ///<param name="productCode">Код товара.</param>
      ///<param name="productName">Наименование товара.</param>
      public ExternalProductDocumentItem(string storeCode, string storeName, string jurPersonINN, string jurPersonName, string departmentId, string departmentName, string productCode, string productName, string productId, decimal? amount, string outerEanCode, string measureUnitName, string measureUnitCode, string containerCode, string containerName) :
          base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName)
      {
         // The constructor fills only the fields it receives. The account group, cost price, tax
         // category, VAT percent, product type and amount-in-container fields stay null until
         // their setters are called.
         this.productCode = productCode;
         this.productName = productName;
         this.productId = productId;
         // Amount is nullable, so null means no quantity was given, which is different from a
         // quantity of 0.
         this.amount = amount;
         this.outerEanCode = outerEanCode;
         this.measureUnitName = measureUnitName;
         this.measureUnitCode = measureUnitCode;
         this.containerCode = containerCode;
         this.containerName = containerName;
      }

      private string productCode;
      ///<summary>
      ///Код товара
      ///</summary>
      public string ProductCode
      {
         get { return productCode; }
         set { productCode = value; }
      }

      private string productName;
      ///<summary>
      ///Наименование товара
      ///</summary>
      public string ProductName
      {
         get { return productName; }
         set { productName = value; }
      }

      private string productId;
      ///<summary>
      ///Идентификатор товара
      ///</summary>
      public string ProductId
      {
         get { return productId; }
         set { productId = value; }
      }

      private string productAccountGroupName;
      ///<summary>
      ///Название группы номенклатуры товара
      ///</summary>
      public string ProductAccountGroupName
      {
         get { return productAccountGroupName; }
         set { productAccountGroupName = value; }
      }

      private string productAccountGroupCode;
      ///<summary>
      ///Код группы номенклатуры товара
      ///</summary>
      public string ProductAccountGroupCode
      {
         get { return productAccountGroupCode; }
         set { productAccountGroupCode = value; }
      }

      /// <summary>
      /// The quantity is in the unit named by MeasureUnitName and MeasureUnitCode, not in
      /// containers. AmountInContainer is a separate value and is never derived from this one.
      /// </summary>
      private decimal? amount;
      ///<summary>
      ///Количество товара в единицах измерения
      ///</summary>
      public decimal? Amount
      {
         get { return amount; }
         set { amount = value; }
      }

      /// <summary>
      /// CostPriceByUnit and CostPrice are stored independently, and neither is computed from the
      /// other or from Amount. For example, Amount 3 with CostPriceByUnit 10 does not set CostPrice
      /// to 30.
      /// </summary>
      private decimal? costPriceByUnit;
      ///<summary>
      ///Себестоимость за единицу товара
      ///</summary>
      public decimal? CostPriceByUnit
      {
         get { return costPriceByUnit; }
         set { costPriceByUnit = value; }
      }

      private decimal? costPrice;
      ///<summary>
      ///Себестоимость [obsolete]
      ///</summary>
      public decimal? CostPrice
      {
         get { return costPrice; }
         set { costPrice = value; }
      }

      private string taxCategoryName;
      ///<summary>
      ///Название налоговой категории
      ///</summary>
      public string TaxCategoryName
      {
         get { return taxCategoryName; }
         set { taxCategoryName = value; }
      }

      /// <summary>
      /// NdsProductPercent belongs to the product itself. It is separate from the per-line
      /// NdsPercent on returned-invoice and sale lines, and neither value fills the other.
      /// </summary>
      private decimal? ndsProductPercent;
      ///<summary>
      ///Процент НДС для номенклатурной позиции
      ///</summary>
      public decimal? NdsProductPercent
      {
         get { return ndsProductPercent; }
         set { ndsProductPercent = value; }
      }

      /// <summary>
      /// ProductType and ProductTypeName are two independent fields. Setting one does not update
      /// the other, so callers must keep them consistent.
      /// </summary>
      private int? productType;
      ///<summary>
      ///Тип номенклатуры
      ///</summary>
      public int? ProductType
      {
         get { return productType; }
         set { productType = value; }
      }

      private string productTypeName;
      ///<summary>
      ///Название типа номенклатуры
      ///</summary>
      public string ProductTypeName
      {
         get { return productTypeName; }
         set { productTypeName = value; }
      }

      private string outerEanCode;
      ///<summary>
      ///EAN код упаковки
      ///</summary>
      public string OuterEanCode
      {
         get { return outerEanCode; }
         set { outerEanCode = value; }
      }

      private string measureUnitName;
      ///<summary>
      ///Представление единицы измерения
      ///</summary>
      public string MeasureUnitName
      {
         get { return measureUnitName; }
         set { measureUnitName = value; }
      }

      private string measureUnitCode;
      ///<summary>
      ///Код единицы измерения
      ///</summary>
      public string MeasureUnitCode
      {
         get { return measureUnitCode; }
         set { measureUnitCode = value; }
      }

      private string containerCode;
      ///<summary>
      ///Код упаковки
      ///</summary>
      public string ContainerCode
      {
         get { return containerCode; }
         set { containerCode = value; }
      }

      private string containerName;
      ///<summary>
      ///Название упаковки
      ///</summary>
      public string ContainerName
      {
         get { return containerName; }
         set { containerName = value; }
      }

      /// <summary>
      /// Nothing here ties AmountInContainer to Amount. Both are nullable and are only ever set
      /// directly.
      /// </summary>
      private decimal? amountInContainer;
      ///<summary>
      ///Количество упаковки
      ///</summary>
      public decimal? AmountInContainer
      {
         get { return amountInContainer; }
         set { amountInContainer = value; }
      }
   }

   /// <summary>
   /// This class has a public parameterless constructor, unlike most classes in this file, so it
   /// can be created empty and filled through its setters.
   /// </summary>
   [DataClass("ExternalProductItem")]
   public class ExternalProductItem
   {
      ///<summary>
      ///Создает экземпляр ExternalProductItem.
      ///</summary>
      public ExternalProductItem()
      {
      }

      ///<summary>
      ///Создает экземпляр ExternalProductItem.
      ///</summary>
      public ExternalProductItem(string code, string name, string id, string accountGroupName, string accountGroupCode, string measureUnitName, string measureUnitCode, string outerEconomicActivityNomenclatureCode)
      {
         // Type and TypeName are not constructor arguments. They stay null unless they are set
         // afterwards.
         this.code = code;
         this.name = name;
         this.id = id;
         this.accountGroupName = accountGroupName;
         this.accountGroupCode = accountGroupCode;
         this.measureUnitName = measureUnitName;
         this.measureUnitCode = measureUnitCode;
         this.outerEconomicActivityNomenclatureCode = outerEconomicActivityNomenclatureCode;
      }

      private string code;
      ///<summary>
      ///Код товара
      ///</summary>
      public string Code
      {
         get { return code; }
         set { code = value; }
      }

      private string name;
      ///<summary>
      ///Наименование товара
      ///</summary>
      public string Name
      {
         get { return name; }
         set { name = value; }
      }

      private string id;
      ///<summary>
      ///Идентификатор товара
      ///</summary>
      public string Id
      {
         get { return id; }
         set { id = value; }
      }

      private string accountGroupName;
      ///<summary>
      ///Название группы номенклатуры товара
      ///</summary>
      public string AccountGroupName
      {
         get { return accountGroupName; }
         set { accountGroupName = value; }
      }

      private string accountGroupCode;
      ///<summary>
      ///Код группы номенклатуры товара
      ///</summary>
      public string AccountGroupCode
      {
         get { return accountGroupCode; }
         set { accountGroupCode = value; }
      }

      /// <summary>
      /// The type is stored as a nullable int code, and its readable name is kept separately in
      /// TypeName.
      /// </summary>
      private int? type;
      ///<summary>
      ///Тип номенклатуры
      ///</summary>
      public int? Type
      {
         get { return type; }
         set { type = value; }
      }

      private string typeName;
      ///<summary>
      ///Название типа номенклатуры
      ///</summary>
      public string TypeName
      {
         get { return typeName; }
         set { typeName = value; }
      }

      private string measureUnitName;
      ///<summary>
      ///Название базовой единицы измерения товара
      ///</summary>
      public string MeasureUnitName
      {
         get { return measureUnitName; }
         set { measureUnitName = value; }
      }

      private string measureUnitCode;
      ///<summary>
      ///Код базовой единицы измерения товара
      ///</summary>
      public string MeasureUnitCode
      {
         get { return measureUnitCode; }
         set { measureUnitCode = value; }
      }

      private string outerEconomicActivityNomenclatureCode;
      ///<summary>
      ///Используемый код вида экономической деятельности номенклатуры
      ///</summary>
      public string OuterEconomicActivityNomenclatureCode
      {
         get { return outerEconomicActivityNomenclatureCode; }
         set { outerEconomicActivityNomenclatureCode = value; }
      }
   }

   /// <summary>
   /// This adds nothing to ExternalDocument beyond its constructors. Production lines are
   /// ExternalProductionItem.
   /// </summary>
   [DataClass("ExternalProduction")]
   public class ExternalProduction : ExternalDocument
   {
      protected ExternalProduction() :
         base()
      {
      }
      ///<summary>
      ///Создает экземпляр накладной ExternalProduction, помеченный новым.
      ///</summary>
      public ExternalProduction(ExternalDocumentType type, DateTime? date, string number, bool? deleted, bool? proccessed, string conceptionName, string conceptionCode, string comment) :
          base(type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment)
      {
      }
   }

   /// <summary>
   /// This class has the same shape as ExternalTransformationItem: the base product-line fields,
   /// two outgoing-store fields, an int operation type and a target dish.
   /// </summary>
   [DataClass("ExternalProductionItem")]
   public class ExternalProductionItem : ExternalProductDocumentItem
   {
      protected ExternalProductionItem() :
         base()
      {
      }
      ///<summary>
      ///Создает экземпляр строки накладной ExternalProductionItem.
      ///</summary>
      ///<param name="amount">Количество.</param>
      ///<param name="measureUnitName">Единица измерения.</param>
      ///<param name="productCode">Код товара.</param>
      ///<param name="productName">Наименование товара.</param>
      public ExternalProductionItem(string storeCode, string storeName, string jurPersonINN, string jurPersonName, string departmentId, string departmentName, string productCode, string productName, string productId, decimal? amount, string outerEanCode, string measureUnitName, string measureUnitCode, string containerCode, string containerName, string storeOutcomeCode, string storeOutcomeName, int operationType) :
          base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName, productCode, productName, productId, amount, outerEanCode, measureUnitName, measureUnitCode, containerCode, containerName)
      {
         // The outgoing store is stored exactly as passed, even though its properties are marked
         // obsolete.
         this.storeOutcomeCode = storeOutcomeCode;
         this.storeOutcomeName = storeOutcomeName;
         // OperationType is a plain int, so an item created through the protected constructor
         // holds 0 until it is set.
         this.operationType = operationType;
      }

      private string storeOutcomeCode;
      ///<summary>
      ///Код склада, с которого товар доступен к порционированию [obsolete]
      ///</summary>
      public string StoreOutcomeCode
      {
         get { return storeOutcomeCode; }
         set { storeOutcomeCode = value; }
      }
      private string storeOutcomeName;
      ///<summary>
      ///Название склада, с которого товар доступен к порционированию [obsolete]
      ///</summary>
      public string StoreOutcomeName
      {
         get { return storeOutcomeName; }
         set { storeOutcomeName = value; }
      }

      private int operationType;
      ///<summary>
      ///Тип расформовки
      ///</summary>
      public int OperationType
      {
         get { return operationType; }
         set { operationType = value; }
      }

      /// <summary>
      /// TargetDish is not a constructor argument. It is null unless it is assigned afterwards.
      /// </summary>
      private ExternalProductItem targetDish;
      ///<summary>
      ///Блюдо-цель, на которое расформована партия порционированного товара [obsolete]
      ///</summary>
      public ExternalProductItem TargetDish
      {
         get { return targetDish; }
         set { targetDish = value; }
      }
   }

   /// <summary>
   /// This is the cash-takings document. It carries the register and session as plain ints, while
   /// the sale and write-off documents use nullable ones.
   /// </summary>
   [DataClass("ExternalProfitTaking")]
   public class ExternalProfitTaking : ExternalDocument
   {
      /// <summary>
      /// The parameterless constructor leaves CashRegisterNumber and SessionNumber at 0 and
      /// TotalSum at null.
      /// </summary>
      protected ExternalProfitTaking() : base()
      {
      }
      /// <summary>
      /// The register number, session number and total are the only extra values taken here.
      /// CashRegisterSerial and SessionFiscalNumber must be set afterwards.
      /// </summary>
      public ExternalProfitTaking(ExternalDocumentType type, DateTime? date, string number, bool? deleted, bool? proccessed, string conceptionName, string conceptionCode, string comment, int cashRegisterNumber, int sessionNumber, decimal? totalSum) : base(type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment)
      {
         this.cashRegisterNumber = cashRegisterNumber;
         this.sessionNumber = sessionNumber;
         this.totalSum = totalSum;
      }

      /// <summary>
      /// A plain int cannot express "unknown", so 0 is what a missing register number looks like.
      /// </summary>
      private int cashRegisterNumber;
      ///<summary>
      ///Номер кассового аппарата
      ///</summary>
      public int CashRegisterNumber
      {
         get { return cashRegisterNumber; }
         set { cashRegisterNumber = value; }
      }

      private int sessionNumber;
      ///<summary>
      ///Номер смены
      ///</summary>
      public int SessionNumber
      {
         get { return sessionNumber; }
         set { sessionNumber = value; }
      }

      private string cashRegisterSerial;
      ///<summary>
      ///Серия кассового аппарата
      ///</summary>
      public string CashRegisterSerial
      {
         get { return cashRegisterSerial; }
         set { cashRegisterSerial = value; }
      }

      /// <summary>
      /// The fiscal session number is nullable, unlike SessionNumber above, so the two can differ
      /// in whether they are present.
      /// </summary>
      private int? sessionFiscalNumber;
      ///<summary>
      ///Фискальный номер смены
      ///</summary>
      public int? SessionFiscalNumber
      {
         get { return sessionFiscalNumber; }
         set { sessionFiscalNumber = value; }
      }

      /// <summary>
      /// The document total is stored as given and is not summed from the line Sum values. For
      /// example, lines of 100 and 50 do not make TotalSum 150 by themselves.
      /// </summary>
      private decimal? totalSum;
      ///<summary>
      ///Общая сумма документа (для выемок)
      ///</summary>
      public decimal? TotalSum
      {
         get { return totalSum; }
         set { totalSum = value; }
      }
   }

   /// <summary>
   /// A line of a cash-takings document holds one payment type with its sum and type of activity.
   /// </summary>
   [DataClass("ExternalProfitTakingItem")]
   public class ExternalProfitTakingItem : ExternalStoreDocumentItem
   {
      protected ExternalProfitTakingItem() :
         base()
      {
      }
      ///<summary>
      ///Создает экземпляр строки документа ExternalProfitTakingItem.
      ///</summary>
      public ExternalProfitTakingItem(string storeCode, string storeName, string jurPersonINN, string jurPersonName, string departmentId, string departmentName, string paymentTypeId, string paymentTypeName, string paymentTypeGroupName, decimal? sum, ExternalTypeOfActivity typeOfActivity) :
          base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName)
      {
         // The card, card-holder and advance-product fields are not constructor arguments. They
         // stay null unless they are set later.
         this.paymentTypeId = paymentTypeId;
         this.paymentTypeName = paymentTypeName;
         this.paymentTypeGroupName = paymentTypeGroupName;
         this.sum = sum;
         this.typeOfActivity = typeOfActivity;
      }

      private string paymentTypeId;
      ///<summary>
      ///Идентификатор структурной единицы выемочного документа
      ///</summary>
      public string PaymentTypeId
      {
         get { return paymentTypeId; }
         set { paymentTypeId = value; }
      }

      private string paymentTypeName;
      ///<summary>
      ///Название структурной единицы выемочного документа
      ///</summary>
      public string PaymentTypeName
      {
         get { return paymentTypeName; }
         set { paymentTypeName = value; }
      }

      private string paymentTypeGroupName;
      ///<summary>
      ///Название группы способа оплаты
      ///</summary>
      public string PaymentTypeGroupName
      {
         get { return paymentTypeGroupName; }
         set { paymentTypeGroupName = value; }
      }

      /// <summary>
      /// Sum is nullable, so a line without a sum is null rather than 0.
      /// </summary>
      private decimal? sum;
      ///<summary>
      ///Сумма оплаты
      ///</summary>
      public decimal? Sum
      {
         get { return sum; }
         set { sum = value; }
      }

      private string card;
      ///<summary>
      ///Строковое представление карты оплаты [obsolete]
      ///</summary>
      public string Card
      {
         get { return card; }
         set { card = value; }
      }

      private string cardHolderCompanyName;
      ///<summary>
      ///Название компании, представителем которой является держатель карты [obsolete]
      ///</summary>
      public string CardHolderCompanyName
      {
         get { return cardHolderCompanyName; }
         set { cardHolderCompanyName = value; }
      }

      private string cardHolderCompanyINN;
      ///<summary>
      ///ИНН компании, представителем которой является держатель карты [obsolete]
      ///</summary>
      public string CardHolderCompanyINN
      {
         get { return cardHolderCompanyINN; }
         set { cardHolderCompanyINN = value; }
      }

      private ExternalUser cardHolder;
      ///<summary>
      ///Сотрудник - держатель карты [obsolete]
      ///</summary>
      public ExternalUser CardHolder
      {
         get { return cardHolder; }
         set { cardHolder = value; }
      }

      private string advanceProductName;
      ///<summary>
      ///Название позиции номенклатуры, провоцирующей частичную предоплату [obsolete]
      ///</summary>
      public string AdvanceProductName
      {
         get { return advanceProductName; }
         set { advanceProductName = value; }
      }

      private string advanceProductCode;
      ///<summary>
      ///Код позиции номенклатуры, провоцирующей частичную предоплату [obsolete]
      ///</summary>
      public string AdvanceProductCode
      {
         get { return advanceProductCode; }
         set { advanceProductCode = value; }
      }

      /// <summary>
      /// The type of activity is passed in and stored as given.
      /// </summary>
      private ExternalTypeOfActivity typeOfActivity;
      ///<summary>
      ///Вид деятельности
      ///</summary>
      public ExternalTypeOfActivity TypeOfActivity
      {
         get { return typeOfActivity; }
         set { typeOfActivity = value; }
      }
   }

   ///<summary>
   ///Возвратная накладная
   ///</summary>
   [DataClass("ExternalReturnedInvoice")]
   public class ExternalReturnedInvoice : ExternalDocument
   {
      /// <summary>
      /// The protected constructor is for derived classes only, and it leaves both accounts and all
      /// customer and invoice fields null.
      /// </summary>
      protected ExternalReturnedInvoice() :
         base()
      {
      }
      ///<summary>
      ///Создает экземпляр возвратной накладной ExternalReturnedInvoice.
      ///</summary>
      public ExternalReturnedInvoice(ExternalDocumentType type, DateTime? date, string number, bool? deleted, bool? proccessed, string conceptionName, string conceptionCode, string comment) :
          base(type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment)
      {
      }

      /// <summary>
      /// The revenue and write-off accounts are not constructor arguments. Both are set only
      /// through their properties.
      /// </summary>
      private ExternalAccount revenueAccount;
      ///<summary>
      ///Счет поступления
      ///</summary>
      public ExternalAccount RevenueAccount
      {
         get { return revenueAccount; }
         set { revenueAccount = value; }
      }

      private ExternalAccount writeoffAccount;
      ///<summary>
      ///Счет списания
      ///</summary>
      public ExternalAccount WriteoffAccount
      {
         get { return writeoffAccount; }
         set { writeoffAccount = value; }
      }

      /// <summary>
      /// None of the customer fields is filled by the constructor.
      /// </summary>
      private string customerINN;
      ///<summary>
      ///ИНН контрагента-покупателя [obsolete]
      ///</summary>
      public string CustomerINN
      {
         get { return customerINN; }
         set { customerINN = value; }
      }

      private string customerCode;
      ///<summary>
      ///Код контрагента-покупателя [obsolete]
      ///</summary>
      public string CustomerCode
      {
         get { return customerCode; }
         set { customerCode = value; }
      }

      private string customerName;
      ///<summary>
      ///Название контрагента-покупателя [obsolete]
      ///</summary>
      public string CustomerName
      {
         get { return customerName; }
         set { customerName = value; }
      }

      private string customerLegalAddress;
      ///<summary>
      ///Юридический адрес контрагента-покупателя
      ///</summary>
      public string CustomerLegalAddress
      {
         get { return customerLegalAddress; }
         set { customerLegalAddress = value; }
      }

      private string invoice;
      ///<summary>
      ///Счет-фактура
      ///</summary>
      public string Invoice
      {
         get { return invoice; }
         set { invoice = value; }
      }

      private string incomingInvoiceNumber;
      ///<summary>
      ///Входящий номер счета-фактуры
      ///</summary>
      public string IncomingInvoiceNumber
      {
         get { return incomingInvoiceNumber; }
         set { incomingInvoiceNumber = value; }
      }

      /// <summary>
      /// The incoming invoice date is nullable and is independent of the document date passed to
      /// the base constructor.
      /// </summary>
      private DateTime? incomingInvoiceDate;
      ///<summary>
      ///Входящая дата счета-фактуры
      ///</summary>
      public DateTime? IncomingInvoiceDate
      {
         get { return incomingInvoiceDate; }
         set { incomingInvoiceDate = value; }
      }
   }

   ///<summary>
   ///Строка возвратной накладной
   ///</summary>
   [DataClass("ExternalReturnedInvoiceItem")]
   public class ExternalReturnedInvoiceItem : ExternalProductDocumentItem
   {
      /// <summary>
      /// This is a returned-invoice line. It adds the price, sum and VAT values, plus producer and
      /// category codes, to the product-line fields.
      /// </summary>
      protected ExternalReturnedInvoiceItem() :
         base()
      {
      }
      ///<summary>
      ///Создает экземпляр строки накладной ExternalReturnedInvoiceItem.
      ///</summary>
      ///<param name="amount">Количество.</param>
      ///<param name="measureUnitName">Единица измерения.</param>
      ///<param name="productCode">Код товара.</param>
      ///<param name="productName">Наименование товара.</param>      
      public ExternalReturnedInvoiceItem(string storeCode, string storeName, string jurPersonINN, string jurPersonName, string departmentId, string departmentName, string productCode, string productName, string productId, decimal? amount, string outerEanCode, string measureUnitName, string measureUnitCode, string containerCode, string containerName, decimal? priceWithNds, decimal? sumWithNds, decimal? nds, decimal? ndsPercent, string producerJurPersonName, string producerJurPersonInn, string producerJurPersonKpp, string alcoCategoryCode) :
          base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName, productCode, productName, productId, amount, outerEanCode, measureUnitName, measureUnitCode, containerCode, containerName)
      {
         // The four money values are stored exactly as passed and are never computed from one
         // another or from Amount. For example, Amount 2 with PriceWithNds 150 leaves SumWithNds
         // at whatever the caller supplied, not necessarily 300.
         this.priceWithNds = priceWithNds;
         this.sumWithNds = sumWithNds;
         this.nds = nds;
         // NdsPercent is separate from the inherited NdsProductPercent, and neither one fills the
         // other.
         this.ndsPercent = ndsPercent;
         this.producerJurPersonName = producerJurPersonName;
         this.producerJurPersonInn = producerJurPersonInn;
         this.producerJurPersonKpp = producerJurPersonKpp;
         this.alcoCategoryCode = alcoCategoryCode;
      }

      private decimal? priceWithNds;
      ///<summary>
      ///Цена за единицу с НДС
      ///</summary>
      public decimal? PriceWithNds
      {
         get { return priceWithNds; }
         set { priceWithNds = value; }
      }

      /// <summary>
      /// SumWithNds includes VAT. Nds holds only the VAT part of it, and the class keeps the two
      /// values independent.
      /// </summary>
      private decimal? sumWithNds;
      ///<summary>
      ///Сумма с НДС
      ///</summary>
      public decimal? SumWithNds
      {
         get { return sumWithNds; }
         set { sumWithNds = value; }
      }

      private decimal? nds;
      ///<summary>
      ///Сумма НДС
      ///</summary>
      public decimal? Nds
      {
         get { return nds; }
         set { nds = value; }
      }

      private decimal? ndsPercent;
      ///<summary>
      ///Процент НДС
      ///</summary>
      public decimal? NdsPercent
      {
         get { return ndsPercent; }
         set { ndsPercent = value; }
      }

      private string producerJurPersonName;
      ///<summary>
      ///Название юридического лица-производителя
      ///</summary>
      public string ProducerJurPersonName
      {
         get { return producerJurPersonName; }
         set { producerJurPersonName = value; }
      }

      private string producerJurPersonInn;
      ///<summary>
      ///ИНН юридического лица-производителя
      ///</summary>
      public string ProducerJurPersonInn
      {
         get { return producerJurPersonInn; }
         set { producerJurPersonInn = value; }
      }

      private string producerJurPersonKpp;
      ///<summary>
      ///КПП юридического лица-производителя
      ///</summary>
      public string ProducerJurPersonKpp
      {
         get { return producerJurPersonKpp; }
         set { producerJurPersonKpp = value; }
      }

      private string alcoCategoryCode;
      ///<summary>
      ///Код товарной номенклатуры
      ///</summary>
      public string AlcoCategoryCode
      {
         get { return alcoCategoryCode; }
         set { alcoCategoryCode = value; }
      }
   }

   ///<summary>
   ///Строка документа продажи [базовый класс]
   ///</summary>
   [DataClass("ExternalSaleBaseItem")]
   public class ExternalSaleBaseItem : ExternalProductDocumentItem
   {
      /// <summary>
      /// Sale and write-off lines both derive from this class. It adds the operation type and
      /// write-off type as plain ints, which default to 0 when an item is built through the
      /// protected constructor.
      /// </summary>
      protected ExternalSaleBaseItem() :
         base()
      {
      }
      ///<summary>
      ///Создает экземпляр строки накладной ExternalSaleBaseItem.
      ///</summary>
      ///<param name="amount">Количество.</param>
      ///<param name="measureUnitName">Единица измерения.</param>
      ///<param name="productCode">Код товара.</param>
      ///<param name="productName">Наименование товара.</param>      
      public ExternalSaleBaseItem(string storeCode, string storeName, string jurPersonINN, string jurPersonName, string departmentId, string departmentName, string productCode, string productName, string productId, decimal? amount, string outerEanCode, string measureUnitName, string measureUnitCode, string containerCode, string containerName, int operationType, int writeoffType) :
          base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName, productCode, productName, productId, amount, outerEanCode, measureUnitName, measureUnitCode, containerCode, containerName)
      {
         // Both types are stored as given, with no check against any set of values.
         this.operationType = operationType;
         this.writeoffType = writeoffType;
      }

      private int operationType;
      ///<summary>
      ///Тип расхода
      ///</summary>
      public int OperationType
      {
         get { return operationType; }
         set { operationType = value; }
      }

      private int writeoffType;
      ///<summary>
      ///Тип списания
      ///</summary>
      public int WriteoffType
      {
         get { return writeoffType; }
         set { writeoffType = value; }
      }

      /// <summary>
      /// Neither TargetDish nor SoldWithDish is a constructor argument. Both stay null unless they
      /// are assigned.
      /// </summary>
      private ExternalProductItem targetDish;
      ///<summary>
      ///Блюдо-цель [obsolete]
      ///</summary>
      public ExternalProductItem TargetDish
      {
         get { return targetDish; }
         set { targetDish = value; }
      }

      private ExternalProductItem soldWithDish;
      ///<summary>
      ///Номенклатурная позиция, сопутствующая основному расходу
      ///[obsolete]
      ///</summary>
      public ExternalProductItem SoldWithDish
      {
         get { return soldWithDish; }
         set { soldWithDish = value; }
      }
   }

   ///<summary>
   ///Документ продажи [базовый класс]
   ///</summary>
   [DataClass("ExternalSaleDocument")]
   public class ExternalSaleDocument : ExternalDocument
   {
      ///<summary>
      ///Создает экземпляр документа ExternalSaleDocument для RPC.
      ///[Obsolete] Хотя этот конструктор является открытым, все же не рекомендуется вызывать его в прикладном коде, так как он предназначен для нужд RPC.
      ///</summary>
      [Obsolete("Although this constructor is public, it is advisable not to call it in C# code, because it is intended for RPC purposes only.")]
      public ExternalSaleDocument()
      { }
      ///<summary>
      ///Создает экземпляр документа ExternalSaleDocument.
      ///</summary>
      public ExternalSaleDocument(ExternalDocumentType type, DateTime? date, string number, bool? deleted, bool? proccessed, string conceptionName, string conceptionCode, string comment) :
          base(type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment)
      {
      }

      /// <summary>
      /// The revenue and write-off accounts are set only through their properties. The constructor
      /// does not take them.
      /// </summary>
      private ExternalAccount revenueAccount;
      ///<summary>
      ///Счет поступления
      ///</summary>
      public ExternalAccount RevenueAccount
      {
         get { return revenueAccount; }
         set { revenueAccount = value; }
      }

      private ExternalAccount writeoffAccount;
      ///<summary>
      ///Счет списания
      ///</summary>
      public ExternalAccount WriteoffAccount
      {
         get { return writeoffAccount; }
         set { writeoffAccount = value; }
      }

      /// <summary>
      /// The session and register numbers are nullable here, which differs from the plain ints used
      /// in ExternalProfitTaking.
      /// </summary>
      private int? sessionNumber;
      ///<summary>
      ///Номер смены
      ///</summary>
      public int? SessionNumber
      {
         get { return sessionNumber; }
         set { sessionNumber = value; }
      }

      private int? cashRegNumber;
      ///<summary>
      ///Номер кассового аппарата
      ///</summary>
      public int? CashRegNumber
      {
         get { return cashRegNumber; }
         set { cashRegNumber = value; }
      }
   }

   ///<summary>
   ///Строка документа продажи
   ///</summary>
   [DataClass("ExternalSaleDocumentItem")]
   public class ExternalSaleDocumentItem : ExternalSaleBaseItem
   {
      ///<summary>
      ///Создает экземпляр ExternalSaleDocumentItem для RPC.
      ///[Obsolete] Хотя этот конструктор является открытым, все же не рекомендуется вызывать его в прикладном коде, так как он предназначен для нужд RPC.
      ///</summary>
      [Obsolete("Although this constructor is public, it is advisable not to call it in C# code, because it is intended for RPC purposes only.")]
      public ExternalSaleDocumentItem()
      { }
      ///<summary>
      ///Создает экземпляр строки накладной ExternalSaleDocumentItem.
      ///</summary>
      ///<param name="amount">Количество.</param>
      ///<param name="measureUnitName">Единица измерения.</param>
      ///<param name="productCode">Код товара.</param>
      ///<param name="productName">Наименование товара.</param>      
      public ExternalSaleDocumentItem(string storeCode, string storeName, string jurPersonINN, string jurPersonName, string departmentId, string departmentName, string productCode, string productName, string productId, decimal? amount, string outerEanCode, string measureUnitName, string measureUnitCode, string containerCode, string containerName, int operationType, int writeoffType) :
          base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName, productCode, productName, productId, amount, outerEanCode, measureUnitName, measureUnitCode, containerCode, containerName, operationType, writeoffType)
      {
      }

      /// <summary>
      /// These fields are declared again rather than inherited, because ExternalSaleBaseItem does
      /// not share a base with ExternalReturnedInvoiceItem below ExternalProductDocumentItem.
      /// </summary>
      private decimal? priceWithNds;
      ///<summary>
      ///Цена за единицу с НДС
      ///</summary>
      public decimal? PriceWithNds
      {
         get { return priceWithNds; }
         set { priceWithNds = value; }
      }

      /// <summary>
      /// SumWithNds is stored as given. It is not derived from PriceWithNds times Amount.
      /// </summary>
      private decimal? sumWithNds;
      ///<summary>
      ///Сумма с НДС
      ///</summary>
      public decimal? SumWithNds
      {
         get { return sumWithNds; }
         set { sumWithNds = value; }
      }

      private decimal? nds;
      ///<summary>
      ///Сумма НДС
      ///</summary>
      public decimal? Nds
      {
         get { return nds; }
         set { nds = value; }
      }

      private decimal? ndsPercent;
      ///<summary>
      ///Процент НДС
      ///</summary>
      public decimal? NdsPercent
      {
         get { return ndsPercent; }
         set { ndsPercent = value; }
      }
   }

   /// <summary>
   /// A service line builds on ExternalInvoiceItem and adds one Account. That field has type
   /// Account, not the ExternalAccount type used by the document classes in this file.
   /// </summary>
   [DataClass("ExternalServiceItem")]
   public class ExternalServiceItem : ExternalInvoiceItem
   {
      protected ExternalServiceItem() :
         base()
      {
      }
      ///<summary>
      ///Создает экземпляр строки накладной ExternalServiceItem.
      ///</summary>
      ///<param name="amount">Количество.</param>
      ///<param name="measureUnitName">Единица измерения.</param>
      ///<param name="productCode">Код товара.</param>
      ///<param name="productName">Наименование товара.</param>      
      ///<param name="account">Счет.</param>      
      public ExternalServiceItem(string storeCode, string storeName, string jurPersonINN, string jurPersonName, string departmentId, string departmentName, string productCode, string productName, string productId, decimal? amount, string outerEanCode, string measureUnitName, string measureUnitCode, string containerCode, string containerName, decimal? priceWithNds, decimal? sumWithNds, decimal? nds, decimal? ndsPercent, string outerProductCode, string outerProductName, string producerJurPersonName, string producerJurPersonInn, string producerJurPersonKpp, string alcoCategoryCode, Account account) :
          base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName, productCode, productName, productId, amount, outerEanCode, measureUnitName, measureUnitCode, containerCode, containerName, priceWithNds, sumWithNds, nds, ndsPercent, outerProductCode, outerProductName, producerJurPersonName, producerJurPersonInn, producerJurPersonKpp, alcoCategoryCode)
      {
         // The account is stored as passed, so a null argument leaves the line without an account.
         this.account = account;
      }

      private Account account;
      ///<summary>
      ///Счет
      ///</summary>
      public Account Account
      {
         get { return account; }
         set { account = value; }
      }
   }

   /// <summary>
   /// This is the base line for any store-bound document. Product lines and cash-takings lines both
   /// get their store, legal entity and department from here.
   /// </summary>
   [DataClass("ExternalStoreDocumentItem")]
   public class ExternalStoreDocumentItem : ExternalDocumentItem
   {
      /// <summary>
      /// This is the protected no-argument path. All six fields stay null.
      /// </summary>
      protected ExternalStoreDocumentItem() : base() { }
      ///<summary>
      ///Создает экземпляр строки накладной ExternalStoreDocumentItem.
      ///</summary>
      public ExternalStoreDocumentItem(string storeCode, string storeName, string jurPersonINN, string jurPersonName, string departmentId, string departmentName)
      {
         // The public constructor has no explicit base call, so it runs the parameterless
         // ExternalDocumentItem constructor first and then assigns these six fields.
         this.storeCode = storeCode;
         this.storeName = storeName;
         this.jurPersonINN = jurPersonINN;
         this.jurPersonName = jurPersonName;
         this.departmentId = departmentId;
         this.departmentName = departmentName;
      }

      /// <summary>
      /// The code names the store the operation used, whether goods came from it or went to it. The
      /// direction is not recorded in this class.
      /// </summary>
      private string storeCode;
      ///<summary>
      ///Код склада, с которого/на который проведена операция
      ///</summary>
      public string StoreCode
      {
         get { return storeCode; }
         set { storeCode = value; }
      }

      private string storeName;
      ///<summary>
      ///Название склада, с которого/на который проведена операция
      ///</summary>
      public string StoreName
      {
         get { return storeName; }
         set { storeName = value; }
      }

      private string jurPersonINN;
      ///<summary>
      ///ИНН юридического лица, отвечающего за склад
      ///</summary>
      public string JurPersonINN
      {
         get { return jurPersonINN; }
         set { jurPersonINN = value; }
      }

      private string jurPersonName;
      ///<summary>
      ///Название юридического лица, отвечающего за склад
      ///</summary>
      public string JurPersonName
      {
         get { return jurPersonName; }
         set { jurPersonName = value; }
      }

      private string departmentId;
      ///<summary>
      ///Идентификатор подразделения
      ///</summary>
      public string DepartmentId
      {
         get { return departmentId; }
         set { departmentId = value; }
      }

      private string departmentName;
      ///<summary>
      ///Название подразделения
      ///</summary>
      public string DepartmentName
      {
         get { return departmentName; }
         set { departmentName = value; }
      }
   }

   /// <summary>
   /// This adds nothing to ExternalDocument beyond its constructors. String in the signature is the
   /// same type as string.
   /// </summary>
   [DataClass("ExternalTransformation")]
   public class ExternalTransformation : ExternalDocument
   {
      protected ExternalTransformation() : base() { }
      ///<summary>
      ///Создает экземпляр накладной ExternalTransformation, помеченный новым.
      ///</summary>
      public ExternalTransformation(ExternalDocumentType type, DateTime? date, String number, bool? deleted, bool? proccessed, string conceptionName, string conceptionCode, string comment) :
          base(type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment)
      {
      }
   }

   /// <summary>
   /// This is a transformation line. Its fields match ExternalProductionItem, but the two classes
   /// are declared separately with different DataClass names.
   /// </summary>
   [DataClass("ExternalTransformationItem")]
   public class ExternalTransformationItem : ExternalProductDocumentItem
   {
      protected ExternalTransformationItem() : base() { }
      ///<summary>
      ///Создает экземпляр строки накладной ExternalTransformationItem.
      ///</summary>
      ///<param name="amount">Количество.</param>
      ///<param name="measureUnitName">Единица измерения.</param>
      ///<param name="productCode">Код товара.</param>
      ///<param name="productName">Наименование товара.</param>
      public ExternalTransformationItem(string storeCode, string storeName, string jurPersonINN, string jurPersonName, string departmentId, string departmentName, string productCode, string productName, string productId, decimal? amount, string outerEanCode, string measureUnitName, string measureUnitCode, string containerCode, string containerName, string storeOutcomeCode, string storeOutcomeName, int operationType) :
          base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName, productCode, productName, productId, amount, outerEanCode, measureUnitName, measureUnitCode, containerCode, containerName)
      {
         this.storeOutcomeCode = storeOutcomeCode;
         this.storeOutcomeName = storeOutcomeName;
         // OperationType is a plain int, so it is always present and defaults to 0 through the
         // protected constructor.
         this.operationType = operationType;
      }

      private string storeOutcomeCode;
      ///<summary>
      ///Код склада, с которого доступен к порционированию входящий в состав нашего порционного продукта товар [obsolete]
      ///</summary>
      public string StoreOutcomeCode
      {
         get { return storeOutcomeCode; }
         set { storeOutcomeCode = value; }
      }

      private string storeOutcomeName;
      ///<summary>
      ///Название склада, с которого доступен к порционированию входящий в состав нашего порционного продукта товар [obsolete]
      ///</summary>
      public string StoreOutcomeName
      {
         get { return storeOutcomeName; }
         set { storeOutcomeName = value; }
      }

      private int operationType;
      ///<summary>
      ///Тип порционирования
      ///</summary>
      public int OperationType
      {
         get { return operationType; }
         set { operationType = value; }
      }

      /// <summary>
      /// The target dish is null for a portion meant for sale. Nothing in the constructor sets it.
      /// </summary>
      private ExternalProductItem targetDish;
      ///<summary>
      ///Блюдо-цель, к которому будет относиться порция (null, если порция на продажу) [obsolete]
      ///</summary>
      public ExternalProductItem TargetDish
      {
         get { return targetDish; }
         set { targetDish = value; }
      }
   }

   ///<summary>
   ///Документ списания
   ///</summary>
   [DataClass("ExternalWriteoff")]
   public class ExternalWriteoff : ExternalDocument
   {
      ///<summary>
      ///Создает экземпляр документа ExternalWriteoff для RPC.
      ///[Obsolete] Хотя этот конструктор является открытым, все же не рекомендуется вызывать его в прикладном коде, так как он предназначен для нужд RPC.
      ///</summary>
      [Obsolete("Although this constructor is public, it is advisable not to call it in C# code, because it is intended for RPC purposes only.")]
      public ExternalWriteoff()
      { }

      ///<summary>
      ///Создает экземпляр ExternalWriteoff.
      ///</summary>
      public ExternalWriteoff(ExternalDocumentType type, DateTime? date, string number, bool? deleted, bool? proccessed, string conceptionName, string conceptionCode, string comment) :
          base(type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment)
      {
      }

      /// <summary>
      /// A write-off document carries a single account, where sale and returned documents carry a
      /// separate revenue account and write-off account.
      /// </summary>
      private ExternalAccount account;
      ///<summary>
      ///Счет
      ///</summary>
      public ExternalAccount Account
      {
         get { return account; }
         set { account = value; }
      }

      /// <summary>
      /// The session and register numbers are nullable and are set only through their properties.
      /// </summary>
      private int? sessionNumber;
      ///<summary>
      ///Номер смены
      ///</summary>
      public int? SessionNumber
      {
         get { return sessionNumber; }
         set { sessionNumber = value; }
      }

      private int? cashRegNumber;
      ///<summary>
      ///Номер кассового аппарата
      ///</summary>
      public int? CashRegNumber
      {
         get { return cashRegNumber; }
         set { cashRegNumber = value; }
      }
   }

   ///<summary>
   ///Строка документа списания
   ///</summary>
   [DataClass("ExternalWriteoffItem")]
   public class ExternalWriteoffItem : ExternalSaleBaseItem
   {
      ///<summary>
      ///Создает экземпляр строки документа списания ExternalWriteoffItem для RPC.
      ///[Obsolete] Хотя этот конструктор является открытым, все же не рекомендуется вызывать его в прикладном коде, так как он предназначен для нужд RPC.
      ///</summary>
      [Obsolete("Although this constructor is public, it is advisable not to call it in C# code, because it is intended for RPC purposes only.")]
      public ExternalWriteoffItem()
      { }
      ///<summary>
      ///Создает экземпляр строки накладной ExternalWriteoffItem.
      ///</summary>
      ///<param name="amount">Количество.</param>
      ///<param name="measureUnitName">Единица измерения.</param>
      ///<param name="productCode">Код товара.</param>
      ///<param name="productName">Наименование товара.</param>      
      public ExternalWriteoffItem(string storeCode, string storeName, string jurPersonINN, string jurPersonName, string departmentId, string departmentName, string productCode, string productName, string productId, decimal? amount, string outerEanCode, string measureUnitName, string measureUnitCode, string containerCode, string containerName, int operationType, int writeoffType) :
          base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName, productCode, productName, productId, amount, outerEanCode, measureUnitName, measureUnitCode, containerCode, containerName, operationType, writeoffType)
      {
      }
   }

}
