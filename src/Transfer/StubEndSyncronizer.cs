/*
 * Completion handle whose WaitForEnd returns at once without waiting.
 */
namespace Brarovo.Transfer
{
    using Brarovo.Common;

    public class StubEndSyncronizer : IEndSynchronizer
    {
        public void WaitForEnd()
        {

        }
    }
}
