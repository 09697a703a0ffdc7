/*
 * Client-side proxy for the remote "referenceIntegration" service. It exports assembly charts,
 * nomenclature and price lists, and it imports assembly charts, choice bindings, groups,
 * nomenclature, price lists and products. The constructor builds one RemoteMethodCaller per remote
 * operation and registers that operation's argument names and types. Each public method packs its
 * parameters into an object array and hands it to the matching caller. Every operation comes in
 * three forms: CreateCall returns an IServiceMethodCall, CallAsync reports through result and
 * error callbacks, and Call returns a Task that also takes an async state and an optional timeout.
 */
namespace Brarovo.Data
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Brarovo.Framework.Async;
    using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
    
    /// <summary>
    /// Its only state is the nine read-only callers assigned in the constructor; no method changes
    /// them afterwards.
    /// </summary>
    internal class ReferenceIntegrationService : IReferenceIntegrationService
    {
        /// <summary>
        /// There is one caller per remote operation, and all three overloads of that operation
        /// share it, so its argument registration governs every form of the call.
        /// </summary>
        private readonly RemoteMethodCaller exportAssemblyChartsCaller;
        private readonly RemoteMethodCaller exportNomenclatureCaller;
        private readonly RemoteMethodCaller exportPriceListCaller;
        private readonly RemoteMethodCaller importAssemblyChartsCaller;
        private readonly RemoteMethodCaller importChoiceBindingsCaller;
        private readonly RemoteMethodCaller importGroupsCaller;
        private readonly RemoteMethodCaller importNomenclatureCaller;
        private readonly RemoteMethodCaller importPriceListCaller;
        private readonly RemoteMethodCaller importProductsCaller;
        
        /// <summary>
        /// Each caller's argument list is fixed here, before any method can use it; the constructor
        /// is internal, so instances are created only from within the assembly.
        /// </summary>
        internal ReferenceIntegrationService()
        {
            // Every caller targets the service name "referenceIntegration" with the remote method
            // name given second, and the AddArg calls after it declare each argument's name and
            // type in order.
            this.exportAssemblyChartsCaller = new RemoteMethodCaller("referenceIntegration", "exportAssemblyCharts");
            this.exportAssemblyChartsCaller.AddArg("clientInfo", typeof(ClientInfo));
            // The object arrays built in the methods below list their values in the same order as
            // these AddArg calls (clientInfo, then allHistory), so adding, removing or reordering
            // an argument must be done in both places.
            this.exportAssemblyChartsCaller.AddArg("allHistory", typeof(bool));
            this.exportNomenclatureCaller = new RemoteMethodCaller("referenceIntegration", "exportNomenclature");
            this.exportNomenclatureCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.exportNomenclatureCaller.AddArg("includeDeleted", typeof(bool));
            this.exportPriceListCaller = new RemoteMethodCaller("referenceIntegration", "exportPriceList");
            this.exportPriceListCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.exportPriceListCaller.AddArg("number", typeof(string));
            this.importAssemblyChartsCaller = new RemoteMethodCaller("referenceIntegration", "importAssemblyCharts");
            this.importAssemblyChartsCaller.AddArg("clientInfo", typeof(ClientInfo));
            // Import operations send a whole list or document as a single argument, here a
            // List<ExternalAssemblyChart>.
            this.importAssemblyChartsCaller.AddArg("assemblyCharts", typeof(List<ExternalAssemblyChart>));
            this.importChoiceBindingsCaller = new RemoteMethodCaller("referenceIntegration", "importChoiceBindings");
            this.importChoiceBindingsCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.importChoiceBindingsCaller.AddArg("items", typeof(List<ExternalChoiceBindingInfo>));
            this.importGroupsCaller = new RemoteMethodCaller("referenceIntegration", "importGroups");
            this.importGroupsCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.importGroupsCaller.AddArg("groups", typeof(List<ExternalMenuGroup>));
            // importType is declared as a plain int and is passed through unchanged by
            // ImportGroups, ImportNomenclature and ImportProducts.
            this.importGroupsCaller.AddArg("importType", typeof(int));
            this.importNomenclatureCaller = new RemoteMethodCaller("referenceIntegration", "importNomenclature");
            this.importNomenclatureCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.importNomenclatureCaller.AddArg("nomenclature", typeof(ExternalNomenclature));
            this.importNomenclatureCaller.AddArg("importType", typeof(int));
            this.importPriceListCaller = new RemoteMethodCaller("referenceIntegration", "importPriceList");
            this.importPriceListCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.importPriceListCaller.AddArg("document", typeof(ExternalTreeMenuChangeDocument));
            // importProducts is the only operation with four arguments: client info, the item
            // list, the importChoiceBinding flag and importType, in that order.
            this.importProductsCaller = new RemoteMethodCaller("referenceIntegration", "importProducts");
            this.importProductsCaller.AddArg("clientInfo", typeof(ClientInfo));
            this.importProductsCaller.AddArg("items", typeof(List<ExternalMenuItem>));
            this.importProductsCaller.AddArg("importChoiceBinding", typeof(bool));
            this.importProductsCaller.AddArg("importType", typeof(int));
        }
        
        /// <summary>
        /// First of the three forms of each operation: it returns the IServiceMethodCall produced
        /// by CreateCall, typed with the expected result, rather than a value.
        /// </summary>
        public IServiceMethodCall<List<ExternalAssemblyChart>> ExportAssemblyCharts(ClientInfo clientInfo, bool allHistory)
        {
            // The generic argument tells the caller what type to produce from the reply; for
            // exports it matches the method's declared return type.
            return this.exportAssemblyChartsCaller.CreateCall<System.Collections.Generic.List<Data.ExternalAssemblyChart>>(new object[] {
                        clientInfo,
                        allHistory});
        }
        
        /// <summary>
        /// includeDeleted is forwarded exactly as given as the second argument; this method does no
        /// filtering of its own.
        /// </summary>
        public IServiceMethodCall<ExternalNomenclature> ExportNomenclature(ClientInfo clientInfo, bool includeDeleted)
        {
            return this.exportNomenclatureCaller.CreateCall<Data.ExternalNomenclature>(new object[] {
                        clientInfo,
                        includeDeleted});
        }
        
        /// <summary>
        /// number is sent as a string, and no check is made on it here before the call is created.
        /// </summary>
        public IServiceMethodCall<ExternalTreeMenuChangeDocument> ExportPriceList(ClientInfo clientInfo, string number)
        {
            return this.exportPriceListCaller.CreateCall<Data.ExternalTreeMenuChangeDocument>(new object[] {
                        clientInfo,
                        number});
        }
        
        /// <summary>
        /// Imports declare no specific result type, so the call is typed as object.
        /// </summary>
        public IServiceMethodCall<object> ImportAssemblyCharts(ClientInfo clientInfo, List<ExternalAssemblyChart> assemblyCharts)
        {
            return this.importAssemblyChartsCaller.CreateCall<object>(new object[] {
                        clientInfo,
                        assemblyCharts});
        }
        
        public IServiceMethodCall<object> ImportChoiceBindings(ClientInfo clientInfo, List<ExternalChoiceBindingInfo> items)
        {
            return this.importChoiceBindingsCaller.CreateCall<object>(new object[] {
                        clientInfo,
                        items});
        }
        
        public IServiceMethodCall<object> ImportGroups(ClientInfo clientInfo, List<ExternalMenuGroup> groups, int importType)
        {
            return this.importGroupsCaller.CreateCall<object>(new object[] {
                        clientInfo,
                        groups,
                        importType});
        }
        
        /// <summary>
        /// Unlike the list-based imports, nomenclature is a single ExternalNomenclature object sent
        /// as one argument.
        /// </summary>
        public IServiceMethodCall<object> ImportNomenclature(ClientInfo clientInfo, ExternalNomenclature nomenclature, int importType)
        {
            return this.importNomenclatureCaller.CreateCall<object>(new object[] {
                        clientInfo,
                        nomenclature,
                        importType});
        }
        
        public IServiceMethodCall<object> ImportPriceList(ClientInfo clientInfo, ExternalTreeMenuChangeDocument document)
        {
            return this.importPriceListCaller.CreateCall<object>(new object[] {
                        clientInfo,
                        document});
        }
        
        /// <summary>
        /// The order of values here must match the four AddArg registrations made for
        /// importProducts.
        /// </summary>
        public IServiceMethodCall<object> ImportProducts(ClientInfo clientInfo, List<ExternalMenuItem> items, bool importChoiceBinding, int importType)
        {
            return this.importProductsCaller.CreateCall<object>(new object[] {
                        clientInfo,
                        items,
                        importChoiceBinding,
                        importType});
        }


        /// <summary>
        /// Callback form: the result goes to resultHandler and failures go to errorHandler. The
        /// method itself returns nothing, and the last argument to CallAsync is null in every
        /// method of this class.
        /// </summary>
        public void ExportAssemblyCharts(ClientInfo clientInfo, bool allHistory, AsyncErrorHandler errorHandler, System.Action<System.Collections.Generic.List<Data.ExternalAssemblyChart>> resultHandler)
        {
            // CallAsync takes the result handler first and the error handler second, which is the
            // reverse of this method's parameter order.
            this.exportAssemblyChartsCaller.CallAsync<System.Collections.Generic.List<Data.ExternalAssemblyChart>>(new object[] {
                        clientInfo,
                        allHistory}, resultHandler, errorHandler, null);
        }
        
        public void ExportNomenclature(ClientInfo clientInfo, bool includeDeleted, AsyncErrorHandler errorHandler, System.Action<Data.ExternalNomenclature> resultHandler)
        {
            this.exportNomenclatureCaller.CallAsync<Data.ExternalNomenclature>(new object[] {
                        clientInfo,
                        includeDeleted}, resultHandler, errorHandler, null);
        }
        
        public void ExportPriceList(ClientInfo clientInfo, string number, AsyncErrorHandler errorHandler, System.Action<Data.ExternalTreeMenuChangeDocument> resultHandler)
        {
            this.exportPriceListCaller.CallAsync<Data.ExternalTreeMenuChangeDocument>(new object[] {
                        clientInfo,
                        number}, resultHandler, errorHandler, null);
        }
        
        /// <summary>
        /// Import callbacks use the non-generic CallAsync with a parameterless Action, because
        /// there is no result value to hand on.
        /// </summary>
        public void ImportAssemblyCharts(ClientInfo clientInfo, List<ExternalAssemblyChart> assemblyCharts, AsyncErrorHandler errorHandler, System.Action resultHandler)
        {
            this.importAssemblyChartsCaller.CallAsync(new object[] {
                        clientInfo,
                        assemblyCharts}, resultHandler, errorHandler, null);
        }
        
        public void ImportChoiceBindings(ClientInfo clientInfo, List<ExternalChoiceBindingInfo> items, AsyncErrorHandler errorHandler, System.Action resultHandler)
        {
            this.importChoiceBindingsCaller.CallAsync(new object[] {
                        clientInfo,
                        items}, resultHandler, errorHandler, null);
        }
        
        /// <summary>
        /// Same three values as the other ImportGroups forms, followed by the handlers.
        /// </summary>
        public void ImportGroups(ClientInfo clientInfo, List<ExternalMenuGroup> groups, int importType, AsyncErrorHandler errorHandler, System.Action resultHandler)
        {
            this.importGroupsCaller.CallAsync(new object[] {
                        clientInfo,
                        groups,
                        importType}, resultHandler, errorHandler, null);
        }
        
        public void ImportNomenclature(ClientInfo clientInfo, ExternalNomenclature nomenclature, int importType, AsyncErrorHandler errorHandler, System.Action resultHandler)
        {
            this.importNomenclatureCaller.CallAsync(new object[] {
                        clientInfo,
                        nomenclature,
                        importType}, resultHandler, errorHandler, null);
        }
        
        public void ImportPriceList(ClientInfo clientInfo, ExternalTreeMenuChangeDocument document, AsyncErrorHandler errorHandler, System.Action resultHandler)
        {
            this.importPriceListCaller.CallAsync(new object[] {
                        clientInfo,
                        document}, resultHandler, errorHandler, null);
        }
        
        public void ImportProducts(ClientInfo clientInfo, List<ExternalMenuItem> items, bool importChoiceBinding, int importType, AsyncErrorHandler errorHandler, System.Action resultHandler)
        {
            this.importProductsCaller.CallAsync(new object[] {
                        clientInfo,
                        items,
                        importChoiceBinding,
                        importType}, resultHandler, errorHandler, null);
        }
        
        
        /// <summary>
        /// Task form: asyncState is passed through to the caller, and when requestTimeout is
        /// omitted, null is passed on as is.
        /// </summary>
        public Task<List<ExternalAssemblyChart>> ExportAssemblyCharts(ClientInfo clientInfo, bool allHistory, object asyncState, TimeSpan? requestTimeout = default(TimeSpan?))
        {
            return this.exportAssemblyChartsCaller.Call<System.Collections.Generic.List<Data.ExternalAssemblyChart>>(new object[] {
                        clientInfo,
                        allHistory}, asyncState, requestTimeout);
        }
        
        public Task<ExternalNomenclature> ExportNomenclature(ClientInfo clientInfo, bool includeDeleted, object asyncState, TimeSpan? requestTimeout = default(TimeSpan?))
        {
            return this.exportNomenclatureCaller.Call<Data.ExternalNomenclature>(new object[] {
                        clientInfo,
                        includeDeleted}, asyncState, requestTimeout);
        }
        
        public Task<ExternalTreeMenuChangeDocument> ExportPriceList(ClientInfo clientInfo, string number, object asyncState, TimeSpan? requestTimeout = default(TimeSpan?))
        {
            return this.exportPriceListCaller.Call<Data.ExternalTreeMenuChangeDocument>(new object[] {
                        clientInfo,
                        number}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Typing the Task as object for imports mirrors the object typing used by the CreateCall
        /// forms.
        /// </summary>
        public Task<object> ImportAssemblyCharts(ClientInfo clientInfo, List<ExternalAssemblyChart> assemblyCharts, object asyncState, TimeSpan? requestTimeout = default(TimeSpan?))
        {
            return this.importAssemblyChartsCaller.Call<object>(new object[] {
                        clientInfo,
                        assemblyCharts}, asyncState, requestTimeout);
        }
        
        public Task<object> ImportChoiceBindings(ClientInfo clientInfo, List<ExternalChoiceBindingInfo> items, object asyncState, TimeSpan? requestTimeout = default(TimeSpan?))
        {
            return this.importChoiceBindingsCaller.Call<object>(new object[] {
                        clientInfo,
                        items}, asyncState, requestTimeout);
        }
        
        public Task<object> ImportGroups(ClientInfo clientInfo, List<ExternalMenuGroup> groups, int importType, object asyncState, TimeSpan? requestTimeout = default(TimeSpan?))
        {
            return this.importGroupsCaller.Call<object>(new object[] {
                        clientInfo,
                        groups,
                        importType}, asyncState, requestTimeout);
        }
        
        public Task<object> ImportNomenclature(ClientInfo clientInfo, ExternalNomenclature nomenclature, int importType, object asyncState, TimeSpan? requestTimeout = default(TimeSpan?))
        {
            return this.importNomenclatureCaller.Call<object>(new object[] {
                        clientInfo,
                        nomenclature,
                        importType}, asyncState, requestTimeout);
        }
        
        public Task<object> ImportPriceList(ClientInfo clientInfo, ExternalTreeMenuChangeDocument document, object asyncState, TimeSpan? requestTimeout = default(TimeSpan?))
        {
            return this.importPriceListCaller.Call<object>(new object[] {
                        clientInfo,
                        document}, asyncState, requestTimeout);
        }
        
        /// <summary>
        /// Last member; its argument array again follows the importProducts registration order of
        /// clientInfo, items, importChoiceBinding and importType.
        /// </summary>
        public Task<object> ImportProducts(ClientInfo clientInfo, List<ExternalMenuItem> items, bool importChoiceBinding, int importType, object asyncState, TimeSpan? requestTimeout = default(TimeSpan?))
        {
            return this.importProductsCaller.Call<object>(new object[] {
                        clientInfo,
                        items,
                        importChoiceBinding,
                        importType}, asyncState, requestTimeout);
        }

    }
}
