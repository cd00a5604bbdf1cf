// Stand-in for the BeiLiu NCMS (北流新农合) SOAP service n_webservice that plug-in 013 (ZnybInhBeiLiu,
// BlInterfacClass) calls at ZnIgdjm.ini n_webservice. It is not the real service: a small HTTP server on 127.0.0.1
// that reads each SOAP 1.1 request (document/literal, namespace http://tempuri.org/), answers the operation from
// its parameters, the insured roll and item catalogue of BeiLiuService.txt and the visits it keeps in memory
// (registration, fee lines, discharge, settlement and their cancellations), and serves its WSDL at ?WSDL.
// Success texts begin with "连接成功" (outpatient settlement: "事务执行成功"), as the client checks.
//
// Start: BeiLiuService.exe [port]   (default 18094; env ZN_BEILIU_PORT); ZnIgdjm.ini n_webservice=http://127.0.0.1:18094/n_webservice
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Linq;
using StandIns;

namespace BeiLiuService
{
    public class BeiLiuServer
    {
        private const string Ns = "http://tempuri.org/";
        private const string Ok = "连接成功";

        /// <summary>Operations: name -> (input parameters, reference parameters answered back). ":short" marks a short.</summary>
        private static readonly Dictionary<string, string[][]> Operations = new Dictionary<string, string[][]>
        {
            { "get_chxx_mz", new[] { new[] { "brxm", "dzbm", "gldm" }, new[] { "as_chxx", "error" } } },
            { "download_mxb_list", new[] { new string[0], new[] { "as_result", "error" } } },
            { "download_xz_list", new[] { new string[0], new[] { "as_result", "error" } } },
            { "zy_bchz_new", new[] { new[] { "hbh", "brxm" }, new[] { "as_grbm", "as_zhye", "as_ljmzbc", "as_ljzyfy", "as_ljzybc", "as_ljbc", "as_ljmbbc", "as_lj1", "brnl", "xb", "error" } } },
            { "mz_check_return_result", new[] { new[] { "hbh", "brxm" }, new[] { "as_zhye", "as_tcje", "as_snzj", "as_bz", "error" } } },
            { "mz_jzdj", new[] { new[] { "hbh", "brxm", "jgdm", "qzsj", "ksmc", "ysmc", "mzzd", "usid", "lx:short", "zt:short" }, new[] { "mxh", "errinfo" } } },
            { "mz_post_fymx", new[] { new[] { "jgdm", "bcid", "xmbm", "xm", "gg", "dw", "jx", "fym", "dj", "zjl", "je", "ypmc" }, new[] { "error" } } },
            { "mz_commit", new[] { new[] { "bcid", "fyhj", "fphm", "bzxh" }, new[] { "as_zhye", "as_bcje", "as_zfje", "as_content" } } },
            { "mz_qxjs", new[] { new[] { "bcid" }, new[] { "as_content" } } },
            { "zy_qfbz", new[] { new[] { "bcid", "hbh", "brxm", "cyrq", "jgdm", "bxlb", "bzid" }, new[] { "qfbz", "bxbl", "dwxz", "fdje", "errinfo" } } },
            { "h00_zdxz", new[] { new[] { "ypmc" }, new[] { "as_ypxx", "error" } } },
            { "h00_xnhsz", new[] { new[] { "gldm", "xmid", "xmzl", "xmmc", "gg", "pybm", "wbbm", "ypid" }, new[] { "error" } } },
            { "azy_yry_new", new[] { new[] { "lsh", "hbh", "brxm", "ryzd", "lxdh", "bclb", "jgdm", "czname", "as_zt", "as_shuj", "bzxx", "rysj" }, new[] { "mxh", "errinfo" } } },
            { "zy_qxrydj", new[] { new[] { "bcid" }, new[] { "errinfo" } } },
            { "zy_zymx", new[] { new[] { "bcid", "zxsj", "zxff", "xmbm", "xm", "gg", "dw", "dj", "zjl", "je", "fym", "xdr", "ypmc" }, new[] { "as_bl", "as_zfje", "code", "error" } } },
            { "azy_qxfymx", new[] { new[] { "bcid" }, new[] { "errinfo" } } },
            { "azy_rydj_new", new[] { new[] { "bcid", "jgdm", "ryrq", "zybh", "ksmc", "ysmc", "cwmc", "ryzd", "as_zt" }, new[] { "error" } } },
            { "azy_zyjs_new", new[] { new[] { "bcid", "cyrq", "cyzd", "cyst", "cyksmc", "jsry", "fphm", "fyhj", "xm", "zt" }, new[] { "as_xjzf", "as_tcjzje", "as_dbjzje", "as_bz", "error" } } },
            { "azy_qxzyjs", new[] { new[] { "bcid" }, new[] { "error" } } },
            { "zy_qxqtzyjs", new[] { new[] { "bcid", "lx" }, new[] { "error" } } },
        };

