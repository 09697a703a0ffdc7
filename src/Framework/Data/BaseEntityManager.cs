/*
 * Holds server entities in memory behind one reader-writer lock. The readers Get, GetAll and
 * GetAllNotDeleted take the read lock. ProcessUpdateInternal takes the write lock and applies a
 * parsed update to both the id dictionary and the per-type lists. Subclasses decide in
 * OnDataUpdate when to call it. Queries return copied lists, so callers can iterate them after the
 * lock is released.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using Brarovo.Framework.Common;
using log4net;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Keeps entities in memory by id and by type; server updates are applied through
    /// ProcessUpdateInternal.
    /// </summary>
    public abstract class BaseEntityManager : IEntitiesProvider
    {
        protected static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(BaseEntityManager));

        /// <summary>
        /// The primary store, with one entry per id; every query here reads only this dictionary.
        /// </summary>
        protected readonly IDictionary<Guid, PersistedEntity> entities = new Dictionary<Guid, PersistedEntity>();
        /// <summary>
        /// Keyed by the exact runtime type, not base types, and written here only by
        /// ProcessUpdateInternal, which keeps it in step with entities.
        /// </summary>
        protected readonly IDictionary<Type, EntityList<PersistedEntity>> entitiesByType = new Dictionary<Type, EntityList<PersistedEntity>>();
        protected readonly ReaderWriterLockSlim accessLock = new ReaderWriterLockSlim();

        /// <summary>
        /// After each call to ProcessUpdateInternal this holds the revision of the update it
        /// applied.
        /// </summary>
        public int EntitiesUpdateRevision { get; set; }

        public abstract bool OnDataUpdate(ParsedEntitiesUpdate update);

        public virtual ReadOnlyCollection<TEntity> GetAll<TEntity>() where TEntity : PersistedEntity
        {
            return Select<TEntity>(entity => true);
        }

        public virtual ReadOnlyCollection<TEntity> GetAllNotDeleted<TEntity>() where TEntity : PersistedEntity
        {
            return Select<TEntity>(entity => !entity.Deleted);
        }

        public virtual T Get<T>(Guid id) where T : PersistedEntity
        {
            // Returns null both when no entity has the id and when the stored entity is not a T.
            return Get(id) as T;
        }

        public virtual PersistedEntity Get(Guid id)
        {
            accessLock.EnterReadLock();
            try
            {
                PersistedEntity entity;
                // On a miss TryGetValue leaves entity null, so an unknown id returns null.
                entities.TryGetValue(id, out entity);
                return entity;
            }
            finally
            {
                accessLock.ExitReadLock();
            }
        }

        private ReadOnlyCollection<TEntity> Select<TEntity>(Func<TEntity, bool> filter) where TEntity : PersistedEntity
        {
            accessLock.EnterReadLock();
            try
            {
                // ToList runs the query while the read lock is still held; a lazy sequence would
                // only enumerate the dictionary after the lock was released.
                return entities.Values.OfType<TEntity>().Where(filter).ToList().AsReadOnly();
            }
            finally
            {
                accessLock.ExitReadLock();
            }
        }

        /// <summary>
        /// A full update replaces what is held; otherwise each item replaces the entity with its
        /// id, or removes it when the item says it was deleted. The revision moves to the
        /// update's.
        /// </summary>
        protected bool ProcessUpdateInternal(ParsedEntitiesUpdate update)
        {
            accessLock.EnterWriteLock();
            try
            {
                if (update.FullUpdate)
                {
                    entities.Clear();
                    entitiesByType.Clear();
                }
                foreach (var item in update.Items)
                {
                    PersistedEntity old;
                    // Removing the old entry first lets an id come back with a new instance or
                    // even a new type. The old instance leaves the list of its own type, which can
                    // differ from the new one's.
                    if (entities.TryGetValue(item.Id, out old))
                    {
                        entities.Remove(item.Id);
                        entitiesByType[old.GetType()].Remove(old);
                    }
                    // A deleted item only removes. After a full update nothing is held, so a
                    // deleted item there just adds nothing.
                    if (item.Deleted)
                    {
                        continue;
                    }
                    entities.Add(item.Id, item.Entity);
                    EntityList<PersistedEntity> list;
                    // The first entity of a type creates that type's list.
                    if (!entitiesByType.TryGetValue(item.Entity.GetType(), out list))
                    {
                        list = new EntityList<PersistedEntity>();
                        entitiesByType.Add(item.Entity.GetType(), list);
                    }
                    list.Add(item.Entity);
                }
                // Example: a partial update at revision 7 with new id A and deleted id B adds A,
                // drops B and sets the revision to 7.
                EntitiesUpdateRevision = update.Revision;
                return true;
            }
            finally
            {
                accessLock.ExitWriteLock();
            }
        }
    }
}
