/*
 * Forwards each call to a remote service named "export" and adds no logic beyond packing
 * arguments. The constructor builds one RemoteMethodCaller per remote method, registers each
 * argument's name and declared type, and keeps it in a readonly field. Each remote method is then
 * offered in three shapes that share that caller. One returns the IServiceMethodCall<T> from
 * CreateCall. One hands an error handler and a result handler to CallAsync. One returns the
 * Task<T> from Call, with a state object and an optional timeout. Every method packs its
 * parameters into an object array in registration order, so each AddArg sequence and its array
 * must stay aligned.
 */
namespace Brarovo.Data {
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
    using Brarovo.Framework.Data;
    
    
    /// <summary>
    /// Both the class and its constructor are internal, so only code in the same assembly can
    /// create an instance. Every field is readonly and is assigned once in the constructor, so the
    /// instance methods only read shared state.
    /// </summary>
    internal class ExportService : Brarovo.Data.IExportService {
        
        /// <summary>
        /// Bound to createExportToFinFormaEvent with six registered arguments. Its generic
        /// overloads use object as the result type and its handler overload takes a plain Action,
        /// so no typed result is expected.
        /// </summary>
        private readonly RemoteMethodCaller createExportToFinFormaEventCaller;
        
        /// <summary>
        /// Registered with clientInfo and then includeDeleted. The incentive-program caller has the
        /// same two-argument shape but is a separate instance bound to a different remote name.
        /// </summary>
        private readonly RemoteMethodCaller exportAnnouncementsCaller;

        /// <summary>
        /// Takes a single DocumentExportFilter, so every selection criterion for this remote method
        /// travels inside that one object rather than as separate arguments.
        /// </summary>
        private readonly RemoteMethodCaller exportDocumentsCaller;

        /// <summary>
        /// The date argument is a nullable DateTime, so a date with no value is an allowed argument
        /// that is sent as a null element.
        /// </summary>
        private readonly RemoteMethodCaller exportEmployeeAttendancesByDateCaller;
        
        /// <summary>
        /// The revision-keyed counterpart of the previous field. Here revision is a plain int, so a
        /// caller must always supply a number (0 included) and cannot send null.
        /// </summary>
        private readonly RemoteMethodCaller exportEmployeeAttendancesByRevisionCaller;

        /// <summary>
        /// Same clientInfo, includeDeleted registration as the announcements caller, in the same
        /// order.
        /// </summary>
        private readonly RemoteMethodCaller exportIncentiveProgramsCaller;
        
        /// <summary>
        /// Takes one ExternalMenu, and the overloads read the result back as one ExternalMenu.
        /// </summary>
        private readonly RemoteMethodCaller exportMenuCaller;
        
        /// <summary>
        /// Same single ExternalMenu argument as exportMenuCaller, but the overloads expect a list
        /// of ExternalMenu instead of a single menu.
        /// </summary>
        private readonly RemoteMethodCaller exportMenuForAllConceptionsCaller;

        /// <summary>
        /// Sends a nullable lastExportedDate followed by the menu, and the result is read as
        /// Brarovo.Framework.Data.Pair.
        /// </summary>
        private readonly RemoteMethodCaller exportPriceListByDateCaller;
        
        /// <summary>
        /// Same menu argument and Pair result as the by-date price-list caller, but keyed by an int
        /// revision instead of a date.
        /// </summary>
        private readonly RemoteMethodCaller exportPriceListByRevisionCaller;
        
        /// <summary>
        /// Four arguments: a nullable date range, a department list and clientInfo. The result is
        /// read as a single ExternalMenu.
        /// </summary>
        private readonly RemoteMethodCaller exportPriceListForDepartmentsCaller;

        /// <summary>
        /// Its revisionFrom is registered as a plain int, unlike the nullable revisionFrom of
        /// exportSessionsByRevisionCaller, so null cannot be sent here.
        /// </summary>
        private readonly RemoteMethodCaller exportSalesByRevisionForClosedOpDaysCaller;

        /// <summary>
        /// Its range bounds are DateInfo values, whereas selectSessionsByEndDateCaller registers
        /// nullable DateTime bounds. It also carries onlyClosed and a nullable lastExportNumber.
        /// </summary>
        private readonly RemoteMethodCaller exportSessionByDateCaller;
        
        /// <summary>
        /// Selects sessions by a list of Guid ids instead of a range. Its result is read as a list
        /// of ExternalCafeSession rather than SessionsWithRevision.
        /// </summary>
        private readonly RemoteMethodCaller exportSessionByIdsCaller;
        
        /// <summary>
        /// Revision-keyed session export whose revisionFrom is nullable, so null is a value
        /// distinct from every revision number.
        /// </summary>
        private readonly RemoteMethodCaller exportSessionsByRevisionCaller;

        /// <summary>
        /// Takes clientInfo alone, and the result is read as an ExternalStaff.
        /// </summary>
        private readonly RemoteMethodCaller exportStaffCaller;

        /// <summary>
        /// Its types argument is registered as HashSet&lt;ExternalDocumentType&gt;, while
        /// getDocumentsCaller registers a List of the same element type. Callers pass the
        /// collection type that matches each registration.
        /// </summary>
        private readonly RemoteMethodCaller getAllDocumentHeadersCaller;
        
        /// <summary>
        /// Looks entities up by Guid ids with a deep flag. Its result type,
        /// List&lt;EntitiesUpdateItem&gt;, is the same one both persisted-entity callers use.
        /// </summary>
        private readonly RemoteMethodCaller getCachedEntitiesCaller;
        
        /// <summary>
        /// Five arguments, the last two being nullable bools, so each of those flags can be sent as
        /// true, false or null.
        /// </summary>
        private readonly RemoteMethodCaller getDocumentsCaller;

        /// <summary>
        /// Mixes a DateInfo start, two ICollection&lt;Account&gt; values, a department list and
        /// onlyPlastekItemSaleEvents in one registration.
        /// </summary>
        private readonly RemoteMethodCaller getFinFormInfoCaller;
        
        /// <summary>
        /// Maps a nullable date to an int revision for attendances.
        /// </summary>
        private readonly RemoteMethodCaller getMinRevisionByDateForAttendancesCaller;

        /// <summary>
        /// No AddArg calls follow its construction, so its methods invoke it with an empty argument
        /// array.
        /// </summary>
        private readonly RemoteMethodCaller getOpenedSessionDatesCaller;

        /// <summary>
        /// Also registered with no arguments. The result is read as a Dictionary keyed by
        /// PaymentGroup with int values.
        /// </summary>
        private readonly RemoteMethodCaller getPaymentGroupLoacalIdsCaller;

        /// <summary>
        /// Selects entities by a list of class-name strings, with deep and includeDeleted flags.
        /// </summary>
        private readonly RemoteMethodCaller getPersistedEntitiesCaller;

        /// <summary>
        /// Keeps the first three getPersistedEntities arguments in the same order and appends
        /// fromRevision and isClientChain after them.
        /// </summary>
        private readonly RemoteMethodCaller getPersistedEntitiesByRevisionCaller;
        
        /// <summary>
        /// Same nullable date argument as getMinRevisionByDateForAttendancesCaller, but bound to a
        /// different remote method.
        /// </summary>
        private readonly RemoteMethodCaller getRevisionByDateCaller;
        
        /// <summary>
        /// Another caller with no registered arguments. Its result type is a nullable Guid, so a
        /// result with no value can be represented.
        /// </summary>
        private readonly RemoteMethodCaller getServerNodeIdCaller;

        /// <summary>
        /// Uses nullable DateTime bounds plus clientInfo, and reads the result as
        /// ExternalCafeSession items.
        /// </summary>
        private readonly RemoteMethodCaller selectSessionsByEndDateCaller;

