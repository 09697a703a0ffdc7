/*
 * Holds one cash movement as a nullable timestamp and a nullable sum; ExternalCafeSession keeps
 * these entries in separate pay-in and pay-out lists.
 */
using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    [DataClass("ExternalPayInOut")]
    public class ExternalPayInOut {
        private DateTime? payDateTime;
        private decimal? sum;

        public ExternalPayInOut() { }

        public ExternalPayInOut(DateTime? payDateTime, decimal? sum) {
            this.payDateTime = payDateTime;
            this.sum = sum;
        }

        public DateTime? PayDateTime {
            get { return payDateTime; }
            set { payDateTime = value; }
        }

        public decimal? Sum {
            get { return sum; }
            set { sum = value; }
        }
    }
}
