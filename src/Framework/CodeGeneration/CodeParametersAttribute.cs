using System;

namespace Brarovo.Framework.CodeGeneration
{
    /// <summary>
    /// Describes a field or property for the generated code and its documentation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class CodeParametersAttribute : Attribute
    {
        public string Desc { get; set; }

        public string Attribution { get; set; }
    }
}
