using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// A department of the chain; services filter by it.
    /// </summary>
    public class DepartmentEntity : PersistedEntity
    {
        public DepartmentEntity()
        {
        }

        public DepartmentEntity(Guid id) : base(id)
        {
        }
    }
}
