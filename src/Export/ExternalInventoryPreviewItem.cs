/*
 * Presents an inventory line for export preview. The shortage and surplus account columns come
 * from the owning ExternalInventory document, reached with an as cast. A missing or different
 * document, or a missing account, yields an empty string rather than an exception. The remaining
 * properties shadow the line's nullable numbers with non-nullable ones read through
 * GetValueOrFakeDefault. These include the differences in quantity and sum between the fact and
 * the invoice.
 */
using System.ComponentModel;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.Export
{
    public class ExternalInventoryPreviewItem : ExternalInventoryItem
    {
        /// <summary>
        /// Code and name of each account share one DisplayName (debetAccount here, creditAccount
        /// for surplus), so each pair is told apart only by Description.
        /// </summary>
        [DisplayName("debetAccount"), Description("Код счета недостачи")]
        public string AccountShortageCode
        {
            get
            {
                var inventory = document as ExternalInventory;

                // The null check on the document must come before AccountShortage is touched; &&
                // short-circuits, so a non-inventory document never reaches the account access.
                return inventory != null && inventory.AccountShortage != null
                    ? inventory.AccountShortage.Code
                    : string.Empty;
            }
        }

        [DisplayName("debetAccount"), Description("Имя счета недостачи")]
        public string AccountShortageName
        {
            get
            {
                var inventory = document as ExternalInventory;
                return inventory != null && inventory.AccountShortage != null
                    ? inventory.AccountShortage.Name
                    : string.Empty;
            }
        }

        [DisplayName("creditAccount"), Description("Код счета излишков")]
        public string AccountSurplusCode
        {
            get
            {
                var inventory = document as ExternalInventory;
                return inventory != null && inventory.AccountSurplus != null
                    ? inventory.AccountSurplus.Code
                    : string.Empty;
            }
        }

        [DisplayName("creditAccount"), Description("Имя счета излишков")]
        public string AccountSurplusName
        {
            get
            {
                var inventory = document as ExternalInventory;
                return inventory != null && inventory.AccountSurplus != null
                    ? inventory.AccountSurplus.Name
                    : string.Empty;
            }
        }

        [DisplayName("Количество"), Description("Количество")]
        public decimal Amount => base.Amount.GetValueOrFakeDefault();

        [DisplayName("deprecated)цена"), Description("Устаревшее поле')")]
        public decimal CostPriceByUnit => base.CostPriceByUnit.GetValueOrFakeDefault();

        [DisplayName("costPriceWithoutVat"), Description("Сумма без НДС")]
        public decimal CostPrice => base.CostPrice.GetValueOrFakeDefault();

        [DisplayName("vatPercent"), Description("Ставка НДС товара")]
        public decimal NdsProductPercent => base.NdsProductPercent.GetValueOrFakeDefault();

        [DisplayName("productType"), Description("car – подакцизный товар"), Mandatory(true)]
        public int ProductType => base.ProductType.GetValueOrFakeDefault();

        /// <summary>
        /// DiffAmount and DiffCost are taken from the base line as stored values; nothing here
        /// derives them from Amount or CostPrice.
        /// </summary>
        [DisplayName("позиция}(кол-во)"), Description("Количество, разница между кол-вом по факту и кол-вом по приходной накладной")]
        public decimal DiffAmount => base.DiffAmount.GetValueOrFakeDefault();

        [DisplayName("позиция}(сумму)"), Description("Сумма, разница между суммами по факту и по приходной накладной")]
        public decimal DiffCost => base.DiffCost.GetValueOrFakeDefault();
    }
}
