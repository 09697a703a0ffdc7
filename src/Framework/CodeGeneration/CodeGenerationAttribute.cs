using System;

namespace Brarovo.Framework.CodeGeneration
{
    /// <summary>
    /// Says which generated code a data class takes part in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CodeGenerationAttribute : Attribute
    {
        public bool GenerateTransfer { get; set; }

        public bool GenerateDalData { get; set; }

        public bool GenerateFixtures { get; set; }

        public bool GenerateIntegration { get; set; }
    }
}
