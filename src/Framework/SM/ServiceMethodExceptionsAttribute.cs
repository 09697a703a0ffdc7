using System;

namespace SM
{
    /// <summary>
    /// Names, on a service interface, the codes of the errors its methods raise and the types
    /// those errors refer to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public class ServiceMethodExceptionsAttribute : Attribute
    {
        public Type ExceptionsType { get; set; }

        public Type[] ReferencedTypes { get; set; }
    }

    /// <summary>
    /// Codes of the errors the export service raises.
    /// </summary>
    public enum ExportExceptionCode
    {
    }

    /// <summary>
    /// Codes of the errors the import service raises.
    /// </summary>
    public enum ImportExceptionCode
    {
    }
}
