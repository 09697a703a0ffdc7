/*
 * A chart-of-accounts entry whose code and local name are set only through the id constructor and
 * can only be read afterwards.
 */
using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// An account of the chart of accounts.
    /// </summary>
    public class Account : PersistedEntity
    {
        private string code;
        private string nameLocal;

        /// <summary>
        /// Leaves code and name null; the base constructors still give the entity a fresh id.
        /// </summary>
        public Account()
        {
        }

        public Account(Guid id, string code, string nameLocal) : base(id)
        {
            this.code = code;
            this.nameLocal = nameLocal;
        }

        public string Code
        {
            get { return code; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
        }
    }
}