        /// <summary>
        /// Registers only classNames and fromRevision and reads the result as a single
        /// EntitiesUpdate, not as a list of items.
        /// </summary>
        private readonly RemoteMethodCaller updatePersistedEntitiesCaller;
        
        /// <summary>
        /// Builds and registers every caller up front, so each later method call reuses a ready
        /// caller instead of creating one per request. Each block creates a caller from the service
        /// name "export" and a remote method name, then registers that method's arguments one by
        /// one. The order of these AddArg calls is the order the public methods use when filling
        /// their object arrays.
        /// </summary>
        internal ExportService() {
            // The second string names the remote method. In this constructor each such string is
            // the C# method name with a lower-case first letter, for example
            // createExportToFinFormaEvent for CreateExportToFinFormaEvent. Keep them in step when
            // renaming.
            this.createExportToFinFormaEventCaller = new RemoteMethodCaller("export", "createExportToFinFormaEvent");
            // Registered as Nullable<DateTime> to match the operDay parameter. When operDay has no
            // value, boxing turns the array element into a null reference.
            this.createExportToFinFormaEventCaller.AddArg("operDay", typeof(System.Nullable<System.DateTime>));
            this.createExportToFinFormaEventCaller.AddArg("deps", typeof(System.Collections.Generic.List<DepartmentEntity>));
            this.createExportToFinFormaEventCaller.AddArg("exportedDays", typeof(int));
            this.createExportToFinFormaEventCaller.AddArg("exportPath", typeof(string));
            this.createExportToFinFormaEventCaller.AddArg("manual", typeof(bool));
            this.createExportToFinFormaEventCaller.AddArg("success", typeof(bool));
            this.exportAnnouncementsCaller = new RemoteMethodCaller("export", "exportAnnouncements");
            this.exportAnnouncementsCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.exportAnnouncementsCaller.AddArg("includeDeleted", typeof(bool));
            // The filter is the only registered argument, so adding a new criterion means
            // extending DocumentExportFilter rather than this registration.
            this.exportDocumentsCaller = new RemoteMethodCaller("export", "exportDocuments");
            this.exportDocumentsCaller.AddArg("filter", typeof(DocumentExportFilter));
            this.exportEmployeeAttendancesByDateCaller = new RemoteMethodCaller("export", "exportEmployeeAttendancesByDate");
            this.exportEmployeeAttendancesByDateCaller.AddArg("date", typeof(System.Nullable<System.DateTime>));
            this.exportEmployeeAttendancesByDateCaller.AddArg("filterByFromDate", typeof(bool));
            this.exportEmployeeAttendancesByDateCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.exportEmployeeAttendancesByRevisionCaller = new RemoteMethodCaller("export", "exportEmployeeAttendancesByRevision");
            this.exportEmployeeAttendancesByRevisionCaller.AddArg("revision", typeof(int));
            this.exportEmployeeAttendancesByRevisionCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.exportIncentiveProgramsCaller = new RemoteMethodCaller("export", "exportIncentivePrograms");
            this.exportIncentiveProgramsCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.exportIncentiveProgramsCaller.AddArg("includeDeleted", typeof(bool));
            this.exportMenuCaller = new RemoteMethodCaller("export", "exportMenu");
            this.exportMenuCaller.AddArg("menuInfo", typeof(ExternalMenu));
            this.exportMenuForAllConceptionsCaller = new RemoteMethodCaller("export", "exportMenuForAllConceptions");
            this.exportMenuForAllConceptionsCaller.AddArg("menuInfo", typeof(ExternalMenu));
            this.exportPriceListByDateCaller = new RemoteMethodCaller("export", "exportPriceListByDate");
            this.exportPriceListByDateCaller.AddArg("lastExportedDate", typeof(System.Nullable<System.DateTime>));
            this.exportPriceListByDateCaller.AddArg("menuInfo", typeof(ExternalMenu));
            this.exportPriceListByRevisionCaller = new RemoteMethodCaller("export", "exportPriceListByRevision");
            this.exportPriceListByRevisionCaller.AddArg("revision", typeof(int));
            this.exportPriceListByRevisionCaller.AddArg("menuInfo", typeof(ExternalMenu));
            this.exportPriceListForDepartmentsCaller = new RemoteMethodCaller("export", "exportPriceListForDepartments");
            this.exportPriceListForDepartmentsCaller.AddArg("dateFrom", typeof(System.Nullable<System.DateTime>));
            this.exportPriceListForDepartmentsCaller.AddArg("dateTo", typeof(System.Nullable<System.DateTime>));
            this.exportPriceListForDepartmentsCaller.AddArg("departments", typeof(System.Collections.Generic.List<DepartmentEntity>));
            this.exportPriceListForDepartmentsCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.exportSalesByRevisionForClosedOpDaysCaller = new RemoteMethodCaller("export", "exportSalesByRevisionForClosedOpDays");
            this.exportSalesByRevisionForClosedOpDaysCaller.AddArg("revisionFrom", typeof(int));
            this.exportSalesByRevisionForClosedOpDaysCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.exportSessionByDateCaller = new RemoteMethodCaller("export", "exportSessionByDate");
            // DateInfo is registered here rather than DateTime, and every ExportSessionByDate
            // overload takes DateInfo bounds, so the registration and those overloads must change
            // together.
            this.exportSessionByDateCaller.AddArg("dateFrom", typeof(DateInfo));
            this.exportSessionByDateCaller.AddArg("dateTo", typeof(DateInfo));
            this.exportSessionByDateCaller.AddArg("onlyClosed", typeof(bool));
            this.exportSessionByDateCaller.AddArg("clientInfo", typeof(ClientInfo));
            // Nullable<int> boxes by value: a lastExportNumber of 42 becomes a boxed int 42 in the
            // array, and an empty one becomes a null element.
            this.exportSessionByDateCaller.AddArg("lastExportNumber", typeof(System.Nullable<int>));
            this.exportSessionByIdsCaller = new RemoteMethodCaller("export", "exportSessionByIds");
            this.exportSessionByIdsCaller.AddArg("sessionIds", typeof(System.Collections.Generic.List<System.Guid>));
            this.exportSessionByIdsCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.exportSessionByIdsCaller.AddArg("lastExportNumber", typeof(System.Nullable<int>));
            this.exportSessionsByRevisionCaller = new RemoteMethodCaller("export", "exportSessionsByRevision");
            // This revisionFrom is registered as Nullable<int>, unlike the plain int registered
            // for exportSalesByRevisionForClosedOpDays.
            this.exportSessionsByRevisionCaller.AddArg("revisionFrom", typeof(System.Nullable<int>));
            this.exportSessionsByRevisionCaller.AddArg("onlyClosed", typeof(bool));
            this.exportSessionsByRevisionCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.exportSessionsByRevisionCaller.AddArg("lastExportNumber", typeof(System.Nullable<int>));
            this.exportStaffCaller = new RemoteMethodCaller("export", "exportStaff");
            this.exportStaffCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.getAllDocumentHeadersCaller = new RemoteMethodCaller("export", "getAllDocumentHeaders");
            // A HashSet type is registered here, while getDocuments below registers a List for its
            // own types argument.
            this.getAllDocumentHeadersCaller.AddArg("types", typeof(System.Collections.Generic.HashSet<ExternalDocumentType>));
            this.getAllDocumentHeadersCaller.AddArg("inOpenedPeriod", typeof(bool));
            this.getCachedEntitiesCaller = new RemoteMethodCaller("export", "getCachedEntities");
            this.getCachedEntitiesCaller.AddArg("ids", typeof(System.Collections.Generic.List<System.Guid>));
            this.getCachedEntitiesCaller.AddArg("deep", typeof(bool));
            this.getDocumentsCaller = new RemoteMethodCaller("export", "getDocuments");
            this.getDocumentsCaller.AddArg("dateFrom", typeof(System.Nullable<System.DateTime>));
            this.getDocumentsCaller.AddArg("dateTo", typeof(System.Nullable<System.DateTime>));
            this.getDocumentsCaller.AddArg("types", typeof(System.Collections.Generic.List<ExternalDocumentType>));
            // includeAll and useBusinessDateSettings are nullable bools, so each can be sent in
            // three distinct states.
            this.getDocumentsCaller.AddArg("includeAll", typeof(System.Nullable<bool>));
            this.getDocumentsCaller.AddArg("useBusinessDateSettings", typeof(System.Nullable<bool>));
            this.getFinFormInfoCaller = new RemoteMethodCaller("export", "getFinFormInfo");
            this.getFinFormInfoCaller.AddArg("fromTime", typeof(DateInfo));
            // Registered as the interface type ICollection<Account> rather than a concrete
            // collection class, matching the GetFinFormInfo parameters.
            this.getFinFormInfoCaller.AddArg("cashAccounts", typeof(System.Collections.Generic.ICollection<Account>));
            this.getFinFormInfoCaller.AddArg("internalAccounts", typeof(System.Collections.Generic.ICollection<Account>));
            this.getFinFormInfoCaller.AddArg("departments", typeof(System.Collections.Generic.List<DepartmentEntity>));
            this.getFinFormInfoCaller.AddArg("onlyPlastekItemSaleEvents", typeof(bool));
            this.getMinRevisionByDateForAttendancesCaller = new RemoteMethodCaller("export", "getMinRevisionByDateForAttendances");
            this.getMinRevisionByDateForAttendancesCaller.AddArg("date", typeof(System.Nullable<System.DateTime>));
            // Neither this caller nor the next gets any AddArg calls, which is why their methods
            // pass new object[0].
            this.getOpenedSessionDatesCaller = new RemoteMethodCaller("export", "getOpenedSessionDates");
            this.getPaymentGroupLoacalIdsCaller = new RemoteMethodCaller("export", "getPaymentGroupLoacalIds");
            this.getPersistedEntitiesCaller = new RemoteMethodCaller("export", "getPersistedEntities");
            this.getPersistedEntitiesCaller.AddArg("classNames", typeof(System.Collections.Generic.List<string>));
            this.getPersistedEntitiesCaller.AddArg("deep", typeof(bool));
            this.getPersistedEntitiesCaller.AddArg("includeDeleted", typeof(bool));
            this.getPersistedEntitiesByRevisionCaller = new RemoteMethodCaller("export", "getPersistedEntitiesByRevision");
            this.getPersistedEntitiesByRevisionCaller.AddArg("classNames", typeof(System.Collections.Generic.List<string>));
            this.getPersistedEntitiesByRevisionCaller.AddArg("deep", typeof(bool));
            this.getPersistedEntitiesByRevisionCaller.AddArg("includeDeleted", typeof(bool));
            this.getPersistedEntitiesByRevisionCaller.AddArg("fromRevision", typeof(int));
            this.getPersistedEntitiesByRevisionCaller.AddArg("isClientChain", typeof(bool));
            this.getRevisionByDateCaller = new RemoteMethodCaller("export", "getRevisionByDate");
            this.getRevisionByDateCaller.AddArg("date", typeof(System.Nullable<System.DateTime>));
            // Also argument-free; every one of its overloads passes an empty array.
            this.getServerNodeIdCaller = new RemoteMethodCaller("export", "getServerNodeId");
            this.selectSessionsByEndDateCaller = new RemoteMethodCaller("export", "selectSessionsByEndDate");
            this.selectSessionsByEndDateCaller.AddArg("dateFrom", typeof(System.Nullable<System.DateTime>));
            this.selectSessionsByEndDateCaller.AddArg("dateTo", typeof(System.Nullable<System.DateTime>));
            this.selectSessionsByEndDateCaller.AddArg("clientInfo", typeof(ClientInfo));
            // Registers two arguments, even though getPersistedEntitiesByRevision above takes
            // five.
            this.updatePersistedEntitiesCaller = new RemoteMethodCaller("export", "updatePersistedEntities");
            this.updatePersistedEntitiesCaller.AddArg("classNames", typeof(System.Collections.Generic.List<string>));
            this.updatePersistedEntitiesCaller.AddArg("fromRevision", typeof(int));
        }
        
