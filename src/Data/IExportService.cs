using System;
using System.Collections.Generic;
using Brarovo.Data.Transfer;
using SM;
using Brarovo.Data.Event;
using Brarovo.Framework.Data;
using System.Threading.Tasks;

namespace Brarovo.Data
{
    /// <summary>
    /// Интерфейс сервиса экспорта.
    /// </summary>
	[ServiceMethodExceptions(
		ExceptionsType = typeof(ExportExceptionCode),
        ReferencedTypes = new Type[] { typeof(ExternalTimeSheet), typeof(ExternalMenu) })]
    public interface IExportService
	{
        /// <summary>
        /// Создает событие экспорта в ФинФор.
        /// </summary>
        /// <param name="operDay">Операционный день.</param>
        /// <param name="deps">Список подразделений.</param>
        /// <param name="exportedDays">Количество выгруженных дней.</param>
        /// <param name="exportPath">Путь, куда выгружен файл FinFoX.ini.</param>
        /// <param name="manual">Признак ручного экспорта.</param>
        /// <param name="success">Успешность экспорта.</param>
        IServiceMethodCall<object> CreateExportToFinFormaEvent(DateTime? operDay, List<DepartmentEntity> deps, int exportedDays, string exportPath, bool manual, bool success);

        /// <summary>
        /// Выгрузка объявлений для пользователей braratro Card
        /// </summary>
        /// <param name="clientInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и подразделения, для которых будут выбраны объявления.</param>
        /// <param name="includeDeleted">Включать ли удаленные данные.</param>
        /// <returns>Данные, которые необходимо поместить в braratro Card.</returns>
        IServiceMethodCall<List<ExternalAnnouncement>> ExportAnnouncements(ClientInfo clientInfo, bool includeDeleted);

        /// <summary>
        /// Экспорт шапок документов
        /// </summary>
        /// <param name="filter">Фильтр выгружаемых документов.</param>
        /// <returns>Список документов, соотвествующих фильтру</returns>
        IServiceMethodCall<List<ExternalDocument>> ExportDocuments(DocumentExportFilter filter);

        /// <summary>
		/// Выгрузить рабочие смены сотрудников по дате.
		/// </summary>
        /// <param name="date">Дата, на которую необходимо выгрузить рабочие смены. Если дата не определена, будут выгружены все рабочие смены.</param>
        /// <param name="filterByFromDate">Нужно ли фильтровать данные по дате открытия смены. В противном случае фильтр будет осуществляться по текущей дате (текущей или дате закрытия смены).</param>
		/// <param name="clientInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и подразделения, для которых будут выбраны смены сотрудников.</param>
		/// <returns>Список выгружаемых рабочих смен.</returns>
        IServiceMethodCall<ExternalTimeSheet> ExportEmployeeAttendancesByDate(DateTime? date, bool filterByFromDate, ClientInfo clientInfo);
		
		/// <summary>
		/// Выгрузить рабочие смены сотрудников по ревизии.
		/// </summary>
		/// <param name="revision">Ревизия, начиная с которой нужно выгружать рабочие смены. Если ревизия не определена, будут выгружены все рабочие смены.</param>
		/// <param name="clientInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и подразделения, для которых будут выбраны смены сотрудников.</param>
		/// <returns>Пара чисел, первое - список выгружаемых рабочих смен, а второе - номер текущей синхронизации.</returns>
		IServiceMethodCall<Pair> ExportEmployeeAttendancesByRevision(int revision, ClientInfo clientInfo);

        /// <summary>
        /// Выгрузка акционных программ для пользователей braratro Card
        /// </summary>
        /// <param name="clientInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и подразделения, для которых будут выбраны программы.</param>
        /// <param name="includeDeleted">Включать ли удаленные данные.</param>
        /// <returns>Данные, которые необходимо поместить в braratro Card.</returns>
        IServiceMethodCall<List<ExternalIncentiveProgram>> ExportIncentivePrograms(ClientInfo clientInfo, bool includeDeleted);

        /// <summary>
        /// Экспорт ассортиментной матрицы
        /// </summary>
        /// <param name="menuInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и подразделения, для которых будет выбрана матрица.</param>
        IServiceMethodCall<ExternalMenu> ExportMenu(ExternalMenu menuInfo);

