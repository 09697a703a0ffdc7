/*
 * Describes a named discount period: a list of date intervals and a set of weekday numbers, tied
 * to ExternalDiscount through its period id string.
 */
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalDiscountPeriod")]
    public class ExternalDiscountPeriod
    {
        private string periodId;
        private string periodName;
        private List<DateInterval> timePeriods;
        /// <summary>
        /// The HashSet removes duplicate day numbers. The int values are not range-checked here.
        /// </summary>
        private HashSet<int> daysOfWeek;

        public ExternalDiscountPeriod()
        {
        }

        /// <summary>
        /// Leaves timePeriods and daysOfWeek null.
        /// </summary>
        public ExternalDiscountPeriod(string periodId, string periodName)
        {
            this.periodId = periodId;
            this.periodName = periodName;
        }

        public string PeriodId { get => periodId; set => periodId = value; }
        public string PeriodName { get => periodName; set => periodName = value; }
        public List<DateInterval> TimePeriods { get => timePeriods; set => timePeriods = value; }
        public HashSet<int> DaysOfWeek { get => daysOfWeek; set => daysOfWeek = value; }
    }
}
