/*
 * Holds import settings for a primary server: a URL, a login, an optional date window and a set of
 * document types. Unlike the other data classes in these files, it derives from PersistedEntity
 * and is marked RootEntity. Its public constructors pass the Guid id to the base.
 */
using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity]
    [DataClass("PrimaryServerImportSettings")]
    public class PrimaryServerImportSettings : PersistedEntity
    {
        private string url;
        private string login;
        /// <summary>
        /// Either bound may be null, and the class neither orders nor compares the two.
        /// </summary>
        private DateTime? dateFrom;
        private DateTime? dateTo;
        /// <summary>
        /// A HashSet, so adding a type twice keeps one entry; it is readonly and exposed without a
        /// setter, so it is never null.
        /// </summary>
        [NotNullField,HasDefaultValue]
        private readonly HashSet<DocumentType> documentTypes = new HashSet<DocumentType>();

        protected PrimaryServerImportSettings()
        {
        }

        public PrimaryServerImportSettings(Guid id, string url, string login, DateTime? dateFrom, DateTime? dateTo) : base(id)
        {
            this.url = url;
            this.login = login;
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
        }

        public PrimaryServerImportSettings(Guid id) : base(id)
        {
        }

        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        public string Login
        {
            get { return login; }
            set { login = value; }
        }

        public DateTime? DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        public DateTime? DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }

        public HashSet<DocumentType> DocumentTypes
        {
            get { return documentTypes; }
        }
    }
}
