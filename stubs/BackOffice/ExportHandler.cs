// Stand-in for the back-office server (not the real server): the "export" service, answered
// from what the store holds and filtered by the call's arguments.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace BackOffice
{
    public class ExportHandler
    {
        private readonly Store store;

        public ExportHandler(Store store)
        {
            this.store = store;
        }

        /// <summary>
        /// The documents that are not deleted, without their lines. The stand-in keeps no closed
        /// period, so every document is in the open one.
        /// </summary>
        public List<ExternalDocument> GetAllDocumentHeaders(HashSet<ExternalDocumentType> types, bool inOpenedPeriod)
        {
            return store.Documents
                .Where(d => d.Deleted != true && (types == null || types.Count == 0 || types.Contains(d.Type)))
                .Select(d => { var header = Copy.Of(d); header.Items = null; return header; })
                .ToList();
        }

        public List<ExternalDocument> ExportDocuments(DocumentExportFilter filter)
        {
            return store.Documents.Where(d =>
                    d.Date >= filter.DateFrom && d.Date <= filter.DateTo
                    && (filter.IncludeUnprocessed || d.Proccessed == true)
                    && (filter.Types == null || filter.Types.Contains(d.Type))
                    && (filter.DepartmentCodesFilter == null || filter.DepartmentCodesFilter.Contains(d.GetDepartmentId()))
                    && (filter.StoreCodesFilter == null || (d.Items ?? new List<ExternalDocumentItem>()).OfType<ExternalStoreDocumentItem>()
                        .Any(i => filter.StoreCodesFilter.Contains(i.StoreCode))))
                .ToList();
        }

        public List<ExternalDocument> GetDocuments(DateTime? dateFrom, DateTime? dateTo, List<ExternalDocumentType> types, bool? includeAll, bool? useBusinessDateSettings)
        {
            return store.Documents.Where(d =>
                    (dateFrom == null || d.Date >= dateFrom) && (dateTo == null || d.Date <= dateTo)
                    && (types == null || types.Contains(d.Type)))
                .ToList();
        }
    }
}