        /// <summary>
        /// Экспорт ассортиментной матрицы
        /// </summary>
        /// <param name="menuInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и подразделения, для которых будет выбрана матрица.</param>
        IServiceMethodCall<List<ExternalMenu>> ExportMenuForAllConceptions(ExternalMenu menuInfo);
        
        /// <summary>
		/// Выгрузить прайс-лист по дате.
		/// </summary>
        /// <param name="lastExportedDate">Дата, на которую необходимо выгрузить прайс-лист. Если дата не определена, будут выгружены все прайс-листы.</param>
		/// <param name="menuInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и подразделения, для которых будет выбран прайс-лист.</param>
		/// <returns>Пара, первый элемент - прайс-лист, второй - номер текущей синхронизации.</returns>
		IServiceMethodCall<Pair> ExportPriceListByDate(DateTime? lastExportedDate, ExternalMenu menuInfo);

		/// <summary>
		/// Выгрузить прайс-лист по ревизии.
		/// </summary>
		/// <param name="revision">Ревизия, начиная с которой нужно выгружать прайс-лист. Если ревизия не определена, будут выгружены все прайс-листы.</param>
		/// <param name="menuInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и подразделения, для которых будет выбран прайс-лист.</param>
		/// <returns>Пара, первый элемент - прайс-лист, второй - номер текущей синхронизации.</returns>
		IServiceMethodCall<Pair> ExportPriceListByRevision(int revision, ExternalMenu menuInfo);
        
        /// <summary>
        /// Экспорт ассортиментной матрицы с ценами для определенных торговых подразделений.
        /// </summary>
        /// <param name="dateFrom">Дата начала периода действия текущих цен. Если дата не определена, в ассортимент попадут блюда, ограничения на действие которых не накладываются.</param>
        /// <param name="dateTo">Дата конца периода действия текущих цен. Если дата не определена, в ассортимент попадут блюда, ограничения на действие которых не накладываются.</param>
        /// <param name="departments">Список торговых подразделений, для которых необходимо выгрузить ассортимент . Если список не определен, в ассортимент попадут ВСЕ блюда, независимо от того доступны они на выбранном торговом подразделении.</param>
        /// <param name="clientInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и подразделения, для которых будет выбрана матрица.</param>
        IServiceMethodCall<ExternalMenu> ExportPriceListForDepartments(DateTime? dateFrom, DateTime? dateTo, List<DepartmentEntity> departments, ClientInfo clientInfo);
       
        /// <summary>
        /// Выгрузить продажи по ревизии.
        /// </summary>
        /// <param name="revisionFrom">Ревизия, после которой нужно выгружать сессии. Сессии на момент выгрузки могут оказаться не закрытыми.</param>
        /// <param name="clientInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и подразделения, для которых будут выбраны сессии.</param>
        /// <returns>Структура SessionsWithRevision, в которую входит список продаж, номер текущей синхронизации, список id сессий, которые могли поменяться.</returns>
        IServiceMethodCall<SessionsWithRevision> ExportSalesByRevisionForClosedOpDays(int revisionFrom, ClientInfo clientInfo);		
        
        /// <summary>
		/// Выгрузить сессии по дате.
		/// </summary>
		/// <param name="dateFrom">Дата, на которую необходимо выгрузить сессии. Если дата не определена, будут выгружены все сессии.</param>
        /// <param name="dateTo">В какую дату выгрузить сессии. Если дата не определена, будут выгружены все сессии.</param>
		/// <param name="onlyClosed">Выгрузить только закрытые сессии.</param>
		/// <param name="clientInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и отделения, для которых будут выбраны сессии.</param>
        /// <param name="lastExportNumber">Номер экспорта</param>
        /// <returns>Структура SessionsWithRevision, в которую входит список сессий, а также номер текущей синхронизации.</returns>
        IServiceMethodCall<SessionsWithRevision> ExportSessionByDate(DateInfo dateFrom, DateInfo dateTo, bool onlyClosed, ClientInfo clientInfo, int? lastExportNumber);

