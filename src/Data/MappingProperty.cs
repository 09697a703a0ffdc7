/*
 * Holds one named mapping property as five strings (id, name, description, type, value) with no
 * conversion or checks; the protected constructor leaves all five null.
 */
using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("MappingProperty")]
    public class MappingProperty
    {
        private string id;
        private string name;
        private string description;
        private string type;
        private string value;

        protected MappingProperty() {
        }

        public MappingProperty(string id, string name, string description, string type, string value) {
            this.id = id;
            this.name = name;
            this.description = description;
            this.type = type;
            this.value = value;
        }

        public string Id {
            get { return id; }
            set { id = value; }
        }

        public string Name {
            get { return name; }
            set { name = value; }
        }

        public string Description {
            get { return description; }
            set { description = value; }
        }

        public string Type {
            get { return type; }
            set { type = value; }
        }

        public string Value {
            get { return value; }
            // The setter's implicit value parameter hides the field, so the field needs this.;
            // without it the line would assign the parameter to itself and the field would never
            // change.
            set { this.value = value; }
        }
    }
}
