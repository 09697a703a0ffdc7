/*
 * Carries the criteria for a document export: a date range, whether unprocessed documents are
 * included, and optional store-code, department-code and document-type lists. The class only
 * stores these values and checks nothing, so the range bounds and list contents reach the consumer
 * as they were set.
 */
using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DocumentExportFilter")]    
    public class DocumentExportFilter
    {
        private DateTime dateFrom;
        private DateTime dateTo;
        private bool includeUnprocessed;
        /// <summary>
        /// The three list fields are never set by a constructor, so they stay null until assigned
        /// through their properties.
        /// </summary>
        private List<string> storeCodesFilter;
        private List<string> departmentCodesFilter;
        private List<ExternalDocumentType> types;

        /// <summary>
        /// Leaves both dates at DateTime.MinValue, includeUnprocessed false and every list null.
        /// </summary>
        protected DocumentExportFilter()
        {
        }

        public DocumentExportFilter(DateTime dateFrom, DateTime dateTo, bool includeUnprocessed)
        {
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
            this.includeUnprocessed = includeUnprocessed;
        }

        /// <summary>
        /// Leaves includeUnprocessed at false.
        /// </summary>
        public DocumentExportFilter(DateTime dateFrom, DateTime dateTo)
        {
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        public DateTime DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }

        public bool IncludeUnprocessed
        {
            get { return includeUnprocessed; }
            set { includeUnprocessed = value; }
        }

        public List<string> StoreCodesFilter
        {
            get { return storeCodesFilter; }
            set { storeCodesFilter = value; }
        }

        public List<string> DepartmentCodesFilter
        {
            get { return departmentCodesFilter; }
            set { departmentCodesFilter = value; }
        }

        public List<ExternalDocumentType> Types
        {
            get { return types;  }
            set { types = value; }
        }
    }
}