        /// <summary>
        /// Выгрузить сессии.
        /// </summary>
        /// <param name="sessionIds">список id сессий</param>
        /// <param name="clientInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и подразделения, для которых будут выбраны сессии.</param>
        /// <param name="lastExportNumber">Номер экспорта</param>
        /// <returns>Список сессий.</returns>
        IServiceMethodCall<List<ExternalCafeSession>> ExportSessionByIds(List<Guid> sessionIds, ClientInfo clientInfo, int? lastExportNumber);

        /// <summary>
        /// Выгрузить сессии по ревизии.
        /// </summary>
        /// <param name="revisionFrom">Ревизия, начиная с которой нужно выгружать сессии. Если ревизия не определена, будут выгружены все сессии.</param>
        /// <param name="onlyClosed">Выгрузить только закрытые сессии</param>
        /// <param name="clientInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и подразделения, для которых будут выбраны сессии.</param>
        /// <param name="lastExportNumber">Номер экспорта</param>
        /// <returns>Структура SessionsWithRevision, в которую входит список продаж, номер текущей синхронизации, список id сессий, которые могли поменяться.</returns>
        IServiceMethodCall<SessionsWithRevision> ExportSessionsByRevision(int? revisionFrom, bool onlyClosed, ClientInfo clientInfo, int? lastExportNumber);
        
        /// <summary>
        /// Выгрузка объектов, содержащих информацию о сотруднике, в формате ExternalUser. Выгружаются только те сотрудники, которые привязаны к торговым подразделениям.
        /// </summary>
        /// <param name="clientInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и подразделения, для которых будут выбраны сотрудники.</param>
        /// <returns>Данные, которые необходимо поместить в braratro Card.</returns>
        IServiceMethodCall<ExternalStaff> ExportStaff(ClientInfo clientInfo);

        /// <summary>
        /// Получить шапки всех актуальных документов
        /// </summary>
        /// <param name="types">Фильтр по типам. Если null или Empty, то фильтрации по типам не будет.</param>
        /// <param name="inOpenedPeriod">Использовать только документов в открытом периоде.</param>
        IServiceMethodCall<List<ExternalDocument>> GetAllDocumentHeaders(HashSet<ExternalDocumentType> types, bool inOpenedPeriod);

        /// <summary>
        /// Получить кэшированную сущность с клиента по идентификатору.
        /// </summary>
        /// <param name="ids">Идентификаторы сущностей, под которыми они сохранены в кеше</param>
        /// <param name="deep">Выгрузить все зависимые сущности (для которых сущность одного заданного типа является свойством)</param>
        IServiceMethodCall<List<EntitiesUpdateItem>> GetCachedEntities(List<Guid> ids, bool deep);

        /// <summary>
        /// Получить документы по типу.
        /// </summary>
        /// <param name="dateFrom">Дата, с которой нужно выгрузить документы. Если null, будут выгружены все документы, созданные с начала времен.</param>
        /// <param name="dateTo">Дата, по которую нужно выгрузить документы. Если null, будут выгружены все документы, созданные до сегодняшнего дня</param>
        /// <param name="types">Типы документов</param>
        /// <param name="includeAll">Включать документы не из открытой даты закрытого документооборота ДЗС.</param>
        /// <param name="useBusinessDateSettings">Использовать дату закрытого документооборота ДЗС. 
        /// Если true, то в случаи при dateFrom/dateTo=null будет браться дата из системных настроек. При этом можно задала доп границы, не меняя настройки. 
        /// Например, если дата закрытия ДЗС 1 апреля, то указав 31 марта выгрузятся документы за предыдущий месяц. 
        /// Или, если указать 2 апреля, то документы за день закрытия достигнутые за эти сутки. 
        /// Если false, то другие границы значений не имеют(не будут применяться фильтры по ДЗС в любом случае)</param>
        IServiceMethodCall<List<ExternalDocument>> GetDocuments(DateTime? dateFrom, DateTime? dateTo, List<ExternalDocumentType> types, bool? includeAll, bool? useBusinessDateSettings);

