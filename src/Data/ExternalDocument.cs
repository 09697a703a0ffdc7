/*
 * Provides the abstract base for the external documents, holding a type, a nullable date and
 * number, deleted and processed flags, an RMS document GUID, conception name and code, a comment
 * and a list of items. Items are stored as a plain list, and ExternalDocumentItem instances read
 * their document-level values back through their document field. By default the department is
 * taken from the first item, and ExternalCashFlow replaces that rule with its own stored values.
 */
using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalDocument")]
    public abstract class ExternalDocument
    {
        private ExternalDocumentType type;
        private DateTime? date;
        private string number;
        private bool? deleted;
        private bool? proccessed;
        /// <summary>
        /// No constructor sets this field, so it stays null until it is assigned through
        /// RmsDocumentGuid.
        /// </summary>
        private Guid? rmsDocumentGuid;
        private string conceptionName;
        private string conceptionCode;
        /// <summary>
        /// Not set by the constructor, so it stays null until it is assigned.
        /// </summary>
        private List<ExternalDocumentItem> items;
        private string comment;

        protected ExternalDocument()
        {
        }

        /// <summary>
        /// Copies every argument as given. It is protected, so only derived documents can call it.
        /// </summary>
        protected ExternalDocument(ExternalDocumentType type, DateTime? date, string number,bool? deleted, bool? proccessed, string conceptionName, string conceptionCode, string comment)
        {
            this.type = type;
            this.date = date;
            this.number = number;
            this.deleted = deleted;
            this.proccessed = proccessed;
            this.conceptionName = conceptionName;
            this.conceptionCode = conceptionCode;
            this.comment = comment;
        }

        public ExternalDocumentType Type
        {
            get { return type; }
            set { type = value; }
        }

        public DateTime? Date
        {
            get { return date; }
            set { date = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public bool? Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public bool? Proccessed
        {
            get { return proccessed; }
            set { proccessed = value; }
        }

        public Guid? RmsDocumentGuid
        {
            get { return rmsDocumentGuid; }
            set { rmsDocumentGuid = value; }
        }

        public string ConceptionName { get { return conceptionName; } set { conceptionName = value; } }
        public string ConceptionCode { get { return conceptionCode; } set { conceptionCode = value; } }


        public List<ExternalDocumentItem> Items 
        {
            get { return items; }
            set { items = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }
        
        /// <summary>
        /// Looks only at items[0]. If the list is null or empty, or the first item is not an
        /// ExternalStoreDocumentItem, it returns an empty string. Later items are never checked, so
        /// a mixed list whose first entry is a different item type also gives "".
        /// </summary>
        public virtual string GetDepartmentId()
        {
            return items != null && items.Count > 0 && items[0] is ExternalStoreDocumentItem
                ? ((ExternalStoreDocumentItem)items[0]).DepartmentId
                : string.Empty;

        }

        /// <summary>
        /// Uses the same rule as GetDepartmentId, so only the first item is read and "" is returned
        /// in every other case.
        /// </summary>
        public virtual string GetDepartmentName()
        {
            return items != null && items.Count > 0 && items[0] is ExternalStoreDocumentItem
                ? ((ExternalStoreDocumentItem)items[0]).DepartmentName
                : string.Empty;
        }
    }
}
