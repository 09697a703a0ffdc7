/*
 * Represents one line of an employee timesheet: the employee's code and name, the time-journal
 * event type, registration and accounting dates, start and end times, worked minutes and a
 * comment. The constructor fills nine of the twelve fields. Attendance type, schedule type and
 * non-paid minutes start null and can be set only later through their properties. Every property
 * is a plain get/set pair without checks, and no value is derived from another.
 */
using System;

namespace Brarovo.Data {
    /// <summary>
    /// Позиция документа ExternalEmployeeTimeSheetDocument
    /// </summary>
    [Brarovo.Framework.Data.DataClass("ExternalEmployeeTimeSheetItem")]
    public class ExternalEmployeeTimeSheetItem : ExternalDocumentItem {
        /// <summary>
        /// Leaves every field null, since all twelve are reference or nullable types.
        /// </summary>
        protected ExternalEmployeeTimeSheetItem() { }

        /// <summary>
        /// Arguments are stored as given, nulls included, so a line may have an employee code but
        /// no start or end time.
        /// </summary>
        public ExternalEmployeeTimeSheetItem(DateInfo registered, DateInfo accountingDate, string employeeCode, string employeeName, ExternalTimeJournalType type, DateTime? startDate, DateTime? endDate, int? lengthMinules, string comment) {
            this.registered = registered;
            this.accountingDate = accountingDate;
            this.employeeCode = employeeCode;
            this.employeeName = employeeName;
            this.type = type;
            this.startDate = startDate;
            this.endDate = endDate;
            this.lengthMinules = lengthMinules;
            this.comment = comment;
        }
        private DateInfo registered;
        private DateInfo accountingDate;
        private string employeeCode;
        private string employeeName;
        private ExternalTimeJournalType type;
        private DateTime? startDate;
        private DateTime? endDate;
        /// <summary>
        /// Not computed from startDate and endDate: a line from 09:00 to 18:00 can carry 540, 480
        /// or null here, whatever the caller passed.
        /// </summary>
        private int? lengthMinules;
        private string comment;
        /// <summary>
        /// This field and the two below are outside the constructor, so a freshly built item has no
        /// attendance type at all, even though ExternalAttendanceType defaults its own IsAttendance
        /// flag to true.
        /// </summary>
        private ExternalAttendanceType attendanceType;
        private ExternalScheduleType scheduleType;
        private int? nonPaidMinutes;
        /// <summary>
        /// Регистрация операции в учетной системе.
        /// </summary>
        public DateInfo Registered {
            get { return registered; }
            set { this.registered = value; }
        }
        /// <summary>
        /// Дата начала операции, регистрация в перечне операций учтенного периода.
        /// </summary>
        public DateInfo AccountingDate {
            get { return accountingDate; }
            set { this.accountingDate = value; }
        }
        /// <summary>
        /// Код сотрудника.
        /// </summary>
        public string EmployeeCode {
            get { return employeeCode; }
            set { this.employeeCode = value; }
        }
        /// <summary>
        /// Фио сотрудника.
        /// </summary>
        public string EmployeeName {
            get { return employeeName; }
            set { this.employeeName = value; }
        }
        /// <summary>
        /// Тип события учета рабочего времени.
        /// </summary>
        public ExternalTimeJournalType Type {
            get { return type; }
            set { this.type = value; }
        }
        /// <summary>
        /// Время начала прихода.
        /// </summary>
        public DateTime? StartDate {
            get { return startDate; }
            set { this.startDate = value; }
        }
        /// <summary>
        /// Время окончания ухода сотрудника.
        /// </summary>
        public DateTime? EndDate {
            get { return endDate; }
            set { this.endDate = value; }
        }
        /// <summary>
        /// Время отработанных минут сотрудника.
        /// </summary>
        public int? LengthMinules
        {
            get { return lengthMinules; }
            set { this.lengthMinules = value; }
        }
        /// <summary>
        /// Комментарий.
        /// </summary>
        public string Comment {
            get { return comment; }
            set { this.comment = value; }
        }
        /// <summary>
        /// @eng Type of attendance accroding to russian law.
        /// </summary>
        public ExternalAttendanceType AttendanceType {
            get { return attendanceType; }
            set { this.attendanceType = value; }
        }
        /// <summary>
        /// @ru Факт опоздания.
        /// </summary>
        public ExternalScheduleType ScheduleType {
            get { return scheduleType; }
            set { this.scheduleType = value; }
        }
        public int? NonPaidMinutes {
            // Neither this setter nor LengthMinules adjusts the other, so 480 worked and 60
            // non-paid minutes stay stored as 480 and 60; this class performs no subtraction.
            get { return nonPaidMinutes; }
            set { this.nonPaidMinutes = value; }
        }
    }
}
