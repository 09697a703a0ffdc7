namespace Brarovo.Common
{
    /// <summary>
    /// Waits for a callback started by ISynchronizer.BeginInvoke.
    /// </summary>
    public interface IEndSynchronizer
    {
        void WaitForEnd();
    }
}
