/*
 * Describes one removal type by id, name, write-off flag and an int type, all set by the
 * four-argument constructor. The parameterless constructor leaves them as 0, null, false and 0.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    
    [DataClass("ExternalRemovalType")]
    public class ExternalRemovalType {
        
        private int id;
        private string name;
        private bool isWriteOff;
        /// <summary>
        /// Plain int whose values are not interpreted in this class; neither it nor isWriteOff is
        /// checked against the other.
        /// </summary>
        private int type;
        
        public ExternalRemovalType() {
        }
        
        public ExternalRemovalType(int id, string name, bool isWriteOff, int type) {
            this.id = id;
            this.name = name;
            this.isWriteOff = isWriteOff;
            this.type = type;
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
        
        public bool IsWriteOff {
            get {
                return this.isWriteOff;
            }
            set {
                this.isWriteOff = value;
            }
        }
        
        public int Type {
            get {
                return this.type;
            }
            set {
                this.type = value;
            }
        }
    }
}
