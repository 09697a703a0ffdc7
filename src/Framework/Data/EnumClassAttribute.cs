using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Marks a closed set of static instances that travels as its _Value text.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class EnumClassAttribute : Attribute
    {
    }
}
