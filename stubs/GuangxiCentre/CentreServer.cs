// Stand-in for the Guangxi insurer's interface service: answers the form posts (jybh, jyctl, jysr) of 018's
// HisClass with <result><appcode/><appmsg/><output/></result>, computed from the request and from what earlier
// requests left here. The card in the reader is the file CardFile (one '|' line aac001|aac002|aac003|aac004|
// ykb065|aae140). Catalogue downloads hand out GuangxiCentre.catalogue.txt. Admissions, fees, discharges and
// settlements, catalogue mappings, departments, doctors, chronic-disease experts and the case records reported
// for DRGs (ZG5001-ZG5003: input data is the record's JSON) are kept in the process.
// Inpatient settlement: the fund pays 80% above a 300.00 threshold, the patient the rest.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StandIns;

namespace GuangxiCentre
{
    public class CentreServer
    {
        private class Visit
        {
            public string Aaz217, Aac001, Aac002, Aac003, Ykb065, Ykc010, Aaz216, Akb020;
            public bool Discharged;
            public DateTime Admitted, Settled;
            public decimal Total, Fund;
            public readonly List<Dictionary<string, string>> Fees = new List<Dictionary<string, string>>();
        }

        private readonly HttpStandIn _http;
        private readonly object _lock = new object();
        private readonly Dictionary<string, Visit> _visits = new Dictionary<string, Visit>();
        /// <summary>ake005 → (mapping row, serial, review flag)</summary>
        private readonly Dictionary<string, Tuple<Dictionary<string, string>, string, string>> _mappings =
            new Dictionary<string, Tuple<Dictionary<string, string>, string, string>>();
        private readonly Dictionary<string, Dictionary<string, string>> _departments = new Dictionary<string, Dictionary<string, string>>();
        private readonly Dictionary<string, Dictionary<string, string>> _doctors = new Dictionary<string, Dictionary<string, string>>();
        private readonly Dictionary<string, Dictionary<string, string>> _experts = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>admission number → (record id, the reported record)</summary>
        private readonly Dictionary<string, Tuple<string, JObject>> _records = new Dictionary<string, Tuple<string, JObject>>();
        private int _serial;

        /// <summary>The card in the reader (see the top of this file); none when empty.</summary>
        public string CardFile;

        public CentreServer(string prefix)
        {
            _http = new HttpStandIn(prefix, "GuangxiCentre", Serve);
        }

        public void Start() => _http.Start();

        public void Stop() => _http.Stop();

        private void Serve(HttpListenerContext ctx)
        {
            string body = HttpStandIn.ReadBody(ctx, Encoding.UTF8);
            var form = HttpUtility.ParseQueryString(body, Encoding.UTF8);
            var output = new XmlDocument();
            XmlElement root = output.CreateElement("output");
            int code = 0;
            string message = "成功";
            try
            {
                var input = new XmlDocument();
                input.LoadXml(form["jysr"] ?? "<input/>");
                var control = new XmlDocument();
                control.LoadXml(form["jyctl"] ?? "<control/>");
                lock (_lock) Handle(form["jybh"] ?? "", control.DocumentElement, input.DocumentElement, root);
            }
            catch (Exception ex)
            {
                code = -1;
                message = ex.Message;
            }
            string reply = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><result><appcode>" + code + "</appcode><appmsg>" +
                           System.Security.SecurityElement.Escape(message) + "</appmsg>" + (code < 0 ? "" : root.OuterXml) + "</result>";
            HttpStandIn.Send(ctx, 200, "text/xml; charset=utf-8", reply, false);
        }

        private static string Val(Dictionary<string, string> dict, string key, string empty = "")
        {
            string value;
            return dict.TryGetValue(key, out value) ? value : empty;
        }

        private static string Get(XmlNode node, string name) => node.SelectSingleNode(name)?.InnerText.Trim() ?? "";

