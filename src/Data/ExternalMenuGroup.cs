/*
 * Describes one menu group as a flat record marked with DataClass under the name
 * "ExternalMenuGroup". A group can point to a parent in three separate ways, by ParentId,
 * ParentGuid or ParentArticle. Each of these is stored independently, with no check that they
 * agree or that the parent exists. ToString returns a short id-and-name text.
 */
using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    [DataClass("ExternalMenuGroup")]
    public class ExternalMenuGroup {
        
        private string name;
        private int type;
        private string article;
        /// <summary>
        /// Plain int, so a group made with the parameterless constructor has Id 0; ParentId is
        /// nullable, which lets null stand apart from 0.
        /// </summary>
        private int id;
        private int? parentId;
        private string fastCode;
        /// <summary>
        /// Nullable, and no ordering or uniqueness among sibling groups is enforced here.
        /// </summary>
        private int? position;
        private string externalMappingId;
        private bool? deleted;
        private string externalType;
        private Guid? guid;
        private Guid? parentGuid;
        private string parentArticle;
        /// <summary>
        /// Color and FontColor are free strings with no format check.
        /// </summary>
        private string color;
        private string fontColor;
        
        public ExternalMenuGroup() {
        }
        
        /// <summary>
        /// Sets six fields; position, externalMappingId, deleted, externalType, both Guid fields,
        /// parentArticle and the two colors stay null.
        /// </summary>
        public ExternalMenuGroup(string name, int type, string article, int id, int? parentId, string fastCode) {
            this.name = name;
            this.type = type;
            this.article = article;
            this.id = id;
            this.parentId = parentId;
            this.fastCode = fastCode;
        }

        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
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
        
        public string Article {
            get {
                return this.article;
            }
            set {
                this.article = value;
            }
        }
        
        public int Id {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
        
        public int? ParentId {
            get {
                return this.parentId;
            }
            set {
                this.parentId = value;
            }
        }

        public string FastCode {
            get {
                return this.fastCode;
            }
            set {
                this.fastCode = value;
            }
        }
        
        public int? Position {
            get {
                return this.position;
            }
            set {
                this.position = value;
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
        
        public bool? Deleted {
            get {
                return this.deleted;
            }
            set {
                this.deleted = value;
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
        
        public Guid? Guid {
            get {
                return this.guid;
            }
            set {
                this.guid = value;
            }
        }
        
        public Guid? ParentGuid {
            get {
                return this.parentGuid;
            }
            set {
                this.parentGuid = value;
            }
        }
        
        public string ParentArticle {
            get {
                return this.parentArticle;
            }
            set {
                this.parentArticle = value;
            }
        }
        
        public string Color {
            get {
                return this.color;
            }
            set {
                this.color = value;
            }
        }
        
        public string FontColor {
            get {
                return this.fontColor;
            }
            set {
                this.fontColor = value;
            }
        }
        
        /// <summary>
        /// Builds the text from the id and name fields. For Id 5 and Name "Drinks" it returns
        /// "id=5, name=Drinks", and a null name prints as empty, giving "id=5, name=".
        /// </summary>
        public override string ToString() {
            return string.Format("id={0}, name={1}", id, name);
        }
    }
}
