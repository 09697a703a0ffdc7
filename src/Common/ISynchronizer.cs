using System;

namespace Brarovo.Common
{
    /// <summary>
    /// Runs the server's callbacks on the thread the caller chooses.
    /// </summary>
    public interface ISynchronizer
    {
        IEndSynchronizer BeginInvoke(Delegate handler, object arg);

        IEndSynchronizer BeginInvoke(Delegate handler, object arg, params object[] outArgs);

        bool InvokeRequired { get; }
    }
}
