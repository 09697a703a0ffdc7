namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Root of the server's entity classes.
    /// </summary>
    public class Entity
    {
    }
}