        /// <summary>
        /// Сбор данных для отправки файла FinFoX.ini.
        /// </summary>
        /// <param name="fromTime">Начало операционного дня.</param>
        /// <param name="cashAccounts">Кассовые счета.</param>
        /// <param name="internalAccounts">Внутренние счета.</param>
        /// <param name="departments">Подразделения.</param>
        /// <param name="onlyPlastekItemSaleEvents">Формировать ли PlastekItemSale по факту документа внутреннего перемещения "Выручка заочных заведений" (true) или отдавать преобразованные провы Plastek (false)</param>
        IServiceMethodCall<FinFormInfo> GetFinFormInfo(DateInfo fromTime, ICollection<Account> cashAccounts, ICollection<Account> internalAccounts, List<DepartmentEntity> departments, bool onlyPlastekItemSaleEvents);

        /// <summary>
		/// Возвращает минимальную ревизию у упомянутых в определенном дне сотрудников со сменами.
		/// </summary>
		/// <param name="date">Дата, на которую необходимо узнать минимальную ревизию. Если дата не определена, будет возвращено -1.</param>
		/// <returns>Минимальная ревизия.</returns>
        IServiceMethodCall<int> GetMinRevisionByDateForAttendances(DateTime? date);

        /// <summary>
        /// Возвращает все даты, когда на сервере была открыта сессия.
        /// </summary>
        IServiceMethodCall<HashSet<DateTime>> GetOpenedSessionDates();

        /// <summary>
        /// Возвращает справочник из типа оплаты в локальный идентификатор сервера.
        /// </summary>
        IServiceMethodCall<Dictionary<PaymentGroup, int>> GetPaymentGroupLoacalIds();

        /// <summary>
        /// Подучить кэшированные сущности с клиента (данные выгружаются порциями).
        /// </summary>
        /// <param name="classNames">Список имён типов клиентских сущностей, которые могут обновиться</param>
        /// <param name="deep">Выгрузить все зависимые сущности (для которых сущность одного заданного типа является свойством)</param>
        /// <param name="includeDeleted">Выгрузить также помеченные на удаление сущности</param>
        IServiceMethodCall<List<EntitiesUpdateItem>> GetPersistedEntities(List<string> classNames, bool deep, bool includeDeleted);

        /// <summary>
        /// Получить кэшированные сущности с клиента c определенной ревизии.
        /// </summary>
        /// <param name="classNames">Список имён типов клиентских сущностей, которые могут обновиться.</param>
        /// <param name="deep">Выгрузить все зависимые сущности (для которых сущность одного заданного типа является свойством).</param>
        /// <param name="includeDeleted">Выгрузить также помеченные на удаление сущности.</param>
        /// <param name="fromRevision">Ревизия на сервере, которая уже получена на клиенте и с которой нужно получать сущности.</param>
        /// <param name="isClientChain">Запрашиваются ли данные в цепочке клиентов, если да, то будут выгружены данные для отдела, который не загружен.</param>
        IServiceMethodCall<List<EntitiesUpdateItem>> GetPersistedEntitiesByRevision(List<string> classNames, bool deep, bool includeDeleted, int fromRevision, bool isClientChain);

        /// <summary>
        /// Возвращает ревизию сервера на заданную дату.
        /// </summary>
        /// <param name="date">Дата, для которой необходимо определить ревизию.</param>
        IServiceMethodCall<int> GetRevisionByDate(DateTime? date);

        /// <summary>
        /// Возвращает Guid ноды.
        /// </summary>
        IServiceMethodCall<Guid?> GetServerNodeId();

        /// <summary>
        /// Выгрузить сессии, начиная с определённой даты (используется при выгрузках продаж в цепочке клиентов).
        /// </summary>
        /// <param name="dateFrom">Дата начала.</param>
        /// <param name="dateTo">Дата конца периода.</param>
        /// <param name="clientInfo">Информация о клиенте, например код организации. По клиенту будет определена торговая сеть и подразделения, для которых будут выбраны сессии.</param>
        IServiceMethodCall<List<ExternalCafeSession>> SelectSessionsByEndDate(DateTime? dateFrom, DateTime? dateTo, ClientInfo clientInfo);

        /// <summary>
        /// Получить несохраняемые сущности с клиента.
        /// </summary>
        /// <param name="classNames">Список имён типов клиентских сущностей, которые могут обновиться</param>
        /// <param name="fromRevision">Ревизия, начиная с которой произошли изменения</param>
        IServiceMethodCall<EntitiesUpdate> UpdatePersistedEntities(List<string> classNames, int fromRevision);

