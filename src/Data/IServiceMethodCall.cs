namespace Brarovo.Data
{
    /// <summary>
    /// A prepared remote call; CallSync sends it and waits for the result.
    /// </summary>
    public interface IServiceMethodCall<T>
    {
        T CallSync();
    }
}