        /// <summary>The child elements of the node as name → text.</summary>
        private static Dictionary<string, string> Fields(XmlNode node)
        {
            var dict = new Dictionary<string, string>();
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child is XmlElement) dict[child.Name.Trim()] = child.InnerText.Trim();
            }
            return dict;
        }

        private static void Add(XmlNode parent, string name, string value)
        {
            XmlElement e = parent.OwnerDocument.CreateElement(name);
            e.InnerText = value ?? "";
            parent.AppendChild(e);
        }

        private static XmlElement Child(XmlNode parent, string name)
        {
            XmlElement e = parent.OwnerDocument.CreateElement(name);
            parent.AppendChild(e);
            return e;
        }

        /// <summary>output/sqldata/row, one a list entry, its fields in their order.</summary>
        private static void List(XmlNode output, IEnumerable<string[]> rows)
        {
            XmlElement sqldata = Child(output, "sqldata");
            foreach (string[] row in rows)
            {
                XmlElement r = Child(sqldata, "row");
                for (int i = 0; i < row.Length; i++) Add(r, "f" + (i + 1), row[i]);
            }
        }

        private string Serial(string prefix) => prefix + DateTime.Now.ToString("yyyyMMdd") + (++_serial).ToString("D6");

        private static string Money(decimal d) => d.ToString("0.00", CultureInfo.InvariantCulture);

        private Visit Find(XmlNode input)
        {
            string aaz217 = Get(input, "aaz217");
            Visit visit;
            if (!_visits.TryGetValue(aaz217, out visit)) throw new Exception("就诊编号" + aaz217 + "不存在");
            return visit;
        }

        private void Handle(string jybh, XmlElement control, XmlElement input, XmlElement output)
        {
            switch (jybh)
            {
                case "Q0000":
                    Add(output, "systime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    break;
                case "S0001":
                    {
                        string line = string.IsNullOrEmpty(CardFile) || !File.Exists(CardFile) ? "" : File.ReadAllText(CardFile).Trim();
                        string[] card = line.Split('|');
                        if (card.Length < 6 || card[0] == "") throw new Exception("读卡失败：读卡器中无卡");
                        string[] names = { "aac001", "aac002", "aac003", "aac004", "ykb065", "aae140" };
                        for (int i = 0; i < names.Length; i++) Add(output, names[i], card[i]);
                        break;
                    }
                case "S0008":
                    if (string.IsNullOrEmpty(CardFile) || !File.Exists(CardFile)) throw new Exception("读卡失败：读卡器中无卡");
                    break;
                case "D0003":
                case "D0004":
                case "D0005":
                case "D0052":
                    List(output, Catalogue(jybh));
                    break;
                case "U0011":
                    foreach (XmlNode row in input.SelectNodes("rows/row"))
                    {
                        var f = Fields(row);
                        if (Val(f, "ake005") == "" || Val(f, "ake001") == "") throw new Exception("医疗机构项目编码与医保编码不能为空");
                        _mappings[f["ake005"]] = Tuple.Create(f, Serial("ML"), "0");
                    }
                    Add(output, "systime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    Add(output, "aaz279", Serial("SQ"));
                    break;
                case "D0001":
                    List(output, _mappings.Values.Select(m => new[]
                    {
                        Val(m.Item1, "ake005"), Val(m.Item1, "ake006"), Val(m.Item1, "ake001"),
                        Val(m.Item1, "ake002"), Val(m.Item1, "ake003"), Val(m.Item1, "ykf012")
                    }));
                    break;
                case "D0010":
                    {
                        string ake005 = Get(input, "ake005");
                        List(output, _mappings.Where(m => ake005 == "" || m.Key == ake005).Select(m => new[]
                        {
                            m.Key, "", m.Value.Item3, DateTime.Now.ToString("yyyy-MM-dd"), m.Value.Item2, "1", ""
                        }));
                        break;
                    }
                case "U0016":
                    foreach (XmlNode row in input.SelectNodes("rows/row"))
                    {
                        if (!_mappings.Remove(Get(row, "ake005"))) throw new Exception("目录对照" + Get(row, "ake005") + "不存在");
                    }
                    Add(output, "aaz279", Serial("SC"));
                    break;
                case "U0017":
                    _mappings.Clear();
                    break;
                case "U0018":
                    foreach (string key in _mappings.Where(m => m.Value.Item3 == "0").Select(m => m.Key).ToList()) _mappings.Remove(key);
                    break;
                case "U0005":
                    Keep(input, "aaz307", _departments);
                    break;
                case "U0006":
                    Keep(input, "aaz263", _doctors);
                    break;
                case "D0008":
                    List(output, _departments.Values.Select(d => new[] { d["aaz307"], Val(d, "akf002"), Val(d, "ykf002") }));
                    break;
                case "D0009":
                    List(output, _doctors.Values.Select(d => new[] { d["aaz263"], Val(d, "aac003"), Val(d, "aac004"), "", Val(d, "aac002") }));
                    break;
                case "U0023":
                    if (!_departments.Remove(Get(input, "aaz307"))) throw new Exception("科室" + Get(input, "aaz307") + "未上传");
                    break;
                case "U0024":
                    if (!_doctors.Remove(Get(input, "aaz263"))) throw new Exception("医生" + Get(input, "aaz263") + "未上传");
                    break;
                case "U0050":
                    {
                        var f = Fields(input.SelectSingleNode("rows/row"));
                        if (_experts.Values.Any(x => x["aac002"] == Val(f, "aac002"))) throw new Exception("该专家已备案");
                        string aaz334 = Serial("BA");
                        _experts[aaz334] = f;
                        Add(output, "aaz334", aaz334);
                        break;
                    }
                case "U0051":
                    {
                        var f = Fields(input.SelectSingleNode("rows/row"));
                        string key = _experts.FirstOrDefault(x => x.Value["aac002"] == Val(f, "aac002")).Key;
                        if (key == null) throw new Exception("该专家未备案");
                        _experts[key] = f;
                        break;
                    }
                case "U0052":
                    if (!_experts.Remove(Get(input, "rows/row/aaz334"))) throw new Exception("备案" + Get(input, "rows/row/aaz334") + "不存在");
                    break;
                case "D0018":
                    List(output, Visits(input, v => v.Admitted).Select(v => new[]
                    {
                        v.Aaz217, v.Aac001, v.Aac002, v.Aac003, "450100", "1", "21", "", v.Akb020, "", v.Ykc010
                    }));
                    break;
                case "D0017DS":
                    List(output, Visits(input, v => v.Settled).Where(v => v.Aaz216 != null).Select(v =>
                    {
                        var row = new string[45];
                        row[0] = v.Aaz217; row[1] = v.Aaz216; row[4] = v.Akb020; row[12] = v.Aac001; row[13] = v.Aac003; row[14] = v.Aac002;
                        row[31] = "21"; row[35] = Money(v.Total); row[41] = "300.00"; row[44] = Money(v.Fund);
                        return row.Select(f => f ?? "").ToArray();
                    }));
                    break;
                case "C0002":
                    Admit(Get(control, "akb020"), input, output);
                    break;
                case "C0003":
                    {
                        Visit visit = Find(input);
                        if (visit.Fees.Count > 0 || visit.Aaz216 != null) throw new Exception("已有费用或已结算，不能作废登记");
                        _visits.Remove(visit.Aaz217);
                        break;
                    }
                case "C0031":
                    Fees(input, output);
                    break;
                case "C0032":
                    {
                        Visit visit = Find(input);
                        if (visit.Aaz216 != null) throw new Exception("已结算，不能作废明细");
                        visit.Fees.Clear();
                        break;
                    }
                case "C0010":
                    Find(input).Discharged = true;
                    break;
                case "C0011":
                    {
                        Visit visit = Find(input);
                        if (visit.Aaz216 != null) throw new Exception("已结算，不能回退出院");
                        if (!visit.Discharged) throw new Exception("未办理出院");
                        visit.Discharged = false;
                        break;
                    }
                case "C0041":
                    Settle(input, output);
                    break;
                case "C0042":
                    {
                        Visit visit = Find(input);
                        if (visit.Aaz216 == null) throw new Exception("未结算");
                        visit.Aaz216 = null;
                        break;
                    }
                case "P0001":
                    {
                        Visit visit = Find(input);
                        if (visit.Aaz216 == null || visit.Aaz216 != Get(input, "aaz216")) throw new Exception("结算编号" + Get(input, "aaz216") + "不存在");
                        break;
                    }
                case "ZG5001":
                    {
                        JObject data = Data(input);
                        string zyh = (string)data.SelectToken("Medical.admissionNo") ?? "";
                        if (zyh == "") throw new Exception("住院号不能为空");
                        if (_records.ContainsKey(zyh)) throw new Exception("住院号" + zyh + "已上报，请先撤销");
                        string id = "BA" + zyh + new string(((string)data.SelectToken("Medical.dischargeDate") ?? "").Where(char.IsDigit).Take(8).ToArray());
                        _records[zyh] = Tuple.Create(id, data);
                        Add(output, "recordId", id);
                        break;
                    }
                case "ZG5002":
                    {
                        string zyh = (string)Data(input)["admissionNo"] ?? "";
                        Tuple<string, JObject> record;
                        bool reported = _records.TryGetValue(zyh, out record);
                        Add(output, "admissionNo", zyh);
                        Add(output, "reported", reported ? "1" : "0");
                        Add(output, "recordId", reported ? record.Item1 : "");
                        Add(output, "dischargeDate", reported ? (string)record.Item2.SelectToken("Medical.dischargeDate") : "");
                        break;
                    }
                case "ZG5003":
                    {
                        string zyh = (string)Data(input)["admissionNo"] ?? "";
                        if (!_records.Remove(zyh)) throw new Exception("住院号" + zyh + "未上报");
                        break;
                    }
                default:
                    throw new Exception("不支持的交易：" + jybh);
            }
        }

        private static void Keep(XmlElement input, string key, Dictionary<string, Dictionary<string, string>> store)
        {
            foreach (XmlNode row in input.SelectNodes("rows/row"))
            {
                var f = Fields(row);
                if (Val(f, key) == "") throw new Exception(key + "不能为空");
                store[f[key]] = f;
            }
        }

        /// <summary>The JSON of input/data (dates kept as the text sent).</summary>
        private static JObject Data(XmlElement input) =>
            JsonConvert.DeserializeObject<JObject>(Get(input, "data"), new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });

        private static IEnumerable<string[]> Catalogue(string jybh)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GuangxiCentre.catalogue.txt");
            return File.ReadAllLines(file, Encoding.UTF8).Where(l => l.StartsWith(jybh + "\t"))
                .Select(l => l.Split('\t').Skip(1).ToArray());
        }

        /// <summary>The visits whose date (admission or settlement) lies within aae030..aae031, of the insurance scheme ykb065 when given.</summary>
        private IEnumerable<Visit> Visits(XmlElement input, Func<Visit, DateTime> date)
        {
            DateTime from = DateTime.Parse(Get(input, "aae030"), CultureInfo.InvariantCulture).Date;
            DateTime to = DateTime.Parse(Get(input, "aae031"), CultureInfo.InvariantCulture).Date.AddDays(1);
            string ykb065 = Get(input, "ykb065");
            return _visits.Values.Where(v => date(v) >= from && date(v) < to && (ykb065 == "" || v.Ykb065 == ykb065));
        }

        private void Admit(string akb020, XmlElement input, XmlElement output)
        {
            string aac001 = Get(input, "aac001"), ykc010 = Get(input, "ykc010");
            if (aac001 == "" || ykc010 == "") throw new Exception("人员ID与住院号不能为空");
            if (_visits.Values.Any(v => v.Ykc010 == ykc010 && v.Aaz216 == null)) throw new Exception("住院号" + ykc010 + "已办理入院登记");
            var visit = new Visit
            {
                Aaz217 = Serial("ZY"), Aac001 = aac001, Aac002 = Get(input, "aac002"), Aac003 = Get(input, "aac003"),
                Ykb065 = Get(input, "ykb065"), Ykc010 = ykc010, Akb020 = akb020, Admitted = DateTime.Now
            };
            _visits[visit.Aaz217] = visit;
            Add(output, "aaz217", visit.Aaz217);
            Add(output, "aac001", aac001);
            Add(output, "ykb065", visit.Ykb065);
            Add(output, "yab278", "450100");
            Add(output, "bkc002", "0");
            XmlElement row = Child(Child(output, "rows"), "row");
            Add(row, "aka130", Get(input, "aka130"));
            Add(row, "akc192", Get(input, "yldycs/akc192"));
        }

        private void Fees(XmlElement input, XmlElement output)
        {
            Visit visit = Find(input);
            if (visit.Aaz216 != null) throw new Exception("已结算，不能上传明细");
            XmlElement rows = Child(output, "rows");
            foreach (XmlNode fee in input.SelectNodes("djxxrows/djxxrow/fyxxrows/row"))
            {
                var f = Fields(fee);
                if (visit.Fees.Any(x => x["yka105"] == Val(f, "yka105"))) throw new Exception("明细" + f["yka105"] + "已上传");
                visit.Fees.Add(f);
                XmlElement row = Child(rows, "row");
                Add(row, "yka105", Val(f, "yka105"));
                Add(row, "yka315", Val(f, "yka315"));
            }
        }

        private void Settle(XmlElement input, XmlElement output)
        {
            Visit visit = Find(input);
            if (visit.Aaz216 != null) throw new Exception("已结算");
            if (!visit.Discharged) throw new Exception("未办理出院，不能结算");
            decimal total = visit.Fees.Sum(f => decimal.Parse(Val(f, "yka315", "0"), CultureInfo.InvariantCulture));
            decimal fund = Math.Round(Math.Max(0, total - 300m) * 0.8m, 2);
            string aaz216 = Serial("JS");
            if (Get(input, "zsjsbz") == "1")
            {
                visit.Aaz216 = aaz216;
                visit.Settled = DateTime.Now;
                visit.Total = total;
                visit.Fund = fund;
            }
            Add(output, "aaz217", visit.Aaz217);
            Add(output, "aac001", visit.Aac001);
            Add(output, "aac002", visit.Aac002);
            Add(output, "aac003", visit.Aac003);
            XmlElement row = Child(Child(output, "rows"), "row");
            Add(row, "aaz216", aaz216);
            Add(row, "aka130", "21");
            Add(row, "ykb065", visit.Ykb065);
            Add(row, "akc264", Money(total));
            Add(row, "yka114", "300.00");
            Add(row, "ake039", Money(fund));
            Add(row, "akb081", Money(fund));
            Add(row, "ake034", "0.00");
            Add(row, "grxjzf", Money(total - fund));
        }
    }
}
