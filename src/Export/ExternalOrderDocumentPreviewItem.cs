/*
 * Flattens an order-document line into a preview row with product, operation-type, order-type and
 * cash-register columns. Product fields are read from the optional Dish and SoldWithDish and
 * become null when the respective one is absent. Department, legal-entity, register and session
 * values come from the owning ExternalOrdersDocument via a direct cast of the inherited document
 * member. TypeOfActivity falls back to the restaurant activity when unset, while OrderServiceType
 * stays null. The order id and close date are forced to non-nullable values with
 * GetValueOrFakeDefault.
 */
using System;
using System.ComponentModel;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;

namespace Brarovo.Export
{
    public class ExternalOrderDocumentPreviewItem : ExternalOrderDocumentItem
    {
        /// <summary>
        /// Name and code come from the same Type object: the name through its localisation
        /// extension, the code as its raw Id.
        /// </summary>
        [DisplayName("type (leagacy)"), Description("Наименование типа операции")]
        public string TypeName
        {
            get { return Type.GetLocalName(); }
        }

        [DisplayName("type (leagacy)"), Description("Код типа операции. Поле устарело")]
        public int TypeCode
        {
            get { return Type.Id; }
        }

        [DisplayName("productCode(leagacy)"), Description("Код товара. Устаревшее поле")]
        public string ProductCode
        {
            get { return Dish != null ? Dish.Code : null; }
        }

        [DisplayName("productName(leagacy)"), Description("Наименование товара. Устаревшее поле")]
        public string ProductName
        {
            get { return Dish != null ? Dish.Name : null; }
        }

        [DisplayName("mainAccountGroupName(leagacy)"), Description("Наименование товара. Устаревшее поле")]
        public string ProductAccountGroupName
        {
            get { return Dish != null ? Dish.AccountGroupName : null; }
        }

        [DisplayName("mainAccountGroup"), Description("Код счета Устаревшее Поле"), Browsable(false)]
        public string ProductAccountGroupCode
        {
            get { return Dish != null ? Dish.AccountGroupCode : null; }
        }

        /// <summary>
        /// The product type is returned as text. The dish's Type is resolved with
        /// GetValueOrFakeDefault and then formatted, while a missing dish yields null rather than a
        /// string.
        /// </summary>
        [DisplayName("productType"), Description("Код группы Устаревшее поле")]
        public string ProductType
        {
            get { return Dish != null ? Dish.Type.GetValueOrFakeDefault().ToString() : null; }
        }

        [DisplayName("productTypeName"), Description("Наименование группы Устаревшее поле")]
        public string ProductTypeName
        {
            get { return Dish != null ? Dish.TypeName : null; }
        }

        /// <summary>
        /// The null-conditional operator gives the same result as the explicit Dish != null checks
        /// around it: null when there is no dish.
        /// </summary>
        [DisplayName("outerSetCode(leagacy)"), Description("Внешний код товара для ЕАН. Не используется")]
        public string OuterEanCode
        {
            get { return Dish?.OuterEconomicActivityNomenclatureCode; }
        }

        [DisplayName("soldWithSetOuterEanCode"), Description("Внешний код сопутствующего товара для ЕАН. Не используется")]
        public string SoldWithDishOuterEanCode
        {
            get { return SoldWithDish?.OuterEconomicActivityNomenclatureCode; }
        }

        [DisplayName("outerSetMeasureUnitCode(leagacy)"), Description("Внешний код единицы измерения товара. Устаревшее поле"), Browsable(false)]
        public string MeasureUnitCode
        {
            get { return Dish != null ? Dish.MeasureUnitCode : null; }
        }

        [DisplayName("outerSetMeasureUnitName(leagacy)"), Description("Код типа операции. Устаревшее поле"), Browsable(false)]
        public string MeasureUnitName
        {
            get { return Dish != null ? Dish.MeasureUnitName : null; }
        }

        [DisplayName("soldWithSetCode(leagacy)"), Description("Код сопутствующего товара товара. Устаревшее поле"), Browsable(false)]
        public string SoldWithDishCode
        {
            get { return SoldWithDish != null ? SoldWithDish.Code : null; }
        }

        [DisplayName("soldWithSetName(leagacy)"), Description("Код сопутствующего товара товара. Устаревшее поле"), Browsable(false)]
        public string SoldWithDishName
        {
            get { return SoldWithDish != null ? SoldWithDish.Name : null; }
        }

