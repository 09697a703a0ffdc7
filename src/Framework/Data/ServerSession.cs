using System.Net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// The session with one server: Connect logs in through the "session" service and keeps the
    /// server, the session and the synchronizer that remote calls use from then on.
    /// </summary>
    public static class ServerSession
    {
        private const string DefaultIntegrationUserPassword = "integration";

        private static readonly RemoteMethodCaller loginCaller = CreateCaller("login", "clientType", "login", "password");
        private static readonly RemoteMethodCaller logoutCaller = CreateCaller("logout");

        internal static string Url { get; private set; }

        internal static string SessionId { get; private set; }

        internal static ISynchronizer Synchronizer { get; private set; }

        private static RemoteMethodCaller CreateCaller(string method, params string[] args)
        {
            var caller = new RemoteMethodCaller("session", method);
            foreach (var arg in args)
            {
                caller.AddArg(arg, typeof(string));
            }
            return caller;
        }

        public static ConnectionResult Connect(string clientType, string url, string user, string password, ISynchronizer sync)
        {
            Url = url;
            SessionId = null;
            Synchronizer = sync;
            try
            {
                SessionId = (string)loginCaller.Invoke(typeof(string), new object[] { clientType, user, password }, null);
                return ConnectionResult.Success;
            }
            catch (BrarovoException)
            {
                return ConnectionResult.AuthenticationFailed;
            }
            catch (WebException)
            {
                return ConnectionResult.ConnectionFailed;
            }
        }

        /// <summary>
        /// Logs out; a server that can no longer be reached ends the session all the same.
        /// </summary>
        public static void Disconnect()
        {
            try
            {
                logoutCaller.Invoke(typeof(object), new object[0], null);
            }
            catch (WebException)
            {
            }
            SessionId = null;
        }

        /// <summary>
        /// The password of the integration user that every server has.
        /// </summary>
        public static string GetDefaultIntegrationUserPassword()
        {
            return DefaultIntegrationUserPassword;
        }
    }
}
