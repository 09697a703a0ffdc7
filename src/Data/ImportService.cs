/*
 * Wraps the remote "import" service in typed client methods. The constructor builds one
 * RemoteMethodCaller per remote operation and registers each argument's name and type. Every
 * public method then packs its parameters into a new object array in that registered order and
 * hands it to the matching caller. Each operation comes in three styles: a call object from
 * CreateCall, a callback request through CallAsync, and a Task from Call with async state and an
 * optional timeout. The callers are readonly, so all three styles of an operation share one caller
 * set up once at construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common.Serialization;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;
using Brarovo.Moka.Server.LowestTransfer;

namespace Brarovo.Data {
    internal class ImportService : IImportService {
        /// <summary>
        /// One caller per remote operation, 21 in all, each assigned exactly once in the
        /// constructor and never reassigned. Each field name repeats the remote method name given
        /// to its RemoteMethodCaller, which is how the three overloads of an operation are matched
        /// to the right caller.
        /// </summary>
        private readonly RemoteMethodCaller createEventCaller;
        private readonly RemoteMethodCaller createOrDeleteDocumentsByIncomingNumberCaller;
        private readonly RemoteMethodCaller deleteMappingElementsCaller;
        private readonly RemoteMethodCaller getMappingElementsCaller;
        private readonly RemoteMethodCaller getMappingElementsAllCaller;
        private readonly RemoteMethodCaller getMappingElementsWithConceptionCaller;
        private readonly RemoteMethodCaller importAnnouncementsCaller;
        private readonly RemoteMethodCaller importDocumentsCaller;
        private readonly RemoteMethodCaller importDocumentsForConceptionCaller;
        private readonly RemoteMethodCaller importEntitiesCaller;
        private readonly RemoteMethodCaller importExternalSalesDataCaller;
        private readonly RemoteMethodCaller importExternalSalesDataWithMappingsCaller;
        private readonly RemoteMethodCaller importIncentiveProgramsCaller;
        private readonly RemoteMethodCaller importIncomingAndOutcomingInvoiceCaller;
        private readonly RemoteMethodCaller importMappingElementsCaller;
        private readonly RemoteMethodCaller importMappingElementsByDepartmentCaller;
        private readonly RemoteMethodCaller importMenuCaller;
        private readonly RemoteMethodCaller importRKeeperMenuAndSalesCaller;
        private readonly RemoteMethodCaller importUsersCaller;
        private readonly RemoteMethodCaller setLocalIdsCaller;
        private readonly RemoteMethodCaller updateDocumentsStatusCaller;

        /// <summary>
        /// All callers name the same "import" service. The AddArg calls after each construction
        /// record argument names and types in exactly the order that operation's public methods
        /// later fill their object arrays. Each registered name and type equals the public
        /// parameter's, so adding, removing or reordering a parameter means editing the
        /// registration here and all three overloads together.
        /// </summary>
        internal ImportService() {
            createEventCaller = new RemoteMethodCaller("import", "createEvent");
            createEventCaller.AddArg("eventName", typeof(string));
            // Registered as bool? rather than bool, so success may be left unset: boxing a bool?
            // that has no value yields a null array element, while true or false box as an
            // ordinary bool. useMappings below works the same way.
            createEventCaller.AddArg("success", typeof(bool?));
            createEventCaller.AddArg("comment", typeof(string));
            createEventCaller.AddArg("file", typeof(string));
            // A single-argument operation: the whole invoice collection is one array element, not
            // spread into one element per invoice.
            createOrDeleteDocumentsByIncomingNumberCaller = new RemoteMethodCaller("import", "createOrDeleteDocumentsByIncomingNumber");
            createOrDeleteDocumentsByIncomingNumberCaller.AddArg("invoices", typeof(ICollection<IncomingInvoice>));
            // Deletion registers List<MappingElement>, the very type the three mapping queries
            // return, so a list read from them fits here without conversion.
            deleteMappingElementsCaller = new RemoteMethodCaller("import", "deleteMappingElements");
            deleteMappingElementsCaller.AddArg("mappingElements", typeof(List<MappingElement>));
            // getMappingElements and getMappingElementsWithConception take a list of element type
            // strings, whereas getMappingElementsAll below takes one elementType string; they are
            // three distinct remote names, each with its own caller.
            getMappingElementsCaller = new RemoteMethodCaller("import", "getMappingElements");
            getMappingElementsCaller.AddArg("transferType", typeof(string));
            getMappingElementsCaller.AddArg("elementTypes", typeof(List<string>));
            getMappingElementsAllCaller = new RemoteMethodCaller("import", "getMappingElementsAll");
            getMappingElementsAllCaller.AddArg("transferType", typeof(string));
            getMappingElementsAllCaller.AddArg("elementType", typeof(string));
            // conception is registered as a Conception object here, whereas
            // importDocumentsForConception registers a string named conception and
            // updateDocumentsStatus a string named conceptionCode.
            getMappingElementsWithConceptionCaller = new RemoteMethodCaller("import", "getMappingElementsWithConception");
            getMappingElementsWithConceptionCaller.AddArg("transferType", typeof(string));
            getMappingElementsWithConceptionCaller.AddArg("elementTypes", typeof(List<string>));
            getMappingElementsWithConceptionCaller.AddArg("conception", typeof(Conception));
            // importAnnouncements and importIncentivePrograms share one shape: a ClientInfo, a
            // list and an int importType. The int is boxed into the array, so a value of 2 arrives
            // there as a boxed Int32 holding 2.
            importAnnouncementsCaller = new RemoteMethodCaller("import", "importAnnouncements");
            importAnnouncementsCaller.AddArg("clientInfo", typeof(ClientInfo));
            importAnnouncementsCaller.AddArg("announcements", typeof(List<ExternalAnnouncement>));
            importAnnouncementsCaller.AddArg("importType", typeof(int));
            importDocumentsCaller = new RemoteMethodCaller("import", "importDocuments");
            importDocumentsCaller.AddArg("documents", typeof(ICollection<ExternalDocument>));
            importDocumentsForConceptionCaller = new RemoteMethodCaller("import", "importDocumentsForConception");
            importDocumentsForConceptionCaller.AddArg("documents", typeof(ICollection<ExternalDocument>));
            importDocumentsForConceptionCaller.AddArg("conception", typeof(string));
            // markNotImportedAsDeleted is a plain bool, so unlike success and useMappings it
            // always lands in the array as true or false, never null.
            importEntitiesCaller = new RemoteMethodCaller("import", "importEntities");
            importEntitiesCaller.AddArg("entityImporter", typeof(EntityImporter));
            importEntitiesCaller.AddArg("markNotImportedAsDeleted", typeof(bool));
            // The two sales imports register the same first two arguments;
            // importExternalSalesDataWithMappings only adds a third, nullable useMappings, so its
            // arrays have three elements instead of two.
            importExternalSalesDataCaller = new RemoteMethodCaller("import", "importExternalSalesData");
            importExternalSalesDataCaller.AddArg("externalCafeSessions", typeof(List<ExternalCafeSession>));
            importExternalSalesDataCaller.AddArg("resolveUsers", typeof(bool));
            importExternalSalesDataWithMappingsCaller = new RemoteMethodCaller("import", "importExternalSalesDataWithMappings");
            importExternalSalesDataWithMappingsCaller.AddArg("externalCafeSessions", typeof(List<ExternalCafeSession>));
            importExternalSalesDataWithMappingsCaller.AddArg("resolveUsers", typeof(bool));
            importExternalSalesDataWithMappingsCaller.AddArg("useMappings", typeof(bool?));
            importIncentiveProgramsCaller = new RemoteMethodCaller("import", "importIncentivePrograms");
            importIncentiveProgramsCaller.AddArg("clientInfo", typeof(ClientInfo));
            importIncentiveProgramsCaller.AddArg("programs", typeof(List<ExternalIncentiveProgram>));
            importIncentiveProgramsCaller.AddArg("importType", typeof(int));
            // Four arguments in a fixed order: the invoice, then the customer, revenue account and
            // write-off account codes. All three codes are strings, so swapping two of them at a
            // call site still compiles; only the parameter order keeps them apart.
            importIncomingAndOutcomingInvoiceCaller = new RemoteMethodCaller("import", "importIncomingAndOutcomingInvoice");
            importIncomingAndOutcomingInvoiceCaller.AddArg("externalInvoice", typeof(ExternalInvoice));
            importIncomingAndOutcomingInvoiceCaller.AddArg("customerCode", typeof(string));
            importIncomingAndOutcomingInvoiceCaller.AddArg("revenueAccountCode", typeof(string));
            importIncomingAndOutcomingInvoiceCaller.AddArg("writeoffAccountCode", typeof(string));
            // Both mapping imports register List<ByValue<MappingElement>>, not the
            // List<MappingElement> that the queries return and deletion accepts. C# has no
            // implicit conversion between those list types, so a fetched list cannot be passed
            // here as it is.
            importMappingElementsCaller = new RemoteMethodCaller("import", "importMappingElements");
            importMappingElementsCaller.AddArg("mappingElements", typeof(List<ByValue<MappingElement>>));
            importMappingElementsByDepartmentCaller = new RemoteMethodCaller("import", "importMappingElementsByDepartment");
            importMappingElementsByDepartmentCaller.AddArg("mappingElements", typeof(List<ByValue<MappingElement>>));
            importMappingElementsByDepartmentCaller.AddArg("department", typeof(DepartmentEntity));
            // importMenu takes a single ExternalMenu, while importRKeeperMenuAndSales below takes
            // an RKeeperMenu together with sales data.
            importMenuCaller = new RemoteMethodCaller("import", "importMenu");
            importMenuCaller.AddArg("menu", typeof(ExternalMenu));
            importRKeeperMenuAndSalesCaller = new RemoteMethodCaller("import", "importRKeeperMenuAndSales");
            importRKeeperMenuAndSalesCaller.AddArg("menu", typeof(RKeeperMenu));
            importRKeeperMenuAndSalesCaller.AddArg("externalCafeSessions", typeof(List<ExternalCafeSession>));
            // importSales is registered last, after the menu and sessions, and the sessions list
            // is placed in the array whatever importSales holds.
            importRKeeperMenuAndSalesCaller.AddArg("importSales", typeof(bool));
            // Users, departments and roles travel in one call as three separate lists, in that
            // order.
            importUsersCaller = new RemoteMethodCaller("import", "importUsers");
            importUsersCaller.AddArg("users", typeof(List<ExternalUser>));
            importUsersCaller.AddArg("departments", typeof(List<ExternalDepartment>));
            importUsersCaller.AddArg("roles", typeof(List<ExternalRole>));
            // newLocalIds maps each PersistedEntity to an int, so one call can carry at most one
            // new id per entity key; validateUniqueness is a separate plain bool sent after the
            // dictionary.
            setLocalIdsCaller = new RemoteMethodCaller("import", "setLocalIds");
            setLocalIdsCaller.AddArg("newLocalIds", typeof(Dictionary<PersistedEntity, int>));
            setLocalIdsCaller.AddArg("validateUniqueness", typeof(bool));
            // The last registration. Like importDocumentsForConception, it pairs an
            // ExternalDocument collection with a string, here named conceptionCode.
            updateDocumentsStatusCaller = new RemoteMethodCaller("import", "updateDocumentsStatus");
            updateDocumentsStatusCaller.AddArg("externalDocuments", typeof(ICollection<ExternalDocument>));
            updateDocumentsStatusCaller.AddArg("conceptionCode", typeof(string));
        }

        /// <summary>
        /// First of the three overload styles. CreateCall&lt;T&gt; receives a fresh object array
        /// holding the arguments in registration order, with no handlers, async state or timeout,
        /// and the IServiceMethodCall&lt;T&gt; it builds is returned as is. T is object for every
        /// operation except the three mapping queries, which use List&lt;MappingElement&gt;. None
        /// of these methods checks its arguments, so a null reference simply becomes a null array
        /// element.
        /// </summary>
        public IServiceMethodCall<object> CreateEvent(string eventName, bool? success, string comment, string file) {
            return createEventCaller.CreateCall<object>(new object[] { eventName, success, comment, file });
        }

        /// <summary>
        /// With one argument the array has one element; an empty collection is still that single
        /// element.
        /// </summary>
        public IServiceMethodCall<object> CreateOrDeleteDocumentsByIncomingNumber(ICollection<IncomingInvoice> invoices) {
            return createOrDeleteDocumentsByIncomingNumberCaller.CreateCall<object>(new object[] { invoices });
        }

        /// <summary>
        /// The list is one array element; its type matches what GetMappingElements returns, so a
        /// fetched list can be passed straight back.
        /// </summary>
        public IServiceMethodCall<object> DeleteMappingElements(List<MappingElement> mappingElements) {
            return deleteMappingElementsCaller.CreateCall<object>(new object[] { mappingElements });
        }

        /// <summary>
        /// The type argument List&lt;MappingElement&gt; sets this call's result type. It agrees
        /// with Action&lt;List&lt;MappingElement&gt;&gt; in the callback overload and
        /// Task&lt;List&lt;MappingElement&gt;&gt; in the Task overload, and all three must change
        /// together.
        /// </summary>
        public IServiceMethodCall<List<MappingElement>> GetMappingElements(string transferType, List<string> elementTypes) {
            return getMappingElementsCaller.CreateCall<List<MappingElement>>(new object[] { transferType, elementTypes });
        }

        /// <summary>
        /// Same first argument as GetMappingElements, but the second is one element type string
        /// rather than a list.
        /// </summary>
        public IServiceMethodCall<List<MappingElement>> GetMappingElementsAll(string transferType, string elementType) {
            return getMappingElementsAllCaller.CreateCall<List<MappingElement>>(new object[] { transferType, elementType });
        }

        /// <summary>
        /// Three elements, transferType, elementTypes and conception, in the order of the three
        /// AddArg calls for this caller.
        /// </summary>
        public IServiceMethodCall<List<MappingElement>> GetMappingElementsWithConception(string transferType, List<string> elementTypes, Conception conception) {
            return getMappingElementsWithConceptionCaller.CreateCall<List<MappingElement>>(new object[] { transferType, elementTypes, conception });
        }

        /// <summary>
        /// importType is boxed into the array unchecked; any int, negative or zero included, is
        /// passed through.
        /// </summary>
        public IServiceMethodCall<object> ImportAnnouncements(ClientInfo clientInfo, List<ExternalAnnouncement> announcements, int importType) {
            return importAnnouncementsCaller.CreateCall<object>(new object[] { clientInfo, announcements, importType });
        }

        public IServiceMethodCall<object> ImportDocuments(ICollection<ExternalDocument> documents) {
            return importDocumentsCaller.CreateCall<object>(new object[] { documents });
        }

        /// <summary>
        /// Same collection argument as ImportDocuments, with the conception string added as the
        /// second array element.
        /// </summary>
        public IServiceMethodCall<object> ImportDocumentsForConception(ICollection<ExternalDocument> documents, string conception) {
            return importDocumentsForConceptionCaller.CreateCall<object>(new object[] { documents, conception });
        }

        /// <summary>
        /// The flag is boxed as a bool; for false the array is { entityImporter, false }.
        /// </summary>
        public IServiceMethodCall<object> ImportEntities(EntityImporter entityImporter, bool markNotImportedAsDeleted) {
            return importEntitiesCaller.CreateCall<object>(new object[] { entityImporter, markNotImportedAsDeleted });
        }

        public IServiceMethodCall<object> ImportExternalSalesData(List<ExternalCafeSession> externalCafeSessions, bool resolveUsers) {
            return importExternalSalesDataCaller.CreateCall<object>(new object[] { externalCafeSessions, resolveUsers });
        }

        /// <summary>
        /// useMappings is bool?, so the third array element has three possible states: true, false,
        /// or null when the caller passes null. resolveUsers, a plain bool, is never null.
        /// </summary>
        public IServiceMethodCall<object> ImportExternalSalesDataWithMappings(List<ExternalCafeSession> externalCafeSessions, bool resolveUsers, bool? useMappings) {
            return importExternalSalesDataWithMappingsCaller.CreateCall<object>(new object[] { externalCafeSessions, resolveUsers, useMappings });
        }

        public IServiceMethodCall<object> ImportIncentivePrograms(ClientInfo clientInfo, List<ExternalIncentiveProgram> programs, int importType) {
            return importIncentiveProgramsCaller.CreateCall<object>(new object[] { clientInfo, programs, importType });
        }

        /// <summary>
        /// All four values go into one array in signature order; a null code stays a null element.
        /// </summary>
        public IServiceMethodCall<object> ImportIncomingAndOutcomingInvoice(ExternalInvoice externalInvoice, string customerCode, string revenueAccountCode, string writeoffAccountCode) {
            return importIncomingAndOutcomingInvoiceCaller.CreateCall<object>(new object[] { externalInvoice, customerCode, revenueAccountCode, writeoffAccountCode });
        }

        public IServiceMethodCall<object> ImportMappingElements(List<ByValue<MappingElement>> mappingElements) {
            return importMappingElementsCaller.CreateCall<object>(new object[] { mappingElements });
        }

        /// <summary>
        /// The department follows the mapping list as the second array element.
        /// </summary>
        public IServiceMethodCall<object> ImportMappingElementsByDepartment(List<ByValue<MappingElement>> mappingElements, DepartmentEntity department) {
            return importMappingElementsByDepartmentCaller.CreateCall<object>(new object[] { mappingElements, department });
        }

        public IServiceMethodCall<object> ImportMenu(ExternalMenu menu) {
            return importMenuCaller.CreateCall<object>(new object[] { menu });
        }

        /// <summary>
        /// importSales is the third element. The menu and sessions are packed whether it is true or
        /// false, so a caller not importing sales still supplies a sessions argument, which may be
        /// null.
        /// </summary>
        public IServiceMethodCall<object> ImportRKeeperMenuAndSales(RKeeperMenu menu, List<ExternalCafeSession> externalCafeSessions, bool importSales) {
            return importRKeeperMenuAndSalesCaller.CreateCall<object>(new object[] { menu, externalCafeSessions, importSales });
        }

        public IServiceMethodCall<object> ImportUsers(List<ExternalUser> users, List<ExternalDepartment> departments, List<ExternalRole> roles) {
            return importUsersCaller.CreateCall<object>(new object[] { users, departments, roles });
        }

        /// <summary>
        /// Two elements: the dictionary itself, then validateUniqueness boxed as a bool.
        /// </summary>
        public IServiceMethodCall<object> SetLocalIds(Dictionary<PersistedEntity, int> newLocalIds, bool validateUniqueness) {
            return setLocalIdsCaller.CreateCall<object>(new object[] { newLocalIds, validateUniqueness });
        }

        /// <summary>
        /// Last CreateCall overload; like the others it returns without touching any handler or
        /// timeout.
        /// </summary>
        public IServiceMethodCall<object> UpdateDocumentsStatus(ICollection<ExternalDocument> externalDocuments, string conceptionCode) {
            return updateDocumentsStatusCaller.CreateCall<object>(new object[] { externalDocuments, conceptionCode });
        }

        /// <summary>
        /// Second overload style. The public signature takes errorHandler before resultHandler, but
        /// CallAsync receives them as resultHandler then errorHandler, an order every overload in
        /// this block follows and a new one must copy. These methods return nothing, so the two
        /// handlers are the caller's only route to the outcome. Operations whose typed result is
        /// object take a plain Action, while the three mapping queries take
        /// Action&lt;List&lt;MappingElement&gt;&gt;.
        /// </summary>
        public void CreateEvent(string eventName, bool? success, string comment, string file, AsyncErrorHandler errorHandler, Action resultHandler) {
            createEventCaller.CallAsync(new object[] { eventName, success, comment, file }, resultHandler, errorHandler);
        }

        public void CreateOrDeleteDocumentsByIncomingNumber(ICollection<IncomingInvoice> invoices, AsyncErrorHandler errorHandler, Action resultHandler) {
            createOrDeleteDocumentsByIncomingNumberCaller.CallAsync(new object[] { invoices }, resultHandler, errorHandler);
        }

        /// <summary>
        /// The argument array is built the same way as in the CreateCall overload of this
        /// operation.
        /// </summary>
        public void DeleteMappingElements(List<MappingElement> mappingElements, AsyncErrorHandler errorHandler, Action resultHandler) {
            deleteMappingElementsCaller.CallAsync(new object[] { mappingElements }, resultHandler, errorHandler);
        }

        /// <summary>
        /// resultHandler is typed Action&lt;List&lt;MappingElement&gt;&gt;, the same result type as
        /// this operation's CreateCall and Task overloads.
        /// </summary>
        public void GetMappingElements(string transferType, List<string> elementTypes, AsyncErrorHandler errorHandler, Action<List<MappingElement>> resultHandler) {
            getMappingElementsCaller.CallAsync(new object[] { transferType, elementTypes }, resultHandler, errorHandler);
        }

        public void GetMappingElementsAll(string transferType, string elementType, AsyncErrorHandler errorHandler, Action<List<MappingElement>> resultHandler) {
            getMappingElementsAllCaller.CallAsync(new object[] { transferType, elementType }, resultHandler, errorHandler);
        }

        /// <summary>
        /// Arguments keep the same three positions as in the CreateCall overload.
        /// </summary>
        public void GetMappingElementsWithConception(string transferType, List<string> elementTypes, Conception conception, AsyncErrorHandler errorHandler, Action<List<MappingElement>> resultHandler) {
            getMappingElementsWithConceptionCaller.CallAsync(new object[] { transferType, elementTypes, conception }, resultHandler, errorHandler);
        }

        /// <summary>
        /// importType travels as a boxed int, as in the other two ImportAnnouncements overloads.
        /// </summary>
        public void ImportAnnouncements(ClientInfo clientInfo, List<ExternalAnnouncement> announcements, int importType, AsyncErrorHandler errorHandler, Action resultHandler) {
            importAnnouncementsCaller.CallAsync(new object[] { clientInfo, announcements, importType }, resultHandler, errorHandler);
        }

        public void ImportDocuments(ICollection<ExternalDocument> documents, AsyncErrorHandler errorHandler, Action resultHandler) {
            importDocumentsCaller.CallAsync(new object[] { documents }, resultHandler, errorHandler);
        }

        public void ImportDocumentsForConception(ICollection<ExternalDocument> documents, string conception, AsyncErrorHandler errorHandler, Action resultHandler) {
            importDocumentsForConceptionCaller.CallAsync(new object[] { documents, conception }, resultHandler, errorHandler);
        }

        /// <summary>
        /// markNotImportedAsDeleted goes into the array as in the other overloads; the handlers
        /// stay outside it.
        /// </summary>
        public void ImportEntities(EntityImporter entityImporter, bool markNotImportedAsDeleted, AsyncErrorHandler errorHandler, Action resultHandler) {
            importEntitiesCaller.CallAsync(new object[] { entityImporter, markNotImportedAsDeleted }, resultHandler, errorHandler);
        }

        public void ImportExternalSalesData(List<ExternalCafeSession> externalCafeSessions, bool resolveUsers, AsyncErrorHandler errorHandler, Action resultHandler) {
            importExternalSalesDataCaller.CallAsync(new object[] { externalCafeSessions, resolveUsers }, resultHandler, errorHandler);
        }

        /// <summary>
        /// A null useMappings reaches CallAsync as a null array element, exactly as in the other
        /// two overloads.
        /// </summary>
        public void ImportExternalSalesDataWithMappings(List<ExternalCafeSession> externalCafeSessions, bool resolveUsers, bool? useMappings, AsyncErrorHandler errorHandler, Action resultHandler) {
            importExternalSalesDataWithMappingsCaller.CallAsync(new object[] { externalCafeSessions, resolveUsers, useMappings }, resultHandler, errorHandler);
        }

        public void ImportIncentivePrograms(ClientInfo clientInfo, List<ExternalIncentiveProgram> programs, int importType, AsyncErrorHandler errorHandler, Action resultHandler) {
            importIncentiveProgramsCaller.CallAsync(new object[] { clientInfo, programs, importType }, resultHandler, errorHandler);
        }

        /// <summary>
        /// Six parameters, but only the first four go into the array; the two handlers are passed
        /// separately.
        /// </summary>
        public void ImportIncomingAndOutcomingInvoice(ExternalInvoice externalInvoice, string customerCode, string revenueAccountCode, string writeoffAccountCode, AsyncErrorHandler errorHandler, Action resultHandler) {
            importIncomingAndOutcomingInvoiceCaller.CallAsync(new object[] { externalInvoice, customerCode, revenueAccountCode, writeoffAccountCode }, resultHandler, errorHandler);
        }

        public void ImportMappingElements(List<ByValue<MappingElement>> mappingElements, AsyncErrorHandler errorHandler, Action resultHandler) {
            importMappingElementsCaller.CallAsync(new object[] { mappingElements }, resultHandler, errorHandler);
        }

        public void ImportMappingElementsByDepartment(List<ByValue<MappingElement>> mappingElements, DepartmentEntity department, AsyncErrorHandler errorHandler, Action resultHandler) {
            importMappingElementsByDepartmentCaller.CallAsync(new object[] { mappingElements, department }, resultHandler, errorHandler);
        }

        public void ImportMenu(ExternalMenu menu, AsyncErrorHandler errorHandler, Action resultHandler) {
            importMenuCaller.CallAsync(new object[] { menu }, resultHandler, errorHandler);
        }

        /// <summary>
        /// The three data arguments go into the array and the handlers separately, again result
        /// handler first.
        /// </summary>
        public void ImportRKeeperMenuAndSales(RKeeperMenu menu, List<ExternalCafeSession> externalCafeSessions, bool importSales, AsyncErrorHandler errorHandler, Action resultHandler) {
            importRKeeperMenuAndSalesCaller.CallAsync(new object[] { menu, externalCafeSessions, importSales }, resultHandler, errorHandler);
        }

        public void ImportUsers(List<ExternalUser> users, List<ExternalDepartment> departments, List<ExternalRole> roles, AsyncErrorHandler errorHandler, Action resultHandler) {
            importUsersCaller.CallAsync(new object[] { users, departments, roles }, resultHandler, errorHandler);
        }

        /// <summary>
        /// resultHandler is passed before errorHandler here too, the reverse of the parameter list.
        /// </summary>
        public void SetLocalIds(Dictionary<PersistedEntity, int> newLocalIds, bool validateUniqueness, AsyncErrorHandler errorHandler, Action resultHandler) {
            setLocalIdsCaller.CallAsync(new object[] { newLocalIds, validateUniqueness }, resultHandler, errorHandler);
        }

        /// <summary>
        /// Last callback overload; it shares updateDocumentsStatusCaller with the CreateCall and
        /// Task overloads.
        /// </summary>
        public void UpdateDocumentsStatus(ICollection<ExternalDocument> externalDocuments, string conceptionCode, AsyncErrorHandler errorHandler, Action resultHandler) {
            updateDocumentsStatusCaller.CallAsync(new object[] { externalDocuments, conceptionCode }, resultHandler, errorHandler);
        }

        /// <summary>
        /// Third overload style. Call&lt;T&gt; gets the argument array plus asyncState and
        /// requestTimeout, and its Task&lt;T&gt; is returned as is. asyncState is a required object
        /// parameter that may be null. requestTimeout defaults to null when omitted and is
        /// forwarded unchanged, so this class supplies no timeout value of its own. This is the
        /// only style that accepts a timeout or async state.
        /// </summary>
        public Task<object> CreateEvent(string eventName, bool? success, string comment, string file, object asyncState, TimeSpan? requestTimeout = null) {
            return createEventCaller.Call<object>(new object[] { eventName, success, comment, file }, asyncState, requestTimeout);
        }

        /// <summary>
        /// The invoice collection is one array element, with asyncState and requestTimeout outside
        /// the array.
        /// </summary>
        public Task<object> CreateOrDeleteDocumentsByIncomingNumber(ICollection<IncomingInvoice> invoices, object asyncState, TimeSpan? requestTimeout = null) {
            return createOrDeleteDocumentsByIncomingNumberCaller.Call<object>(new object[] { invoices }, asyncState, requestTimeout);
        }

        public Task<object> DeleteMappingElements(List<MappingElement> mappingElements, object asyncState, TimeSpan? requestTimeout = null) {
            return deleteMappingElementsCaller.Call<object>(new object[] { mappingElements }, asyncState, requestTimeout);
        }

        /// <summary>
        /// Task&lt;List&lt;MappingElement&gt;&gt; matches the result type used by the CreateCall
        /// and callback overloads of this operation.
        /// </summary>
        public Task<List<MappingElement>> GetMappingElements(string transferType, List<string> elementTypes, object asyncState, TimeSpan? requestTimeout = null) {
            return getMappingElementsCaller.Call<List<MappingElement>>(new object[] { transferType, elementTypes }, asyncState, requestTimeout);
        }

        public Task<List<MappingElement>> GetMappingElementsAll(string transferType, string elementType, object asyncState, TimeSpan? requestTimeout = null) {
            return getMappingElementsAllCaller.Call<List<MappingElement>>(new object[] { transferType, elementType }, asyncState, requestTimeout);
        }

        /// <summary>
        /// Same three-element array as the other GetMappingElementsWithConception overloads.
        /// </summary>
        public Task<List<MappingElement>> GetMappingElementsWithConception(string transferType, List<string> elementTypes, Conception conception, object asyncState, TimeSpan? requestTimeout = null) {
            return getMappingElementsWithConceptionCaller.Call<List<MappingElement>>(new object[] { transferType, elementTypes, conception }, asyncState, requestTimeout);
        }

        public Task<object> ImportAnnouncements(ClientInfo clientInfo, List<ExternalAnnouncement> announcements, int importType, object asyncState, TimeSpan? requestTimeout = null) {
            return importAnnouncementsCaller.Call<object>(new object[] { clientInfo, announcements, importType }, asyncState, requestTimeout);
        }

        /// <summary>
        /// asyncState and requestTimeout never enter the argument array; only documents does.
        /// </summary>
        public Task<object> ImportDocuments(ICollection<ExternalDocument> documents, object asyncState, TimeSpan? requestTimeout = null) {
            return importDocumentsCaller.Call<object>(new object[] { documents }, asyncState, requestTimeout);
        }

        public Task<object> ImportDocumentsForConception(ICollection<ExternalDocument> documents, string conception, object asyncState, TimeSpan? requestTimeout = null) {
            return importDocumentsForConceptionCaller.Call<object>(new object[] { documents, conception }, asyncState, requestTimeout);
        }

        public Task<object> ImportEntities(EntityImporter entityImporter, bool markNotImportedAsDeleted, object asyncState, TimeSpan? requestTimeout = null) {
            return importEntitiesCaller.Call<object>(new object[] { entityImporter, markNotImportedAsDeleted }, asyncState, requestTimeout);
        }

        public Task<object> ImportExternalSalesData(List<ExternalCafeSession> externalCafeSessions, bool resolveUsers, object asyncState, TimeSpan? requestTimeout = null) {
            return importExternalSalesDataCaller.Call<object>(new object[] { externalCafeSessions, resolveUsers }, asyncState, requestTimeout);
        }

        /// <summary>
        /// Passing requestTimeout as, say, TimeSpan.FromSeconds(30) forwards that value; omitting
        /// it forwards null.
        /// </summary>
        public Task<object> ImportExternalSalesDataWithMappings(List<ExternalCafeSession> externalCafeSessions, bool resolveUsers, bool? useMappings, object asyncState, TimeSpan? requestTimeout = null) {
            return importExternalSalesDataWithMappingsCaller.Call<object>(new object[] { externalCafeSessions, resolveUsers, useMappings }, asyncState, requestTimeout);
        }

        public Task<object> ImportIncentivePrograms(ClientInfo clientInfo, List<ExternalIncentiveProgram> programs, int importType, object asyncState, TimeSpan? requestTimeout = null) {
            return importIncentiveProgramsCaller.Call<object>(new object[] { clientInfo, programs, importType }, asyncState, requestTimeout);
        }

        public Task<object> ImportIncomingAndOutcomingInvoice(ExternalInvoice externalInvoice, string customerCode, string revenueAccountCode, string writeoffAccountCode, object asyncState, TimeSpan? requestTimeout = null) {
            return importIncomingAndOutcomingInvoiceCaller.Call<object>(new object[] { externalInvoice, customerCode, revenueAccountCode, writeoffAccountCode }, asyncState, requestTimeout);
        }

        public Task<object> ImportMappingElements(List<ByValue<MappingElement>> mappingElements, object asyncState, TimeSpan? requestTimeout = null) {
            return importMappingElementsCaller.Call<object>(new object[] { mappingElements }, asyncState, requestTimeout);
        }

        /// <summary>
        /// The department is the second array element here, as in the other two overloads.
        /// </summary>
        public Task<object> ImportMappingElementsByDepartment(List<ByValue<MappingElement>> mappingElements, DepartmentEntity department, object asyncState, TimeSpan? requestTimeout = null) {
            return importMappingElementsByDepartmentCaller.Call<object>(new object[] { mappingElements, department }, asyncState, requestTimeout);
        }

        public Task<object> ImportMenu(ExternalMenu menu, object asyncState, TimeSpan? requestTimeout = null) {
            return importMenuCaller.Call<object>(new object[] { menu }, asyncState, requestTimeout);
        }

        /// <summary>
        /// The array order menu, externalCafeSessions, importSales is the same as in the other two
        /// overloads.
        /// </summary>
        public Task<object> ImportRKeeperMenuAndSales(RKeeperMenu menu, List<ExternalCafeSession> externalCafeSessions, bool importSales, object asyncState, TimeSpan? requestTimeout = null) {
            return importRKeeperMenuAndSalesCaller.Call<object>(new object[] { menu, externalCafeSessions, importSales }, asyncState, requestTimeout);
        }

        public Task<object> ImportUsers(List<ExternalUser> users, List<ExternalDepartment> departments, List<ExternalRole> roles, object asyncState, TimeSpan? requestTimeout = null) {
            return importUsersCaller.Call<object>(new object[] { users, departments, roles }, asyncState, requestTimeout);
        }

        /// <summary>
        /// The dictionary and flag form the array; asyncState and requestTimeout are passed beside
        /// it.
        /// </summary>
        public Task<object> SetLocalIds(Dictionary<PersistedEntity, int> newLocalIds, bool validateUniqueness, object asyncState, TimeSpan? requestTimeout = null) {
            return setLocalIdsCaller.Call<object>(new object[] { newLocalIds, validateUniqueness }, asyncState, requestTimeout);
        }

        /// <summary>
        /// Last Task overload. Like every method in this class, it only forwards to its caller and
        /// keeps no state of its own.
        /// </summary>
        public Task<object> UpdateDocumentsStatus(ICollection<ExternalDocument> externalDocuments, string conceptionCode, object asyncState, TimeSpan? requestTimeout = null) {
            return updateDocumentsStatusCaller.Call<object>(new object[] { externalDocuments, conceptionCode }, asyncState, requestTimeout);
        }
    }
}