        /// <summary>Inpatient deductible (起付线) and fund shares of the reimbursable part.</summary>
        public const decimal Qfx = 300m, ZyBl = 0.7m, MzBl = 0.5m;

        private class Visit
        {
            public string Bcid, Kind, Hbh, Brxm, Lsh;
            public readonly List<decimal[]> Lines = new List<decimal[]>();   // { je, zfje }
            public bool Discharged, Settled, Cancelled;
            public decimal Total, Fund, Cash;
        }

        private readonly HttpStandIn _http;
        private readonly object _lock = new object();
        private readonly string _prefix;
        private readonly Dictionary<string, List<string[]>> _data;
        private readonly Dictionary<string, string> _matched = new Dictionary<string, string>();
        private readonly Dictionary<string, Visit> _visits = new Dictionary<string, Visit>();
        private int _seq;

        public BeiLiuServer(string prefix, string dataFile)
        {
            _prefix = prefix;
            _http = new HttpStandIn(prefix, "BeiLiuService", Serve, false);
            _data = HttpStandIn.ReadSections(dataFile);
        }

        public static int Main(string[] args) =>
            HttpStandIn.Run(args, 18094, "ZN_BEILIU_PORT",
                prefix => new BeiLiuServer(prefix, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BeiLiuService.txt")).Start(),
                "BeiLiu NCMS stand-in", "n_webservice");

        public void Start() => _http.Start();

        public void Stop() => _http.Stop();

        /// <summary>One request at a time, on the listener's thread.</summary>
        private void Serve(HttpListenerContext ctx)
        {
            try { Handle(ctx); }
            catch (Exception ex) { HttpStandIn.Send(ctx, 500, "text/plain", ex.Message, true); }
        }

        private void Handle(HttpListenerContext ctx)
        {
            if (ctx.Request.HttpMethod == "GET")
            {
                HttpStandIn.Send(ctx, 200, "text/xml; charset=utf-8", Wsdl(), true);
                return;
            }
            string body = HttpStandIn.ReadBody(ctx, Encoding.UTF8);
            XElement call = HttpStandIn.SoapCall(body);
            string op = call.Name.LocalName;
            if (!Operations.ContainsKey(op)) throw new InvalidOperationException("unknown operation " + op);
            var p = call.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
            foreach (string name in Operations[op][0]) if (!p.ContainsKey(name.Split(':')[0])) p[name.Split(':')[0]] = "";
            var outs = Operations[op][1].ToDictionary(n => n, n => "");
            lock (_lock) Answer(op, p, outs);
            var sb = new StringBuilder();
            sb.AppendFormat("<{0}Response xmlns=\"{1}\"><{0}Result>0</{0}Result>", op, Ns);
            foreach (string name in Operations[op][1]) sb.AppendFormat("<{0}>{1}</{0}>", name, SecurityElement.Escape(outs[name]));
            sb.AppendFormat("</{0}Response>", op);
            HttpStandIn.Send(ctx, 200, "text/xml; charset=utf-8", HttpStandIn.SoapEnvelope(sb.ToString()), true);
        }

        private static decimal Dec(string s) => decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d) ? d : 0m;
        private static string Money(decimal d) => d.ToString("0.00", CultureInfo.InvariantCulture);

        private string[] Person(string hbh, string brxm) => _data["persons"].FirstOrDefault(r => r[0] == hbh && (brxm == "" || r[1] == brxm));

        private Visit Find(string bcid, string kind, out string error)
        {
            error = "";
            if (!_visits.TryGetValue(bcid, out Visit v) || v.Cancelled || v.Kind != kind) { error = "无此补偿ID：" + bcid; return null; }
            return v;
        }

