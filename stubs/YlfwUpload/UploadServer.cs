// Stand-in for the medical-service data upload platform: answers JSON posts with {code, message, data}, computed
// from the request and what it keeps in the process.
// - /user/login {username, password}: hands out a token (data) for both given; code 401 otherwise.
// - /jk/<kind>/save: with a token it handed out (header authorization), keeps the record and answers {pid};
//   a record needs its hisid (a header record) or some field (a detail line).
// - /jk/<kind>/cancel {pid}: withdraws a kept record of that kind; code 404 for a pid it does not hold.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StandIns;

namespace YlfwUpload
{
    public class UploadServer
    {
        private readonly HttpStandIn _http;
        private readonly object _lock = new object();
        private readonly HashSet<string> _tokens = new HashSet<string>();
        /// <summary>pid → (kind, record)</summary>
        private readonly Dictionary<string, Tuple<string, JObject>> _records = new Dictionary<string, Tuple<string, JObject>>();
        private int _serial;

        public UploadServer(string prefix)
        {
            _http = new HttpStandIn(prefix, "YlfwUpload", Serve);
        }

        public void Start() => _http.Start();

        public void Stop() => _http.Stop();

        private void Serve(HttpListenerContext ctx)
        {
            object reply;
            try
            {
                string body = HttpStandIn.ReadBody(ctx, Encoding.UTF8);
                JObject json = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
                lock (_lock) reply = Handle(ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant(), ctx.Request.Headers["authorization"], json);
            }
            catch (Exception ex)
            {
                reply = Reply("500", ex.Message, null);
            }
            HttpStandIn.Send(ctx, 200, "application/json; charset=utf-8", JsonConvert.SerializeObject(reply), false);
        }

        private static object Reply(string code, string message, object data) => new { code, message, data };

        private object Handle(string path, string token, JObject json)
        {
            if (path == "/user/login")
            {
                string user = (string)json["username"] ?? "", password = (string)json["password"] ?? "";
                if (user == "" || password == "") return Reply("401", "用户名或密码为空", null);
                string issued = "TK" + (++_serial).ToString("D6") + Math.Abs((user + password).GetHashCode()).ToString("X");
                _tokens.Add(issued);
                return Reply("200", "登录成功", issued);
            }
            if (!path.StartsWith("/jk/")) return Reply("404", "没有该接口:" + path, null);
            if (string.IsNullOrEmpty(token) || !_tokens.Contains(token)) return Reply("401", "未登录或令牌无效", null);
            string kind = path.Substring(0, path.LastIndexOf('/'));
            if (path.EndsWith("/save"))
            {
                if (!json.Properties().Any(p => p.Value.ToString() != "")) return Reply("400", "上传内容为空", null);
                string pid = "P" + (++_serial).ToString("D8");
                _records[pid] = Tuple.Create(kind, json);
                return Reply("200", "上传成功", new { pid });
            }
            if (path.EndsWith("/cancel"))
            {
                string pid = (string)json["pid"] ?? "";
                Tuple<string, JObject> kept;
                if (!_records.TryGetValue(pid, out kept) || kept.Item1 != kind) return Reply("404", "没有该上传记录:" + pid, null);
                _records.Remove(pid);
                return Reply("200", "作废成功", new { pid });
            }
            return Reply("404", "没有该接口:" + path, null);
        }
    }
}
