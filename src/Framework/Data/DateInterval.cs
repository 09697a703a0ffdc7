namespace Brarovo.Framework.Data
{
    /// <summary>
    /// A span of time, as departments and discount periods use it.
    /// </summary>
    public class DateInterval
    {
    }
}
