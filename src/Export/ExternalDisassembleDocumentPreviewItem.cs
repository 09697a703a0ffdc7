/*
 * Wraps a disassemble-document line for export preview. Each numeric property shadows the
 * inherited member of the same name and reads it through base. It passes that value to
 * GetValueOrFakeDefault, so the preview sees plain decimal or int values. OperationTypeName turns
 * the numeric operation type into a readable name using two MappingConst entries.
 */
using System.ComponentModel;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.Export
{
    public class ExternalDisassembleDocumentPreviewItem : ExternalDisassembleDocumentItem
    {
        [DisplayName("amount"), Description("Количество")]
        public decimal Amount => base.Amount.GetValueOrFakeDefault();

        [DisplayName("(deprecated)costPrice"), Description("Не используется")]
        public decimal CostPriceByUnit => base.CostPriceByUnit.GetValueOrFakeDefault();

        [DisplayName("costPriceWithoutVat"), Description("Цена без НДС")]
        public decimal CostPrice => base.CostPrice.GetValueOrFakeDefault();

        [DisplayName("ndsProductPercent"), Description("Ставка НДС товара")]
        public decimal NdsProductPercent => base.NdsProductPercent.GetValueOrFakeDefault();

        [DisplayName("productType"), Description("Тип товара")]
        public int ProductType => base.ProductType.GetValueOrFakeDefault();

        [DisplayName("mainProductAmountPercent"), Description("Доля в возвратной таре (тиражи) [положительное число от 0 до 100%]")]
        public decimal MainProductAmountPercent => base.MainProductAmountPercent.GetValueOrFakeDefault();

        [DisplayName("operationType"), Description("Тип операции: FROM - Списания, TO - Производства"), Browsable(true)]
        public string OperationTypeName
        {
            get
            {
                // The id is checked first against the FROM mapping, then against the TO mapping.
                // An id matching neither, for example 7, falls through and is shown as its digits
                // "7", so an unmapped type still appears in the preview instead of being blank.
                var id = OperationType;

                if (id == MappingConst.DISASSEMBLE_DOCUMENT_FROM.Id)
                {
                    return MappingConst.DISASSEMBLE_DOCUMENT_FROM.Name;
                }

                if (id == MappingConst.DISASSEMBLE_DOCUMENT_TO.Id)
                {
                    return MappingConst.DISASSEMBLE_DOCUMENT_TO.Name;
                }

                return id.ToString();
            }
        }
    }
}