        /// <summary>
        /// Returns the call object that CreateCall builds from the six arguments in registration
        /// order. The result type is object, matching the plain Action used by the handler
        /// overload. Nothing is sent from here beyond what CreateCall itself does.
        /// </summary>
        public IServiceMethodCall<object> CreateExportToFinFormaEvent(System.Nullable<System.DateTime> operDay, System.Collections.Generic.List<DepartmentEntity> deps, int exportedDays, string exportPath, bool manual, bool success) {
            return this.createExportToFinFormaEventCaller.CreateCall<object>(new object[] {
                        operDay,
                        deps,
                        exportedDays,
                        exportPath,
                        manual,
                        success});
        }
        
        /// <summary>
        /// Packs clientInfo and includeDeleted in that order. The bool is boxed, so false arrives
        /// as a boxed false element, never as null.
        /// </summary>
        public IServiceMethodCall<System.Collections.Generic.List<ExternalAnnouncement>> ExportAnnouncements(ClientInfo clientInfo, bool includeDeleted) {
            return this.exportAnnouncementsCaller.CreateCall<System.Collections.Generic.List<ExternalAnnouncement>>(new object[] {
                        clientInfo,
                        includeDeleted});
        }
        
        /// <summary>
        /// Passes the filter as the only array element. A null filter becomes a null element, and
        /// how that is handled is left to CreateCall.
        /// </summary>
        public IServiceMethodCall<System.Collections.Generic.List<ExternalDocument>> ExportDocuments(DocumentExportFilter filter) {
            return this.exportDocumentsCaller.CreateCall<System.Collections.Generic.List<ExternalDocument>>(new object[] {
                        filter});
        }
        
        /// <summary>
        /// Builds the array date, filterByFromDate, clientInfo. A date with no value is carried as
        /// a null first element.
        /// </summary>
        public IServiceMethodCall<ExternalTimeSheet> ExportEmployeeAttendancesByDate(System.Nullable<System.DateTime> date, bool filterByFromDate, ClientInfo clientInfo) {
            return this.exportEmployeeAttendancesByDateCaller.CreateCall<ExternalTimeSheet>(new object[] {
                        date,
                        filterByFromDate,
                        clientInfo});
        }
        
        /// <summary>
        /// revision is a non-nullable int, so a revision of 0 is sent as a boxed 0; this overload
        /// offers no way to send null.
        /// </summary>
        public IServiceMethodCall<Brarovo.Framework.Data.Pair> ExportEmployeeAttendancesByRevision(int revision, ClientInfo clientInfo) {
            return this.exportEmployeeAttendancesByRevisionCaller.CreateCall<Brarovo.Framework.Data.Pair>(new object[] {
                        revision,
                        clientInfo});
        }
        
        /// <summary>
        /// Same argument order as ExportAnnouncements, but bound to the incentive-program caller
        /// and typed to return a list of ExternalIncentiveProgram.
        /// </summary>
        public IServiceMethodCall<System.Collections.Generic.List<ExternalIncentiveProgram>> ExportIncentivePrograms(ClientInfo clientInfo, bool includeDeleted) {
            return this.exportIncentiveProgramsCaller.CreateCall<System.Collections.Generic.List<ExternalIncentiveProgram>>(new object[] {
                        clientInfo,
                        includeDeleted});
        }

        /// <summary>
        /// Sends the given menu as the single element and types the result as one ExternalMenu.
        /// </summary>
        public IServiceMethodCall<ExternalMenu> ExportMenu(ExternalMenu menuInfo) {
            return this.exportMenuCaller.CreateCall<ExternalMenu>(new object[] {
                        menuInfo});
        }

