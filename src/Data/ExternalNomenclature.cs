/*
 * Holds groups and menu items in two readonly lists created with the object and exposed by getters
 * only, so callers fill them with Add. The properties appear before the fields, but field
 * initializers still run at construction, so this class's code never leaves either list null.
 */
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    
    [DataClass("ExternalNomenclature")]
    public class ExternalNomenclature {
        public List<ExternalMenuGroup> Groups {
            get {
                return this.groups;
            }
        }
        public List<ExternalMenuItem> MenuItems {
            get {
                return this.menuItems;
            }
        }

        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalMenuGroup> groups = new List<ExternalMenuGroup>();
        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalMenuItem> menuItems = new List<ExternalMenuItem>();

        public ExternalNomenclature() {
        }
    }
}
