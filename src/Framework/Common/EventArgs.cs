using System;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Event data that carries one value, which handlers may change in place.
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
        private readonly T value;

        public EventArgs(T value)
        {
            this.value = value;
        }

        public T Value
        {
            get { return value; }
        }
    }
}
