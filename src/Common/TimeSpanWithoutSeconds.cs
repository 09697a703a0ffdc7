using System;

namespace Brarovo.Common
{
    /// <summary>
    /// A duration or time of day kept to whole minutes; it prints as hours and minutes.
    /// </summary>
    public struct TimeSpanWithoutSeconds
    {
        private readonly TimeSpan value;

        public TimeSpanWithoutSeconds(TimeSpan value)
        {
            this.value = TimeSpan.FromMinutes(Math.Floor(value.TotalMinutes));
        }

        public static implicit operator TimeSpanWithoutSeconds(TimeSpan value)
        {
            return new TimeSpanWithoutSeconds(value);
        }

        public override string ToString()
        {
            return string.Format("{0:00}:{1:00}", (int)value.TotalHours, value.Minutes);
        }
    }
}
