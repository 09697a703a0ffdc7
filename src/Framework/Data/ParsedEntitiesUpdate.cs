/*
 * Holds an update after its items are turned into PersistedEntity objects, in the shape
 * ProcessUpdateInternal consumes. Revision and FullUpdate come through the constructor, while
 * Items is assigned separately.
 */
using System;
using System.Collections.Generic;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// An EntitiesUpdate with its entities read from their XML.
    /// </summary>
    public class ParsedEntitiesUpdate
    {
        private readonly Guid? serverInstanceId;
        private readonly int revision;
        private readonly bool fullUpdate;

        public ParsedEntitiesUpdate(Guid? serverInstanceId, int revision, bool fullUpdate)
        {
            this.serverInstanceId = serverInstanceId;
            this.revision = revision;
            this.fullUpdate = fullUpdate;
        }

        public int Revision
        {
            get { return revision; }
        }

        public bool FullUpdate
        {
            get { return fullUpdate; }
        }

        /// <summary>
        /// The constructor does not set this, so it is null until assigned. It must be set before
        /// the update is applied, because ProcessUpdateInternal enumerates it.
        /// </summary>
        public List<ParsedEntitiesUpdateItem> Items { get; set; }
    }

    public class ParsedEntitiesUpdateItem
    {
        private readonly Guid id;
        private readonly string type;
        /// <summary>
        /// ProcessUpdateInternal reads this only when Deleted is false.
        /// </summary>
        private readonly PersistedEntity entity;
        private readonly bool deleted;

        /// <summary>
        /// Id is what the manager keys on; the entity's own Id is not consulted there.
        /// </summary>
        public ParsedEntitiesUpdateItem(Guid id, string type, PersistedEntity entity, bool deleted)
        {
            this.id = id;
            this.type = type;
            this.entity = entity;
            this.deleted = deleted;
        }

        public Guid Id
        {
            get { return id; }
        }

        public PersistedEntity Entity
        {
            get { return entity; }
        }

        public bool Deleted
        {
            get { return deleted; }
        }
    }
}
