/*
 * Holds one cash-register session for the data layer: register and session numbers, open and close
 * times, the cashiers who opened and closed it, the operational day, and the session's orders,
 * pay-ins and pay-outs. The public constructor sets only these core identity and timing values.
 * Callers fill the remaining optional fields through setters afterwards. The three collections are
 * created together with the object and exposed through getter-only properties, so callers add
 * entries to the existing lists and cannot replace them.
 */
using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    [DataClass("ExternalCafeSession")]
    public class ExternalCafeSession {
        /// <summary>
        /// Non-nullable, so a session built through the protected constructor reads 0 here until a
        /// value is set.
        /// </summary>
        private int cashRegisterNumber;
        private int sessionNumber;
        /// <summary>
        /// Null is stored as given, and no ordering between the open and close times is checked
        /// here.
        /// </summary>
        private DateTime? dateTimeOpened;
        private DateTime? dateTimeClosed;
        private string cashierOpenedId;
        private string cashierClosedId;
        private string cashRegisterSerial;
        /// <summary>
        /// This field and the ones below it are never set by either constructor, so each stays null
        /// until its setter is called.
        /// </summary>
        private int? sessionFiscalNumber;
        private Guid? nativeId;
        private bool? mergeSession;
        private DateInfo operDay;
        private int? exportSessionNumber;
        private string conceptionCode;

        /// <summary>
        /// The inline initializer runs for both constructors, so the list is empty rather than null
        /// even when the protected constructor is used.
        /// </summary>
        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalOrder> orders = new List<ExternalOrder>();

        /// <summary>
        /// Starts as an empty string rather than null, but the setter accepts any value, including
        /// null.
        /// </summary>
        [HasDefaultValue]
        private string departmentId = "";

        /// <summary>
        /// Pay-ins and pay-outs share the ExternalPayInOut type, so the direction of an entry comes
        /// only from which of the two lists holds it.
        /// </summary>
        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalPayInOut> payIns = new List<ExternalPayInOut>();

        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalPayInOut> payOuts = new List<ExternalPayInOut>();

        /// <summary>
        /// Runs only the field initializers, leaving the numbers at 0 and every other scalar field
        /// null.
        /// </summary>
        protected ExternalCafeSession() { }

        public ExternalCafeSession(int cashRegisterNumber, int sessionNumber,
                                   DateTime? dateTimeOpened, DateTime? dateTimeClosed,
                                   string cashierOpenedId, string cashierClosedId,
                                   DateInfo operDay) {
            this.cashRegisterNumber = cashRegisterNumber;
            this.sessionNumber = sessionNumber;
            this.dateTimeOpened = dateTimeOpened;
            this.dateTimeClosed = dateTimeClosed;
            this.cashierOpenedId = cashierOpenedId;
            this.cashierClosedId = cashierClosedId;
            this.operDay = operDay;
        }

        public int CashRegisterNumber {
            get { return cashRegisterNumber; }
            set { cashRegisterNumber = value; }
        }

        public int SessionNumber {
            get { return sessionNumber; }
            set { sessionNumber = value; }
        }

        public DateTime? DateTimeOpened {
            get { return dateTimeOpened; }
            set { dateTimeOpened = value; }
        }

        public DateTime? DateTimeClosed {
            get { return dateTimeClosed; }
            set { dateTimeClosed = value; }
        }

        public string CashierOpenedId {
            get { return cashierOpenedId; }
            set { cashierOpenedId = value; }
        }

        public string CashierClosedId {
            get { return cashierClosedId; }
            set { cashierClosedId = value; }
        }

        /// <summary>
        /// Returns the stored list itself, so orders added through it become part of the session.
        /// </summary>
        public List<ExternalOrder> Orders {
            get { return orders; }
        }

        public string DepartmentId {
            get { return departmentId; }
            set { departmentId = value; }
        }

        public List<ExternalPayInOut> PayIns {
            get { return payIns; }
        }

        public List<ExternalPayInOut> PayOuts {
            get { return payOuts; }
        }

        public string CashRegisterSerial {
            get { return cashRegisterSerial; }
            set { cashRegisterSerial = value; }
        }

        public int? SessionFiscalNumber {
            get { return sessionFiscalNumber; }
            set { sessionFiscalNumber = value; }
        }

        public Guid? NativeId {
            get { return nativeId; }
            set { nativeId = value; }
        }

        public bool? MergeSession {
            get { return mergeSession; }
            set { mergeSession = value; }
        }

        /// <summary>
        /// A DateInfo value kept apart from the two timestamps, and set by the public constructor
        /// alongside them.
        /// </summary>
        public DateInfo OperDay {
            get { return operDay; }
            set { operDay = value; }
        }

        public int? ExportSessionNumber {
            get { return exportSessionNumber; }
            set { exportSessionNumber = value; }
        }

        public string ConceptionCode {
            get { return conceptionCode; }
            set { conceptionCode = value; }
        }
    }
}