        /// <summary>
        /// Builds the same single-menu array as ExportMenu; only the caller and the list result
        /// type differ.
        /// </summary>
        public IServiceMethodCall<System.Collections.Generic.List<ExternalMenu>> ExportMenuForAllConceptions(ExternalMenu menuInfo) {
            return this.exportMenuForAllConceptionsCaller.CreateCall<System.Collections.Generic.List<ExternalMenu>>(new object[] {
                        menuInfo});
        }

        /// <summary>
        /// lastExportedDate goes first and the menu second, the same order as this caller's AddArg
        /// calls.
        /// </summary>
        public IServiceMethodCall<Brarovo.Framework.Data.Pair> ExportPriceListByDate(System.Nullable<System.DateTime> lastExportedDate, ExternalMenu menuInfo) {
            return this.exportPriceListByDateCaller.CreateCall<Brarovo.Framework.Data.Pair>(new object[] {
                        lastExportedDate,
                        menuInfo});
        }
        
        /// <summary>
        /// Revision first and menu second. Both price-list overloads of this shape type their
        /// result as Pair.
        /// </summary>
        public IServiceMethodCall<Brarovo.Framework.Data.Pair> ExportPriceListByRevision(int revision, ExternalMenu menuInfo) {
            return this.exportPriceListByRevisionCaller.CreateCall<Brarovo.Framework.Data.Pair>(new object[] {
                        revision,
                        menuInfo});
        }

        /// <summary>
        /// Date range first, then departments, then clientInfo. Either bound may be null because
        /// both are Nullable&lt;DateTime&gt;.
        /// </summary>
        public IServiceMethodCall<ExternalMenu> ExportPriceListForDepartments(System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, System.Collections.Generic.List<DepartmentEntity> departments, ClientInfo clientInfo) {
            return this.exportPriceListForDepartmentsCaller.CreateCall<ExternalMenu>(new object[] {
                        dateFrom,
                        dateTo,
                        departments,
                        clientInfo});
        }
        
        /// <summary>
        /// Returns SessionsWithRevision for a plain int revisionFrom. For example, revisionFrom 120
        /// is sent as a boxed int 120.
        /// </summary>
        public IServiceMethodCall<SessionsWithRevision> ExportSalesByRevisionForClosedOpDays(int revisionFrom, ClientInfo clientInfo) {
            return this.exportSalesByRevisionForClosedOpDaysCaller.CreateCall<SessionsWithRevision>(new object[] {
                        revisionFrom,
                        clientInfo});
        }

        /// <summary>
        /// Five elements in the order dateFrom, dateTo, onlyClosed, clientInfo, lastExportNumber.
        /// Keep this order in step with the AddArg calls for this caller.
        /// </summary>
        public IServiceMethodCall<SessionsWithRevision> ExportSessionByDate(DateInfo dateFrom, DateInfo dateTo, bool onlyClosed, ClientInfo clientInfo, System.Nullable<int> lastExportNumber) {
            return this.exportSessionByDateCaller.CreateCall<SessionsWithRevision>(new object[] {
                        dateFrom,
                        dateTo,
                        onlyClosed,
                        clientInfo,
                        lastExportNumber});
        }
        
        /// <summary>
        /// sessionIds travels as the whole List&lt;Guid&gt; in a single element rather than being
        /// expanded into separate array entries.
        /// </summary>
        public IServiceMethodCall<System.Collections.Generic.List<ExternalCafeSession>> ExportSessionByIds(System.Collections.Generic.List<System.Guid> sessionIds, ClientInfo clientInfo, System.Nullable<int> lastExportNumber) {
            return this.exportSessionByIdsCaller.CreateCall<System.Collections.Generic.List<ExternalCafeSession>>(new object[] {
                        sessionIds,
                        clientInfo,
                        lastExportNumber});
        }
        
        /// <summary>
        /// revisionFrom may be null here, and a value such as 7 is boxed as int 7. The remaining
        /// elements follow the registered order.
        /// </summary>
        public IServiceMethodCall<SessionsWithRevision> ExportSessionsByRevision(System.Nullable<int> revisionFrom, bool onlyClosed, ClientInfo clientInfo, System.Nullable<int> lastExportNumber) {
            return this.exportSessionsByRevisionCaller.CreateCall<SessionsWithRevision>(new object[] {
                        revisionFrom,
                        onlyClosed,
                        clientInfo,
                        lastExportNumber});
        }

        /// <summary>
        /// Builds a one-element array holding clientInfo.
        /// </summary>
        public IServiceMethodCall<ExternalStaff> ExportStaff(ClientInfo clientInfo) {
            return this.exportStaffCaller.CreateCall<ExternalStaff>(new object[] {
                        clientInfo});
        }
        
        /// <summary>
        /// Passes the HashSet itself as one element, followed by inOpenedPeriod.
        /// </summary>
        public IServiceMethodCall<System.Collections.Generic.List<ExternalDocument>> GetAllDocumentHeaders(System.Collections.Generic.HashSet<ExternalDocumentType> types, bool inOpenedPeriod) {
            return this.getAllDocumentHeadersCaller.CreateCall<System.Collections.Generic.List<ExternalDocument>>(new object[] {
                        types,
                        inOpenedPeriod});
        }
        
        /// <summary>
        /// Sends ids and then deep, and types the result as a list of EntitiesUpdateItem.
        /// </summary>
        public IServiceMethodCall<System.Collections.Generic.List<Brarovo.Framework.Data.EntitiesUpdateItem>> GetCachedEntities(System.Collections.Generic.List<System.Guid> ids, bool deep) {
            return this.getCachedEntitiesCaller.CreateCall<System.Collections.Generic.List<Brarovo.Framework.Data.EntitiesUpdateItem>>(new object[] {
                        ids,
                        deep});
        }
        
        /// <summary>
        /// Each nullable flag is boxed by value: true becomes a boxed true, false a boxed false,
        /// and no value a null element. All three states therefore reach CreateCall as distinct
        /// values.
        /// </summary>
        public IServiceMethodCall<System.Collections.Generic.List<ExternalDocument>> GetDocuments(System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, System.Collections.Generic.List<ExternalDocumentType> types, System.Nullable<bool> includeAll, System.Nullable<bool> useBusinessDateSettings) {
            return this.getDocumentsCaller.CreateCall<System.Collections.Generic.List<ExternalDocument>>(new object[] {
                        dateFrom,
                        dateTo,
                        types,
                        includeAll,
                        useBusinessDateSettings});
        }

        /// <summary>
        /// Packs the five arguments. The two account collections are passed as given and are typed
        /// only as ICollection&lt;Account&gt;.
        /// </summary>
        public IServiceMethodCall<FinFormInfo> GetFinFormInfo(DateInfo fromTime, System.Collections.Generic.ICollection<Account> cashAccounts, System.Collections.Generic.ICollection<Account> internalAccounts, System.Collections.Generic.List<DepartmentEntity> departments, bool onlyPlastekItemSaleEvents) {
            return this.getFinFormInfoCaller.CreateCall<FinFormInfo>(new object[] {
                        fromTime,
                        cashAccounts,
                        internalAccounts,
                        departments,
                        onlyPlastekItemSaleEvents});
        }
        
        /// <summary>
        /// Typed to return int. When the date has no value, the single array element is null.
        /// </summary>
        public IServiceMethodCall<int> GetMinRevisionByDateForAttendances(System.Nullable<System.DateTime> date) {
            return this.getMinRevisionByDateForAttendancesCaller.CreateCall<int>(new object[] {
                        date});
        }

        /// <summary>
        /// Passes new object[0] because this caller has no registered arguments.
        /// </summary>
        public IServiceMethodCall<System.Collections.Generic.HashSet<System.DateTime>> GetOpenedSessionDates() {
            return this.getOpenedSessionDatesCaller.CreateCall<System.Collections.Generic.HashSet<System.DateTime>>(new object[0]);
        }

