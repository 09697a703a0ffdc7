using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// The server's own incoming invoice, known by the supplier's (incoming) number.
    /// </summary>
    public class IncomingInvoice : PersistedEntity
    {
        private string incomingNumber;

        public IncomingInvoice()
        {
        }

        public IncomingInvoice(Guid id, string incomingNumber) : base(id)
        {
            this.incomingNumber = incomingNumber;
        }

        public string IncomingNumber
        {
            get { return incomingNumber; }
        }
    }
}
