using Brarovo.Framework.Data;

namespace Brarovo.Framework.Common.XmlSerialization.DeserializationContexts
{
    /// <summary>
    /// The context in which entities read from the server are deserialized: the entity provider
    /// they belong to.
    /// </summary>
    public class DeserializationContext : IDeserializationContext
    {
        public DeserializationContext(IEntitiesProvider provider, bool resolveReferences, bool cacheEntities)
        {
        }
    }
}
