/*
 * Declares import and export operations for reference data held in External* types: menu groups,
 * nomenclature, price lists, products, choice bindings and assembly charts. Each operation comes
 * in three calling styles. One returns an IServiceMethodCall wrapper, one returns a Task and also
 * takes an asyncState and an optional requestTimeout, and one returns nothing and reports through
 * an AsyncErrorHandler and a result callback. The contract leaves the choice of style to each
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brarovo.Data {
    public interface IReferenceIntegrationService {
        /// <summary>
        /// Imports that declare no typed result use object as the type argument, in the wrapper
        /// form and in the Task form alike.
        /// </summary>
        IServiceMethodCall<object> ImportGroups(ClientInfo clientInfo, List<ExternalMenuGroup> groups, int importType);

        /// <summary>
        /// importType is a plain int whose values the contract gives no names. Groups, nomenclature
        /// and products take the same parameter.
        /// </summary>
        IServiceMethodCall<object> ImportNomenclature(ClientInfo clientInfo, ExternalNomenclature nomenclature,
            int importType);

        /// <summary>
        /// Price list import takes a single change document rather than a list, and unlike the
        /// group, nomenclature and product imports it has no importType.
        /// </summary>
        IServiceMethodCall<object> ImportPriceList(ClientInfo clientInfo, ExternalTreeMenuChangeDocument document);

        /// <summary>
        /// This export returns the same ExternalNomenclature type that ImportNomenclature accepts.
        /// includeDeleted is passed on as a plain flag.
        /// </summary>
        IServiceMethodCall<ExternalNomenclature> ExportNomenclature(ClientInfo clientInfo, bool includeDeleted);

        /// <summary>
        /// A price list is selected by a string number, and the result has the
        /// ExternalTreeMenuChangeDocument type that ImportPriceList takes.
        /// </summary>
        IServiceMethodCall<ExternalTreeMenuChangeDocument> ExportPriceList(ClientInfo clientInfo, string number);

        /// <summary>
        /// Product import has its own importChoiceBinding flag next to the standalone
        /// ImportChoiceBindings operation. The contract does not say how the two interact.
        /// </summary>
        IServiceMethodCall<object> ImportProducts(
            ClientInfo clientInfo,
            List<ExternalMenuItem> items,
            bool importChoiceBinding,
            int importType);

        IServiceMethodCall<object> ImportChoiceBindings(ClientInfo clientInfo, List<ExternalChoiceBindingInfo> items);

        IServiceMethodCall<object> ImportAssemblyCharts(ClientInfo clientInfo, List<ExternalAssemblyChart> assemblyCharts);

        /// <summary>
        /// This export returns a list of the ExternalAssemblyChart type that ImportAssemblyCharts
        /// accepts.
        /// </summary>
        IServiceMethodCall<List<ExternalAssemblyChart>> ExportAssemblyCharts(ClientInfo clientInfo, bool allHistory);

        /// <summary>
        /// The Task overloads add an object asyncState and a requestTimeout that is null when the
        /// caller omits it.
        /// </summary>
        Task<object> ImportGroups(ClientInfo clientInfo, List<ExternalMenuGroup> groups, int importType, object asyncState, TimeSpan? requestTimeout = null);
        Task<object> ImportNomenclature(ClientInfo clientInfo, ExternalNomenclature nomenclature, int importType, object asyncState, TimeSpan? requestTimeout = null);
        Task<object> ImportPriceList(ClientInfo clientInfo, ExternalTreeMenuChangeDocument document, object asyncState, TimeSpan? requestTimeout = null);
        Task<ExternalNomenclature> ExportNomenclature(ClientInfo clientInfo, bool includeDeleted, object asyncState, TimeSpan? requestTimeout = null);
        Task<ExternalTreeMenuChangeDocument> ExportPriceList(ClientInfo clientInfo, string number, object asyncState, TimeSpan? requestTimeout = null);
        Task<object> ImportProducts(
            ClientInfo clientInfo,
            List<ExternalMenuItem> items,
            bool importChoiceBinding,
            int importType,
            object asyncState, TimeSpan? requestTimeout = null);
        Task<object> ImportChoiceBindings(ClientInfo clientInfo, List<ExternalChoiceBindingInfo> items, object asyncState, TimeSpan? requestTimeout = null);
        Task<object> ImportAssemblyCharts(ClientInfo clientInfo, List<ExternalAssemblyChart> assemblyCharts, object asyncState, TimeSpan? requestTimeout = null);
        Task<List<ExternalAssemblyChart>> ExportAssemblyCharts(ClientInfo clientInfo, bool allHistory, object asyncState, TimeSpan? requestTimeout = null);

        /// <summary>
        /// The callback overloads return void, so outcomes reach the caller only through
        /// errorHandler and resultHandler. For imports, resultHandler is a parameterless Action;
        /// for exports, it is an Action of the exported type.
        /// </summary>
        void ImportGroups(ClientInfo clientInfo, List<ExternalMenuGroup> groups, int importType,
            AsyncErrorHandler errorHandler, Action resultHandler);

        void ImportNomenclature(ClientInfo clientInfo, ExternalNomenclature nomenclature, int importType,
            AsyncErrorHandler errorHandler, Action resultHandler);

        void ImportPriceList(ClientInfo clientInfo, ExternalTreeMenuChangeDocument document, AsyncErrorHandler errorHandler,
            Action resultHandler);

        void ExportNomenclature(ClientInfo clientInfo, bool includeDeleted, AsyncErrorHandler errorHandler,
            Action<ExternalNomenclature> resultHandler);

        void ExportPriceList(ClientInfo clientInfo, string number, AsyncErrorHandler errorHandler,
            Action<ExternalTreeMenuChangeDocument> resultHandler);

        void ImportProducts(
            ClientInfo clientInfo,
            List<ExternalMenuItem> items,
            bool importChoiceBinding,
            int importType,
            AsyncErrorHandler errorHandler,
            Action resultHandler);

        void ImportChoiceBindings(ClientInfo clientInfo, List<ExternalChoiceBindingInfo> items, AsyncErrorHandler errorHandler, Action resultHandler);
        void ImportAssemblyCharts(ClientInfo clientInfo, List<ExternalAssemblyChart> assemblyCharts, AsyncErrorHandler errorHandler, Action resultHandler);
        void ExportAssemblyCharts(ClientInfo clientInfo, bool allHistory, AsyncErrorHandler errorHandler, Action<List<ExternalAssemblyChart>> resultHandler);
    }
}