        // Callback form of CreateExportToFinFormaEvent. The deferred form yields
        // IServiceMethodCall<object>, so resultHandler here is a bare Action with nothing to
        // receive, and the task form returns Task<object>. The same name appears in three
        // overloads, so any new or reordered parameter has to be added to all three, in the same
        // order, or the forms stop matching.
        void CreateExportToFinFormaEvent(DateTime? operDay, List<DepartmentEntity> deps, int exportedDays, string exportPath, bool manual, bool success, AsyncErrorHandler errorHandler, Action resultHandler);

        // Callback form of ExportAnnouncements. Arguments come first and in the same order as the
        // deferred form, then errorHandler, then resultHandler, which takes the same
        // List<ExternalAnnouncement> the deferred call is typed with.
        void ExportAnnouncements(ClientInfo clientInfo, bool includeDeleted, AsyncErrorHandler errorHandler, Action<List<ExternalAnnouncement>> resultHandler);

        // Callback form of ExportDocuments. The whole selection travels in the one
        // DocumentExportFilter argument, so it is the only overload here with a single data
        // parameter before the handlers.
        void ExportDocuments(DocumentExportFilter filter, AsyncErrorHandler errorHandler, Action<List<ExternalDocument>> resultHandler);

        // Callback form of ExportEmployeeAttendancesByDate. The date stays nullable to match the
        // deferred form, where an undefined date asks for all shifts.
        void ExportEmployeeAttendancesByDate(DateTime? date, bool filterByFromDate, ClientInfo clientInfo, AsyncErrorHandler errorHandler, Action<ExternalTimeSheet> resultHandler);

        // Callback form of ExportEmployeeAttendancesByRevision. The Pair handed to resultHandler
        // holds the shift list first and the current synchronization number second, as the
        // deferred form documents.
        void ExportEmployeeAttendancesByRevision(int revision, ClientInfo clientInfo, AsyncErrorHandler errorHandler, Action<Pair> resultHandler);

        // Callback form of ExportIncentivePrograms. Its parameter shape mirrors
        // ExportAnnouncements (ClientInfo, bool includeDeleted), so keep the two aligned when one
        // changes.
        void ExportIncentivePrograms(ClientInfo clientInfo, bool includeDeleted, AsyncErrorHandler errorHandler, Action<List<ExternalIncentiveProgram>> resultHandler);

        // Callback form of ExportMenu. Calling ExportMenu(menu, null, null) does not compile. null
        // converts to AsyncErrorHandler and object, and to Action<ExternalMenu> and TimeSpan?, and
        // neither overload is better on the third argument. Cast one of the nulls to pick the
        // overload.
        void ExportMenu(ExternalMenu menuInfo, AsyncErrorHandler errorHandler, Action<ExternalMenu> resultHandler);

        // Callback form of ExportMenuForAllConceptions. Unlike ExportMenu, the result is a list of
        // ExternalMenu, so resultHandler is typed Action<List<ExternalMenu>>.
        void ExportMenuForAllConceptions(ExternalMenu menuInfo, AsyncErrorHandler errorHandler, Action<List<ExternalMenu>> resultHandler);

        // Callback form of ExportPriceListByDate. resultHandler gets a Pair: the price list first,
        // the current synchronization number second.
        void ExportPriceListByDate(DateTime? lastExportedDate, ExternalMenu menuInfo, AsyncErrorHandler errorHandler, Action<Pair> resultHandler);

        // Callback form of ExportPriceListByRevision. revision is a non-nullable int here, as in
        // the deferred and task forms, and the Pair layout is the same as in the by-date export.
        void ExportPriceListByRevision(int revision, ExternalMenu menuInfo, AsyncErrorHandler errorHandler, Action<Pair> resultHandler);

        // Callback form of ExportPriceListForDepartments. All three filter arguments keep their
        // nullability from the deferred form, where a null departments list widens the export to
        // every dish.
        void ExportPriceListForDepartments(DateTime? dateFrom, DateTime? dateTo, List<DepartmentEntity> departments, ClientInfo clientInfo, AsyncErrorHandler errorHandler, Action<ExternalMenu> resultHandler);

