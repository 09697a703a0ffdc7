using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// One entity as the server sends it: its serialized XML under its registered class name.
    /// </summary>
    public class EntitiesUpdateItem
    {
        private Guid id;
        private string type;
        private string xml;
        private bool deleted;

        public EntitiesUpdateItem(Guid id, string type, string xml, bool deleted)
        {
            this.id = id;
            this.type = type;
            this.xml = xml;
            this.deleted = deleted;
        }

        public Guid Id
        {
            get { return id; }
        }

        public string Type
        {
            get { return type; }
        }

        public string Xml
        {
            get { return xml; }
        }

        public bool Deleted
        {
            get { return deleted; }
        }
    }
}
