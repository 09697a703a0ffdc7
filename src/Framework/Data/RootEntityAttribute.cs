using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Marks an entity that stands at the root of its own hierarchy.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RootEntityAttribute : Attribute
    {
    }
}
