/*
 * Implements the update-manager contract with members that do nothing: each method returns at
 * once, IsConnected reports null instead of true or false, and nothing is fetched, listened for or
 * reset.
 */
using System.Threading;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.Common
{
    public class EmptyUpdateManager : IUpdateManager 
    {
        public void SetServerTimeout(int fullTimeOut, int serverTimeOut) {
            
        }

        public void ProcessUpdates(ParsedEntitiesUpdate update) {
            
        }

        /// <summary>
        /// The optional cancellation token is accepted but never observed, because there is no work
        /// to cancel.
        /// </summary>
        public void FullUpdate(System.Threading.CancellationToken? cancelToken = default(CancellationToken?)) {
            
        }

        public void StopListen() {
            
        }

        public void BeginListen() {
            
        }

        public void Reset() {
            
        }

        public bool? IsConnected { get { return null; } }
        
        private void Nothing() {
            if (ConnectionStatusChanged != null) {
                ConnectionStatusChanged(false, null);
            }
            if (UpdateFinished != null) {
                UpdateFinished();
            }
        }

        public event AsyncErrorHandler ConnectionStatusChanged;
        public event EntitiesUpdateFinished UpdateFinished;
    }
}
