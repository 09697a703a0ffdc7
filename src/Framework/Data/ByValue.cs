namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Sends the whole entity, not only a reference to its id.
    /// </summary>
    public class ByValue<T>
    {
        private T value;

        public ByValue(T value)
        {
            this.value = value;
        }

        public T Value
        {
            get { return value; }
        }
    }
}
