// Stand-in for the back-office server (not the real server): the "import" service, which keeps
// what it is sent.
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace BackOffice
{
    public class ImportHandler
    {
        private readonly Store store;

        public ImportHandler(Store store)
        {
            this.store = store;
        }

        /// <summary>
        /// A document with the server id of a kept one replaces it; any other is added under a new
        /// server id.
        /// </summary>
        public object ImportDocuments(ICollection<ExternalDocument> documents)
        {
            foreach (var document in documents)
            {
                var kept = store.Documents.FindIndex(d => document.RmsDocumentGuid != null && d.RmsDocumentGuid == document.RmsDocumentGuid);
                if (kept >= 0)
                {
                    store.Documents[kept] = document;
                }
                else
                {
                    document.RmsDocumentGuid = Guid.NewGuid();
                    store.Documents.Add(document);
                }
            }
            return null;
        }
    }
}
