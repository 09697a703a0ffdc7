/*
 * Holds one order for the data layer: numbers, table, section, staff, times, items, payments and
 * four decimal-to-decimal tax maps. Both constructors set the same defaults by hand: an empty
 * table string, one guest, empty collections and zero order sums. The derived properties at the
 * end read only Payments, FiscalNdsSum and Items. They compute their results each time they are
 * called and store nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    [DataClass("ExternalOrder")]
    public class ExternalOrder {
        private int number;
        private int tableNumber;

        /// <summary>
        /// Kept alongside the integer tableNumber; both constructors set it to an empty string, so
        /// it is null only if a caller sets null.
        /// </summary>
        [HasDefaultValue]
        private string tableNumberStr;
        private int restaurantSectionId;
        private string waiterId;
        private string cashierId;
        private DateTime? dateTimeOpened;
        private DateTime? dateTimeClosed;

        /// <summary>
        /// Both constructors set this to 1, so a freshly built order counts one guest.
        /// </summary>
        [HasDefaultValue]
        private int numGuests;

        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalOrderItem> items;

        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalOrderPayment> payments;

        /// <summary>
        /// Created in both constructors and readonly, so callers fill it through NdsSum and cannot
        /// replace it.
        /// </summary>
        [NotNullField]
        [HasDefaultValue]
        private readonly Dictionary<decimal, decimal> ndsSum;

        [NotNullField]
        [HasDefaultValue]
        private readonly Dictionary<decimal, decimal> ndsNet;

        /// <summary>
        /// Only this map's values feed FiscalNdsTotalSum, and the key is ignored there.
        /// </summary>
        [NotNullField]
        [HasDefaultValue]
        private readonly Dictionary<decimal, decimal> fiscalNdsSum;

        [NotNullField]
        [HasDefaultValue]
        private readonly Dictionary<decimal, decimal> fiscalNdsNet;
        private string restaurantSectionName;
        private UserFIOBIdentifier cashier;
        private UserFIOBIdentifier waiter;
        /// <summary>
        /// No constructor creates this list, so it is null until OrderCorrections is assigned.
        /// </summary>
        private List<ExternalOrderSumCorrection> orderCorrections;
        /// <summary>
        /// Both constructors set this to 0, but the setter still accepts null.
        /// </summary>
        [HasDefaultValue]
        private decimal? orderSum;
        [HasDefaultValue]
        private decimal? orderSumAfterDiscount;
        [HasDefaultValue]
        private bool isDeliveryOrder;

        /// <summary>
        /// Sets the same defaults as the other constructor by hand, so a change to one default must
        /// be made in both constructors to keep them alike.
        /// </summary>
        [Obsolete(
            "Although this constructor is public, it is advisable not to call it in C# code, because it is intended for RPC purposes only.")]
        public ExternalOrder() {
            tableNumberStr = "";
            numGuests = 1;
            items = new List<ExternalOrderItem>();
            payments = new List<ExternalOrderPayment>();
            ndsSum = new Dictionary<decimal, decimal>();
            ndsNet = new Dictionary<decimal, decimal>();
            fiscalNdsSum = new Dictionary<decimal, decimal>();
            fiscalNdsNet = new Dictionary<decimal, decimal>();
            orderSum = 0;
            orderSumAfterDiscount = 0;
        }

        public ExternalOrder(int number, int tableNumber, int restaurantSectionId, string waiterId, string cashierId,
                             DateTime? dateTimeOpened, DateTime? dateTimeClosed) {
            tableNumberStr = "";
            numGuests = 1;
            items = new List<ExternalOrderItem>();
            payments = new List<ExternalOrderPayment>();
            ndsSum = new Dictionary<decimal, decimal>();
            ndsNet = new Dictionary<decimal, decimal>();
            fiscalNdsSum = new Dictionary<decimal, decimal>();
            fiscalNdsNet = new Dictionary<decimal, decimal>();
            orderSum = 0;
            orderSumAfterDiscount = 0;
            this.number = number;
            this.tableNumber = tableNumber;
            this.restaurantSectionId = restaurantSectionId;
            this.waiterId = waiterId;
            this.cashierId = cashierId;
            this.dateTimeOpened = dateTimeOpened;
            this.dateTimeClosed = dateTimeClosed;
        }

        public int Number {
            get { return number; }
            set { number = value; }
        }

        public int TableNumber {
            get { return tableNumber; }
            set { tableNumber = value; }
        }

        public string TableNumberStr {
            get { return tableNumberStr; }
            set { tableNumberStr = value; }
        }

        public int RestaurantSectionId {
            get { return restaurantSectionId; }
            set { restaurantSectionId = value; }
        }

        public string WaiterId {
            get { return waiterId; }
            set { waiterId = value; }
        }

        public string CashierId {
            get { return cashierId; }
            set { cashierId = value; }
        }

        public DateTime? DateTimeOpened {
            get { return dateTimeOpened; }
            set { dateTimeOpened = value; }
        }

        public DateTime? DateTimeClosed {
            get { return dateTimeClosed; }
            set { dateTimeClosed = value; }
        }

        public int NumGuests {
            get { return numGuests; }
            set { numGuests = value; }
        }

        public List<ExternalOrderItem> Items {
            get { return items; }
        }

        public List<ExternalOrderPayment> Payments {
            get { return payments; }
        }

        public Dictionary<decimal, decimal> NdsSum {
            get { return ndsSum; }
        }

        public Dictionary<decimal, decimal> NdsNet {
            get { return ndsNet; }
        }

        public Dictionary<decimal, decimal> FiscalNdsSum {
            get { return fiscalNdsSum; }
        }

        public Dictionary<decimal, decimal> FiscalNdsNet {
            get { return fiscalNdsNet; }
        }

        public string RestaurantSectionName {
            get { return restaurantSectionName; }
            set { restaurantSectionName = value; }
        }

        public UserFIOBIdentifier Cashier {
            get { return cashier; }
            set { cashier = value; }
        }

        public UserFIOBIdentifier Waiter {
            get { return waiter; }
            set { waiter = value; }
        }

        public List<ExternalOrderSumCorrection> OrderCorrections {
            get { return orderCorrections; }
            set { orderCorrections = value; }
        }

        public decimal? OrderSum {
            get { return orderSum; }
            set { orderSum = value; }
        }

        public decimal? OrderSumAfterDiscount {
            get { return orderSumAfterDiscount; }
            set { orderSumAfterDiscount = value; }
        }

        public bool IsDeliveryOrder {
            get { return isDeliveryOrder; }
            set { isDeliveryOrder = value; }
        }

        /// <summary>
        /// Adds each payment's Sum after passing it through GetValueOrFakeDefault. For example,
        /// payments of 100 and 50 give 150. Refund payments are added as stored, with no change of
        /// sign, and an empty list gives 0.
        /// </summary>
        public decimal Sum {
            get {
                return Payments.Sum(
                    payment => payment.Sum.GetValueOrFakeDefault());
            }
        }

        /// <summary>
        /// A single payment flagged as a refund marks the whole order as a refund, and an order
        /// with no payments gives false.
        /// </summary>
        public bool IsRefund {
            get {
                return Payments.Any(
                    payment => payment.IsRefund.GetValueOrFakeDefault());
            }
        }

        /// <summary>
        /// Keeps only payments whose Fiscal flag reads true through GetValueOrFakeDefault and then
        /// adds their sums. For example, a fiscal 100 and a non-fiscal 50 give 100.
        /// </summary>
        public decimal FiscalSum {
            get {
                return Payments
                    .Where(payment => payment.Fiscal.GetValueOrFakeDefault())
                    .Sum(
                        payment => payment.Sum.GetValueOrFakeDefault());
            }
        }

        /// <summary>
        /// Adds the values of FiscalNdsSum, ignoring its keys; an empty map gives 0.
        /// </summary>
        public decimal FiscalNdsTotalSum {
            get {
                return FiscalNdsSum.Sum(nds => nds.Value);
            }
        }

        /// <summary>
        /// True as soon as any one item has IsNdsEnable set; an order with no items gives false.
        /// </summary>
        public bool IsNdsEnable {
            get {
                return Items.Any(item => item.IsNdsEnable);
            }
        }
    }
}
