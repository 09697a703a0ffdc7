using System;

namespace Brarovo.Data
{
    /// <summary>
    /// A calendar date as the server sends it.
    /// </summary>
    public class DateInfo
    {
        private DateTime date;

        public DateInfo(DateTime date)
        {
            this.date = date;
        }

        public DateTime ToDateTime()
        {
            return date;
        }
    }
}
