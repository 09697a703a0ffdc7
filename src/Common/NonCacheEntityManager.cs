/*
 * Loads entities from the remote export service and turns each returned item's XML into an entity,
 * optionally keeping what it loads in this manager's dictionaries. Two static flags are shared by
 * every instance. One chooses whether deep entities are requested. The other chooses whether the
 * instance lookups go through the inherited by-id and by-type dictionaries or straight to the
 * server. The static helpers call the service synchronously and decode through the registry type
 * named by each item. Items that fail to decode are logged and skipped rather than failing the
 * whole call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;
using EventHandler = System.EventHandler;

namespace Brarovo.Common {
    /// <summary>
    /// Entity manager whose data comes only from explicit service calls made by its lookups.
    /// </summary>
    public class NonCacheEntityManager : BaseEntityManager {
        public NonCacheEntityManager() {
            // Subscribes to a static event, so the entities-version argument is stripped from
            // remote calls from then on; the static handler is removed first so it is added once.
            RemoteMethodCaller.AfterBuildSpecialArgs -= RemoveEntitiesVersionArg;
            RemoteMethodCaller.AfterBuildSpecialArgs += RemoveEntitiesVersionArg;
        }

        /// <summary>
        /// Dictionary.Remove returns false for a missing key, so calls built without the version
        /// argument pass through unchanged.
        /// </summary>
        private static void RemoveEntitiesVersionArg(object sender, EventArgs<Dictionary<SpecialArg, object>> args) {
            args.Value.Remove(SpecialArg.ENTITIES_VERSION);
        }

        /// <summary>
        /// Process-wide setting, passed as the deep flag on every service request made by the
        /// instance lookups.
        /// </summary>
        static private bool isDeepEntity;
        static public bool IsDeepEntity
        {
            get { return isDeepEntity; }
            set { isDeepEntity = value; }
        }

        /// <summary>
        /// Process-wide switch. Turning it off doesn't clear the dictionaries, so entries stored
        /// earlier are reused when it is turned back on.
        /// </summary>
        private static bool useTemporaryCache;
        public static bool UseTemporaryCache
        {
            get { return useTemporaryCache; }
            set { useTemporaryCache = value; }
        }

        /// <summary>
        /// Reports the pushed update as handled without applying any of its contents.
        /// </summary>
        public override bool OnDataUpdate(ParsedEntitiesUpdate update) {
            return true;
        }

        /// <summary>
        /// Запрашивает у сервера кэшированные сущности
        /// </summary>
        public override ReadOnlyCollection<TEntity> GetAll<TEntity>() {
            // includeDeleted is true, so deleted entities are returned as well.
            return this.GetAll<TEntity>(true);
        }

        /// <summary>
        /// Запрашивает у сервера кэшированные сущности
        /// </summary>
        public override ReadOnlyCollection<TEntity> GetAllNotDeleted<TEntity>() {
            return this.GetAll<TEntity>(false);
        }
        
        /// <summary>
        /// With the cache off, every call asks the server for the type. With it on, the first call
        /// for a type loads every entity of it, deleted ones included, stores them by type and by
        /// id, and later calls only filter the stored list. Example: the first GetAllNotDeleted
        /// call fetches 5 items, 2 of them deleted; it stores all 5 and returns 3.
        /// </summary>
        private ReadOnlyCollection<TEntity> GetAll<TEntity>(bool includeDeleted) where TEntity : PersistedEntity {
            if (!useTemporaryCache)
            {
                return GetPersistedEntities<TEntity>(includeDeleted, IsDeepEntity);
            }
            EntityList<PersistedEntity> entities;
            // The per-type list is keyed by type only, so it holds the deleted entities too and
            // GetAllNotDeleted leaves them out of what it returns.
            var exist = entitiesByType.TryGetValue(typeof(TEntity), out entities);
            if (!exist) {
                var items = GetPersistedEntities<TEntity>(true, IsDeepEntity);
                entities = new EntityList<PersistedEntity>();
                foreach (var item in items) {
                    // Skips an item already added from this same response.
                    if (!entities.Contains(item))
                        entities.Add(item);
                    // An entity already stored by Get is kept, so the by-id entry and the by-type
                    // list can hold different instances for one id.
                    if (!this.entities.ContainsKey(item.Id))
                        this.entities.Add(item.Id, item);
                }
                this.entitiesByType.Add(typeof (TEntity), entities);
                // The first call returns a copy of the server result as loaded; later calls return
                // a new read-only copy cast from the stored list.
                return items.Where(e => includeDeleted || !e.Deleted).ToList().AsReadOnly();
            }
            return entities.Cast<TEntity>().Where(e => includeDeleted || !e.Deleted).ToList().AsReadOnly();
        }

        /// <summary>
        /// A cache hit is returned without checking its type, so the cast at the end throws if the
        /// id belongs to an entity that isn't a T.
        /// </summary>
        public override T Get<T>(Guid id) {
            if (!useTemporaryCache)
                return GetCachedEntity<T>(id, IsDeepEntity);
            PersistedEntity entity;
            // A miss is fetched from the server and stored when found, so a missing id is asked
            // for again on the next call.
            var exist = entities.TryGetValue(id, out entity);
            if (!exist) {
                entity = GetCachedEntity<T>(id, IsDeepEntity);
                if (entity != null)
                    entities.Add(id, entity);
            }
            return (T)entity;
        }

        public override PersistedEntity Get(Guid id) {
            // Using PersistedEntity as T makes ConvertEntities accept an item of any decoded type.
            return Get<PersistedEntity>(id);
        }

        /// <summary>
        /// With the cache on, the result lists the cached hits first, in ids order, and then the
        /// fetched entities in the server's order.
        /// </summary>
        public List<T> GetByIds<T>(List<Guid> ids) where T : PersistedEntity {
            var result = new List<T>();
            if (!useTemporaryCache) {
                var cachedEntities = ConvertEntities<T>(TransferServiceClientFactory.ExportService.GetCachedEntities(ids, IsDeepEntity).CallSync());
                result.AddRange(cachedEntities.Where(e => ids.Contains(e.Id)));
            } else {
                // cached is a deferred query that runs again each time it is enumerated. Both uses
                // come before the additions below, so it reflects the dictionary as it was on
                // entry.
                var cached = ids.Where(i => this.entities.ContainsKey(i));
                var notCached = ids.Where(id => !cached.Contains(id)).ToList();
                result.AddRange(cached.Select(e => (T)this.entities[e]));

                // The service is called even when every id was cached, in which case it gets an
                // empty list.
                var cachedEntities = ConvertEntities<T>(TransferServiceClientFactory.ExportService
                    .GetCachedEntities(notCached, IsDeepEntity).CallSync());
                // Only ids not yet stored are added, so an entity the server returns twice is
                // stored once, and Add doesn't throw.
                foreach (var entity in cachedEntities.Where(e => !this.entities.ContainsKey(e.Id))) {
                    this.entities.Add(entity.Id, entity);
                }
                // Drops any extra entities the service returned for ids that weren't asked for.
                result.AddRange(cachedEntities.Where(e => ids.Contains(e.Id)));
            }
            return result;
        }

        public void UpdateCurrentRevision() {
            // Sends an empty type list and revision -1. Only the Revision of the response is kept.
            var entitiesUpdate = TransferServiceClientFactory.ExportService.UpdatePersistedEntities(new List<string>(), -1).CallSync();
            EntitiesUpdateRevision = entitiesUpdate.Revision;
        }

        /// <summary>
        /// One deserialization context is shared by all items of the call. An item is kept only
        /// when its registry type is exactly T, or when T is PersistedEntity, so subclasses of T
        /// are dropped.
        /// </summary>
        private static List<T> ConvertEntities<T>(ICollection<EntitiesUpdateItem> items) where T : CachedEntity {
            var deserializationContext = new DeserializationContext(EntityManager.EntitiesProvider, false, false);
            var result = new List<T>(items.Count);
            foreach (var item in items) {
                // With XmlResolver set to null, the reader resolves no external entities or DTDs.
                using (XmlTextReader reader = new XmlTextReader(new StringReader(item.Xml)) { XmlResolver = null }) {
                    try {
                        var substitutedType = EntitiesRegistryBase.GetType(item.Type);
                        var entity = (CachedEntity) Serializer.Deserialize(substitutedType, reader,
                            deserializationContext, true);
                        if (substitutedType == typeof(T) || typeof(T) == typeof(PersistedEntity))
                            result.Add((T) entity);
                    }
                    catch (Exception ex) {
                        Log.Warn("Can't decode entity of type: " + item.Type + " id: " + item.Id.ToString(), ex);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Sends typeof(T).Name, the short type name without its namespace.
        /// </summary>
        public static ReadOnlyCollection<T> GetPersistedEntities<T>(bool includeDeleted, bool isDeepEntity) where T : PersistedEntity {
            var typesToLoad = new List<string>() { typeof(T).Name };
            return ConvertEntities<T>(TransferServiceClientFactory.ExportService.GetPersistedEntities(typesToLoad, isDeepEntity, includeDeleted).CallSync())
                .AsReadOnly();
        }

        /// <summary>
        /// Groups decoded entities by the registry type of each item, so a type with no items has
        /// no key in the result. The request always asks for entities that aren't deep.
        /// </summary>
        public static Dictionary<Type, ReadOnlyCollection<PersistedEntity>> GetPersistedEntities(List<Type> types,
            bool includeDeleted) {
            var typesToLoad = new List<string>(types.Count);
            typesToLoad.AddRange(types.Select(type => type.Name));

            var serializedEntities =
                TransferServiceClientFactory.ExportService.GetPersistedEntities(typesToLoad, false, includeDeleted)
                    .CallSync();
            var deserializationContext = new DeserializationContext(EntityManager.EntitiesProvider, false, false);
            var result = new Dictionary<Type, List<PersistedEntity>>();
            foreach (var serializedEntity in serializedEntities) {
                using (XmlTextReader reader = new XmlTextReader(new StringReader(serializedEntity.Xml)) { XmlResolver = null }) {
                    try {
                        var substitutedType = EntitiesRegistryBase.GetType(serializedEntity.Type);
                        var entity = (PersistedEntity) Serializer.Deserialize(substitutedType, reader,
                            deserializationContext, true);
                        if (!result.ContainsKey(substitutedType)) {
                            var entityTypeList = new List<PersistedEntity>() {entity};
                            result.Add(substitutedType, entityTypeList);
                        }
                        else {
                            result[substitutedType].Add(entity);
                        }
                    }
                    catch (Exception ex) {
                        Log.Warn("Can't decode entity of type: " + serializedEntity.Type + " id: " + serializedEntity.Id.ToString(), ex);
                    }
                }
            }

            // Each list is wrapped as read-only, and each wrapper is a view over its list rather
            // than a copy.
            return result.ToDictionary(item => item.Key, item => item.Value.AsReadOnly());
        }

        /// <summary>
        /// Returns null when the server sends nothing for the id, when the item fails to decode, or
        /// when its type isn't T (unless T is PersistedEntity).
        /// </summary>
        public static T GetCachedEntity<T>(Guid id, bool isDeepEntity) where T : CachedEntity {
            var ids = new List<Guid>(1) { id };
            return ConvertEntities<T>(TransferServiceClientFactory.ExportService.GetCachedEntities(ids, isDeepEntity).CallSync())
                .FirstOrDefault(item => item.Id == id);
        }

        /// <summary>
        /// GetCachedEntities keeps only entities whose id is in the list, so result[0] is the
        /// requested entity whenever one came back.
        /// </summary>
        public static PersistedEntity GetPersistedEntity(Guid id, bool isDeepEntity) {
            var result = GetCachedEntities(new List<Guid>() { id }, isDeepEntity);
            if (result != null && result.Count > 0)
                return (PersistedEntity)result[0];
            return null;
        }

        /// <summary>
        /// Unlike ConvertEntities, this keeps every decoded type and filters by id. An item that
        /// isn't a PersistedEntity fails the cast, and the catch below logs it.
        /// </summary>
        public static List<CachedEntity> GetCachedEntities(List<Guid> ids, bool isDeepEntity) {
            var serializedEntities =
                TransferServiceClientFactory.ExportService.GetCachedEntities(ids, isDeepEntity).CallSync();
            var result = new List<CachedEntity>();
            var deserializationContext = new DeserializationContext(EntityManager.EntitiesProvider, false, false);
            foreach (var serializedEntity in serializedEntities) {
                using (XmlTextReader reader = new XmlTextReader(new StringReader(serializedEntity.Xml)) { XmlResolver = null }) {
                    try {
                        var entity = (PersistedEntity) Serializer.Deserialize(
                            EntitiesRegistryBase.GetType(serializedEntity.Type), reader, deserializationContext,
                            true);
                        if (ids.Contains(entity.Id))
                            result.Add(entity);
                    } catch (Exception ex) {
                        Log.Warn("Can't decode entity of type: " + serializedEntity.Type + " id: " + serializedEntity.Id.ToString(), ex);
                    }
                }
            }
            return result;
        }
    }
}
