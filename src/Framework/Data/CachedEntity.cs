using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// An entity that the server identifies by its id.
    /// </summary>
    public class CachedEntity : Entity
    {
        private Guid id;

        protected CachedEntity() : this(Guid.NewGuid())
        {
        }

        public CachedEntity(Guid id)
        {
            this.id = id;
        }

        public Guid Id
        {
            get { return id; }
        }
    }
}
