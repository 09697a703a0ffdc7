namespace Brarovo.Framework.Data
{
    /// <summary>
    /// An event of the server's event journal.
    /// </summary>
    public class BrarovoEvent
    {
    }
}
