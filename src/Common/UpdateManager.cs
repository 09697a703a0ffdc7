/*
 * Keeps in memory only the entity types registered as filtered, and reads every other type from
 * storage on each request. The factory installs FilteredUpdateManager as the global update manager
 * and creates FilteredEntityManager. AddFilteredTypes records types and loads their current
 * entities into the cache under the write lock, at once or only while the update manager is
 * listening. FilteredUpdateManager polls the export service on its own thread for changes to the
 * filtered class names since the current revision. It deserializes each reply and passes it to the
 * global entity manager's OnDataUpdate; FullUpdate makes the same request once on the caller's
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Threading;
using System.Xml;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using log4net;
using System.Linq;

namespace Brarovo.Common {
    public class FilteredEntitiesProviderFactory : IEntitiesProviderFactory {
        /// <summary>
        /// Creating a factory replaces whatever update manager was installed before.
        /// </summary>
        public FilteredEntitiesProviderFactory() {
            BaseConfig.Initialize(string.Empty);
            UpdateManager.INSTANCE = new FilteredUpdateManager();
        }

        public IEntitiesProvider Create() {
            return new FilteredEntityManager();
        }
    }

    public class FilteredEntityManager : BaseEntityManager {
        /// <summary>
        /// Shared by all instances; AddFilteredTypes and FilteredClassNames lock on the list itself
        /// while writing or copying it.
        /// </summary>
        private static readonly List<Type> filteredTypes = new List<Type>();

        public FilteredEntityManager() {
            // The handler is static, so it is removed first and stays subscribed once however many
            // instances are created.
            RemoteMethodCaller.AfterBuildSpecialArgs -= RemoveEntitiesVersionArg;
            RemoteMethodCaller.AfterBuildSpecialArgs += RemoveEntitiesVersionArg;
        }

        /// <summary>
        /// Runs after the arguments of each remote call are built, so no call sends the
        /// entities-version argument.
        /// </summary>
        private static void RemoveEntitiesVersionArg(object sender, EventArgs<Dictionary<SpecialArg, object>> args) {
            args.Value.Remove(SpecialArg.ENTITIES_VERSION);
        }

        /// <summary>
        /// Returns the shared list itself, not a copy.
        /// </summary>
        public static List<Type> FilteredTypes {
            get { return filteredTypes; }
        }

        public static List<string> FilteredClassNames {
            // The copy is taken under the lock, so the poll gets a fixed snapshot while types are
            // being added; two registered types give two names in the order they were added.
            get {
                lock (filteredTypes) {
                    var result = new List<string>(filteredTypes.Count);
                    foreach (var t in filteredTypes) {
                        result.Add(t.Name);
                    }
                    return result;
                }
            }
        }

        /// <summary>
        /// Duplicates are not checked: a type added twice is named twice, though the reload clears
        /// its list, so it is cached only once.
        /// </summary>
        public static void AddFilteredTypes(List<Type> types) {
            lock (filteredTypes) {
                filteredTypes.AddRange(types);
            }
            // With a FilteredUpdateManager that is not listening, the types are only recorded and
            // nothing is loaded here; with any other update manager they are loaded at once.
            if (UpdateManager.INSTANCE is FilteredUpdateManager) {
                var filteredUpdateManager = UpdateManager.INSTANCE as FilteredUpdateManager;
                if (filteredUpdateManager != null) {
                    if (filteredUpdateManager.Listened) {
                        UpdateForTypes(types);
                    }
                }
            } else {
                UpdateForTypes(types);
            }
        }

        /// <summary>
        /// Does nothing when the global entity manager is not a FilteredEntityManager.
        /// </summary>
        private static void UpdateForTypes(List<Type> types) {
            var entityManager = EntityManager.INSTANCE as FilteredEntityManager;
            if (entityManager != null) {
                entityManager.UpdateForTypesInternal(types);
            }
        }

        /// <summary>
        /// Entities come back grouped by type and are written into both the per-type lists and the
        /// id map under the write lock, so no reader holding the lock sees a half-filled list.
        /// </summary>
        private void UpdateForTypesInternal(List<Type> types) {
            accessLock.EnterWriteLock();
            try {
                foreach (var lists in NonCacheEntityManager.GetPersistedEntities(types, true)) {
                    EntityList<PersistedEntity> entityList;
                    if (!entitiesByType.TryGetValue(lists.Key, out entityList)) {
                        entityList = new EntityList<PersistedEntity>();
                        entitiesByType.Add(lists.Key, entityList);
                    }
                    // The fresh load replaces the type's list, so loading the same type again
                    // lists its entities once, as the id map keeps only the latest copy.
                    entityList.Clear();
                    entityList.AddRange(lists.Value);
                    foreach (var value in lists.Value) {
                        if (!entities.ContainsKey(value.Id)) {
                            entities.Add(value.Id, value);
                        } else {
                            entities[value.Id] = value;
                        }
                    }
                }
            } finally {
                accessLock.ExitWriteLock();
            }
        }

        public override bool OnDataUpdate(ParsedEntitiesUpdate update) {
            return base.ProcessUpdateInternal(update);
        }

        public override ReadOnlyCollection<TEntity> GetAll<TEntity>() {
            // Filtered types come from the cache; the first storage argument is true here and
            // false in GetAllNotDeleted.
            return filteredTypes.Contains(typeof (TEntity)) ? base.GetAll<TEntity>() : NonCacheEntityManager.GetPersistedEntities<TEntity>(true, false);
        }

        public override ReadOnlyCollection<TEntity> GetAllNotDeleted<TEntity>() {
            return filteredTypes.Contains(typeof (TEntity)) ? base.GetAllNotDeleted<TEntity>() : NonCacheEntityManager.GetPersistedEntities<TEntity>(false, false);
        }

        public override T Get<T>(Guid id) {
            return filteredTypes.Contains(typeof (T)) ? base.Get<T>(id) : NonCacheEntityManager.GetCachedEntity<T>(id, false);
        }

        /// <summary>
        /// The cached copy is used only if its exact runtime type is listed; an instance of a
        /// subclass of a listed type goes to storage.
        /// </summary>
        public override PersistedEntity Get(Guid id) {
            PersistedEntity entity;
            if (entities.TryGetValue(id, out entity) && filteredTypes.Contains(entity.GetType())) {
                return entity;
            }
            // не нашли в кэше или нет такого типа, значит или такой объект отфильтрован, или его вообще не существует.
            return NonCacheEntityManager.GetPersistedEntity(id, false);
        }
    }

    public class FilteredUpdateManager : IUpdateManager {
        protected static readonly ILog LOG = LogFactory.Instance.GetLogger(typeof(FilteredUpdateManager));

        public event AsyncErrorHandler ConnectionStatusChanged;
        public event EntitiesUpdateFinished UpdateFinished;

        /// <summary>
        /// Written by the caller's thread and read by the polling thread.
        /// </summary>
        private bool cancel;
        private bool listened;
        /// <summary>
        /// Milliseconds slept after each poll; the default gives 30 seconds between requests.
        /// </summary>
        private int timeout = 30000;

        private Thread updateThread;

        public void SetServerTimeout(int fullTimeOut, int serverTimeOut) {
            // Example: full 20000 and server 45000 give a 45000 ms pause.
            timeout = Math.Max(fullTimeOut, serverTimeOut);
        }

        public bool Listened {
            get { return listened; }
        }

        /// <summary>
        /// Pushed updates are ignored; data arrives only through FullUpdate and the polling thread.
        /// </summary>
        public void ProcessUpdates(ParsedEntitiesUpdate update) {
        }

        public void FullUpdate(CancellationToken? cancelToken = null) {
            // Passes -1 in place of the current revision used by the poll and runs on the calling
            // thread; UpdateFinished is not raised here.
            var entitiesUpdate = TransferServiceClientFactory.ExportService.UpdatePersistedEntities(FilteredEntityManager.FilteredClassNames, -1).CallSync();
            var update = CreateParsedEntitiesUpdate(entitiesUpdate);
            EntityManager.INSTANCE.OnDataUpdate(update);
        }

        public void StopListen() {
            // The thread sees this only once its request returns or its sleep ends, so one more
            // request may still be sent.
            cancel = true;
            listened = false;
            LOG.Info("Stop listen for updates.");
        }

        public void BeginListen() {
            // A second call while listening does nothing; after StopListen a new thread starts and
            // the old one exits because updateThread no longer refers to it.
            if (listened) {
                return;
            }
            LOG.Info("Begin listen for updates.");
            cancel = false;
            listened = true;
            updateThread = new Thread(UpdateThreadFunction);
            updateThread.Start();
        }

        /// <summary>
        /// The thread is left running; a request already in flight can still apply its result
        /// before the loop check stops it.
        /// </summary>
        public void Reset() {
            cancel = false;
            listened = false;
        }

        public bool? IsConnected {
            // Connection state is not tracked.
            get { return null; }
        }

        private static ParsedEntitiesUpdate CreateParsedEntitiesUpdate(EntitiesUpdate update) {
            // The parsed item takes its id from the deserialized entity, not from the delta.
            var parsedUpdate = new ParsedEntitiesUpdate(update.NullableServerInstanceId, update.Revision, update.FullUpdate) {
                Items = new List<ParsedEntitiesUpdateItem>(update.Items.Count)
            };
            var context = new DeserializationContext(EntityManager.EntitiesProvider, false, false);
            foreach (var delta in update.Items) {
                using (var reader = new XmlTextReader(new StringReader(delta.Xml))) {
                    reader.DtdProcessing = DtdProcessing.Prohibit;
                    try {
                        var type = EntitiesRegistryBase.GetType(delta.Type);
                        // Items whose type is not a PersistedEntity subclass are dropped without a
                        // log entry.
                        if (type.IsSubclassOf(typeof (PersistedEntity))) {
                            var entity = (PersistedEntity) Serializer.Deserialize(type, reader, context, true);
                            parsedUpdate.Items.Add(new ParsedEntitiesUpdateItem(entity.Id, delta.Type, entity, delta.Deleted));
                        }
                    } catch (Exception ex) {
                        LOG.Warn("Can't decode entity of type: " + delta.Type + " id: " + delta.Id, ex);
                        // Rethrowing makes one bad item fail the whole update, so nothing from
                        // that reply is applied.
                        throw;
                    }
                }
            }
            return parsedUpdate;
        }

        private void UpdateThreadFunction() {
            // A thread that a later BeginListen has replaced stops as well.
            while (listened && updateThread == Thread.CurrentThread) {
                try {
                    var result = TransferServiceClientFactory.ExportService.UpdatePersistedEntities(FilteredEntityManager.FilteredClassNames, EntityManager.INSTANCE.EntitiesUpdateRevision).CallSync();
                    // The reply is dropped if listening stopped or this thread was replaced while
                    // the request was in flight.
                    if (cancel || updateThread != Thread.CurrentThread) {
                        break;
                    }
                    // An unchanged revision applies nothing and does not raise UpdateFinished.
                    if (result.Revision != EntityManager.INSTANCE.EntitiesUpdateRevision) {
                        var update = CreateParsedEntitiesUpdate(result);
                        EntityManager.INSTANCE.OnDataUpdate(update);
                        if (UpdateFinished != null) {
                            UpdateFinished();
                        }
                    }
                } catch (Exception ex) {
                    // A failed poll is logged; the next one comes after the interval.
                    LOG.Error("Can't update entities.", ex);
                }
                // The pause follows failed polls as well as successful ones.
                Thread.Sleep(timeout);
            }
        }
    }
}
