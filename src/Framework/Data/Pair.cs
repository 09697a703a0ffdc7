namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Two values answered together, such as a list and the revision it was read at.
    /// </summary>
    public class Pair
    {
        private object first;
        private object second;

        public Pair(object first, object second)
        {
            this.first = first;
            this.second = second;
        }

        public object First
        {
            get { return first; }
        }

        public object Second
        {
            get { return second; }
        }
    }

    /// <summary>
    /// Typed form of Pair; the registry names it for the wire.
    /// </summary>
    public class Pair<T1, T2>
    {
    }
}
