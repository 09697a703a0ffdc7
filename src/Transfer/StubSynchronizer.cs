/*
 * Runs each handler at once on the calling thread through DynamicInvoke, so the work is done
 * before the no-op end handle is returned; InvokeRequired always reports true.
 */
namespace Brarovo.Transfer
{
    using System;
    using Brarovo.Common;

    public class StubSynchronizer : ISynchronizer
    {
        public IEndSynchronizer BeginInvoke(Delegate handler, object arg)
        {
            handler.DynamicInvoke(arg);
            return new StubEndSyncronizer();
        }

        /// <summary>
        /// If there is exactly one out argument, it is passed as its own second parameter;
        /// otherwise the whole array is passed as a single argument.
        /// </summary>
        public IEndSynchronizer BeginInvoke(Delegate handler, object arg, params object[] outArgs)
        {
            if (outArgs != null && outArgs.Length == 1)
            {
                handler.DynamicInvoke(arg, outArgs[0]);
            }
            else
            {
                handler.DynamicInvoke(arg, outArgs);
            }
            return new StubEndSyncronizer();
        }

        public bool InvokeRequired
        {
            get { return true; }
        }
    }
}
