using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Marks a field that may not hold null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class NotNullFieldAttribute : Attribute
    {
    }
}
