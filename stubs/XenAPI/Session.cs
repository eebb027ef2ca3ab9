// Replacement for the virtualization host's XenAPI client library, which no registry serves. Only
// the members the monitor calls are here. Every call goes to http://host:port/jsonrpc as JSON-RPC;
// an error reply becomes an exception whose message is the host's error code and its parameters.
using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace XenAPI
{
    public class Session
    {
        private readonly string url;
        private string opaque_ref;
        private int nextId = 1;

        public Session(string host, int port)
        {
            url = "http://" + host + ":" + port + "/jsonrpc";
        }

        public void login_with_password(string username, string password)
        {
            opaque_ref = Call<string>("session.login_with_password", username, password);
        }

        public void logout()
        {
            Call<object>("session.logout", opaque_ref);
            opaque_ref = null;
        }

        /// <summary>Calls a method whose first parameter is this session.</summary>
        internal T CallWithSession<T>(string method, params object[] args)
        {
            object[] all = new object[args.Length + 1];
            all[0] = opaque_ref;
            args.CopyTo(all, 1);
            return Call<T>(method, all);
        }

        private T Call<T>(string method, params object[] args)
        {
            JObject request = new JObject(
                new JProperty("jsonrpc", "2.0"),
                new JProperty("method", method),
                new JProperty("params", JArray.FromObject(args)),
                new JProperty("id", nextId++));
            string reply;
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                reply = client.UploadString(url, request.ToString(Formatting.None));
            }
            JObject response = JObject.Parse(reply);
            JToken error = response["error"];
            if (error != null && error.Type != JTokenType.Null)
            {
                List<string> description = new List<string> { (string)error["message"] };
                if (error["data"] is JArray data)
                    foreach (JToken parameter in data)
                        description.Add((string)parameter);
                throw new Exception(string.Join(" ", description));
            }
            return response["result"].ToObject<T>();
        }
    }
}
