/*
 * Presents a cash-flow record for export preview by shadowing its nullable Date and Sum with
 * non-nullable versions that read the base values through GetValueOrFakeDefault.
 */
using System;
using System.ComponentModel;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.Export
{
    public class ExternalCashFlowPreviewItem : ExternalCashFlow
    {
        [DisplayName("DateTime"), Description("Дата и время операции")]
        public DateTime Date => base.Date.GetValueOrFakeDefault();

        [DisplayName("sum"), Description("Сумма операции")]
        public Decimal Sum => base.Sum.GetValueOrFakeDefault();
    }
}
