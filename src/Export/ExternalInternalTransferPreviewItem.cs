/*
 * Shadows the nullable quantity, cost, VAT-rate and product-type members of an internal transfer
 * line with non-nullable versions for export preview, each reading the base value through
 * GetValueOrFakeDefault.
 */
using System.ComponentModel;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.Export
{
    public class ExternalInternalTransferPreviewItem : ExternalInternalTransferItem
    {
        [DisplayName("amount"), Description("Количество товара")]
        public decimal Amount => base.Amount.GetValueOrFakeDefault();

        /// <summary>
        /// Kept in the preview although labelled deprecated; it still reads CostPriceByUnit from
        /// the base line.
        /// </summary>
        [DisplayName("(deprecated)costPrice"), Description("Не используется")]
        public decimal CostPriceByUnit => base.CostPriceByUnit.GetValueOrFakeDefault();

        [DisplayName("costPriceWithoutVat"), Description("Цена за единицу товара без НДС")]
        public decimal CostPrice => base.CostPrice.GetValueOrFakeDefault();

        [DisplayName("ndsProductPercent"), Description("Ставка НДС товара")]
        public decimal NdsProductPercent => base.NdsProductPercent.GetValueOrFakeDefault();

        [DisplayName("productType"), Description("Тип товара")]
        public int ProductType => base.ProductType.GetValueOrFakeDefault();
    }
}
