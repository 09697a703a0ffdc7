// Stand-in for the back-office server (not the real server): the "export" service, answered
// from what the store holds and filtered by the call's arguments. It serves one chain, so the
// client info only picks the concept where a method has one; export numbers are not kept.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Data;

namespace BackOffice
{
    public class ExportHandler
    {
        private readonly Store store;

        public ExportHandler(Store store)
        {
            this.store = store;
        }

        // Documents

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

        // Sales

        private SessionsWithRevision Sessions(Func<Revised<ExternalCafeSession>, bool> filter)
        {
            return new SessionsWithRevision(store.Revision) { Sessions = store.Sessions.Where(filter).Select(s => s.Value).ToList() };
        }

        public SessionsWithRevision ExportSalesByRevisionForClosedOpDays(int revisionFrom, ClientInfo clientInfo)
        {
            return Sessions(s => s.Revision > revisionFrom && s.Value.DateTimeClosed != null);
        }

        public SessionsWithRevision ExportSessionByDate(DateInfo dateFrom, DateInfo dateTo, bool onlyClosed, ClientInfo clientInfo, int? lastExportNumber)
        {
            return Sessions(s => (!onlyClosed || s.Value.DateTimeClosed != null)
                                 && (dateFrom == null || s.Value.OperDay.ToDateTime() >= dateFrom.ToDateTime())
                                 && (dateTo == null || s.Value.OperDay.ToDateTime() <= dateTo.ToDateTime()));
        }

        public List<ExternalCafeSession> ExportSessionByIds(List<Guid> sessionIds, ClientInfo clientInfo, int? lastExportNumber)
        {
            return store.Sessions.Select(s => s.Value).Where(s => sessionIds.Contains(s.NativeId.GetValueOrDefault())).ToList();
        }

        public SessionsWithRevision ExportSessionsByRevision(int? revisionFrom, bool onlyClosed, ClientInfo clientInfo, int? lastExportNumber)
        {
            return Sessions(s => (revisionFrom == null || s.Revision > revisionFrom) && (!onlyClosed || s.Value.DateTimeClosed != null));
        }

        public List<ExternalCafeSession> SelectSessionsByEndDate(DateTime? dateFrom, DateTime? dateTo, ClientInfo clientInfo)
        {
            return store.Sessions.Select(s => s.Value).Where(s => s.DateTimeClosed != null
                && (dateFrom == null || s.DateTimeClosed >= dateFrom) && (dateTo == null || s.DateTimeClosed <= dateTo)).ToList();
        }

        public HashSet<DateTime> GetOpenedSessionDates()
        {
            return new HashSet<DateTime>(store.Sessions.Where(s => s.Value.DateTimeOpened != null).Select(s => s.Value.DateTimeOpened.Value.Date));
        }

        public int GetRevisionByDate(DateTime? date)
        {
            return date == null ? store.Revision : store.RevisionAt(date.Value);
        }

        // Menu and price lists

        private IEnumerable<Revised<ExternalMenu>> MenusOf(ExternalMenu menuInfo)
        {
            return store.Menus.Where(m => menuInfo == null || menuInfo.ConceptionCode == null || m.Value.ConceptionCode == menuInfo.ConceptionCode);
        }

        public ExternalMenu ExportMenu(ExternalMenu menuInfo)
        {
            return MenusOf(menuInfo).Select(m => m.Value).LastOrDefault();
        }

        public List<ExternalMenu> ExportMenuForAllConceptions(ExternalMenu menuInfo)
        {
            return store.Menus.Select(m => m.Value).ToList();
        }

        /// <summary>
        /// The concept's price list if it changed after the date, then the current revision.
        /// </summary>
        public Pair ExportPriceListByDate(DateTime? lastExportedDate, ExternalMenu menuInfo)
        {
            return new Pair(MenusOf(menuInfo).Where(m => lastExportedDate == null || m.Changed > lastExportedDate).Select(m => m.Value).LastOrDefault(), store.Revision);
        }

        public Pair ExportPriceListByRevision(int revision, ExternalMenu menuInfo)
        {
            return new Pair(MenusOf(menuInfo).Where(m => m.Revision > revision).Select(m => m.Value).LastOrDefault(), store.Revision);
        }

        /// <summary>
        /// The concept's menus in force in the period, for the departments given (all without a
        /// list); the last one is answered.
        /// </summary>
        public ExternalMenu ExportPriceListForDepartments(DateTime? dateFrom, DateTime? dateTo, List<DepartmentEntity> departments, ClientInfo clientInfo)
        {
            return store.Menus.Select(m => m.Value).Where(m =>
                    (clientInfo == null || clientInfo.ConceptionCode == null || m.ConceptionCode == clientInfo.ConceptionCode)
                    && (m.DateFrom == null || dateTo == null || m.DateFrom <= dateTo)
                    && (m.DateFrom == null || dateFrom == null || m.DateFrom >= dateFrom)
                    && (departments == null || departments.Any(d => d.Id.ToString() == m.DepartmentId)))
                .LastOrDefault();
        }

