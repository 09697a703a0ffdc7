/*
 * Flattens an incoming service line and its owning ExternalIncomingService document into one
 * preview row. Supplier, staff and invoice details are read from the document through a direct
 * cast of the inherited document member. Account name and code prefer the document value and fall
 * back to the line's own Account. The line's nullable amounts are turned into plain values with
 * GetValueOrFakeDefault.
 */
using System;
using System.ComponentModel;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.Export
{
    public class ExternalIncomingServiceDocumentPreviewItem : ExternalServiceItem
    {
        [DisplayName("acceptanceInvoiceNumber"), Description("Номер входящей накладной поставщика")]
        public string IncomingNumber
        {
            // The direct cast throws InvalidCastException if the line belongs to another document
            // type, and NullReferenceException if it has none. Every document-backed getter in
            // this class shares that requirement.
            get { return ((ExternalIncomingService)document).IncomingNumber; }
        }

        /// <summary>
        /// IncomingDate is passed through as nullable, so an undated supplier invoice previews as
        /// empty rather than as a substituted date.
        /// </summary>
        [DisplayName("acceptanceInvoiceDate"), Description("Дата входящей накладной поставщика")]
        public DateTime? IncomingDate
        {
            get { return ((ExternalIncomingService)document).IncomingDate; }
        }

        [DisplayName("invoice uniquecodeInvoice"), Description("Уникальный код накладной")]
        public string Invoice
        {
            get { return ((ExternalIncomingService)document).Invoice;  }
        }

        [DisplayName("supplierCode"), Description("Код поставщика")]
        public string SupplierCode
        {
            get { return ((ExternalIncomingService)document).SupplierCode; }
        }

        [DisplayName("supplierName"), Description("Наименование поставщика")]
        public string SupplierName
        {
            get { return ((ExternalIncomingService)document).SupplierName; }
        }

        [DisplayName("supplierInn"), Description("ИНН поставщика")]
        public string SupplierINN
        {
            get { return ((ExternalIncomingService)document).SupplierINN; }
        }

        [DisplayName("staffCode"), Description("Код инициатора документа")]
        public string StaffCode
        {
            get { return ((ExternalIncomingService)document).StaffCode; }
        }

        [DisplayName("staffName"), Description("Имя инициатора документа")]
        public string StaffName
        {
            get { return ((ExternalIncomingService)document).StaffName; }
        }

        /// <summary>
        /// The document's account name wins; only when it is null is NameLocal read from the line's
        /// Account. AccountCode below uses the same order with Code.
        /// </summary>
        [DisplayName("accountName"), Description("Код субсчета товара")]
        public string AccountName
        {
            get { return ((ExternalIncomingService)document).AccountName ?? Account.NameLocal; }
        }

        [DisplayName("accountCode"), Description("Наименование субсчета товара")]
        public string AccountCode
        {
            get { return ((ExternalIncomingService)document).AccountCode ?? Account.Code; }
        }

        /// <summary>
        /// The quantity, price, sum, VAT and product-type getters below all shadow nullable line
        /// members and resolve them with GetValueOrFakeDefault.
        /// </summary>
        [DisplayName("quantity"), Description("Количество товара")]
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

        [DisplayName("nds"), Description("Сумма НДС")]
        public decimal Nds
        {
            get { return base.Nds.GetValueOrFakeDefault(); }
        }

        [DisplayName("ndsproduct"), Description("Ставка НДС товара")]
        public decimal NdsProductPercent
        {
            get { return base.NdsProductPercent.GetValueOrFakeDefault(); }
        }

        /// <summary>
        /// ProductType is the only member in this class marked Mandatory(true).
        /// </summary>
        [DisplayName("producttype"), Description("Тип товара"), Mandatory(true)]
        public int ProductType
        {
            get { return base.ProductType.GetValueOrFakeDefault(); }
        }
    }
}