        /// <summary>
        /// Also passes an empty array, and types the result as Dictionary&lt;PaymentGroup, int&gt;.
        /// </summary>
        public IServiceMethodCall<System.Collections.Generic.Dictionary<PaymentGroup, int>> GetPaymentGroupLoacalIds() {
            return this.getPaymentGroupLoacalIdsCaller.CreateCall<System.Collections.Generic.Dictionary<PaymentGroup, int>>(new object[0]);
        }

        /// <summary>
        /// Sends classNames, deep and includeDeleted in the registered order.
        /// </summary>
        public IServiceMethodCall<System.Collections.Generic.List<Brarovo.Framework.Data.EntitiesUpdateItem>> GetPersistedEntities(System.Collections.Generic.List<string> classNames, bool deep, bool includeDeleted) {
            return this.getPersistedEntitiesCaller.CreateCall<System.Collections.Generic.List<Brarovo.Framework.Data.EntitiesUpdateItem>>(new object[] {
                        classNames,
                        deep,
                        includeDeleted});
        }
        
        /// <summary>
        /// Five elements: the first three match GetPersistedEntities, followed by fromRevision and
        /// isClientChain.
        /// </summary>
        public IServiceMethodCall<System.Collections.Generic.List<Brarovo.Framework.Data.EntitiesUpdateItem>> GetPersistedEntitiesByRevision(System.Collections.Generic.List<string> classNames, bool deep, bool includeDeleted, int fromRevision, bool isClientChain) {
            return this.getPersistedEntitiesByRevisionCaller.CreateCall<System.Collections.Generic.List<Brarovo.Framework.Data.EntitiesUpdateItem>>(new object[] {
                        classNames,
                        deep,
                        includeDeleted,
                        fromRevision,
                        isClientChain});
        }
        
        /// <summary>
        /// Same single nullable-date array as GetMinRevisionByDateForAttendances, but sent through
        /// the getRevisionByDate caller.
        /// </summary>
        public IServiceMethodCall<int> GetRevisionByDate(System.Nullable<System.DateTime> date) {
            return this.getRevisionByDateCaller.CreateCall<int>(new object[] {
                        date});
        }
        
        /// <summary>
        /// Passes an empty argument array. The type argument uses short names but is the same
        /// Nullable&lt;Guid&gt; as in the signature.
        /// </summary>
        public IServiceMethodCall<System.Nullable<System.Guid>> GetServerNodeId() {
            return this.getServerNodeIdCaller.CreateCall<Nullable<Guid>>(new object[0]);
        }

        /// <summary>
        /// Sends dateFrom, dateTo and clientInfo, and types the result as a list of
        /// ExternalCafeSession, the same result type as ExportSessionByIds.
        /// </summary>
        public IServiceMethodCall<System.Collections.Generic.List<ExternalCafeSession>> SelectSessionsByEndDate(System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, ClientInfo clientInfo) {
            return this.selectSessionsByEndDateCaller.CreateCall<System.Collections.Generic.List<ExternalCafeSession>>(new object[] {
                        dateFrom,
                        dateTo,
                        clientInfo});
        }

        /// <summary>
        /// Two elements, classNames and fromRevision, with the result typed as EntitiesUpdate.
        /// </summary>
        public IServiceMethodCall<Brarovo.Framework.Data.EntitiesUpdate> UpdatePersistedEntities(System.Collections.Generic.List<string> classNames, int fromRevision) {
            return this.updatePersistedEntitiesCaller.CreateCall<Brarovo.Framework.Data.EntitiesUpdate>(new object[] {
                        classNames,
                        fromRevision});
        }
        
