// Stand-in for the DIP platform: answers the form posts of /DIPPms/nologin/... with
// {CODE, MESSAGE, DATA, FAILDATA}, computed from the request. Organisation registration hands out an APP_ID
// per ORG_CODE; a settlement list (MED_SETTLE_INFO, a JSON array) is kept under a new list number (QDLSH)
// and can be withdrawn by it; the quality-check query lists the kept lists of the date range. A list with
// an empty settlement id (its 3rd value) fails quality control.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StandIns;

namespace DipPlatform
{
    /// <summary>
    /// Each post's UTF-8 form body is parsed and handled under one lock, and the reply always goes
    /// out as HTTP 200 JSON, with a thrown error turned into a CODE 500 failure. Paths are matched
    /// by their lower-cased ending after any trailing slash is removed. Every call except
    /// registration must send the APP_ID kept for its ORG_CODE. An unreadable START_DATE leaves the
    /// date range open below and an unreadable END_DATE leaves it open above. A list with fewer
    /// than three values also fails quality control.
    /// </summary>
    public class DipServer
    {
        private readonly HttpStandIn _http;
        private readonly object _lock = new object();
        /// <summary>ORG_CODE → APP_ID</summary>
        private readonly Dictionary<string, string> _apps = new Dictionary<string, string>();
        /// <summary>QDLSH → (ORG_CODE, time, list)</summary>
        private readonly Dictionary<string, Tuple<string, DateTime, JArray>> _lists = new Dictionary<string, Tuple<string, DateTime, JArray>>();
        private int _serial;

        public DipServer(string prefix)
        {
            _http = new HttpStandIn(prefix, "DipPlatform", Serve);
        }

        public void Start() => _http.Start();

        public void Stop() => _http.Stop();

        private void Serve(HttpListenerContext ctx)
        {
            string body = HttpStandIn.ReadBody(ctx, Encoding.UTF8);
            var form = HttpUtility.ParseQueryString(body, Encoding.UTF8);
            var para = form.AllKeys.Where(k => k != null).ToDictionary(k => k, k => form[k] ?? "");
            object reply;
            try
            {
                lock (_lock) reply = Handle(ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant(), para);
            }
            catch (Exception ex)
            {
                reply = Fail(ex.Message);
            }
            HttpStandIn.Send(ctx, 200, "application/json; charset=utf-8", JsonConvert.SerializeObject(reply), false);
        }

        private static object Ok(string message, object data) => new { CODE = 200, MESSAGE = message, DATA = data };

        private static object Fail(string message) => new { CODE = 500, MESSAGE = "", FAILDATA = new { MSG = message } };

        private static string Get(Dictionary<string, string> para, string key) => para.TryGetValue(key, out var v) ? v.Trim() : "";

        public object Handle(string path, Dictionary<string, string> para)
        {
            string org = Get(para, "ORG_CODE");
            if (path.EndsWith("/upload/orgregist/v1"))
            {
                if (org == "" || Get(para, "ORG_NAME") == "") return Fail("机构编码和名称不能为空");
                if (!_apps.ContainsKey(org)) _apps[org] = "APP" + org + (_apps.Count + 1).ToString("D4");
                return Ok("注册成功", new { APP_ID = _apps[org] });
            }
            // Every other call needs the APP_ID registered for its organisation.
            if (!_apps.TryGetValue(org, out string app) || app != Get(para, "APP_ID")) return Fail("APP_ID 与机构不符，请先注册");
            if (path.EndsWith("/upload/orgregist/v2")) return Ok("机构信息修改成功", app);
            if (path.EndsWith("/upload/medicalsettleinfo/v1"))
            {
                JArray list;
                try { list = JArray.Parse(Get(para, "MED_SETTLE_INFO")); }
                catch (Exception) { return Fail("MED_SETTLE_INFO 不是结算清单"); }
                string qdlsh = org + DateTime.Now.ToString("yyyyMMdd") + (++_serial).ToString("D6");
                _lists[qdlsh] = Tuple.Create(org, DateTime.Now, list);
                return Ok("上传成功", new { QDLSH = qdlsh });
            }
            if (path.EndsWith("/upload/medicalsettleinfo/v2"))
            {
                string qdlsh = Get(para, "QDLSH");
                if (!_lists.TryGetValue(qdlsh, out var kept) || kept.Item1 != org) return Fail("清单流水号不存在：" + qdlsh);
                _lists.Remove(qdlsh);
                return Ok("撤销成功", null);
            }
            if (path.EndsWith("/upload/settleqc/v1"))
            {
                DateTime.TryParse(Get(para, "START_DATE"), out DateTime start);
                if (!DateTime.TryParse(Get(para, "END_DATE"), out DateTime end)) end = DateTime.MaxValue;
                var records = _lists.Where(l => l.Value.Item1 == org && l.Value.Item2 >= start && l.Value.Item2 <= end).Select(l =>
                {
                    bool pass = l.Value.Item3.Count > 2 && l.Value.Item3[2].ToString() != "";
                    return new
                    {
                        YLJGDM = org, QDLSH = l.Key, HOS_NAME = "", GENERATE_DATE = l.Value.Item2.ToString("yyyy-MM-dd HH:mm:ss"),
                        STATUS = pass ? "1" : "2", GROUP_STATUS = pass ? "1" : "0",
                        ERRORINFOS = pass ? new object[0] : new object[] { new { RULE = "R01", MSG = "结算ID为空", ERR_TYPE = 1 } }
                    };
                }).ToList();
                return Ok("查询成功", records);
            }
            return Fail("未知的服务：" + path);
        }
    }
}
