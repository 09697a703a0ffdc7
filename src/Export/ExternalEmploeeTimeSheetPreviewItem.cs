/*
 * Flattens an employee time-sheet line and its owning document into one row of plain properties
 * for export preview. Department and legal-entity values are read by casting the inherited
 * document member to ExternalEmployeeTimeSheetDocument. Schedule values come from the optional
 * ScheduleType, and attendance values from the optional AttendanceType; the schedule and
 * attendance getters return null when their source object is absent. Minute counts are turned into
 * TimeSpan values and carried as TimeSpanWithoutSeconds?, so a missing schedule or length stays
 * null rather than becoming zero.
 */
using System;
using System.ComponentModel;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;

namespace Brarovo.Export
{
    public class ExternalEmploeeTimeSheetPreviewItem : ExternalEmployeeTimeSheetItem
    {
        /// <summary>
        /// Name and code both carry the DisplayName "type", so the two columns share a label and
        /// are told apart only by their Description.
        /// </summary>
        [DisplayName("type"), Description("Наименование типа клиентской карты")]
        public string JournalTypeName
        {
            get { return Type.GetLocalName(); }
        }

        [DisplayName("type"), Description("Код типа клиентской карты")]
        public string JournalTypeCode
        {
            get { return Type.Id.ToString(); }
        }

        /// <summary>
        /// Registered and AccountingDate are converted with ToDateTime, so these obligatory columns
        /// are exposed as non-nullable DateTime values.
        /// </summary>
        [DisplayName("DateTime(obligatory field)"), Description("недокументировано")]
        public DateTime RegisteredDateTime
        {
            get { return Registered.ToDateTime(); }
        }

        [DisplayName("dataTimeAccounting(obligatory field)"), Description("недокументировано")]
        public DateTime AccountingDateTime
        {
            get { return AccountingDate.ToDateTime(); }
        }

        /// <summary>
        /// The direct cast assumes the owning document is an ExternalEmployeeTimeSheetDocument.
        /// Another document type throws InvalidCastException, and a null document throws
        /// NullReferenceException; the same holds for the three document getters below.
        /// Browsable(false) hides this identifier from property browsers that honour that
        /// attribute.
        /// </summary>
        [DisplayName("department"), Description("Идентификатор подразделения, в котором был проведен документ (можно получить через команду getExternalInformation)"), Browsable(false), Mandatory(true)]
        public string DepartmentId
        {
            get { return ((ExternalEmployeeTimeSheetDocument)document).DepartmentId; }
        }

        [DisplayName("department"), Description("Имя подразделения")]
        public string DepartmentName
        {
            get { return ((ExternalEmployeeTimeSheetDocument)document).DepartmentName; }
        }

        [DisplayName("legalEntityInn(essential)"), Description("ИНН юр. лица")]
        public string JurPersonINN
        {
            get { return ((ExternalEmployeeTimeSheetDocument)document).JurPersonINN; }
        }

        [DisplayName("legalEntityName(essential)"), Description("Имя юр. лица")]
        public string JurPersonName
        {
            get { return ((ExternalEmployeeTimeSheetDocument)document).JurPersonName; }
        }

        [DisplayName("scheduleType"), Description("Идентификатор графика работы сотрудника (можно получить через команду getExternalInformation")]
        public string ScheduleCode
        {
            get { return ScheduleType == null ? null : ScheduleType.Code; }
        }

        [DisplayName("scheduleTypeName"), Description("Имя графика работы (можно получить через команду getExternalInformation)")]
        public string ScheduleName
        {
            get { return ScheduleType == null ? null : ScheduleType.Name; }
        }

        /// <summary>
        /// The cast on null gives the conditional operator the nullable type, and the TimeSpan
        /// branch converts to it; a LengthMinutes of 480 yields 8:00.
        /// </summary>
        [DisplayName("dOG"), Description("Плановая продолжительность работы во вр (mi n") ]
        public TimeSpanWithoutSeconds? ScheduleDuration
        {
            get
            {
                return ScheduleType == null
                    ? (TimeSpanWithoutSeconds?) null
                    : TimeSpan.FromMinutes(ScheduleType.LengthMinutes);
            }
        }

