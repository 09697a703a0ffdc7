using System;

namespace Brarovo.Export
{
    /// <summary>
    /// Marks a preview column whose value the export must have.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MandatoryAttribute : Attribute
    {
        public MandatoryAttribute(bool mandatory)
        {
        }
    }
}