        // Callback form of ExportSalesByRevisionForClosedOpDays. revisionFrom is a non-nullable
        // int here, while ExportSessionsByRevision takes int?. Keep each signature as it is across
        // its three forms.
        void ExportSalesByRevisionForClosedOpDays(int revisionFrom, ClientInfo clientInfo, AsyncErrorHandler errorHandler, Action<SessionsWithRevision> resultHandler);

        // Callback form of ExportSessionByDate. The dates are DateInfo rather than DateTime?, and
        // lastExportNumber stays int? to match the deferred form.
        void ExportSessionByDate(DateInfo dateFrom, DateInfo dateTo, bool onlyClosed, ClientInfo clientInfo, int? lastExportNumber, AsyncErrorHandler errorHandler, Action<SessionsWithRevision> resultHandler);

        // Callback form of ExportSessionByIds. The result is a plain list of sessions, with no
        // revision wrapper, unlike the other session exports.
        void ExportSessionByIds(List<Guid> sessionIds, ClientInfo clientInfo, int? lastExportNumber, AsyncErrorHandler errorHandler, Action<List<ExternalCafeSession>> resultHandler);

        // Callback form of ExportSessionsByRevision. revisionFrom is int? here; for the deferred
        // form an undefined revision asks for all sessions.
        void ExportSessionsByRevision(int? revisionFrom, bool onlyClosed, ClientInfo clientInfo, int? lastExportNumber, AsyncErrorHandler errorHandler, Action<SessionsWithRevision> resultHandler);

        // Callback form of ExportStaff. It takes only ClientInfo before the handlers.
        void ExportStaff(ClientInfo clientInfo, AsyncErrorHandler errorHandler, Action<ExternalStaff> resultHandler);

        // Callback form of GetAllDocumentHeaders. types is a HashSet here, while GetDocuments
        // takes a List of the same element type. Each keeps its own collection type across its
        // three forms.
        void GetAllDocumentHeaders(HashSet<ExternalDocumentType> types, bool inOpenedPeriod, AsyncErrorHandler errorHandler, Action<List<ExternalDocument>> resultHandler);

        // Callback form of GetCachedEntities. Ids are Guids of cached entities, and deep is passed
        // through with the meaning the deferred form gives it.
        void GetCachedEntities(List<Guid> ids, bool deep, AsyncErrorHandler errorHandler, Action<List<EntitiesUpdateItem>> resultHandler);

        // Callback form of GetDocuments. includeAll and useBusinessDateSettings are bool? in every
        // form, so null is a distinct value that callers can pass.
        void GetDocuments(DateTime? dateFrom, DateTime? dateTo, List<ExternalDocumentType> types, bool? includeAll, bool? useBusinessDateSettings, AsyncErrorHandler errorHandler, Action<List<ExternalDocument>> resultHandler);

        // Callback form of GetFinFormInfo. The two account collections are ICollection<Account>,
        // while departments is a List, matching the deferred form.
        void GetFinFormInfo(DateInfo fromTime, ICollection<Account> cashAccounts, ICollection<Account> internalAccounts, List<DepartmentEntity> departments, bool onlyPlastekItemSaleEvents, AsyncErrorHandler errorHandler, Action<FinFormInfo> resultHandler);

        // Callback form of GetMinRevisionByDateForAttendances. resultHandler receives an int,
        // which by the deferred form's contract is -1 when the date is undefined.
        void GetMinRevisionByDateForAttendances(DateTime? date, AsyncErrorHandler errorHandler, Action<int> resultHandler);

        // Callback form of GetOpenedSessionDates. It has no data arguments, so the handlers are
        // its only parameters.
        void GetOpenedSessionDates(AsyncErrorHandler errorHandler, Action<HashSet<DateTime>> resultHandler);

        // Callback form of GetPaymentGroupLoacalIds. The name is kept as it is in all three forms,
        // so callers bind to it by that name.
        void GetPaymentGroupLoacalIds(AsyncErrorHandler errorHandler, Action<Dictionary<PaymentGroup, int>> resultHandler);

        // Callback form of GetPersistedEntities. Parameter order classNames, deep, includeDeleted
        // is shared with GetPersistedEntitiesByRevision, which appends fromRevision and
        // isClientChain.
        void GetPersistedEntities(List<string> classNames, bool deep, bool includeDeleted, AsyncErrorHandler errorHandler, Action<List<EntitiesUpdateItem>> resultHandler);

