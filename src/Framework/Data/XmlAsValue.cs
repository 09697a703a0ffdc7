namespace Brarovo.Framework.Data
{
    /// <summary>
    /// A piece of XML carried as a plain value; the registry names it for the wire.
    /// </summary>
    public class XmlAsValue
    {
    }
}
