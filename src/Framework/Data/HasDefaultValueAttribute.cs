using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Marks a field whose initial value is part of the contract.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class HasDefaultValueAttribute : Attribute
    {
    }
}
