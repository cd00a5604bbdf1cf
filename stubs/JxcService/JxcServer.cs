// Stand-in for the stock (进销存) platform that plug-in ZnybIybShanXiXinZhou posts to (ZnIgdjm.ini jxcUrl;
// HisClass.Run). It is not the real service: a small HTTP server on 127.0.0.1 that reads the request
// envelope (infno, input, ...) and answers { success, message, result { infcode, err_msg, output } }.
// An upload is checked for its payload and kept in memory; the reply's output says what was stored.
//
// Start: JxcService.exe [port]   (default 18091; env ZN_JXC_PORT)
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StandIns;

namespace JxcService
{
    public class JxcServer
    {
        private readonly HttpStandIn _http;
        private readonly object _lock = new object();

        /// <summary>Uploads received, in order: (infno, input).</summary>
        public readonly List<KeyValuePair<string, JToken>> Received = new List<KeyValuePair<string, JToken>>();

        public JxcServer(string prefix)
        {
            _http = new HttpStandIn(prefix, "JxcService", Serve);
        }

        public static int Main(string[] args) =>
            HttpStandIn.Run(args, 18091, "ZN_JXC_PORT", prefix => new JxcServer(prefix).Start(),
                "stock platform stand-in");

        public void Start() => _http.Start();

        public void Stop() => _http.Stop();

        private void Serve(HttpListenerContext ctx)
        {
            string body = HttpStandIn.ReadBody(ctx, ctx.Request.ContentEncoding ?? Encoding.UTF8);
            HttpStandIn.Send(ctx, 200, "application/json; charset=utf-8", Handle(body).ToString(Formatting.None), true);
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
