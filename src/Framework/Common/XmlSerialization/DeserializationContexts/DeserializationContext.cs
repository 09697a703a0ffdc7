using Brarovo.Framework.Data;

namespace Brarovo.Framework.Common.XmlSerialization.DeserializationContexts
{
    /// <summary>
    /// The context the entity managers read server entities in. Entities travel whole, with the
    /// objects they hold, so the serializer has nothing to look up through the provider and the
    /// context carries nothing it reads.
    /// </summary>
    public class DeserializationContext : IDeserializationContext
    {
        public DeserializationContext(IEntitiesProvider provider, bool resolveReferences, bool cacheEntities)
        {
        }
    }
}
