namespace Brarovo.Data.Event
{
    /// <summary>
    /// Describes an event of the server's journal, as the import service's exceptions refer to it.
    /// </summary>
    public class EventInfo
    {
    }
}
