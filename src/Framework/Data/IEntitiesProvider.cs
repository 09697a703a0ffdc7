namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Gives the program its entities; EntityManager holds the one in use.
    /// </summary>
    public interface IEntitiesProvider
    {
    }
}
