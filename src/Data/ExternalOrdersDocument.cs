/*
 * Holds the header of an orders document. Besides the common ExternalDocument fields, it records
 * the cash session number and its fiscal number, the cash register number and serial number, and
 * the legal entity and department. The constructor sends the first eight arguments to the base
 * constructor and copies six more into fields. The fiscal session number and the register serial
 * number are not parameters and stay null until set. All properties are plain get/set pairs with
 * no checks.
 */
using System;
using Brarovo.Common.Localization;

namespace Brarovo.Data {
    /// <summary>
    /// Документ типа "Счета".
    /// </summary>
    [Brarovo.Framework.Data.DataClass("ExternalOrdersDocument")]
    public class ExternalOrdersDocument : ExternalDocument {
        /// <summary>
        /// Leaves sessionNumber and cashRegisterNumber at 0 and every other field here null.
        /// </summary>
        protected ExternalOrdersDocument() { }
        /// <summary>
        /// sessionNumber and cashRegisterNumber are both int and adjacent, so swapping them
        /// compiles; the same holds for the four strings that follow.
        /// </summary>
        public ExternalOrdersDocument(       ExternalDocumentType type,       DateTime? date,       string number,       bool? deleted,       bool? proccessed,       string conceptionName,       string conceptionCode,       string comment,       int sessionNumber,       int cashRegisterNumber,       string jurPersonINN,       string jurPersonName,       string departmentId,       string departmentName ) : base( type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment ) {
            this.sessionNumber = sessionNumber;
            this.cashRegisterNumber = cashRegisterNumber;
            this.jurPersonINN = jurPersonINN;
            this.jurPersonName = jurPersonName;
            this.departmentId = departmentId;
            this.departmentName = departmentName;
}

        /// <summary>
        /// Non-nullable, so an unset number reads as 0, whereas sessionFiscalNumber below reads as
        /// null.
        /// </summary>
        private int sessionNumber;
        private int? sessionFiscalNumber;
        private int cashRegisterNumber;
        private string cashRegisterSerialNumber;
        private string jurPersonINN;
        private string jurPersonName;
        private string departmentId;
        private string departmentName;

        /// <summary>
        /// Номер кассовой смены.
        /// </summary>
        public int SessionNumber {
            get { return sessionNumber; }
            set { this.sessionNumber = value; }
        }
        /// <summary>
        /// Фискальный номер кассовой смены.
        /// </summary>
        public int? SessionFiscalNumber {
            get { return sessionFiscalNumber; }
            set { this.sessionFiscalNumber = value; }
        }
        /// <summary>
        /// Номер кассового компьютера.
        /// </summary>
        public int CashRegisterNumber {
            get { return cashRegisterNumber; }
            set { this.cashRegisterNumber = value; }
        }
        /// <summary>
        /// Серийный номер кассового компьютера.
        /// </summary>
        public string CashRegisterSerialNumber {
            get { return cashRegisterSerialNumber; }
            set { this.cashRegisterSerialNumber = value; }
        }
        /// <summary>
        /// ИНН юридического лица.
        /// </summary>
        public string JurPersonINN {
            get { return jurPersonINN; }
            set { this.jurPersonINN = value; }
        }
        /// <summary>
        /// Название юридического лица.
        /// </summary>
        public string JurPersonName {
            get { return jurPersonName; }
            set { this.jurPersonName = value; }
        }
        /// <summary>
        /// Id подразделения.
        /// </summary>
        public string DepartmentId {
            get { return departmentId; }
            set { this.departmentId = value; }
        }
        /// <summary>
        /// Название подразделения.
        /// </summary>
        public string DepartmentName {
            get { return departmentName; }
            set { this.departmentName = value; }
        }
    }

}
