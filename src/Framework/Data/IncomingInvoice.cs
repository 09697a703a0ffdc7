using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// The server's own incoming invoice document.
    /// </summary>
    public class IncomingInvoice : PersistedEntity
    {
        public IncomingInvoice()
        {
        }

        public IncomingInvoice(Guid id) : base(id)
        {
        }
    }
}
