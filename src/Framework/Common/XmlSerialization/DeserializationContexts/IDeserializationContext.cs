namespace Brarovo.Framework.Common.XmlSerialization.DeserializationContexts
{
    /// <summary>
    /// What a deserialization runs in; a remote call may pass none.
    /// </summary>
    public interface IDeserializationContext
    {
    }
}