        [DisplayName("nESCHPodrL"), Description("Плановая продолжительность неоплачиваемых интервалов (mi n)")]
        public TimeSpanWithoutSeconds? ScheduleNonPaid
        {
            get
            {
                return ScheduleType == null
                    ? (TimeSpanWithoutSeconds?) null
                    : TimeSpan.FromMinutes(ScheduleType.NonPaidMinutes);
            }
        }

        /// <summary>
        /// Only Start.Minutes is used: that minute count becomes the start time span, and
        /// ScheduleEnd below uses the same value as its base.
        /// </summary>
        [DisplayName("startPodr"), Description("Плановое время начала работы (mi n)")]
        public TimeSpanWithoutSeconds? ScheduleStart
        {
            get
            {
                return ScheduleType == null
                    ? (TimeSpanWithoutSeconds?)null
                    : TimeSpan.FromMinutes(ScheduleType.Start.Minutes);
            }
        }

        /// <summary>
        /// End is start plus planned length. For example, Start.Minutes 30 and LengthMinutes 480
        /// give 30 + 480 = 510 minutes, shown as 8:30.
        /// </summary>
        [DisplayName("concPodr"), Description("Плановое время окончания работы (mi n)")]
        public TimeSpanWithoutSeconds? ScheduleEnd
        {
            get
            {
                return ScheduleType == null
                    ? (TimeSpanWithoutSeconds?) null
                    : TimeSpan.FromMinutes(ScheduleType.Start.Minutes).Add(TimeSpan.FromMinutes(ScheduleType.LengthMinutes));
            }
        }

        /// <summary>
        /// HasValue is checked first, so GetValueOrFakeDefault is only reached with a present
        /// value, and an unset length stays null instead of becoming a zero duration;
        /// NonPaidDuration below works the same way.
        /// </summary>
        [DisplayName("oDG"), Description("Продолжительность работы во времени (mi n)")]
        public TimeSpanWithoutSeconds? Duration
        {
            get 
            { 
                return LengthMinules.HasValue
                    ? TimeSpan.FromMinutes(LengthMinules.GetValueOrFakeDefault())
                    : ((TimeSpanWithoutSeconds?) null); 
            }
        }

        [DisplayName("nturnPot"), Description("Плановая продолжительность неоплачиваемых интервалов (mi n)")]
        public TimeSpanWithoutSeconds? NonPaidDuration
        {
            get
            {
                return NonPaidMinutes.HasValue
                    ? TimeSpan.FromMinutes(NonPaidMinutes.GetValueOrFakeDefault())
                    : ((TimeSpanWithoutSeconds?) null);
            }
        }

        /// <summary>
        /// The four attendance columns below read AttendanceType and return null when it is absent;
        /// three of them share the label "attendance_type".
        /// </summary>
        [DisplayName("attendance_type"), Description("Наименование посещаемостей. Поле не используется")]
        public string AttendanceName
        {
            get { return AttendanceType == null ? null : AttendanceType.Name; }
        }

        [DisplayName("attendance_type"), Description("Внешний код посещаемости. Поле не используется")]
        public string AttendanceCode
        {
            get { return AttendanceType == null ? null : AttendanceType.Code; }
        }

        /// <summary>
        /// The cast to int? lets the conditional yield null for a missing attendance type while
        /// passing PayRatePercent through unchanged otherwise.
        /// </summary>
        [DisplayName("ratePercent"), Description("Процент коэффициента оплаты. Поле не используется")]
        public int? AttendanceKoeff
        {
            get { return AttendanceType == null ? (int?) null : AttendanceType.PayRatePercent; }
        }

        [DisplayName("attendance_type"), Description("Наличие посещаемости. Поле не используется")]
        public bool? AttendanceIsAttendance
        {
            get { return AttendanceType == null ? (bool?) null : AttendanceType.IsAttendance; }
        }
    }
}