        // Callback form of GetPersistedEntitiesByRevision. fromRevision is the server revision the
        // client already holds, as the deferred form states.
        void GetPersistedEntitiesByRevision(List<string> classNames, bool deep, bool includeDeleted, int fromRevision, bool isClientChain, AsyncErrorHandler errorHandler, Action<List<EntitiesUpdateItem>> resultHandler);

        // Callback form of GetRevisionByDate. The date is nullable, and resultHandler receives a
        // plain int revision.
        void GetRevisionByDate(DateTime? date, AsyncErrorHandler errorHandler, Action<int> resultHandler);

        // Callback form of GetServerNodeId. resultHandler takes Guid?, so it has to accept null.
        void GetServerNodeId(AsyncErrorHandler errorHandler, Action<Guid?> resultHandler);


        // Callback form of SelectSessionsByEndDate, used for sales exports along a client chain.
        // Both dates are nullable DateTime here, not DateInfo.
        void SelectSessionsByEndDate(DateTime? dateFrom, DateTime? dateTo, ClientInfo clientInfo, AsyncErrorHandler errorHandler, Action<List<ExternalCafeSession>> resultHandler);

        // Callback form of UpdatePersistedEntities. The result is a single EntitiesUpdate, not a
        // list of EntitiesUpdateItem like the other entity calls.
        void UpdatePersistedEntities(List<string> classNames, int fromRevision, AsyncErrorHandler errorHandler, Action<EntitiesUpdate> resultHandler);

