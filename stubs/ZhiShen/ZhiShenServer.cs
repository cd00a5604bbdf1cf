// Stand-in for the 智审 (claim review) service that plug-in ZnybIybShanXiSheng posts to (ZnIgdjm.ini zsurl;
// InterfaceVerify.MzSh/ZySh). It is not the real review engine: a small HTTP server on 127.0.0.1 that reads the
// WEB_SERVICE document (GUID, SERVICE_NAME, PARAMETERS) and answers <STATUS MESSAGE="...">1|0</STATUS>.
// S003 (outpatient) and S013 (inpatient) review: each prescription whose itemType is 3 (not in the insurance
// catalogue) gets a warning ROW under INFORMATION/DATA; a review without visit data is refused. S903/S913
// confirm a review by its GUID; any other service is refused.
//
// Start: ZhiShen.exe [port]   (default 18092; env ZN_ZS_PORT); set zsurl=http://127.0.0.1:18092/
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Xml;
using StandIns;

namespace ZhiShen
{
    public class ZhiShenServer
    {
        private readonly HttpStandIn _http;
        private readonly HashSet<string> _reviewed = new HashSet<string>();

        public ZhiShenServer(string prefix)
        {
            _http = new HttpStandIn(prefix, "ZhiShen", Serve);
        }

        public static int Main(string[] args) =>
            HttpStandIn.Run(args, 18092, "ZN_ZS_PORT", prefix => new ZhiShenServer(prefix).Start(),
                "claim review stand-in");

        public void Start() => _http.Start();

        public void Stop() => _http.Stop();

        private void Serve(HttpListenerContext ctx)
        {
            string body = HttpStandIn.ReadBody(ctx, Encoding.UTF8);
            HttpStandIn.Send(ctx, 200, "text/xml; charset=utf-8", Handle(body), true);
        }

        public string Handle(string body)
        {
            var req = new XmlDocument { XmlResolver = null };
            try { req.LoadXml(body); }
            catch (XmlException) { return Reply("", "0", "报文不是有效的XML", null); }
            string guid = req.SelectSingleNode("/WEB_SERVICE/GUID")?.InnerText ?? "";
            string service = req.SelectSingleNode("/WEB_SERVICE/SERVICE_NAME")?.InnerText ?? "";
            if (guid == "") return Reply(guid, "0", "GUID不能为空", null);
            if (service == "S003" || service == "S013")
            {
                var visit = req.SelectSingleNode("/WEB_SERVICE/PARAMETERS/visitInfo") as XmlElement;
                if (visit == null || visit.GetAttribute("registerNo") == "")
                    return Reply(guid, "0", "就诊信息[visitInfo]不完整", null);
                var data = new XmlDocument().CreateElement("DATA");
                foreach (XmlElement p in req.SelectNodes("/WEB_SERVICE/PARAMETERS/prescriptions/prescription"))
                {
                    if (p.GetAttribute("itemType") != "3") continue;
                    XmlElement row = data.OwnerDocument.CreateElement("ROW");
                    row.SetAttribute("detailNo", p.GetAttribute("prescriptionNo"));
                    row.SetAttribute("itemName", p.GetAttribute("itemName"));
                    row.SetAttribute("message", "项目[" + p.GetAttribute("itemNo") + "]不在医保目录内，由个人负担");
                    row.SetAttribute("source", service);
                    row.SetAttribute("severity", "提醒");
                    row.SetAttribute("type", "目录审核");
                    row.SetAttribute("amount", p.GetAttribute("totalAmount"));
                    data.AppendChild(row);
                }
                lock (_reviewed) _reviewed.Add(guid);
                return Reply(guid, "1", "审核完成，提示" + data.ChildNodes.Count + "条", data);
            }
            if (service == "S903" || service == "S913")
            {
                bool known;
                lock (_reviewed) known = _reviewed.Remove(guid);
                return known ? Reply(guid, "1", "确认成功", null) : Reply(guid, "0", "无此审核记录：" + guid, null);
            }
            return Reply(guid, "0", "不支持的服务：" + service, null);
        }

        private static string Reply(string guid, string status, string message, XmlElement data)
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("WEB_SERVICE");
            doc.AppendChild(root);
            root.AppendChild(doc.CreateElement("GUID")).InnerText = guid;
            var st = (XmlElement)root.AppendChild(doc.CreateElement("STATUS"));
            st.SetAttribute("MESSAGE", message);
            st.InnerText = status;
            if (data != null) root.AppendChild(doc.CreateElement("INFORMATION")).AppendChild(doc.ImportNode(data, true));
            return doc.OuterXml;
        }
    }
}
