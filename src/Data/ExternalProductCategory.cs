/*
 * Describes one product category by int id and name, with an optional deleted flag and external
 * mapping and type strings. The two-argument constructor sets only id and name, leaving the rest
 * null, and every property stores its field with no checks.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    
    [DataClass("ExternalProductCategory")]
    public class ExternalProductCategory {
        
        private int id;
        private string name;
        /// <summary>
        /// Nullable, so an unset flag differs from false.
        /// </summary>
        private bool? deleted;
        private string externalMappingId;
        private string externalType;
        
        public ExternalProductCategory() {
        }
        
        public ExternalProductCategory(int id, string name) {
            this.id = id;
            this.name = name;
        }
        
        public int Id {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
        
        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }
        
        public bool? Deleted {
            get {
                return this.deleted;
            }
            set {
                this.deleted = value;
            }
        }
        
        public string ExternalMappingId {
            get {
                return this.externalMappingId;
            }
            set {
                this.externalMappingId = value;
            }
        }
        
        public string ExternalType {
            get {
                return this.externalType;
            }
            set {
                this.externalType = value;
            }
        }
    }
}
