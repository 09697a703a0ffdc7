using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// An entity stored by the server; a deleted one is kept with the flag set.
    /// </summary>
    public class PersistedEntity : CachedEntity
    {
        private bool deleted;

        public PersistedEntity()
        {
        }

        public PersistedEntity(Guid id) : base(id)
        {
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }
    }
}