        /// <summary>
        /// The direct cast requires the owning document to be an ExternalOrdersDocument. Another
        /// type throws InvalidCastException, and a null document throws NullReferenceException, in
        /// this and each document-backed getter below.
        /// </summary>
        [DisplayName("department"), Description("Идентификатор подразделения, в котором был проведен документ (можно получить через команду getExternalInformation)"), Browsable(false), Mandatory(true)]
        public string DepartmentId
        {
            get { return ((ExternalOrdersDocument)document).DepartmentId; }
        }

        [DisplayName("department"), Description("Имя подразделения")]
        public string DepartmentName
        {
            get { return ((ExternalOrdersDocument)document).DepartmentName; }
        }

        [DisplayName("legalEntityInn(essential)"), Description("ИНН юр. лица")]
        public string JurPersonINN
        {
            get { return ((ExternalOrdersDocument)document).JurPersonINN;  }
        }

        [DisplayName("legalEntityName(essential)"), Description("Имя юр. лица")]
        public string JurPersonName
        {
            get { return ((ExternalOrdersDocument)document).JurPersonName; }
        }

        [DisplayName("cashRegisterNumber"), Description("Номер РМ, на котором закрыт заказ")]
        public int CashRegisterNumber
        {
            get { return ((ExternalOrdersDocument)document).CashRegisterNumber; }
        }

        [DisplayName("шестой"), Description("Обязательное поле")]
        public int SessionNumber
        {
            get { return ((ExternalOrdersDocument)document).SessionNumber; }
        }
        
        [DisplayName("non_processed_receipt_number"), Description("Серийный номер фискального оборудования (ККТ). Получаемое в Модуле Товароучета поле chequeCashRegisterNumber")]
        public string CashRegisterSerialNumber
        {
            get { return ((ExternalOrdersDocument)document).CashRegisterSerialNumber; }
        }

        /// <summary>
        /// SessionFiscalNumber is int? and passes through as null when the document has none,
        /// unlike the plain int register and session numbers above.
        /// </summary>
        [DisplayName("nonProcessedReceiptNumber"), Description("Номер смены. Получаемое в Модуле Товароучета поле chequeSessionNumber")]
        public int? SessionFiscalNumber
        {
            get { return ((ExternalOrdersDocument)document).SessionFiscalNumber; }
        }

        [DisplayName("typeOfActivity(leagacy)"), Description("Наименование типа заказа")]
        public string TypeOfActivityName
        {
            // An unset TypeOfActivity is reported as RESTAURANT, so a line without an activity
            // still shows the restaurant name. TypeOfActivityCode applies the same fallback, which
            // keeps name and code consistent.
            get { return TypeOfActivity == null ? ExternalTypeOfActivity.RESTAURANT.GetLocalName() : TypeOfActivity.GetLocalName(); }
        }

        [DisplayName("typeOfActivity(leagacy)"), Description("Код типа заказа")]
        public int TypeOfActivityCode
        {
            get { return TypeOfActivity == null ? ExternalTypeOfActivity.RESTAURANT.Id : TypeOfActivity.Id; }
        }

        [DisplayName("typeDelivery"), Description("Идентификатор типа заказа (доставка, самовывоз, ресторан)")]
        public int? OrderServiceTypeCode
        {
            // The cast to int? lets the conditional return null for a line without a service type
            // instead of some default id.
            get { return OrderServiceType == null ? (int?) null : OrderServiceType.Id; }
        }

        [DisplayName("typeDelivery"), Description("Тип заказа (доставка, самовывоз, ресторан)")]
        public string OrderServiceTypeName
        {
            get { return OrderServiceType == null ? null : OrderServiceType.GetLocalName(); }
        }

        [DisplayName("order"), Description("Идентификатор заказа, в котором был проведен документ")]
        public Guid OrderId
        {
            // OrderId and OrderClosed are non-nullable, so a line without an order still gets a
            // Guid and a date from GetValueOrFakeDefault rather than an empty cell.
            get { return base.OrderId.GetValueOrFakeDefault(); }
        }

        [DisplayName("order"), Description("Дата закрытия заказа, в котором был проведен документ")]
        public DateTime OrderClosed
        {
            get { return base.OrderClosed.GetValueOrFakeDefault(); }
        }
    }
}
