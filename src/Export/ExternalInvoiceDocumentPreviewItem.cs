/*
 * Flattens an invoice line and its owning ExternalInvoice document into a single preview row.
 * Every document-level property reaches the document by a direct cast of the inherited document
 * member, so the line must belong to an ExternalInvoice. Line-level numbers are shadowed with
 * non-nullable values via GetValueOrFakeDefault. IncomingDate is also forced to a non-nullable
 * date, while the delivery and payment dates and the two delivery flags stay nullable.
 */
using System.ComponentModel;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using System;

namespace Brarovo.Export
{
    public class ExternalInvoiceDocumentPreviewItem : ExternalInvoiceItem
    {
        [DisplayName("invoice (obligatory field)"), Description("Номер входящей накладной поставщика")]
        public string IncomingNumber
        {
            // A document of another type throws InvalidCastException here and in each document
            // getter below, and a null document throws NullReferenceException.
            get { return ((ExternalInvoice)document).IncomingNumber; }
        }

        [DisplayName("dateIncome (obligatory field)"), Description("Дата входящей накладной поставщика")]
        public DateTime IncomingDate
        {
            // Unlike DueDate and PaymentDate, this obligatory date is non-nullable in the preview;
            // an unset value is replaced by whatever GetValueOrFakeDefault supplies.
            get { return ((ExternalInvoice)document).IncomingDate.GetValueOrFakeDefault(); }
        }

        [DisplayName("invoice (obligatory field)"), Description("Уникальный код накладной")]
        public string Invoice
        {
            get { return ((ExternalInvoice)document).Invoice; }
        }

        /// <summary>
        /// The supplier, employee and supplier-store pairs each share one DisplayName, so within a
        /// pair only the Description tells code from name.
        /// </summary>
        [DisplayName("supplier"), Description("Код поставщика")]
        public string SupplierCode
        {
            get { return ((ExternalInvoice)document).SupplierCode; }
        }

        [DisplayName("supplier"), Description("Наименование поставщика")]
        public string SupplierName
        {
            get { return ((ExternalInvoice) document).SupplierName; }
        }

        [DisplayName("supplier"), Description("ИНН поставщика")]
        public string SupplierINN
        {
            get { return ((ExternalInvoice) document).SupplierINN; }
        }

        [DisplayName("employee"), Description("Код инициатора документа")]
        public string StaffCode
        {
            get { return ((ExternalInvoice) document).StaffCode; }
        }

        [DisplayName("employee"), Description("Имя инициатора документа")]
        public string StaffName
        {
            get { return ((ExternalInvoice) document).StaffName; }
        }

        [DisplayName("supplierStore"), Description("Код склада поставщика")]
        public string SupplierStoreName
        {
            get { return ((ExternalInvoice)document).SupplierStoreName; }
        }

        [DisplayName("supplierStore"), Description("Наименование склада поставщика")]
        public string SupplierStoreCode
        {
            get { return ((ExternalInvoice) document).SupplierStoreCode; }
        }

        [DisplayName("invoiceNumberTransport"), Description("Номер транспортной накладной")]
        public string TransportInvoiceNumber
        {
            get { return ((ExternalInvoice) document).TransportInvoiceNumber; }
        }

        [DisplayName("dateDelivery"), Description("Плановая дата поставки товара по документу")]
        public DateTime? DueDate
        {
            get { return ((ExternalInvoice) document).DueDate; }
        }

        [DisplayName("paymentDate"), Description("Фактическая дата оплаты")]
        public DateTime? PaymentDate
        {
            get { return ((ExternalInvoice) document).PaymentDate; }
        }

        /// <summary>
        /// bool? keeps three states: true, false, or null when the document's value is null;
        /// MatchesToTheOrder below works the same way.
        /// </summary>
        [DisplayName("легкий"), Description("Товар поставлен вовремя?")]
        public bool? DeliveryOnTime
        {
            get { return ((ExternalInvoice) document).DeliveryOnTime; }
        }

        [DisplayName("isComplete"), Description("Товар поставлен в полном объеме?")]
        public bool? MatchesToTheOrder
        {
            get { return ((ExternalInvoice) document).MatchesToTheOrder; }
        }

        [DisplayName("количество"), Description("Количество товара")]
        public decimal Amount
        {
            get { return base.Amount.GetValueOrFakeDefault(); }
        }

        [DisplayName("incomeprice"), Description("Цена с НДС")]
        public decimal PriceWithNds
        {
            get { return base.PriceWithNds.GetValueOrFakeDefault(); }
        }

        [DisplayName("incomesum"), Description("Сумма с НДС")]
        public decimal SumWithNds
        {
            get { return base.SumWithNds.GetValueOrFakeDefault(); }
        }

        [DisplayName("NDS Amount"), Description("Сумма НДС")]
        public decimal Nds
        {
            get { return base.Nds.GetValueOrFakeDefault(); }
        }

        /// <summary>
        /// This is the line's overall VAT rate from NdsPercent; this class has no separate
        /// product-level rate column.
        /// </summary>
        [DisplayName("vatPercent"), Description("Ставка НДС товара")]
        public decimal NdsPercent
        {
            get { return base.NdsPercent.GetValueOrFakeDefault(); }
        }

        [DisplayName("productType"), Description("Тип товара")]
        public int ProductType
        {
            get { return base.ProductType.GetValueOrFakeDefault(); }
        }
    }
}
