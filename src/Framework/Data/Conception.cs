using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// A concept (brand) that documents and mapping elements belong to; printed by its name.
    /// </summary>
    public class Conception : PersistedEntity
    {
        private string name;

        public Conception()
        {
        }

        public Conception(Guid id, string name) : base(id)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
