using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// A group of payment types, keyed to the server's local ids.
    /// </summary>
    public class PaymentGroup : PersistedEntity
    {
        public PaymentGroup()
        {
        }

        public PaymentGroup(Guid id) : base(id)
        {
        }
    }
}
