/*
 * Turns one remote service method into HTTP calls: the argument names are registered once, and
 * each call serializes the matching argument values, the special arguments and a session header
 * into a POST, then deserializes the answer into the requested type. CreateCall, Call and
 * CallAsync all end in Invoke and differ only in the thread and form of the result: blocking, a
 * Task, or handlers run through ServerSession.Synchronizer. ServerSession.Url and SessionId are
 * read at each call, so a later change of session affects later calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Calls one method of a server service: posts {server}/services/{service}?methodName={method}
    /// with the session in the header "session" and a body "call" that holds the arguments, in
    /// the order and under the names added, then the special arguments as "specialArgs". The
    /// answer is the serialized result; a failed call answers with status 500 and the message in
    /// an element "error"; any other error answer is a failure to reach the server.
    /// </summary>
    public class RemoteMethodCaller
    {
        /// <summary>
        /// Raised on every call after ENTITIES_VERSION is added; handlers may add entries to the
        /// dictionary in place, and whatever it holds then is sent.
        /// </summary>
        public static event EventHandler<EventArgs<Dictionary<SpecialArg, object>>> AfterBuildSpecialArgs;

        private readonly string serviceName;
        private readonly string methodName;
        /// <summary>
        /// Matched to the call's arguments by position: the first name added goes with args[0].
        /// </summary>
        private readonly List<string> argNames = new List<string>();

        public RemoteMethodCaller(string serviceName, string methodName)
        {
            this.serviceName = serviceName;
            this.methodName = methodName;
        }

        /// <summary>
        /// Only the name is kept; the type is not used by the caller.
        /// </summary>
        public void AddArg(string name, Type type)
        {
            argNames.Add(name);
        }

        public IServiceMethodCall<T> CreateCall<T>(object[] args)
        {
            // Nothing is sent here; the request goes out each time CallSync runs, with these same
            // args.
            return new ServiceMethodCall<T>(this, args);
        }

        public Task<T> Call<T>(object[] args, object asyncState, TimeSpan? requestTimeout)
        {
            // Runs Invoke on a task; asyncState becomes the task's AsyncState, and an exception
            // from Invoke leaves the task faulted.
            return Task.Factory.StartNew(state => (T)Invoke(typeof(T), args, requestTimeout), asyncState);
        }

        /// <summary>
        /// Returns at once; the result or the failure reaches its handler through the session's
        /// synchronizer.
        /// </summary>
        public void CallAsync<T>(object[] args, Action<T> onResult, AsyncErrorHandler onError, IDeserializationContext context = null)
        {
            // The context argument is not passed on; Invoke reads the answer without one.
            Task.Run(() =>
            {
                object result;
                try
                {
                    result = Invoke(typeof(T), args, null);
                }
                catch (Exception ex)
                {
                    // connectionLost is true for the WebException Invoke rethrows, which also
                    // covers an error answer without an "error" element; a BrarovoException gives
                    // false.
                    ServerSession.Synchronizer.BeginInvoke(onError, ex is WebException, ex);
                    return;
                }
                ServerSession.Synchronizer.BeginInvoke(onResult, result);
            });
        }

        public void CallAsync(object[] args, Action onResult, AsyncErrorHandler onError, IDeserializationContext context = null)
        {
            // Reads the answer as object, which the type check in Deserialize accepts for any
            // value, then discards it.
            CallAsync<object>(args, result => onResult(), onError, context);
        }

        private Dictionary<SpecialArg, object> BuildSpecialArgs()
        {
            var specialArgs = new Dictionary<SpecialArg, object>();
            if (EntityManager.INSTANCE != null)
            {
                // Left out when no EntityManager exists, so the dictionary may be empty.
                specialArgs.Add(SpecialArg.ENTITIES_VERSION, EntityManager.INSTANCE.EntitiesUpdateRevision);
            }
            // Copied to a local so that a handler removed between the null check and the call does
            // not cause a NullReferenceException.
            var handler = AfterBuildSpecialArgs;
            if (handler != null)
            {
                handler(this, new EventArgs<Dictionary<SpecialArg, object>>(specialArgs));
            }
            return specialArgs;
        }

        /// <summary>
        /// Sends the call and returns its result; the server's error message comes as a
        /// BrarovoException, a failure to reach it as the WebException.
        /// </summary>
        internal object Invoke(Type resultType, object[] args, TimeSpan? requestTimeout)
        {
            var body = new StringBuilder();
            using (var writer = XmlWriter.Create(body, new XmlWriterSettings { OmitXmlDeclaration = true, NewLineHandling = NewLineHandling.Entitize }))
            {
                writer.WriteStartElement("call");
                for (var i = 0; i < argNames.Count; i++)
                {
                    // args must have at least as many entries as names were added, otherwise this
                    // throws before any request is made; extra entries are not sent. Each argument
                    // is serialized with its own id generator, so an object shared by two
                    // arguments is written in full in both.
                    Serializer.Serialize(writer, argNames[i], args[i]);
                }
                Serializer.Serialize(writer, "specialArgs", BuildSpecialArgs());
                writer.WriteEndElement();
            }

            var request = (HttpWebRequest)WebRequest.Create(ServerSession.Url.TrimEnd('/') + "/services/" + serviceName + "?methodName=" + methodName);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            // With no session id the header is left out entirely.
            if (ServerSession.SessionId != null)
            {
                request.Headers.Add("session", ServerSession.SessionId);
            }
            if (requestTimeout.HasValue)
            {
                // For example 30 seconds becomes 30000; without a value the request keeps
                // HttpWebRequest's default timeout.
                request.Timeout = (int)requestTimeout.Value.TotalMilliseconds;
            }
            var bytes = Encoding.UTF8.GetBytes(body.ToString());
            using (var stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                // No response means the server was not reached; the original exception is rethrown
                // with its stack.
                if (ex.Response == null)
                {
                    throw;
                }
                string error = null;
                try
                {
                    using (var reader = XmlReader.Create(ex.Response.GetResponseStream()))
                    {
                        // Takes the first "error" element anywhere in the body; the status code is
                        // not checked, so any error answer holding one becomes a BrarovoException.
                        if (reader.ReadToFollowing("error"))
                        {
                            error = reader.ReadElementContentAsString();
                        }
                    }
                }
                catch (XmlException)
                {
                }
                // A body with no "error" element, or one that is not XML and so raised
                // XmlException above, rethrows the WebException.
                if (error == null)
                {
                    throw;
                }
                throw new BrarovoException(error);
            }
            using (response)
            using (var reader = new XmlTextReader(new StreamReader(response.GetResponseStream(), Encoding.UTF8)) { XmlResolver = null })
            {
                // checkType is true, so an answer of another type than resultType raises a
                // SerializationException; a null answer passes.
                return Serializer.Deserialize(resultType, reader, null, true);
            }
        }

        private class ServiceMethodCall<T> : IServiceMethodCall<T>
        {
            private readonly RemoteMethodCaller caller;
            private readonly object[] args;

            public ServiceMethodCall(RemoteMethodCaller caller, object[] args)
            {
                this.caller = caller;
                this.args = args;
            }

            public T CallSync()
            {
                // No timeout is given, so the request's default applies.
                return (T)caller.Invoke(typeof(T), args, null);
            }
        }
    }
}
