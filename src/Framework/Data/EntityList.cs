using System.Collections.Generic;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// A list of entities.
    /// </summary>
    public class EntityList<T> : List<T>
    {
    }
}
