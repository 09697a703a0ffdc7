/*
 * Declares the contract for bringing server changes into the entity manager, plus a static slot
 * for the instance in use, which stays null until assigned.
 */
using System.Threading;
using Brarovo.Data;

namespace Brarovo.Framework.Data
{
    public delegate void EntitiesUpdateFinished();

    /// <summary>
    /// Brings server changes into the entity manager.
    /// </summary>
    public interface IUpdateManager
    {
        event AsyncErrorHandler ConnectionStatusChanged;

        event EntitiesUpdateFinished UpdateFinished;

        void SetServerTimeout(int fullTimeOut, int serverTimeOut);

        void ProcessUpdates(ParsedEntitiesUpdate update);

        /// <summary>
        /// The token is optional and defaults to null.
        /// </summary>
        void FullUpdate(CancellationToken? cancelToken = null);

        void StopListen();

        void BeginListen();

        void Reset();

        /// <summary>
        /// Three-valued: true, false or null.
        /// </summary>
        bool? IsConnected { get; }
    }

    /// <summary>
    /// The program's update manager.
    /// </summary>
    public static class UpdateManager
    {
        public static IUpdateManager INSTANCE { get; set; }
    }
}
