using Brarovo.Common.Localization;

namespace Brarovo.Data {
    /// <summary>
    /// Тип отметки в табеле
    /// </summary>
    [Brarovo.Framework.Data.DataClass("ExternalAttendanceType")]
    public class ExternalAttendanceType {
        #region сonstructors

        /// <summary>
        /// Parameterless constructor: code and name stay null, payRatePercent is 0, and
        /// isAttendance is true.
        /// </summary>
        protected ExternalAttendanceType() { }

        /// <summary>
        /// isAttendance is not a parameter, so every instance made here starts as an attendance
        /// mark until the property is set to false.
        /// </summary>
        public ExternalAttendanceType(string code, string name, int payRatePercent) {
            this.code = code;
            this.name = name;
            this.payRatePercent = payRatePercent;
        }
        #endregion
        private string code;
        private string name;
        /// <summary>
        /// An integer percent, so for example 150 stands for one and a half times the rate; no
        /// range is enforced.
        /// </summary>
        private int payRatePercent;
        /// <summary>
        /// @eng Флаг, что это явка
        /// </summary>
        [Brarovo.Framework.Data.HasDefaultValue]
        private bool isAttendance = true;
        /// <summary>
        /// Код типа 
        /// </summary>
        public string Code {
            get { return code; }
            set { this.code = value; }
        }
        /// <summary>
        /// Имя типа
        /// </summary>
        public string Name {
            get { return name; }
            set { this.name = value; }
        }
        /// <summary>
        /// Часовая ставка в процентах
        /// </summary>
        public int PayRatePercent {
            get { return payRatePercent; }
            set { this.payRatePercent = value; }
        }
        /// <summary>
        /// Флаг, что это явка
        /// </summary>
        public bool IsAttendance {
            get { return isAttendance; }
            set { this.isAttendance = value; }
        }
    }
}
