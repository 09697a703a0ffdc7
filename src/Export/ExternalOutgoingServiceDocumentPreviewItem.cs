/*
 * Flattens an outgoing service line and its owning ExternalOutgoingService document into one
 * preview row. Document-level supplier, staff, invoice and cash-register values are reached by a
 * direct cast of the inherited document member. Account name and code prefer the document's values
 * and fall back to the line's Account. Nullable numbers from both the document and the line are
 * made non-nullable with GetValueOrFakeDefault. From the document these are the date and the
 * register and session numbers; from the line, the amounts, VAT figures and product type.
 */
using System.ComponentModel;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;
using System;

namespace Brarovo.Export
{
    public class ExternalOutgoingServiceDocumentPreviewItem : ExternalServiceItem
    {
        [DisplayName("acceptanceInvoiceNumber"), Description("Номер входящей накладной поставщика")]
        public string IncomingNumber
        {
            // Another document type throws InvalidCastException, and a missing document
            // NullReferenceException, here and in every document-backed getter in this class.
            get { return ((ExternalOutgoingService)document).IncomingNumber; }
        }

        [DisplayName("acceptanceInvoiceDate"), Description("Дата входящей накладной поставщика")]
        public DateTime IncomingDate
        {
            // Unlike the incoming service preview, this date is forced to a non-nullable DateTime.
            get { return ((ExternalOutgoingService)document).IncomingDate.GetValueOrFakeDefault(); }
        }

        [DisplayName("invoice uniquecodeInvoice"), Description("Уникальный код накладной")]
        public string Invoice
        {
            get { return ((ExternalOutgoingService)document).Invoice;  }
        }

        [DisplayName("supplierCode"), Description("Код поставщика")]
        public string SupplierCode
        {
            get { return ((ExternalOutgoingService)document).SupplierCode; }
        }

        [DisplayName("supplierName"), Description("Наименование поставщика")]
        public string SupplierName
        {
            get { return ((ExternalOutgoingService)document).SupplierName; }
        }

        [DisplayName("supplierInn"), Description("ИНН поставщика")]
        public string SupplierINN
        {
            get { return ((ExternalOutgoingService)document).SupplierINN; }
        }

        [DisplayName("staffCode"), Description("Код инициатора документа")]
        public string StaffCode
        {
            get { return ((ExternalOutgoingService)document).StaffCode; }
        }

        [DisplayName("staffName"), Description("Имя инициатора документа")]
        public string StaffName
        {
            get { return ((ExternalOutgoingService)document).StaffName; }
        }

        [DisplayName("accountName"), Description("Код субсчета товара")]
        public string AccountName
        {
            // The document's account name is used when set; otherwise NameLocal is read from the
            // line's Account. AccountCode below follows the same order with Code.
            get { return ((ExternalOutgoingService)document).AccountName ?? Account.NameLocal; }
        }

        [DisplayName("accountCode"), Description("Наименование субсчета товара")]
        public string AccountCode
        {
            get { return ((ExternalOutgoingService)document).AccountCode ?? Account.Code; }
        }

        [DisplayName("cachregister"), Description("Номер фискального регистратора, к которому он привязан")]
        public int RegisterNumber
        {
            // RegisterNumber and SessionNumber are nullable on the document but always numbers in
            // the preview, so an unset one shows as whatever default GetValueOrFakeDefault
            // returns.
            get { return ((ExternalOutgoingService)document).RegisterNumber.GetValueOrFakeDefault(); }
        }

        [DisplayName("cashregistersession"), Description("Номер смены к которой он привязан")]
        public int SessionNumber
        {
            get { return ((ExternalOutgoingService)document).SessionNumber.GetValueOrFakeDefault(); }
        }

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

        /// <summary>
        /// The whole-line VAT rate (NdsPercent) and the product's rate (NdsProductPercent) are
        /// exported as two separate columns.
        /// </summary>
        [DisplayName("vatPercent"), Description("Ставка НДС для всей позиции")]
        public decimal NdsPercent
        {
            get { return base.NdsPercent.GetValueOrFakeDefault(); }
        }

        [DisplayName("ndsproduct"), Description("Ставка НДС товара")]
        public decimal NdsProductPercent
        {
            get { return base.NdsProductPercent.GetValueOrFakeDefault(); }
        }

        [DisplayName("producttype"), Description("Тип товара")]
        public int ProductType
        {
            get { return base.ProductType.GetValueOrFakeDefault(); }
        }
    }
}
