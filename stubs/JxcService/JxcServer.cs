// Stand-in for the stock (进销存) platform that plug-in ZnybIybShanXiXinZhou posts to (ZnIgdjm.ini jxcUrl;
// HisClass.Run). It is not the real service: a small HTTP server on 127.0.0.1 that reads the request
// envelope (infno, input, ...) and answers { success, message, result { infcode, err_msg, output } }.
// An upload is checked for its payload and kept in memory; the reply's output says what was stored.
//
// Start: JxcService.exe [port]   (default 18091; env ZN_JXC_PORT)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JxcService
{
    public class JxcServer
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();

        /// <summary>Uploads received, in order: (infno, input).</summary>
        public readonly List<KeyValuePair<string, JToken>> Received = new List<KeyValuePair<string, JToken>>();

        public JxcServer(string prefix)
        {
            _listener.Prefixes.Add(prefix);
        }

        public static int Main(string[] args)
        {
            int port = 18091;
            string env = Environment.GetEnvironmentVariable("ZN_JXC_PORT");
            if (args.Length > 0) int.TryParse(args[0], out port);
            else if (!string.IsNullOrEmpty(env)) int.TryParse(env, out port);
            new JxcServer("http://127.0.0.1:" + port + "/").Start();
            Console.WriteLine("stock platform stand-in listening on http://127.0.0.1:" + port + "/");
            new ManualResetEvent(false).WaitOne();
            return 0;
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Loop) { IsBackground = true, Name = "JxcService" }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
        }

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        private void Serve(HttpListenerContext ctx)
        {
            string body;
            using (var reader = new StreamReader(ctx.Request.InputStream, ctx.Request.ContentEncoding ?? Encoding.UTF8))
                body = reader.ReadToEnd();
            byte[] bytes = Encoding.UTF8.GetBytes(Handle(body).ToString(Formatting.None));
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }

        public JObject Handle(string body)
        {
            JObject req;
            try { req = JObject.Parse(body); }
            catch (JsonException) { return Reply(false, "报文不是有效的JSON", -1, null); }
            string infno = (string)req["infno"] ?? "";
            JToken input = req["input"];
            if (input != null && input.Type == JTokenType.String)
            {
                try { input = JToken.Parse((string)input); } catch (JsonException) { }
            }
            if (infno == "") return Reply(false, "交易编号[infno]不能为空", -1, null);
            JObject data = input as JObject;
            JToken payload = data == null ? null : (data["Data"] ?? data["data"]);
            if (payload == null || !payload.HasValues) return Reply(false, "交易[" + infno + "]输入[input.data]不能为空", -1, null);
            int count;
            lock (_lock)
            {
                Received.Add(new KeyValuePair<string, JToken>(infno, payload));
                count = Received.Count;
            }
            var output = new JObject
            {
                ["infno"] = infno,
                ["records"] = payload is JArray list ? list.Count : 1,
                ["serial"] = DateTime.Now.ToString("yyyyMMddHHmmss") + count.ToString("D4")
            };
            return Reply(true, "成功", 0, output.ToString(Formatting.None));
        }

        private static JObject Reply(bool success, string message, int infcode, string output)
        {
            return new JObject
            {
                ["success"] = success, ["message"] = message,
                ["result"] = new JObject { ["infcode"] = infcode, ["err_msg"] = success ? "" : message, ["output"] = output }
            };
        }
    }
}
