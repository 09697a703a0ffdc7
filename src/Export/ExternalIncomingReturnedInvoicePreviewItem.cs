/*
 * Exposes an incoming returned-invoice line for export preview. Numeric members of the line are
 * shadowed by non-nullable properties that call GetValueOrDefault on the base values, which for a
 * nullable decimal or int gives 0 when unset. Document-level values are read through an as cast of
 * the inherited document member to ExternalIncomingReturnedInvoice. These cover the revenue and
 * write-off accounts, customer data, the outgoing invoice date and number, and the invoice name.
 * Each getter falls back to an empty string, or a null date, when the document is of another type
 * or absent.
 */
using System;
using System.ComponentModel;
using Brarovo.Data;

namespace Brarovo.Export
{
    public class ExternalIncomingReturnedInvoicePreviewItem : ExternalIncomingReturnedInvoiceItem
    {
        /// <summary>
        /// The six legacy columns below all reuse the same DisplayName, and five of them share one
        /// Description, so in the preview they are distinguished only by property name.
        /// </summary>
        [DisplayName("ответственного(leagacy)"), Description("Код или номер ответственного. Поле не используется.")]
        public decimal IncomePrice => base.IncomePrice.GetValueOrDefault();

        [DisplayName("ответственного(leagacy)"), Description("Наименовании ответственного. Поле не используется.")]
        public decimal IncomeSum => base.IncomeSum.GetValueOrDefault();

        [DisplayName("ответственного(leagacy)"), Description("Наименовании ответственного. Поле не используется.")]
        public decimal PriceWithNds => base.PriceWithNds.GetValueOrDefault();

        [DisplayName("ответственного(leagacy)"), Description("Наименовании ответственного. Поле не используется.")]
        public decimal SumWithNds => base.SumWithNds.GetValueOrDefault();

        [DisplayName("ответственного(leagacy)"), Description("Наименовании ответственного. Поле не используется.")]
        public decimal Nds => base.Nds.GetValueOrDefault();

        [DisplayName("ответственного(leagacy)"), Description("Наименовании ответственного. Поле не используется.")]
        public decimal NdsPercent => base.NdsPercent.GetValueOrDefault();

        /// <summary>
        /// Amount follows the same GetValueOrDefault rule, so a missing quantity previews as 0
        /// rather than blank.
        /// </summary>
        [DisplayName("Количество"), Description("Количество товара")]
        public decimal Amount => base.Amount.GetValueOrDefault();

        [DisplayName("Код счета расходов"), Description("Номер счета")]
        public string RevenueAccountCode
        {
            get
            {
                // The as cast yields null for a document of another type. Either that or a missing
                // RevenueAccount leads to an empty string rather than an exception. The three
                // account getters below follow the same pattern for their own account.
                var incomingInvoice = document as ExternalIncomingReturnedInvoice;
                return incomingInvoice != null && incomingInvoice.RevenueAccount != null
                           ? incomingInvoice.RevenueAccount.Code
                           : string.Empty;
            }
        }

        [DisplayName("Имя счета расходов"), Description("Имя счета")]
        public string RevenueAccountName
        {
            get
            {
                var incomingInvoice = document as ExternalIncomingReturnedInvoice;
                return incomingInvoice != null && incomingInvoice.RevenueAccount != null
                           ? incomingInvoice.RevenueAccount.Name
                           : string.Empty;
            }
        }

        [DisplayName("Код счета списания"), Description("Номер счета")]
        public string WriteoffAccountCode
        {
            get
            {
                var incomingInvoice = document as ExternalIncomingReturnedInvoice;
                return incomingInvoice != null && incomingInvoice.WriteoffAccount != null
                           ? incomingInvoice.WriteoffAccount.Code
                           : string.Empty;
            }
        }

        [DisplayName("Имя счета списания"), Description("Имя счета")]
        public string WriteoffAccountName
        {
            get
            {
                var incomingInvoice = document as ExternalIncomingReturnedInvoice;
                return incomingInvoice != null && incomingInvoice.WriteoffAccount != null
                           ? incomingInvoice.WriteoffAccount.Name
                           : string.Empty;
            }
        }

        [DisplayName("customerInn"), Description("ИНН покупателя")]
        public string CustomerINN
        {
            get
            {
                // Only a missing document is replaced by an empty string. When the document is
                // present, its CustomerINN is returned as is, which may itself be null. The
                // customer, number and invoice getters below behave the same way.
                var incomingInvoice = document as ExternalIncomingReturnedInvoice;
                return incomingInvoice !=null
                           ? incomingInvoice.CustomerINN
                           : string.Empty;
            }
        }

        [DisplayName("customerCode"), Description("Код покупателя")]
        public string CustomerCode
        {
            get
            {
                var incomingInvoice = document as ExternalIncomingReturnedInvoice;
                return incomingInvoice != null
                           ? incomingInvoice.CustomerCode
                           : string.Empty;
            }
        }

        [DisplayName("Имя покупателя"), Description("Имя покупателя")]
        public string CustomerName
        {
            get
            {
                var incomingInvoice = document as ExternalIncomingReturnedInvoice;
                return incomingInvoice != null
                           ? incomingInvoice.CustomerName
                           : string.Empty;
            }
        }

        [DisplayName("DateTime(обязательное поле)"), Description("Дата и время документа")]
        public DateTime? OutgoingInvoiceDate
        {
            get
            {
                // new DateTime?() is a null nullable date, so unlike the string getters this one
                // reports a missing document as null, not as an empty value.
                var incomingInvoice = document as ExternalIncomingReturnedInvoice;
                return incomingInvoice != null
                           ? incomingInvoice.OutgoingInvoiceDate
                           : new DateTime?();
            }
        }

        [DisplayName("OriginalNumberInvoice(обязательное поле)"), Description("Оригинальный номер документа")]
        public string OutgoingInvoiceNumber
        {
            get
            {
                var incomingInvoice = document as ExternalIncomingReturnedInvoice;
                return incomingInvoice != null
                           ? incomingInvoice.OutgoingInvoiceNumber
                           : string.Empty;
            }
        }

        [DisplayName("Invoice(уникальная строка, ведущая строка, а также строка №корректирующего Invoice)"), Description("Имя документа")]
        public string Invoice
        {
            get
            {
                var incomingInvoice = document as ExternalIncomingReturnedInvoice;
                return incomingInvoice != null
                           ? incomingInvoice.Invoice
                           : string.Empty;
            }
        }

        /// <summary>
        /// ProductType also becomes 0 through GetValueOrDefault when unset, so an unset type cannot
        /// be told apart from a type whose value is 0.
        /// </summary>
        [DisplayName("productType"), Description("(обязательное поле для заполнения при неопределенном значении NDS. Если неопределенное значение NDS, то проверяется значение [ndsProductPercent]")]
        public int ProductType => base.ProductType.GetValueOrDefault();
    }
}
