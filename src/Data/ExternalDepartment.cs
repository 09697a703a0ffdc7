/*
 * Describes a department by a string id and name, plus an optional map from integer keys to date
 * intervals.
 */
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    [DataClass("ExternalDepartment")]
    public class ExternalDepartment {
        private string id;
        private string name;

        /// <summary>
        /// Neither constructor creates this map, so it stays null until TimeCorrectionMap is
        /// assigned, and readers must handle null.
        /// </summary>
        private Dictionary<int, DateInterval> timeCorrectionMap;

        public ExternalDepartment() { }

        public ExternalDepartment(string id, string name) {
            this.id = id;
            this.name = name;
        }

        public string Id {
            get { return id; }
            set { id = value; }
        }

        public string Name {
            get { return name; }
            set { name = value; }
        }

        public Dictionary<int, DateInterval> TimeCorrectionMap {
            get { return timeCorrectionMap; }
            set { timeCorrectionMap = value; }
        }
    }
}