        /// <summary>
        /// Handler-based form that returns nothing and gives both handlers to CallAsync. The
        /// signature lists errorHandler first, but CallAsync receives resultHandler first, so the
        /// two swap places here. The deserialization context is a null cast to
        /// IDeserializationContext. The non-generic CallAsync is used because this result handler
        /// is a plain Action that takes no value.
        /// </summary>
        public void CreateExportToFinFormaEvent(System.Nullable<System.DateTime> operDay, System.Collections.Generic.List<DepartmentEntity> deps, int exportedDays, string exportPath, bool manual, bool success, AsyncErrorHandler errorHandler, System.Action resultHandler) {
            this.createExportToFinFormaEventCaller.CallAsync(new object[] {
                        operDay,
                        deps,
                        exportedDays,
                        exportPath,
                        manual,
                        success}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Generic CallAsync typed with List&lt;ExternalAnnouncement&gt;, the same type the
        /// resultHandler accepts.
        /// </summary>
        public void ExportAnnouncements(ClientInfo clientInfo, bool includeDeleted, AsyncErrorHandler errorHandler, System.Action<System.Collections.Generic.List<ExternalAnnouncement>> resultHandler) {
            this.exportAnnouncementsCaller.CallAsync<List<ExternalAnnouncement>>(new object[] {
                        clientInfo,
                        includeDeleted}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Sends the filter in a one-element array; the handler receives
        /// List&lt;ExternalDocument&gt;.
        /// </summary>
        public void ExportDocuments(DocumentExportFilter filter, AsyncErrorHandler errorHandler, System.Action<System.Collections.Generic.List<ExternalDocument>> resultHandler) {
            this.exportDocumentsCaller.CallAsync<List<ExternalDocument>>(new object[] {
                        filter}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Keeps the same date, filterByFromDate, clientInfo order as the CreateCall overload.
        /// </summary>
        public void ExportEmployeeAttendancesByDate(System.Nullable<System.DateTime> date, bool filterByFromDate, ClientInfo clientInfo, AsyncErrorHandler errorHandler, System.Action<ExternalTimeSheet> resultHandler) {
            this.exportEmployeeAttendancesByDateCaller.CallAsync<ExternalTimeSheet>(new object[] {
                        date,
                        filterByFromDate,
                        clientInfo}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Sends revision and clientInfo, and the handler receives a Pair.
        /// </summary>
        public void ExportEmployeeAttendancesByRevision(int revision, ClientInfo clientInfo, AsyncErrorHandler errorHandler, System.Action<Brarovo.Framework.Data.Pair> resultHandler) {
            this.exportEmployeeAttendancesByRevisionCaller.CallAsync<Brarovo.Framework.Data.Pair>(new object[] {
                        revision,
                        clientInfo}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Mirrors the handler form of ExportAnnouncements, using the incentive-program caller.
        /// </summary>
        public void ExportIncentivePrograms(ClientInfo clientInfo, bool includeDeleted, AsyncErrorHandler errorHandler, System.Action<System.Collections.Generic.List<ExternalIncentiveProgram>> resultHandler) {
            this.exportIncentiveProgramsCaller.CallAsync<List<ExternalIncentiveProgram>>(new object[] {
                        clientInfo,
                        includeDeleted}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// The handler receives the single ExternalMenu result.
        /// </summary>
        public void ExportMenu(ExternalMenu menuInfo, AsyncErrorHandler errorHandler, System.Action<ExternalMenu> resultHandler) {
            this.exportMenuCaller.CallAsync<ExternalMenu>(new object[] {
                        menuInfo}, resultHandler, errorHandler, (IDeserializationContext)null);
        }

        /// <summary>
        /// The handler receives a List&lt;ExternalMenu&gt; rather than a single menu.
        /// </summary>
        public void ExportMenuForAllConceptions(ExternalMenu menuInfo, AsyncErrorHandler errorHandler, System.Action<System.Collections.Generic.List<ExternalMenu>> resultHandler) {
            this.exportMenuForAllConceptionsCaller.CallAsync<List<ExternalMenu>>(new object[] {
                        menuInfo}, resultHandler, errorHandler, (IDeserializationContext)null);
        }

        public void ExportPriceListByDate(System.Nullable<System.DateTime> lastExportedDate, ExternalMenu menuInfo, AsyncErrorHandler errorHandler, System.Action<Brarovo.Framework.Data.Pair> resultHandler) {
            // Pair resolves to Brarovo.Framework.Data.Pair through the using directives. It must
            // stay the same type named in the handler signature.
            this.exportPriceListByDateCaller.CallAsync<Pair>(new object[] {
                        lastExportedDate,
                        menuInfo}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Same Pair result as the by-date variant. revision is an int, so 0 is sent as a real
        /// value.
        /// </summary>
        public void ExportPriceListByRevision(int revision, ExternalMenu menuInfo, AsyncErrorHandler errorHandler, System.Action<Brarovo.Framework.Data.Pair> resultHandler) {
            this.exportPriceListByRevisionCaller.CallAsync<Pair>(new object[] {
                        revision,
                        menuInfo}, resultHandler, errorHandler, (IDeserializationContext)null);
        }

        /// <summary>
        /// Four-element array matching the department price-list registration, followed by the
        /// swapped handler pair.
        /// </summary>
        public void ExportPriceListForDepartments(System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, System.Collections.Generic.List<DepartmentEntity> departments, ClientInfo clientInfo, AsyncErrorHandler errorHandler, System.Action<ExternalMenu> resultHandler) {
            this.exportPriceListForDepartmentsCaller.CallAsync<ExternalMenu>(new object[] {
                        dateFrom,
                        dateTo,
                        departments,
                        clientInfo}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Sends an int revisionFrom and clientInfo; the handler takes SessionsWithRevision.
        /// </summary>
        public void ExportSalesByRevisionForClosedOpDays(int revisionFrom, ClientInfo clientInfo, AsyncErrorHandler errorHandler, System.Action<SessionsWithRevision> resultHandler) {
            this.exportSalesByRevisionForClosedOpDaysCaller.CallAsync<SessionsWithRevision>(new object[] {
                        revisionFrom,
                        clientInfo}, resultHandler, errorHandler, (IDeserializationContext)null);
        }

        /// <summary>
        /// Carries the optional lastExportNumber as the fifth element, where a missing value
        /// arrives as null.
        /// </summary>
        public void ExportSessionByDate(DateInfo dateFrom, DateInfo dateTo, bool onlyClosed, ClientInfo clientInfo, System.Nullable<int> lastExportNumber, AsyncErrorHandler errorHandler, System.Action<SessionsWithRevision> resultHandler) {
            this.exportSessionByDateCaller.CallAsync<SessionsWithRevision>(new object[] {
                        dateFrom,
                        dateTo,
                        onlyClosed,
                        clientInfo,
                        lastExportNumber}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// The Guid list is a single element, and the handler gets List&lt;ExternalCafeSession&gt;.
        /// </summary>
        public void ExportSessionByIds(System.Collections.Generic.List<System.Guid> sessionIds, ClientInfo clientInfo, System.Nullable<int> lastExportNumber, AsyncErrorHandler errorHandler, System.Action<System.Collections.Generic.List<ExternalCafeSession>> resultHandler) {
            this.exportSessionByIdsCaller.CallAsync<List<ExternalCafeSession>>(new object[] {
                        sessionIds,
                        clientInfo,
                        lastExportNumber}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Nullable revisionFrom first, then onlyClosed, clientInfo and lastExportNumber.
        /// </summary>
        public void ExportSessionsByRevision(System.Nullable<int> revisionFrom, bool onlyClosed, ClientInfo clientInfo, System.Nullable<int> lastExportNumber, AsyncErrorHandler errorHandler, System.Action<SessionsWithRevision> resultHandler) {
            this.exportSessionsByRevisionCaller.CallAsync<SessionsWithRevision>(new object[] {
                        revisionFrom,
                        onlyClosed,
                        clientInfo,
                        lastExportNumber}, resultHandler, errorHandler, (IDeserializationContext)null);
        }

        /// <summary>
        /// The array holds only clientInfo.
        /// </summary>
        public void ExportStaff(ClientInfo clientInfo, AsyncErrorHandler errorHandler, System.Action<ExternalStaff> resultHandler) {
            this.exportStaffCaller.CallAsync<ExternalStaff>(new object[] {
                        clientInfo}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Sends the types set and inOpenedPeriod; the handler takes List&lt;ExternalDocument&gt;.
        /// </summary>
        public void GetAllDocumentHeaders(System.Collections.Generic.HashSet<ExternalDocumentType> types, bool inOpenedPeriod, AsyncErrorHandler errorHandler, System.Action<System.Collections.Generic.List<ExternalDocument>> resultHandler) {
            this.getAllDocumentHeadersCaller.CallAsync<List<ExternalDocument>>(new object[] {
                        types,
                        inOpenedPeriod}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// The short name EntitiesUpdateItem resolves through the Brarovo.Framework.Data using
        /// directive, so it matches the handler's fully qualified element type.
        /// </summary>
        public void GetCachedEntities(System.Collections.Generic.List<System.Guid> ids, bool deep, AsyncErrorHandler errorHandler, System.Action<System.Collections.Generic.List<Brarovo.Framework.Data.EntitiesUpdateItem>> resultHandler) {
            this.getCachedEntitiesCaller.CallAsync<List<EntitiesUpdateItem>>(new object[] {
                        ids,
                        deep}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Five elements, including the two three-state nullable flags, which are boxed by value.
        /// </summary>
        public void GetDocuments(System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, System.Collections.Generic.List<ExternalDocumentType> types, System.Nullable<bool> includeAll, System.Nullable<bool> useBusinessDateSettings, AsyncErrorHandler errorHandler, System.Action<System.Collections.Generic.List<ExternalDocument>> resultHandler) {
            this.getDocumentsCaller.CallAsync<List<ExternalDocument>>(new object[] {
                        dateFrom,
                        dateTo,
                        types,
                        includeAll,
                        useBusinessDateSettings}, resultHandler, errorHandler, (IDeserializationContext)null);
        }

        /// <summary>
        /// Handler-based FinFormInfo request with the same five-element order as the other
        /// GetFinFormInfo overloads.
        /// </summary>
        public void GetFinFormInfo(DateInfo fromTime, System.Collections.Generic.ICollection<Account> cashAccounts, System.Collections.Generic.ICollection<Account> internalAccounts, System.Collections.Generic.List<DepartmentEntity> departments, bool onlyPlastekItemSaleEvents, AsyncErrorHandler errorHandler, System.Action<FinFormInfo> resultHandler) {
            this.getFinFormInfoCaller.CallAsync<FinFormInfo>(new object[] {
                        fromTime,
                        cashAccounts,
                        internalAccounts,
                        departments,
                        onlyPlastekItemSaleEvents}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Sends a nullable date; the handler receives the int revision.
        /// </summary>
        public void GetMinRevisionByDateForAttendances(System.Nullable<System.DateTime> date, AsyncErrorHandler errorHandler, System.Action<int> resultHandler) {
            this.getMinRevisionByDateForAttendancesCaller.CallAsync<int>(new object[] {
                        date}, resultHandler, errorHandler, (IDeserializationContext)null);
        }

        /// <summary>
        /// Passes an empty array; the handler receives HashSet&lt;DateTime&gt;.
        /// </summary>
        public void GetOpenedSessionDates(AsyncErrorHandler errorHandler, System.Action<System.Collections.Generic.HashSet<System.DateTime>> resultHandler) {
            this.getOpenedSessionDatesCaller.CallAsync<HashSet<DateTime>>(new object[0], resultHandler, errorHandler, (IDeserializationContext)null);
        }

        /// <summary>
        /// Passes an empty array; the handler receives the PaymentGroup-to-int dictionary.
        /// </summary>
        public void GetPaymentGroupLoacalIds(AsyncErrorHandler errorHandler, System.Action<System.Collections.Generic.Dictionary<PaymentGroup, int>> resultHandler) {
            this.getPaymentGroupLoacalIdsCaller.CallAsync<Dictionary<PaymentGroup, int>>(new object[0], resultHandler, errorHandler, (IDeserializationContext)null);
        }

        /// <summary>
        /// Three elements; the handler takes List&lt;EntitiesUpdateItem&gt;.
        /// </summary>
        public void GetPersistedEntities(System.Collections.Generic.List<string> classNames, bool deep, bool includeDeleted, AsyncErrorHandler errorHandler, System.Action<System.Collections.Generic.List<Brarovo.Framework.Data.EntitiesUpdateItem>> resultHandler) {
            this.getPersistedEntitiesCaller.CallAsync<List<EntitiesUpdateItem>>(new object[] {
                        classNames,
                        deep,
                        includeDeleted}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Five elements, ending in fromRevision and isClientChain.
        /// </summary>
        public void GetPersistedEntitiesByRevision(System.Collections.Generic.List<string> classNames, bool deep, bool includeDeleted, int fromRevision, bool isClientChain, AsyncErrorHandler errorHandler, System.Action<System.Collections.Generic.List<Brarovo.Framework.Data.EntitiesUpdateItem>> resultHandler) {
            this.getPersistedEntitiesByRevisionCaller.CallAsync<List<EntitiesUpdateItem>>(new object[] {
                        classNames,
                        deep,
                        includeDeleted,
                        fromRevision,
                        isClientChain}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// A nullable date goes in, and the handler receives an int.
        /// </summary>
        public void GetRevisionByDate(System.Nullable<System.DateTime> date, AsyncErrorHandler errorHandler, System.Action<int> resultHandler) {
            this.getRevisionByDateCaller.CallAsync<int>(new object[] {
                        date}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Passes an empty array. Because the handler takes a Nullable&lt;Guid&gt;, a result with
        /// no value can be delivered to it.
        /// </summary>
        public void GetServerNodeId(AsyncErrorHandler errorHandler, System.Action<System.Nullable<System.Guid>> resultHandler) {
            this.getServerNodeIdCaller.CallAsync<Nullable<Guid>>(new object[0], resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Sends nullable date bounds and clientInfo.
        /// </summary>
        public void SelectSessionsByEndDate(System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, ClientInfo clientInfo, AsyncErrorHandler errorHandler, System.Action<System.Collections.Generic.List<ExternalCafeSession>> resultHandler) {
            this.selectSessionsByEndDateCaller.CallAsync<List<ExternalCafeSession>>(new object[] {
                        dateFrom,
                        dateTo,
                        clientInfo}, resultHandler, errorHandler, (IDeserializationContext)null);
        }

        /// <summary>
        /// Two elements; the handler takes EntitiesUpdate.
        /// </summary>
        public void UpdatePersistedEntities(System.Collections.Generic.List<string> classNames, int fromRevision, AsyncErrorHandler errorHandler, System.Action<Brarovo.Framework.Data.EntitiesUpdate> resultHandler) {
            this.updatePersistedEntitiesCaller.CallAsync<EntitiesUpdate>(new object[] {
                        classNames,
                        fromRevision}, resultHandler, errorHandler, (IDeserializationContext)null);
        }
        
        /// <summary>
        /// Task-based form that returns Call's Task&lt;object&gt; and passes asyncState through as
        /// given. When requestTimeout is omitted it defaults to null, and that null goes to Call
        /// unchanged, so how a missing timeout is treated is up to Call.
        /// </summary>
        public Task<object> CreateExportToFinFormaEvent(System.Nullable<System.DateTime> operDay, System.Collections.Generic.List<DepartmentEntity> deps, int exportedDays, string exportPath, bool manual, bool success, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.createExportToFinFormaEventCaller.Call<object>(new object[] {
                        operDay,
                        deps,
                        exportedDays,
                        exportPath,
                        manual,
                        success}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Returns Call's Task typed as List&lt;ExternalAnnouncement&gt;. asyncState and
        /// requestTimeout follow the argument array.
        /// </summary>
        public Task<System.Collections.Generic.List<ExternalAnnouncement>> ExportAnnouncements(ClientInfo clientInfo, bool includeDeleted, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportAnnouncementsCaller.Call<List<ExternalAnnouncement>>(new object[] {
                        clientInfo,
                        includeDeleted}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// One-element array, followed by asyncState and requestTimeout.
        /// </summary>
        public Task<System.Collections.Generic.List<ExternalDocument>> ExportDocuments(DocumentExportFilter filter, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportDocumentsCaller.Call<List<ExternalDocument>>(new object[] {
                        filter}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Sends date, filterByFromDate and clientInfo, then the state and the timeout.
        /// </summary>
        public Task<ExternalTimeSheet> ExportEmployeeAttendancesByDate(System.Nullable<System.DateTime> date, bool filterByFromDate, ClientInfo clientInfo, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportEmployeeAttendancesByDateCaller.Call<ExternalTimeSheet>(new object[] {
                        date,
                        filterByFromDate,
                        clientInfo}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// The short name Pair in the type argument is the same Brarovo.Framework.Data.Pair as in
        /// the return type.
        /// </summary>
        public Task<Brarovo.Framework.Data.Pair> ExportEmployeeAttendancesByRevision(int revision, ClientInfo clientInfo, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportEmployeeAttendancesByRevisionCaller.Call<Pair>(new object[] {
                        revision,
                        clientInfo}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Mirrors the Task form of ExportAnnouncements, using the incentive-program caller.
        /// </summary>
        public Task<System.Collections.Generic.List<ExternalIncentiveProgram>> ExportIncentivePrograms(ClientInfo clientInfo, bool includeDeleted, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportIncentiveProgramsCaller.Call<List<ExternalIncentiveProgram>>(new object[] {
                        clientInfo,
                        includeDeleted}, asyncState, requestTimeout);
        }

        /// <summary>
        /// The Task yields one ExternalMenu.
        /// </summary>
        public Task<ExternalMenu> ExportMenu(ExternalMenu menuInfo, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportMenuCaller.Call<ExternalMenu>(new object[] {
                        menuInfo}, asyncState, requestTimeout);
        }

        /// <summary>
        /// The Task yields a list of ExternalMenu.
        /// </summary>
        public Task<System.Collections.Generic.List<ExternalMenu>> ExportMenuForAllConceptions(ExternalMenu menuInfo, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportMenuForAllConceptionsCaller.Call<List<ExternalMenu>>(new object[] {
                        menuInfo}, asyncState, requestTimeout);
        }

        /// <summary>
        /// Sends lastExportedDate and the menu. A timeout of 30 seconds, for example, is forwarded
        /// to Call as that TimeSpan value.
        /// </summary>
        public Task<Brarovo.Framework.Data.Pair> ExportPriceListByDate(System.Nullable<System.DateTime> lastExportedDate, ExternalMenu menuInfo, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportPriceListByDateCaller.Call<Pair>(new object[] {
                        lastExportedDate,
                        menuInfo}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Revision-keyed price list in Task form, typed as Pair.
        /// </summary>
        public Task<Brarovo.Framework.Data.Pair> ExportPriceListByRevision(int revision, ExternalMenu menuInfo, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportPriceListByRevisionCaller.Call<Pair>(new object[] {
                        revision,
                        menuInfo}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Four-element array, with state and timeout forwarded after it.
        /// </summary>
        public Task<ExternalMenu> ExportPriceListForDepartments(System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, System.Collections.Generic.List<DepartmentEntity> departments, ClientInfo clientInfo, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportPriceListForDepartmentsCaller.Call<ExternalMenu>(new object[] {
                        dateFrom,
                        dateTo,
                        departments,
                        clientInfo}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Sends an int revisionFrom and returns a Task of SessionsWithRevision.
        /// </summary>
        public Task<SessionsWithRevision> ExportSalesByRevisionForClosedOpDays(int revisionFrom, ClientInfo clientInfo, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportSalesByRevisionForClosedOpDaysCaller.Call<SessionsWithRevision>(new object[] {
                        revisionFrom,
                        clientInfo}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// DateInfo bounds, onlyClosed, clientInfo and the nullable lastExportNumber, in that
        /// order.
        /// </summary>
        public Task<SessionsWithRevision> ExportSessionByDate(DateInfo dateFrom, DateInfo dateTo, bool onlyClosed, ClientInfo clientInfo, System.Nullable<int> lastExportNumber, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportSessionByDateCaller.Call<SessionsWithRevision>(new object[] {
                        dateFrom,
                        dateTo,
                        onlyClosed,
                        clientInfo,
                        lastExportNumber}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Returns a Task of List&lt;ExternalCafeSession&gt; for the given ids.
        /// </summary>
        public Task<System.Collections.Generic.List<ExternalCafeSession>> ExportSessionByIds(System.Collections.Generic.List<System.Guid> sessionIds, ClientInfo clientInfo, System.Nullable<int> lastExportNumber, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportSessionByIdsCaller.Call<List<ExternalCafeSession>>(new object[] {
                        sessionIds,
                        clientInfo,
                        lastExportNumber}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// The nullable revisionFrom is forwarded either as null or as a boxed int.
        /// </summary>
        public Task<SessionsWithRevision> ExportSessionsByRevision(System.Nullable<int> revisionFrom, bool onlyClosed, ClientInfo clientInfo, System.Nullable<int> lastExportNumber, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportSessionsByRevisionCaller.Call<SessionsWithRevision>(new object[] {
                        revisionFrom,
                        onlyClosed,
                        clientInfo,
                        lastExportNumber}, asyncState, requestTimeout);
        }

        /// <summary>
        /// The array holds only clientInfo.
        /// </summary>
        public Task<ExternalStaff> ExportStaff(ClientInfo clientInfo, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.exportStaffCaller.Call<ExternalStaff>(new object[] {
                        clientInfo}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Sends the HashSet of types and inOpenedPeriod.
        /// </summary>
        public Task<System.Collections.Generic.List<ExternalDocument>> GetAllDocumentHeaders(System.Collections.Generic.HashSet<ExternalDocumentType> types, bool inOpenedPeriod, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.getAllDocumentHeadersCaller.Call<List<ExternalDocument>>(new object[] {
                        types,
                        inOpenedPeriod}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Returns a Task of List&lt;EntitiesUpdateItem&gt; for the given ids.
        /// </summary>
        public Task<System.Collections.Generic.List<Brarovo.Framework.Data.EntitiesUpdateItem>> GetCachedEntities(System.Collections.Generic.List<System.Guid> ids, bool deep, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.getCachedEntitiesCaller.Call<List<EntitiesUpdateItem>>(new object[] {
                        ids,
                        deep}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// The nullable flags stay three-state, as in the other GetDocuments overloads.
        /// </summary>
        public Task<System.Collections.Generic.List<ExternalDocument>> GetDocuments(System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, System.Collections.Generic.List<ExternalDocumentType> types, System.Nullable<bool> includeAll, System.Nullable<bool> useBusinessDateSettings, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.getDocumentsCaller.Call<List<ExternalDocument>>(new object[] {
                        dateFrom,
                        dateTo,
                        types,
                        includeAll,
                        useBusinessDateSettings}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// FinFormInfo request in Task form, with the same five-element order.
        /// </summary>
        public Task<FinFormInfo> GetFinFormInfo(DateInfo fromTime, System.Collections.Generic.ICollection<Account> cashAccounts, System.Collections.Generic.ICollection<Account> internalAccounts, System.Collections.Generic.List<DepartmentEntity> departments, bool onlyPlastekItemSaleEvents, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.getFinFormInfoCaller.Call<FinFormInfo>(new object[] {
                        fromTime,
                        cashAccounts,
                        internalAccounts,
                        departments,
                        onlyPlastekItemSaleEvents}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Returns a Task&lt;int&gt; for the nullable date.
        /// </summary>
        public Task<int> GetMinRevisionByDateForAttendances(System.Nullable<System.DateTime> date, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.getMinRevisionByDateForAttendancesCaller.Call<int>(new object[] {
                        date}, asyncState, requestTimeout);
        }

        /// <summary>
        /// No arguments are registered, so an empty array comes before asyncState and
        /// requestTimeout.
        /// </summary>
        public Task<System.Collections.Generic.HashSet<System.DateTime>> GetOpenedSessionDates(object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.getOpenedSessionDatesCaller.Call<HashSet<DateTime>>(new object[0], asyncState, requestTimeout);
        }

        /// <summary>
        /// Passes an empty array and returns a Task of the PaymentGroup dictionary.
        /// </summary>
        public Task<System.Collections.Generic.Dictionary<PaymentGroup, int>> GetPaymentGroupLoacalIds(object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.getPaymentGroupLoacalIdsCaller.Call<Dictionary<PaymentGroup, int>>(new object[0], asyncState, requestTimeout);
        }

        /// <summary>
        /// Sends classNames, deep and includeDeleted.
        /// </summary>
        public Task<System.Collections.Generic.List<Brarovo.Framework.Data.EntitiesUpdateItem>> GetPersistedEntities(System.Collections.Generic.List<string> classNames, bool deep, bool includeDeleted, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.getPersistedEntitiesCaller.Call<List<EntitiesUpdateItem>>(new object[] {
                        classNames,
                        deep,
                        includeDeleted}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Five elements, in the same order as the other two overloads of this method.
        /// </summary>
        public Task<System.Collections.Generic.List<Brarovo.Framework.Data.EntitiesUpdateItem>> GetPersistedEntitiesByRevision(System.Collections.Generic.List<string> classNames, bool deep, bool includeDeleted, int fromRevision, bool isClientChain, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.getPersistedEntitiesByRevisionCaller.Call<List<EntitiesUpdateItem>>(new object[] {
                        classNames,
                        deep,
                        includeDeleted,
                        fromRevision,
                        isClientChain}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Returns a Task&lt;int&gt; from getRevisionByDate.
        /// </summary>
        public Task<int> GetRevisionByDate(System.Nullable<System.DateTime> date, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.getRevisionByDateCaller.Call<int>(new object[] {
                        date}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Passes an empty array and returns a Task of Nullable&lt;Guid&gt;.
        /// </summary>
        public Task<System.Nullable<System.Guid>> GetServerNodeId(object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.getServerNodeIdCaller.Call<Nullable<Guid>>(new object[0], asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Sends date bounds and clientInfo, and returns a Task of List&lt;ExternalCafeSession&gt;.
        /// </summary>
        public Task<System.Collections.Generic.List<ExternalCafeSession>> SelectSessionsByEndDate(System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, ClientInfo clientInfo, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.selectSessionsByEndDateCaller.Call<List<ExternalCafeSession>>(new object[] {
                        dateFrom,
                        dateTo,
                        clientInfo}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Sends classNames and fromRevision, and returns a Task of EntitiesUpdate.
        /// </summary>
        public Task<Brarovo.Framework.Data.EntitiesUpdate> UpdatePersistedEntities(System.Collections.Generic.List<string> classNames, int fromRevision, object asyncState, System.Nullable<System.TimeSpan> requestTimeout = default(System.Nullable<System.TimeSpan>)) {
            return this.updatePersistedEntitiesCaller.Call<EntitiesUpdate>(new object[] {
                        classNames,
                        fromRevision}, asyncState, requestTimeout);
        }
    }
}
