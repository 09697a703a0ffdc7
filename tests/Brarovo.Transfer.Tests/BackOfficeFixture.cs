using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using BackOffice;

namespace Brarovo.Transfer.Tests
{
    /// <summary>
    /// Starts the back-office stand-in on a free loopback port, with the user clerk/secret.
    /// </summary>
    public class BackOfficeFixture : IDisposable
    {
        public BackOfficeFixture() : this(null)
        {
        }

        /// <summary>
        /// A derived fixture can pass a seed file path here, which goes straight to the server.
        /// </summary>
        protected BackOfficeFixture(string seedFile)
        {
            // Binding to port 0 lets the system choose a free port. The probe is stopped before
            // the server is built so that the server can bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = new BackOfficeServer("127.0.0.1", port, new Dictionary<string, string> { { "clerk", "secret" } }, seedFile);
            Server.Start();
        }

        public BackOfficeServer Server { get; private set; }

        /// <summary>
        /// The defaults match the only user the constructor registers, so a test passes other
        /// values only to try a login that is refused.
        /// </summary>
        public TestSettings Settings(string login = "clerk", string password = "secret")
        {
            return new TestSettings { ServerRmsUrl = Server.Url, ServerRmsLogin = login, ServerRmsPassword = password };
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }
}
