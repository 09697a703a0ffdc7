namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Makes the entity provider that EntityManager uses.
    /// </summary>
    public interface IEntitiesProviderFactory
    {
        IEntitiesProvider Create();
    }
}