        /// <summary>Adds a fee line: a HIS item matched to a catalogue item is reimbursed at its share, any other is self-paid.</summary>
        private string[] AddLine(Visit v, string xmbm, string je)
        {
            string code = _matched.TryGetValue(xmbm, out string c) ? c : "";
            string[] item = _data["items"].FirstOrDefault(r => r[1] == code);
            decimal bl = item == null ? 0m : Dec(item[4]);
            decimal amount = Dec(je), zf = Math.Round(amount * (100m - bl) / 100m, 2);
            v.Lines.Add(new[] { amount, zf });
            return new[] { bl.ToString(CultureInfo.InvariantCulture), Money(zf), code, item == null ? "项目未对码，全额自付" : Ok };
        }

        private void Answer(string op, Dictionary<string, string> p, Dictionary<string, string> o)
        {
            string error;
            Visit v;
            switch (op)
            {
                case "get_chxx_mz":
                    if (p["gldm"] == "") { o["error"] = "管理代码不能为空"; return; }
                    var found = _data["persons"].Where(r => r[1].Contains(p["brxm"]) && r[2].StartsWith(p["dzbm"])).ToList();
                    o["as_chxx"] = string.Concat(found.Select(r => r[1] + "|" + r[0] + "|" + r[2] + "|" + r[3] + "^"));
                    o["error"] = found.Count > 0 ? Ok : "查无参合人员：" + p["brxm"];
                    return;
                case "download_mxb_list":
                case "download_xz_list":
                    o["as_result"] = string.Join("^", _data[op == "download_mxb_list" ? "mxb" : "xz"].Select(r => string.Join("|", r)));
                    return;
                case "zy_bchz_new":
                {
                    string[] person = Person(p["hbh"], p["brxm"]);
                    if (person == null) { o["error"] = "查无参合人员：" + p["hbh"]; return; }
                    var done = _visits.Values.Where(x => x.Hbh == person[0] && x.Settled && !x.Cancelled).ToList();
                    decimal zyfy = done.Where(x => x.Kind == "zy").Sum(x => x.Total), zybc = done.Where(x => x.Kind == "zy").Sum(x => x.Fund), mzbc = done.Where(x => x.Kind == "mz").Sum(x => x.Fund);
                    o["as_grbm"] = person[6]; o["as_zhye"] = person[7]; o["as_ljmzbc"] = Money(mzbc); o["as_ljzyfy"] = Money(zyfy); o["as_ljzybc"] = Money(zybc);
                    o["as_ljbc"] = Money(mzbc + zybc); o["as_ljmbbc"] = "0.00"; o["as_lj1"] = "0.00"; o["brnl"] = person[5]; o["xb"] = person[4]; o["error"] = Ok;
                    return;
                }
                case "mz_jzdj":
                case "azy_yry_new":
                {
                    string[] person = Person(p["hbh"], p["brxm"]);
                    const string msg = "errinfo";
                    if (p["jgdm"] == "") { o[msg] = "机构代码不能为空"; return; }
                    if (person == null || person[3] != "正常") { o[msg] = "参合状态不能报销：" + p["hbh"]; return; }
                    if (op == "azy_yry_new" && _visits.Values.Any(x => x.Kind == "zy" && x.Lsh == p["lsh"] && !x.Cancelled)) { o[msg] = "住院流水号已登记：" + p["lsh"]; return; }
                    v = new Visit { Bcid = (op == "mz_jzdj" ? "MZ" : "ZY") + (++_seq).ToString("000000"), Kind = op == "mz_jzdj" ? "mz" : "zy", Hbh = person[0], Brxm = person[1], Lsh = op == "mz_jzdj" ? "" : p["lsh"] };
                    _visits[v.Bcid] = v;
                    o["mxh"] = v.Bcid; o[msg] = Ok;
                    return;
                }
                case "mz_post_fymx":
                    v = Find(p["bcid"], "mz", out error);
                    o["error"] = v == null ? error : v.Settled ? "已结算，不能上传" : AddLine(v, p["xmbm"], p["je"])[3];
                    return;
                case "zy_zymx":
                    v = Find(p["bcid"], "zy", out error);
                    if (v == null || v.Settled) { o["error"] = v == null ? error : "已结算，不能上传"; return; }
                    string[] r1 = AddLine(v, p["xmbm"], p["je"]);
                    o["as_bl"] = r1[0]; o["as_zfje"] = r1[1]; o["code"] = r1[2]; o["error"] = r1[3];
                    return;
                case "mz_commit":
                {
                    v = Find(p["bcid"], "mz", out error);
                    if (v == null || v.Settled || v.Lines.Count == 0) { o["as_content"] = v == null ? error : v.Settled ? "已结算" : "没有费用明细"; return; }
                    decimal total = v.Lines.Sum(l => l[0]), zf = v.Lines.Sum(l => l[1]);
                    if (Dec(p["fyhj"]) != total) { o["as_content"] = "费用合计与上传明细不符：" + Money(total); return; }
                    v.Total = total; v.Fund = Math.Round((total - zf) * MzBl, 2); v.Cash = total - v.Fund; v.Settled = true;
                    o["as_zhye"] = Person(v.Hbh, "")[7]; o["as_bcje"] = Money(v.Fund); o["as_zfje"] = Money(v.Cash); o["as_content"] = "事务执行成功";
                    return;
                }
                case "mz_check_return_result":
                {
                    v = _visits.Values.LastOrDefault(x => x.Kind == "mz" && x.Hbh == p["hbh"] && x.Settled && !x.Cancelled);
                    if (v == null) { o["error"] = "无门诊结算记录"; return; }
                    o["as_zhye"] = Person(v.Hbh, "")[7]; o["as_tcje"] = Money(v.Fund); o["as_snzj"] = Money(v.Total); o["as_bz"] = v.Bcid; o["error"] = Ok;
                    return;
                }
                case "mz_qxjs":
                    v = Find(p["bcid"], "mz", out error);
                    if (v == null || !v.Settled) { o["as_content"] = v == null ? error : "未结算"; return; }
                    v.Settled = false; v.Cancelled = true; o["as_content"] = Ok + "，已取消结算";
                    return;
                case "zy_qfbz":
                {
                    v = Find(p["bcid"], "zy", out error);
                    if (v == null) { o["errinfo"] = error; return; }
                    v.Discharged = true;
                    o["qfbz"] = "0"; o["bxbl"] = (ZyBl * 100).ToString("0", CultureInfo.InvariantCulture); o["dwxz"] = Person(v.Hbh, "")[2].Substring(0, 6); o["fdje"] = Money(Qfx); o["errinfo"] = Ok;
                    return;
                }
                case "h00_zdxz":
                {
                    var items = _data["items"].Where(r => r[2].Contains(p["ypmc"])).ToList();
                    o["as_ypxx"] = string.Concat(items.Select(r => string.Join("|", r) + "^"));
                    o["error"] = items.Count > 0 ? Ok : "未找到农合项目：" + p["ypmc"];
                    return;
                }
                case "h00_xnhsz":
                    if (p["gldm"] == "") { o["error"] = "管理代码不能为空"; return; }
                    if (!_data["items"].Any(r => r[1] == p["xmid"])) { o["error"] = "农合项目编码不存在：" + p["xmid"]; return; }
                    _matched[p["ypid"]] = p["xmid"]; o["error"] = Ok;
                    return;
                case "azy_rydj_new":
                    v = Find(p["bcid"], "zy", out error);
                    o["error"] = v == null ? error : Ok + "，入院登记已修改";
                    return;
                case "zy_qxrydj":
                    v = Find(p["bcid"], "zy", out error);
                    if (v == null || v.Settled) { o["errinfo"] = v == null ? error : "已结算，请先取消结算"; return; }
                    v.Cancelled = true; o["errinfo"] = Ok + "，已取消入院登记";
                    return;
                case "azy_qxfymx":
                    v = Find(p["bcid"], "zy", out error);
                    if (v == null || v.Settled) { o["errinfo"] = v == null ? error : "已结算，不能撤销明细"; return; }
                    v.Lines.Clear(); o["errinfo"] = Ok + "，明细已撤销";
                    return;
                case "azy_zyjs_new":
                {
                    v = Find(p["bcid"], "zy", out error);
                    if (v == null || v.Settled || !v.Discharged || v.Lines.Count == 0)
                    {
                        o["error"] = v == null ? error : v.Settled ? "已结算" : !v.Discharged ? "请先办理出院登记（预结算）" : "没有上传的费用明细";
                        return;
                    }
                    decimal total = v.Lines.Sum(l => l[0]), zf = v.Lines.Sum(l => l[1]);
                    if (Dec(p["fyhj"]) != total) { o["error"] = "费用合计与上传明细不符：" + Money(total); return; }
                    v.Total = total; v.Fund = Math.Max(0m, Math.Round((total - zf - Qfx) * ZyBl, 2)); v.Cash = total - v.Fund; v.Settled = true;
                    o["as_xjzf"] = Money(v.Cash); o["as_tcjzje"] = Money(v.Fund); o["as_dbjzje"] = "0.00"; o["as_bz"] = v.Bcid; o["error"] = Ok;
                    return;
                }
                case "azy_qxzyjs":
                case "zy_qxqtzyjs":
                {
                    // zy_qxqtzyjs cancels a settlement of either kind (lx: 1 零售, 2 门诊, else 住院).
                    v = Find(p["bcid"], op == "azy_qxzyjs" ? "zy" : _visits.TryGetValue(p["bcid"], out Visit any) ? any.Kind : "zy", out error);
                    if (v == null || !v.Settled) { o["error"] = v == null ? error : "未结算"; return; }
                    v.Settled = false; o["error"] = Ok + "，已取消结算";
                    return;
                }
            }
        }

