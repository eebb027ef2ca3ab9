// Stand-in for a virtualization host, which can't be had here: it answers the monitor's XenAPI
// calls (JSON-RPC over HTTP at /jsonrpc) from the records of a pool file, on 127.0.0.1 only.
// Nothing is fixed in code; the pool file is read again at each call, so an edit shows at the next
// poll. Usage: PoolServer.exe <pool file> <port>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PoolServer
{
    public class Server
    {
        private readonly string poolFile;
        private readonly HttpListener listener = new HttpListener();
        private readonly HashSet<string> sessions = new HashSet<string>();

        public Server(string poolFile, int port)
        {
            this.poolFile = poolFile;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Usage: PoolServer.exe <pool file> <port>");
                Environment.Exit(2);
            }
            Server server = new Server(args[0], int.Parse(args[1]));
            server.Start();
            Console.WriteLine("Serving " + args[0] + " on http://127.0.0.1:" + args[1] + "/jsonrpc");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        private void OnRequest(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (HttpListenerException)
            {
                return;
            }
            JObject request;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                request = JObject.Parse(reader.ReadToEnd());
            JObject response = new JObject(new JProperty("jsonrpc", "2.0"), new JProperty("id", request["id"]));
            try
            {
                response["result"] = Answer((string)request["method"], (JArray)request["params"] ?? new JArray());
            }
            catch (Failure failure)
            {
                response["error"] = new JObject(
                    new JProperty("code", 1),
                    new JProperty("message", failure.Message),
                    new JProperty("data", new JArray(failure.Parameters)));
            }
            byte[] body = Encoding.UTF8.GetBytes(response.ToString(Formatting.None));
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>Answers one call: session methods, then class.get_all, class.get_record and
        /// vm.get_by_uuid on the records of the pool file.</summary>
        public JToken Answer(string method, JArray parameters)
        {
            JObject pool = JObject.Parse(File.ReadAllText(poolFile));
            if (method == "session.login_with_password")
            {
                if ((string)parameters[0] != (string)pool["user"] || (string)parameters[1] != (string)pool["password"])
                    throw new Failure("SESSION_AUTHENTICATION_FAILED", (string)parameters[0]);
                string session = "OpaqueRef:session-" + Guid.NewGuid();
                lock (sessions)
                    sessions.Add(session);
                // Sessions here end only by logout or when the process stops. A real host also
                // ends sessions on its own.
                return session;
            }
            string sessionRef = parameters.Count > 0 ? (string)parameters[0] : null;
            lock (sessions)
            {
                if (sessionRef == null || !sessions.Contains(sessionRef))
                    throw new Failure("SESSION_INVALID", sessionRef ?? "");
                if (method == "session.logout")
                {
                    sessions.Remove(sessionRef);
                    return null;
                }
            }
            int dot = method.IndexOf('.');
            // Any key under records counts as a class, so a class is known only if the pool file
            // has an entry of that name. Each class answers only get_all and get_record, and VM
            // also get_by_uuid, while a real host has a fixed set of classes and many more calls
            // per class.
            JObject records = dot < 0 ? null : pool["records"][method.Substring(0, dot)] as JObject;
            string call = method.Substring(dot + 1);
            if (records == null)
                throw new Failure("MESSAGE_METHOD_UNKNOWN", method);
            if (call == "get_all")
                return new JArray(records.Properties().Select(record => record.Name));
            if (call == "get_record")
            {
                string reference = (string)parameters[1];
                if (records[reference] == null)
                    throw new Failure("HANDLE_INVALID", method.Substring(0, dot), reference);
                return records[reference];
            }
            if (method == "vm.get_by_uuid")
            {
                JProperty match = records.Properties().FirstOrDefault(record => (string)record.Value["uuid"] == (string)parameters[1]);
                if (match == null)
                    throw new Failure("UUID_INVALID", "VM", (string)parameters[1]);
                return match.Name;
            }
            throw new Failure("MESSAGE_METHOD_UNKNOWN", method);
        }

        /// <summary>An error the host reports: its code and parameters.</summary>
        public class Failure : Exception
        {
            public readonly string[] Parameters;

            public Failure(string code, params string[] parameters) : base(code)
            {
                Parameters = parameters;
            }
        }
    }
}
