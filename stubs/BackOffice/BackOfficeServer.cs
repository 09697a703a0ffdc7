// Stand-in for the back-office server (not the real server): an HTTP listener on a loopback
// address that speaks the library's remote-call protocol. It logs users in, keeps what each
// import call sends in memory and answers the export calls from what it holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Data;
using Brarovo.Transfer;

namespace BackOffice
{
    public class BackOfficeServer
    {
        public const string DefaultIntegrationUser = "SystemIntegrationUser";

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> users;
        private readonly HashSet<string> sessions = new HashSet<string>();
        private readonly Dictionary<string, object> services = new Dictionary<string, object>();

        public BackOfficeServer(string address, int port, IDictionary<string, string> users, string seedFile)
        {
            EntitiesRegistry.RegisterClasses();
            TransferEntitiesRegistry.RegisterClasses();
            Url = string.Format("http://{0}:{1}/", address, port);
            listener.Prefixes.Add(Url);
            this.users = new Dictionary<string, string>(users);
            this.users[DefaultIntegrationUser] = ServerSession.GetDefaultIntegrationUserPassword();
            Store = new Store(seedFile == null ? null : Seed.Load(seedFile));
            services.Add("session", this);
            services.Add("export", new ExportHandler(Store));
            services.Add("import", new ImportHandler(Store));
            services.Add("referenceIntegration", new ReferenceHandler(Store));
        }

        public string Url { get; private set; }

        public Store Store { get; private set; }

        /// <summary>
        /// The logins made, in order.
        /// </summary>
        public List<string> Logins { get; } = new List<string>();

        /// <summary>
        /// The calls answered, as service.method, in order.
        /// </summary>
        public List<string> Calls { get; } = new List<string>();

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        public string Login(string clientType, string login, string password)
        {
            string expected;
            if (login == null || !users.TryGetValue(login, out expected) || expected != password)
            {
                throw new InvalidOperationException("Wrong login or password: " + login);
            }
            var session = Guid.NewGuid().ToString();
            sessions.Add(session);
            Logins.Add(login);
            Log("login " + login + " as " + clientType);
            return session;
        }

        public void Logout()
        {
            sessions.Remove(currentSession);
            Log("logout");
        }

        private string currentSession;

        private static void Log(string text)
        {
            Console.WriteLine("[back office] " + text);
        }

        private void OnRequest(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
            }
            catch (Exception)
            {
                return;
            }
            lock (services)
            {
                Handle(context);
            }
            try
            {
                listener.BeginGetContext(OnRequest, null);
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string answer;
            var service = context.Request.Url.AbsolutePath.Substring(context.Request.Url.AbsolutePath.LastIndexOf('/') + 1);
            var methodName = context.Request.QueryString["methodName"];
            try
            {
                currentSession = context.Request.Headers["session"];
                if (service != "session" && (currentSession == null || !sessions.Contains(currentSession)))
                {
                    throw new InvalidOperationException("Not logged in");
                }
                object handler;
                MethodInfo method = null;
                if (services.TryGetValue(service, out handler))
                {
                    method = handler.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                }
                if (method == null)
                {
                    throw new InvalidOperationException("Unknown method " + service + "." + methodName);
                }
                var parameters = method.GetParameters();
                var args = new object[parameters.Length];
                using (var reader = new XmlTextReader(new StreamReader(context.Request.InputStream, Encoding.UTF8)) { XmlResolver = null })
                {
                    reader.MoveToContent();
                    reader.ReadStartElement("call");
                    for (var i = 0; i < parameters.Length; i++)
                    {
                        args[i] = Serializer.Deserialize(parameters[i].ParameterType, reader, null, false);
                    }
                }
                Log(service + "." + methodName);
                Calls.Add(service + "." + methodName);
                answer = Serializer.Serialize(method.Invoke(handler, args));
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                var error = ex is TargetInvocationException ? ex.InnerException : ex;
                Log(service + "." + methodName + " failed: " + error.Message);
                var text = new StringWriter();
                using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    writer.WriteElementString("error", error.Message);
                }
                answer = text.ToString();
                context.Response.StatusCode = 500;
            }
            var bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
