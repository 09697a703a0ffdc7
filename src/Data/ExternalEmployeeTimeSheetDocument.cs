/*
 * Holds the header of an employee timesheet document. Besides the fields ExternalDocument keeps,
 * it stores the legal entity's taxpayer number and name and the department id and name. The public
 * constructor hands the eight common values to the base constructor, then copies its own four
 * values without checks. GetDepartmentId and GetDepartmentName override base members and read the
 * same fields as DepartmentId and DepartmentName, so a setter call changes what the overrides
 * return.
 */
using System;

namespace Brarovo.Data {
    /// <summary>
    /// Документ типа "Табель сотрудников".
    /// </summary>
    [Brarovo.Framework.Data.DataClass("ExternalEmployeeTimeSheetDocument")]
    public class ExternalEmployeeTimeSheetDocument : ExternalDocument {
        protected ExternalEmployeeTimeSheetDocument() { }
        /// <summary>
        /// The last four arguments are all strings and are assigned by position, so swapping
        /// departmentId and departmentName compiles and stores them crosswise.
        /// </summary>
        public ExternalEmployeeTimeSheetDocument(ExternalDocumentType type, DateTime? date, string number, bool? deleted, bool? proccessed, string conceptionName, string conceptionCode, string comment, string jurPersonINN, string jurPersonName, string departmentId, string departmentName) : base(type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment) {
            this.jurPersonINN = jurPersonINN;
            this.jurPersonName = jurPersonName;
            this.departmentId = departmentId;
            this.departmentName = departmentName;
        }

        private string jurPersonINN;
        private string jurPersonName;
        private string departmentId;
        private string departmentName;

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
        public override string GetDepartmentId() {
            return departmentId;
        }

        public override string GetDepartmentName() {
            return departmentName;
        }
    }
}
