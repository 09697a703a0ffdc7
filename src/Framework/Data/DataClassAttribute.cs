using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Names the class on the wire; the type registry takes this name when a type is added
    /// without one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DataClassAttribute : Attribute
    {
        private readonly string name;

        public DataClassAttribute(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }
    }
}