        // Staff and attendance

        public ExternalStaff ExportStaff(ClientInfo clientInfo)
        {
            return store.Staff;
        }

        public ExternalTimeSheet ExportEmployeeAttendancesByDate(DateTime? date, bool filterByFromDate, ClientInfo clientInfo)
        {
            var sheet = new ExternalTimeSheet(null);
            sheet.Employees.AddRange(store.Attendances.Select(a => a.Value).Where(a => date == null
                || (filterByFromDate ? a.TimeFrom : a.TimeTo ?? DateTime.Now).GetValueOrDefault().Date == date.Value.Date));
            return sheet;
        }

        public Pair ExportEmployeeAttendancesByRevision(int revision, ClientInfo clientInfo)
        {
            return new Pair(store.Attendances.Where(a => a.Revision > revision).Select(a => a.Value).ToList(), store.Revision);
        }

        public int GetMinRevisionByDateForAttendances(DateTime? date)
        {
            return date == null ? -1 : store.Attendances.Where(a => a.Value.TimeFrom.GetValueOrDefault().Date == date.Value.Date)
                .Select(a => a.Revision).DefaultIfEmpty(-1).Min();
        }

        // Card-app content

        public List<ExternalAnnouncement> ExportAnnouncements(ClientInfo clientInfo, bool includeDeleted)
        {
            return store.Announcements.Select(a => a.Value).Where(a => includeDeleted || !a.Deleted).ToList();
        }

        public List<ExternalIncentiveProgram> ExportIncentivePrograms(ClientInfo clientInfo, bool includeDeleted)
        {
            return store.IncentivePrograms.Select(p => p.Value).Where(p => includeDeleted || !p.Deleted).ToList();
        }

        // Financial form

        public FinFormInfo GetFinFormInfo(DateInfo fromTime, ICollection<Account> cashAccounts, ICollection<Account> internalAccounts, List<DepartmentEntity> departments, bool onlyPlastekItemSaleEvents)
        {
            return store.FinFormInfo;
        }

        public object CreateExportToFinFormaEvent(DateTime? operDay, List<DepartmentEntity> deps, int exportedDays, string exportPath, bool manual, bool success)
        {
            store.AddEvent(string.Format("export to the financial form: day {0:d}, {1} days, {2}, {3}, {4}",
                operDay, exportedDays, exportPath, manual ? "manual" : "automatic", success ? "succeeded" : "failed"));
            return null;
        }

        // Entities: each travels as its XML under its registered class name; a class is asked
        // for by its short name.

        private List<EntitiesUpdateItem> Entities(Func<Revised<PersistedEntity>, bool> filter)
        {
            return store.Entities.Values.Where(filter).Select(e => new EntitiesUpdateItem(e.Value.Id,
                EntitiesRegistryBase.GetName(e.Value.GetType()), Serializer.Serialize(e.Value), false)).ToList();
        }

        public List<EntitiesUpdateItem> GetPersistedEntities(List<string> classNames, bool deep, bool includeDeleted)
        {
            return Entities(e => classNames.Contains(e.Value.GetType().Name) && (includeDeleted || !e.Value.Deleted));
        }

        public List<EntitiesUpdateItem> GetPersistedEntitiesByRevision(List<string> classNames, bool deep, bool includeDeleted, int fromRevision, bool isClientChain)
        {
            return Entities(e => classNames.Contains(e.Value.GetType().Name) && (includeDeleted || !e.Value.Deleted) && e.Revision > fromRevision);
        }

        public List<EntitiesUpdateItem> GetCachedEntities(List<Guid> ids, bool deep)
        {
            return Entities(e => ids.Contains(e.Value.Id));
        }

        /// <summary>
        /// The entities of the classes changed after the revision; from -1 that is all of them, as a
        /// full update.
        /// </summary>
        public EntitiesUpdate UpdatePersistedEntities(List<string> classNames, int fromRevision)
        {
            return new EntitiesUpdate(store.NodeId, store.Revision, fromRevision < 0,
                Entities(e => classNames.Contains(e.Value.GetType().Name) && e.Revision > fromRevision));
        }

        // Server facts

        public Guid? GetServerNodeId()
        {
            return store.NodeId;
        }

        public Dictionary<PaymentGroup, int> GetPaymentGroupLoacalIds()
        {
            return store.PaymentGroupLocalIds;
        }
    }
}