        /// <summary>The service description the client proxy is generated from (004 FrmWebSet, 农合接口下载).</summary>
        private string Wsdl()
        {
            XNamespace w = "http://schemas.xmlsoap.org/wsdl/", s = "http://www.w3.org/2001/XMLSchema", soap = "http://schemas.xmlsoap.org/wsdl/soap/", tns = Ns;
            var schema = new XElement(s + "schema", new XAttribute("elementFormDefault", "qualified"), new XAttribute("targetNamespace", Ns));
            var def = new XElement(w + "definitions", new XAttribute(XNamespace.Xmlns + "wsdl", w), new XAttribute(XNamespace.Xmlns + "s", s), new XAttribute(XNamespace.Xmlns + "soap", soap),
                new XAttribute(XNamespace.Xmlns + "tns", tns), new XAttribute("targetNamespace", Ns), new XElement(w + "types", schema));
            var portType = new XElement(w + "portType", new XAttribute("name", "n_webserviceSoap"));
            var binding = new XElement(w + "binding", new XAttribute("name", "n_webserviceSoap"), new XAttribute("type", "tns:n_webserviceSoap"),
                new XElement(soap + "binding", new XAttribute("transport", "http://schemas.xmlsoap.org/soap/http")));
            Func<string, string, XElement> el = (name, type) => new XElement(s + "element", new XAttribute("minOccurs", type == "s:short" ? "1" : "0"), new XAttribute("maxOccurs", "1"),
                new XAttribute("name", name), new XAttribute("type", type));
            foreach (var op in Operations)
            {
                var inputs = op.Value[0].Select(n => el(n.Split(':')[0], n.EndsWith(":short") ? "s:short" : "s:string")).Concat(op.Value[1].Select(n => el(n, "s:string")));
                schema.Add(new XElement(s + "element", new XAttribute("name", op.Key), new XElement(s + "complexType", new XElement(s + "sequence", inputs))));
                schema.Add(new XElement(s + "element", new XAttribute("name", op.Key + "Response"), new XElement(s + "complexType", new XElement(s + "sequence",
                    new[] { new XElement(s + "element", new XAttribute("minOccurs", "1"), new XAttribute("maxOccurs", "1"), new XAttribute("name", op.Key + "Result"), new XAttribute("type", "s:int")) }
                        .Concat(op.Value[1].Select(n => el(n, "s:string")))))));
                foreach (string dir in new[] { "SoapIn", "SoapOut" })
                    def.Add(new XElement(w + "message", new XAttribute("name", op.Key + dir), new XElement(w + "part", new XAttribute("name", "parameters"),
                        new XAttribute("element", "tns:" + op.Key + (dir == "SoapIn" ? "" : "Response")))));
                portType.Add(new XElement(w + "operation", new XAttribute("name", op.Key), new XElement(w + "input", new XAttribute("message", "tns:" + op.Key + "SoapIn")),
                    new XElement(w + "output", new XAttribute("message", "tns:" + op.Key + "SoapOut"))));
                binding.Add(new XElement(w + "operation", new XAttribute("name", op.Key), new XElement(soap + "operation", new XAttribute("soapAction", Ns + op.Key), new XAttribute("style", "document")),
                    new XElement(w + "input", new XElement(soap + "body", new XAttribute("use", "literal"))), new XElement(w + "output", new XElement(soap + "body", new XAttribute("use", "literal")))));
            }
            def.Add(portType, binding, new XElement(w + "service", new XAttribute("name", "n_webservice"), new XElement(w + "port", new XAttribute("name", "n_webserviceSoap"),
                new XAttribute("binding", "tns:n_webserviceSoap"), new XElement(soap + "address", new XAttribute("location", _prefix + "n_webservice")))));
            return new XDocument(def).ToString();
        }
    }
}
