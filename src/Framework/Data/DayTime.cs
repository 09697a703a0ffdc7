namespace Brarovo.Framework.Data
{
    /// <summary>
    /// A time of day, in minutes from midnight.
    /// </summary>
    public class DayTime
    {
        private int minutes;

        public DayTime(int minutes)
        {
            this.minutes = minutes;
        }

        public int Minutes
        {
            get { return minutes; }
        }
    }
}