        // Task form of CreateExportToFinFormaEvent. requestTimeout is optional, so a call with one
        // argument after success, such as (..., success, null), can bind only here: the callback
        // form needs two more arguments.
        Task<object> CreateExportToFinFormaEvent(DateTime? operDay, List<DepartmentEntity> deps, int exportedDays, string exportPath, bool manual, bool success, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ExportAnnouncements. asyncState is an object passed through with the
        // request. requestTimeout defaults to null when omitted.
        Task<List<ExternalAnnouncement>> ExportAnnouncements(ClientInfo clientInfo, bool includeDeleted, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ExportDocuments. ExportDocuments(filter, null) binds here, because the
        // callback form requires both handlers.
        Task<List<ExternalDocument>> ExportDocuments(DocumentExportFilter filter, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ExportEmployeeAttendancesByDate. It returns the same ExternalTimeSheet the
        // deferred form is typed with.
        Task<ExternalTimeSheet> ExportEmployeeAttendancesByDate(DateTime? date, bool filterByFromDate, ClientInfo clientInfo, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ExportEmployeeAttendancesByRevision. The Pair has the shift list first and
        // the current synchronization number second.
        Task<Pair> ExportEmployeeAttendancesByRevision(int revision, ClientInfo clientInfo, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ExportIncentivePrograms. It has the same parameters as the deferred form,
        // followed by asyncState and the optional timeout.
        Task<List<ExternalIncentiveProgram>> ExportIncentivePrograms(ClientInfo clientInfo, bool includeDeleted, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ExportMenu. ExportMenu(menu, state) with two arguments resolves here, while
        // three nulls are ambiguous against the callback form.
        Task<ExternalMenu> ExportMenu(ExternalMenu menuInfo, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ExportMenuForAllConceptions. It returns a list with one ExternalMenu per
        // result, as the deferred form is typed.
        Task<List<ExternalMenu>> ExportMenuForAllConceptions(ExternalMenu menuInfo, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ExportPriceListByDate. The Pair layout is the same as in the deferred form:
        // the price list, then the synchronization number.
        Task<Pair> ExportPriceListByDate(DateTime? lastExportedDate, ExternalMenu menuInfo, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ExportPriceListByRevision. The Pair layout is the same as in the by-date
        // variant.
        Task<Pair> ExportPriceListByRevision(int revision, ExternalMenu menuInfo, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ExportPriceListForDepartments. The nullable dates and departments list
        // carry the same meaning as in the deferred form.
        Task<ExternalMenu> ExportPriceListForDepartments(DateTime? dateFrom, DateTime? dateTo, List<DepartmentEntity> departments, ClientInfo clientInfo, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ExportSalesByRevisionForClosedOpDays. The sessions it returns may still be
        // open at export time, as the deferred form notes.
        Task<SessionsWithRevision> ExportSalesByRevisionForClosedOpDays(int revisionFrom, ClientInfo clientInfo, object asyncState, TimeSpan? requestTimeout = null);
        
        // Task form of ExportSessionByDate. lastExportNumber is int? and comes before asyncState,
        // so a positional null in that slot is the export number, not the state.
        Task<SessionsWithRevision> ExportSessionByDate(DateInfo dateFrom, DateInfo dateTo, bool onlyClosed, ClientInfo clientInfo, int? lastExportNumber, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ExportSessionByIds. The result is a plain session list, without the
        // revision wrapper.
        Task<List<ExternalCafeSession>> ExportSessionByIds(List<Guid> sessionIds, ClientInfo clientInfo, int? lastExportNumber, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ExportSessionsByRevision. Both revisionFrom and lastExportNumber are
        // nullable here.
        Task<SessionsWithRevision> ExportSessionsByRevision(int? revisionFrom, bool onlyClosed, ClientInfo clientInfo, int? lastExportNumber, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of ExportStaff. Only users bound to trading departments are returned, as the
        // deferred form states.
        Task<ExternalStaff> ExportStaff(ClientInfo clientInfo, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of GetAllDocumentHeaders. A null or empty types set means no filtering by
        // type.
        Task<List<ExternalDocument>> GetAllDocumentHeaders(HashSet<ExternalDocumentType> types, bool inOpenedPeriod, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of GetCachedEntities.
        Task<List<EntitiesUpdateItem>> GetCachedEntities(List<Guid> ids, bool deep, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of GetDocuments. The two bool? flags precede asyncState. Passing them
        // positionally as null leaves them unset rather than false.
        Task<List<ExternalDocument>> GetDocuments(DateTime? dateFrom, DateTime? dateTo, List<ExternalDocumentType> types, bool? includeAll, bool? useBusinessDateSettings, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of GetFinFormInfo.
        Task<FinFormInfo> GetFinFormInfo(DateInfo fromTime, ICollection<Account> cashAccounts, ICollection<Account> internalAccounts, List<DepartmentEntity> departments, bool onlyPlastekItemSaleEvents, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of GetMinRevisionByDateForAttendances. The task yields -1 for an undefined
        // date, per the deferred form's contract.
        Task<int> GetMinRevisionByDateForAttendances(DateTime? date, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of GetOpenedSessionDates. Only asyncState and the optional timeout are taken.
        Task<HashSet<DateTime>> GetOpenedSessionDates(object asyncState, TimeSpan? requestTimeout = null);
        
        // Task form of GetPaymentGroupLoacalIds, with the name kept as in the other forms.
        Task<Dictionary<PaymentGroup, int>> GetPaymentGroupLoacalIds(object asyncState, TimeSpan? requestTimeout = null);
        
        // Task form of GetPersistedEntities.
        Task<List<EntitiesUpdateItem>> GetPersistedEntities(List<string> classNames, bool deep, bool includeDeleted, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of GetPersistedEntitiesByRevision. The two bools and the int come in the same
        // order as the deferred form.
        Task<List<EntitiesUpdateItem>> GetPersistedEntitiesByRevision(List<string> classNames, bool deep, bool includeDeleted, int fromRevision, bool isClientChain, object asyncState, TimeSpan? requestTimeout = null);
        
        // Task form of GetRevisionByDate.
        Task<int> GetRevisionByDate(DateTime? date, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of GetServerNodeId. The returned Guid? can be null.
        Task<Guid?> GetServerNodeId(object asyncState, TimeSpan? requestTimeout = null);

        // Task form of SelectSessionsByEndDate.
        Task<List<ExternalCafeSession>> SelectSessionsByEndDate(DateTime? dateFrom, DateTime? dateTo, ClientInfo clientInfo, object asyncState, TimeSpan? requestTimeout = null);

        // Task form of UpdatePersistedEntities. It returns a single EntitiesUpdate.
        Task<EntitiesUpdate> UpdatePersistedEntities(List<string> classNames, int fromRevision, object asyncState, TimeSpan? requestTimeout = null);
    }
}
