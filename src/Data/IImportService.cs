using System;
using System.Collections.Generic;
using Brarovo.Data.Transfer;
using SM;
using System.Threading.Tasks;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Интерфейс сервиса импорта.
    /// </summary>
	[ServiceMethodExceptions(
		ExceptionsType = typeof(ImportExceptionCode),
		ReferencedTypes = new Type[] { typeof(Event.EventInfo), typeof(MappingElement),
			typeof(ExternalIncentiveProgram), typeof(ExternalAnnouncement), typeof(FinFormInfo) })]
	public interface IImportService 
	{
        /// <summary>
        /// Создать события.
        /// </summary>
        IServiceMethodCall<object> CreateEvent(string eventName, bool? success, string comment, string file);

        /// <summary>
        /// Создать или удалить документы по входящему номеру.
        /// </summary>
        /// <param name="invoices">Документы</param>
        IServiceMethodCall<object> CreateOrDeleteDocumentsByIncomingNumber(ICollection<IncomingInvoice> invoices);

        /// <summary>
        /// Удалить таблицу маппинга.
        /// </summary>
        /// <param name="mappingElements">Таблица маппинга</param>
        IServiceMethodCall<object> DeleteMappingElements(List<MappingElement> mappingElements);
        
        /// <summary>
        /// Получить таблицу маппинга.
        /// </summary>
        /// <param name="transferType">Тип интеграции</param>
        /// <param name="elementTypes">Тип элемента маппинга</param>
        IServiceMethodCall<List<MappingElement>> GetMappingElements(string transferType, List<string> elementTypes);
      
        /// <summary>
        /// Получить таблицу маппинга.
        /// </summary>
        /// <param name="transferType">Тип интеграции</param>
        /// <param name="elementType">Тип элемента маппинга</param>
        IServiceMethodCall<List<MappingElement>> GetMappingElementsAll(string transferType, string elementType);
       
        /// <summary>
        /// Получить таблицу маппинга по фиолиалу.
        /// </summary>
        /// <param name="transferType">Тип</param>
        /// <param name="elementTypes">Тип элемента маппинга</param>
        /// <param name="conception">Концепция</param>
        IServiceMethodCall<List<MappingElement>> GetMappingElementsWithConception(string transferType, List<string> elementTypes, Conception conception);
        
        /// <summary>
        /// Импорт объявлений с информацией о том, для кого эти объявления нужно отображать в braratro Card.
        /// </summary>
        /// <param name="clientInfo">Информация о клиенте.</param>
        /// <param name="announcements">Информация об объявлениях.</param>
        /// <param name="importType">Тип операции. 
        /// 0/NEW - добавление новых неуникальных объявлений. 
        /// 1/MODIFY - добавление/изменение объявлений, уникальность определяется по Externalid.
        /// 2/DELETE - удаление объявлений, уникальность определяется по Externalid. Если указанных объявлений не найдено, то ничего не будет сделано.
        /// 3/CLEAR - удаление неуникальных объявлений, которые были импортированы тем же источником и раньше. 
        /// 4/CLEARSYNC - полная синхронизация объявлений, все объявления с такими типами и концепциями удаляются, а потом просто добавляются новые.
        /// 5/REFRESH - обновление Externalid объявлений.</param>
        IServiceMethodCall<object> ImportAnnouncements(ClientInfo clientInfo, List<ExternalAnnouncement> announcements, int importType);
      
        /// <summary>
        /// Импорт шапок документов
        /// </summary>
        IServiceMethodCall<object> ImportDocuments(ICollection<ExternalDocument> documents);
       
        /// <summary>
        /// Импорт шапок документов
        /// </summary>
        IServiceMethodCall<object> ImportDocumentsForConception(ICollection<ExternalDocument> documents, string conception);
      
        /// <summary>
        /// Импорт сущностей
        /// </summary>
        /// <param name="entityImporter">Сущности для импорта</param>
        /// <param name="markNotImportedAsDeleted">Пометить как удаленные сущности, которые не импортированы</param>
        IServiceMethodCall<object> ImportEntities(EntityImporter entityImporter, bool markNotImportedAsDeleted);
        
        /// <summary>
        /// Импортировать информацию о продажах в braratro без создания или сохранения маппинга.
        /// Если externalCode у данных не соответствует ни одному уже существующему объекту, операция не будет выполняться.
        /// </summary>
        IServiceMethodCall<object> ImportExternalSalesData(List<ExternalCafeSession> externalCafeSessions, bool resolveUsers);
       
        /// <summary>
        /// Импортировать информацию о продажах в braratro с созданием и сохранением маппинга.
        /// Если externalCode у данных не соответствует ни одному уже существующему объекту, то
        /// для каждого отсутствующего объекта создается объект (In или Out).
        /// </summary>
        /// <param name="useMappings">Использовать/обновлять маппинг справочников (из внешних кодов в коды RMS). Если true - создавать и хранить соответствия между кодами WM и кодами RMS, проверяя соответствия по коду RMS. Если false - проверяя соответствия по внешнему коду.</param>
        IServiceMethodCall<object> ImportExternalSalesDataWithMappings(List<ExternalCafeSession> externalCafeSessions, bool resolveUsers, bool? useMappings);
       
        /// <summary>
        /// Импорт акционных программ с заданными параметрами.
        /// </summary>
        IServiceMethodCall<object> ImportIncentivePrograms(ClientInfo clientInfo, List<ExternalIncentiveProgram> programs, int importType);
       
        /// <summary>
        /// Импорт входящих и исходящих накладных.
        /// </summary>
        IServiceMethodCall<object> ImportIncomingAndOutcomingInvoice(ExternalInvoice externalInvoice, string customerCode, string revenueAccountCode, string writeoffAccountCode);
        
        /// <summary>
        /// Импорт маппинга
        /// </summary>
        IServiceMethodCall<object> ImportMappingElements(List<ByValue<MappingElement>> mappingElements);

        /// <summary>
        /// Импорт маппинга с подразделением
        /// </summary>
        /// <param name="mappingElements">Таблица маппинга</param>
        /// <param name="department">Заведение</param>
        IServiceMethodCall<object> ImportMappingElementsByDepartment(List<ByValue<MappingElement>> mappingElements, DepartmentEntity department);

        /// <summary>
        /// Импорт ассортиментной матрицы.
        /// При создании по определяется торговая сеть и торговые подразделения по данным, указанным в ассортиментной матрице.
        /// Порядок категорий, групп, акций и модификаторов определяется порядком в ассортиментной матрице.
        /// </summary>
        IServiceMethodCall<object> ImportMenu(ExternalMenu menu);
       
        /// <summary>
        /// Импортировать информацию о меню и продажах ресторана из RKeeper в braratro
        /// </summary>
        IServiceMethodCall<object> ImportRKeeperMenuAndSales(RKeeperMenu menu, List<ExternalCafeSession> externalCafeSessions, bool importSales);
       
        /// <summary>
        /// Синхронизация справоника пользователей, движок сам синхронизирует пользователей
        /// и если в простом есть пользователи которые не входят в список users то они будут заблокированны
        /// в списке departments для сбора информации о том какие пользователи привязаны к каким подразделениям
        /// </summary>
        IServiceMethodCall<object> ImportUsers(List<ExternalUser> users, List<ExternalDepartment> departments, List<ExternalRole> roles);
        
        /// <summary>
        /// Создание и сохранение новых MappingElement. Непереданные mappingElements не удаляются, новый набор объединяется с существующим.
        /// Если создается дубликат существующего MappingElement, он игнорируется.
        /// В случае несовпадения полей в дубликате выкидывает IncompatibleMappingException.
        /// </summary>
        /// <param name="newLocalIds">Новые идентификаторы.</param>
        /// <param name="validateUniqueness">Проверять ли уникальность. В случае определения дубликата выкидывает IncompatibleMappingException.</param>
        IServiceMethodCall<object> SetLocalIds(Dictionary<PersistedEntity, int> newLocalIds, bool validateUniqueness);
       
        /// <summary>
        /// Обновить статусы документов.
        /// </summary>
        /// <param name="externalDocuments">Шапки документов</param>
        /// <param name="conceptionCode">Код концепции</param>
        IServiceMethodCall<object> UpdateDocumentsStatus(ICollection<ExternalDocument> externalDocuments, string conceptionCode);

        // Callback form of CreateEvent. The deferred form yields IServiceMethodCall<object>, so
        // resultHandler is a bare Action with nothing to receive. Every void-result import call
        // below follows the same pattern, and each name has three overloads that must stay in
        // step.
        void CreateEvent(string eventName, bool? success, string comment, string file, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of CreateOrDeleteDocumentsByIncomingNumber. Invoices travel as an
        // ICollection, as in the other two forms.
        void CreateOrDeleteDocumentsByIncomingNumber(ICollection<IncomingInvoice> invoices, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of DeleteMappingElements. It takes plain MappingElement items, whereas the
        // import calls take ByValue<MappingElement>.
        void DeleteMappingElements(List<MappingElement> mappingElements, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of GetMappingElements. elementTypes is a list here, and
        // GetMappingElementsAll takes a single string instead.
        void GetMappingElements(string transferType, List<string> elementTypes, AsyncErrorHandler errorHandler, Action<List<MappingElement>> resultHandler);

        // Callback form of GetMappingElementsAll. Calling it with (string, string, null, null) is
        // ambiguous against the task form, since null fits both AsyncErrorHandler or object and
        // Action<...> or TimeSpan?.
        void GetMappingElementsAll(string transferType, string elementType, AsyncErrorHandler errorHandler, Action<List<MappingElement>> resultHandler);

        // Callback form of GetMappingElementsWithConception. The conception is passed as a
        // Conception object, not a code string.
        void GetMappingElementsWithConception(string transferType, List<string> elementTypes, Conception conception, AsyncErrorHandler errorHandler, Action<List<MappingElement>> resultHandler);

        // Callback form of ImportAnnouncements. importType is a plain int whose values 0 through 5
        // select the operation listed on the deferred form. Nothing in the signature restricts the
        // range.
        void ImportAnnouncements(ClientInfo clientInfo, List<ExternalAnnouncement> announcements, int importType, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of ImportDocuments.
        void ImportDocuments(ICollection<ExternalDocument> documents, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of ImportDocumentsForConception. The conception is given as a string here,
        // unlike GetMappingElementsWithConception.
        void ImportDocumentsForConception(ICollection<ExternalDocument> documents, string conception, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of ImportEntities. With markNotImportedAsDeleted set, entities absent from
        // the importer are marked deleted, so an empty importer affects everything it would
        // otherwise leave alone.
        void ImportEntities(EntityImporter entityImporter, bool markNotImportedAsDeleted, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of ImportExternalSalesData. Sessions whose external codes match no
        // existing object are not imported.
        void ImportExternalSalesData(List<ExternalCafeSession> externalCafeSessions, bool resolveUsers, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of ImportExternalSalesDataWithMappings. useMappings is bool? in all three
        // forms, so null is a separate value from false.
        void ImportExternalSalesDataWithMappings(List<ExternalCafeSession> externalCafeSessions, bool resolveUsers, bool? useMappings, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of ImportIncentivePrograms. importType is an int, passed the same way as
        // in ImportAnnouncements.
        void ImportIncentivePrograms(ClientInfo clientInfo, List<ExternalIncentiveProgram> programs, int importType, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of ImportIncomingAndOutcomingInvoice. The three account and customer codes
        // are positional strings of the same type, so swapping two of them still compiles.
        void ImportIncomingAndOutcomingInvoice(ExternalInvoice externalInvoice, string customerCode, string revenueAccountCode, string writeoffAccountCode, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of ImportMappingElements. Items are wrapped in ByValue<MappingElement>, as
        // in the other two forms.
        void ImportMappingElements(List<ByValue<MappingElement>> mappingElements, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of ImportMappingElementsByDepartment.
        void ImportMappingElementsByDepartment(List<ByValue<MappingElement>> mappingElements, DepartmentEntity department, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of ImportMenu. The order of categories, groups, promotions and modifiers
        // is taken from the order in the menu passed in.
        void ImportMenu(ExternalMenu menu, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of ImportRKeeperMenuAndSales. The sales list is passed even when
        // importSales is false.
        void ImportRKeeperMenuAndSales(RKeeperMenu menu, List<ExternalCafeSession> externalCafeSessions, bool importSales, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of ImportUsers. Users on the server that are missing from users get
        // blocked, so a partial list blocks the rest.
        void ImportUsers(List<ExternalUser> users, List<ExternalDepartment> departments, List<ExternalRole> roles, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of SetLocalIds. New ids are merged with the existing ones, and a
        // mismatching duplicate raises IncompatibleMappingException.
        void SetLocalIds(Dictionary<PersistedEntity, int> newLocalIds, bool validateUniqueness, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of UpdateDocumentsStatus.
        void UpdateDocumentsStatus(ICollection<ExternalDocument> externalDocuments, string conceptionCode, AsyncErrorHandler errorHandler, Action resultHandler);

        // Task form of CreateEvent. It returns Task<object> to mirror IServiceMethodCall<object>.
        // success stays bool? here, as in the other two forms.
        Task<object> CreateEvent(string eventName, bool? success, string comment, string file, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of CreateOrDeleteDocumentsByIncomingNumber.
        Task<object> CreateOrDeleteDocumentsByIncomingNumber(ICollection<IncomingInvoice> invoices, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of DeleteMappingElements.
        Task<object> DeleteMappingElements(List<MappingElement> mappingElements, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of GetMappingElements.
        Task<List<MappingElement>> GetMappingElements(string transferType, List<string> elementTypes, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of GetMappingElementsAll. Calling it with (type, element, state) binds here,
        // because the callback form needs two handlers.
        Task<List<MappingElement>> GetMappingElementsAll(string transferType, string elementType, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of GetMappingElementsWithConception.
        Task<List<MappingElement>> GetMappingElementsWithConception(string transferType, List<string> elementTypes, Conception conception, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ImportAnnouncements. importType is the same int code as in the deferred
        // form.
        Task<object> ImportAnnouncements(ClientInfo clientInfo, List<ExternalAnnouncement> announcements, int importType, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ImportDocuments.
        Task<object> ImportDocuments(ICollection<ExternalDocument> documents, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ImportDocumentsForConception.
        Task<object> ImportDocumentsForConception(ICollection<ExternalDocument> documents, string conception, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ImportEntities.
        Task<object> ImportEntities(EntityImporter entityImporter, bool markNotImportedAsDeleted, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ImportExternalSalesData.
        Task<object> ImportExternalSalesData(List<ExternalCafeSession> externalCafeSessions, bool resolveUsers, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ImportExternalSalesDataWithMappings. useMappings is a nullable flag that
        // comes before asyncState.
        Task<object> ImportExternalSalesDataWithMappings(List<ExternalCafeSession> externalCafeSessions, bool resolveUsers, bool? useMappings, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ImportIncentivePrograms.
        Task<object> ImportIncentivePrograms(ClientInfo clientInfo, List<ExternalIncentiveProgram> programs, int importType, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ImportIncomingAndOutcomingInvoice.
        Task<object> ImportIncomingAndOutcomingInvoice(ExternalInvoice externalInvoice, string customerCode, string revenueAccountCode, string writeoffAccountCode, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ImportMappingElements.
        Task<object> ImportMappingElements(List<ByValue<MappingElement>> mappingElements, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ImportMappingElementsByDepartment.
        Task<object> ImportMappingElementsByDepartment(List<ByValue<MappingElement>> mappingElements, DepartmentEntity department, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ImportMenu.
        Task<object> ImportMenu(ExternalMenu menu, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ImportRKeeperMenuAndSales.
        Task<object> ImportRKeeperMenuAndSales(RKeeperMenu menu, List<ExternalCafeSession> externalCafeSessions, bool importSales, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ImportUsers. It has the same blocking effect for users left out of the
        // list.
        Task<object> ImportUsers(List<ExternalUser> users, List<ExternalDepartment> departments, List<ExternalRole> roles, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of SetLocalIds.
        Task<object> SetLocalIds(Dictionary<PersistedEntity, int> newLocalIds, bool validateUniqueness, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of UpdateDocumentsStatus.
        Task<object> UpdateDocumentsStatus(ICollection<ExternalDocument> externalDocuments, string conceptionCode, object asyncState, TimeSpan? requestTimeout = null);
    }
}
