/*
 * Holds the cash figures for a financial form: encashment, incoming, starting and ending balances,
 * cash surplus and shortage, plus a list of events. The six amounts are nullable and come either
 * from the six-argument constructor or from setters. Nothing here checks that the amounts agree
 * with one another.
 */
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    [DataClass("FinFormInfo")]
    /// <summary>
    /// Информация для финансовых форм.
    /// </summary>
    public class FinFormInfo {
        private decimal? encashment;
        private decimal? incomingBalance;
        private decimal? surplusCash;
        private decimal? shortageCash;
        private decimal? startingBalance;
        private decimal? endingBalance;

        /// <summary>
        /// Neither constructor creates this list, so Events is null until it is assigned.
        /// </summary>
        private List<BrarovoEvent> events;



        public FinFormInfo() { }

        /// <summary>
        /// Stores the six amounts as given, nulls included, and leaves events as null.
        /// </summary>
        public FinFormInfo(decimal? encashment, decimal? incomingBalance, decimal? surplusCash, decimal? shortageCash, decimal? startingBalance, decimal? endingBalance) {
            this.encashment = encashment;
            this.incomingBalance = incomingBalance;
            this.surplusCash = surplusCash;
            this.shortageCash = shortageCash;
            this.startingBalance = startingBalance;
            this.endingBalance = endingBalance;
        }

        public decimal? Encashment {
            get { return encashment; }
            set { encashment = value; }
        }

        public decimal? IncomingBalance {
            get { return incomingBalance; }
            set { incomingBalance = value; }
        }

        public decimal? SurplusCash {
            get { return surplusCash; }
            set { surplusCash = value; }
        }

        public decimal? ShortageCash {
            get { return shortageCash; }
            set { shortageCash = value; }
        }

        public decimal? StartingBalance {
            get { return startingBalance; }
            set { startingBalance = value; }
        }

        public decimal? EndingBalance {
            get { return endingBalance; }
            set { endingBalance = value; }
        }

        public List<BrarovoEvent> Events {
            get { return events; }
            set { events = value; }
        }
    }
}
