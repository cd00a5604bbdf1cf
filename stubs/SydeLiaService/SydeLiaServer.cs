// Stand-in for the Guizhou NCMS (贵州新农合 黔合/百合/农合) HTTP service that plug-in 015 (ZnybInhSydeLia, GzXnhClass)
// calls at ZnIgdjm.ini {bnh,Xnh,Ynh}WebService. It is not the real service: a small HTTP server on 127.0.0.1 that
// takes GET /<operation>?key=<Base64 value>... (and the JSON POST of uploadInpatientDetails), checks the operator of
// SydeLiaService.txt, and answers JSON whose text values are Base64, as the client decodes them, from the request,
// the roll and catalogues of SydeLiaService.txt and the inpatient stays it keeps in memory (registration, fee lines
// reimbursed at the catalogue item's ratio, discharge, compensation at 75% above a 500.00 threshold, cancellations).
// A refused call that the client reads as a model is answered HTTP 400 with the reason.
//
// Start: SydeLiaService.exe [port]   (default 18095; env ZN_SYDELIA_PORT); ZnIgdjm.ini XnhWebService=http://127.0.0.1:18095/
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StandIns;

namespace SydeLiaService
{
    public class SydeLiaServer
    {
        /// <summary>Threshold (起付线) and fund ratio of an inpatient compensation.</summary>
        public const decimal StartMoney = 500m, Ratio = 0.75m;

        private class Line
        {
            public decimal Money, EnableMoney;
        }

        private class Stay
        {
            public string Sn, MemberNo, FamilyNo, Name, BookNo, IdCard, Icd, InDate, OutDate, RedeemDate;
            public readonly List<Line> Lines = new List<Line>();
            public bool Left, Settled, Cancelled;
            public decimal Total, Enable, Calculate;
        }

        private sealed class Refused : Exception
        {
            public Refused(string message) : base(message) { }
        }

        private readonly HttpStandIn _http;
        private readonly object _lock = new object();
        private readonly Dictionary<string, List<string[]>> _data;
        private readonly Dictionary<string, Stay> _stays = new Dictionary<string, Stay>();
        private int _seq;

        public SydeLiaServer(string prefix, string dataFile)
        {
            _http = new HttpStandIn(prefix, "SydeLiaService", Serve, false);
            _data = HttpStandIn.ReadSections(dataFile);
        }

        public static int Main(string[] args) =>
            HttpStandIn.Run(args, 18095, "ZN_SYDELIA_PORT",
                prefix => new SydeLiaServer(prefix, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SydeLiaService.txt")).Start(),
                "Guizhou NCMS stand-in");

        public void Start() => _http.Start();

        public void Stop() => _http.Stop();

        /// <summary>One request at a time, on the listener's thread.</summary>
        private void Serve(HttpListenerContext ctx)
        {
            try
            {
                string op = ctx.Request.Url.AbsolutePath.Trim('/');
                Dictionary<string, string> p;
                if (ctx.Request.HttpMethod == "POST")
                {
                    p = JObject.Parse(HttpStandIn.ReadBody(ctx, Encoding.UTF8)).Properties().ToDictionary(x => x.Name, x => x.Value.Type == JTokenType.String ? Decode((string)x.Value) : x.Value.ToString(Formatting.None));
                }
                else
                {
                    NameValueCollection q = ctx.Request.QueryString;
                    p = q.AllKeys.Where(k => k != null).ToDictionary(k => k, k => Decode(q[k]));
                }
                object reply;
                lock (_lock) reply = Answer(op, p);
                Write(ctx, 200, JsonConvert.SerializeObject(reply));
            }
            catch (Refused ex) { Write(ctx, 400, ex.Message); }
            catch (Exception ex) { Write(ctx, 500, ex.Message); }
        }

        private static void Write(HttpListenerContext ctx, int status, string text) =>
            HttpStandIn.Send(ctx, status, "application/json; charset=utf-8", text, true);

        // The client Base64-encodes its values with the system's default encoding, and decodes the reply's the same way.
        private static string Decode(string s) => string.IsNullOrEmpty(s) ? "" : Encoding.Default.GetString(Convert.FromBase64String(s));
        private static string B64(object s) => Convert.ToBase64String(Encoding.Default.GetBytes(Convert.ToString(s, CultureInfo.InvariantCulture) ?? ""));
        private static string Money(decimal d) => d.ToString("0.00", CultureInfo.InvariantCulture);
        private static decimal Dec(string s) => decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d) ? d : 0m;

        /// <summary>An object of Base64 values from name/value pairs.</summary>
        private static Dictionary<string, object> Obj(params object[] pairs)
        {
            var o = new Dictionary<string, object>();
            for (int i = 0; i < pairs.Length; i += 2) o[(string)pairs[i]] = pairs[i + 1] is string || pairs[i + 1] is decimal ? B64(pairs[i + 1]) : pairs[i + 1];
            return o;
        }

        private static Dictionary<string, object> Run(bool ok, string reason) => Obj("sign", ok ? "1" : "0", "reason", reason);

        private List<Dictionary<string, object>> Rows(string section, params string[] names) =>
            _data[section].Select(r => { var o = new Dictionary<string, object>(); for (int i = 0; i < names.Length; i++) o[names[i]] = B64(i < r.Length ? r[i] : ""); return o; }).ToList();

        private Stay Find(Dictionary<string, string> p)
        {
            if (!_stays.TryGetValue(p.TryGetValue("inpatientSn", out string sn) ? sn : "", out Stay s) || s.Cancelled) throw new Refused("未找到住院登记：" + sn);
            return s;
        }

        private object Answer(string op, Dictionary<string, string> p)
        {
            string user = p.TryGetValue("userName", out string u) ? u : "", pwd = p.TryGetValue("userPwd", out string w) ? w : "";
            if (!_data["users"].Any(r => r[0] == user && r[1] == pwd)) throw new Refused("用户名或密码错误：" + user);
            Stay s;
            switch (op)
            {
                case "getPersonInfo":
                {
                    string book = p["bookno"], card = p["idcardno"], guardian = p["guardianCardno"];
                    if (book == "" && card == "" && guardian == "") throw new Refused("请输入医疗证号、身份证号或监护人身份证号");
                    string[] names = { "memberNO", "name", "countryTeamCode", "familySysno", "sexId", "idcardNo", "age", "birthday", "bookNo", "guardianCardno", "guardianName", "familyAddress", "tel", "ideName" };
                    return Rows("persons", names).Where((o, i) => { string[] r = _data["persons"][i]; return (book == "" || r[8] == book) && (card == "" || r[5] == card) && (guardian == "" || r[9] == guardian); }).ToList();
                }
                case "updateLeechdom":
                    return Rows("leechdom", "insureId", "name", "spec", "conf", "unit", "inputPyCode", "projectType", "ratio", "price");
                case "updateDisease":
                    return Rows("disease", "icdAllno", "icdName", "inputcodePy");
                case "feeClassDown":
                    return Rows("feeclass", "code", "name");
                case "redeemTypeDownLoad":
                    return Rows("redeemtype", "code", "name");
                case "officeCodeDown":
                    return Rows("office", "code", "name");
                case "treatmentModeUpdate":
                    return _data["treatment"].GroupBy(r => r[0]).Select(g => Obj("code", g.Key, "name", g.First()[1],
                        "diseaseList", g.Select(r => Obj("treatCode", r[2], "diseaseCode", r[3], "diseaseName", r[4])).ToList())).ToList();
                case "inpatientRegister":
                {
                    string[] person = _data["persons"].FirstOrDefault(r => r[0] == p["memberSysno"]);
                    if (person == null) throw new Refused("未找到参合人员：" + p["memberSysno"]);
                    if (_stays.Values.Any(x => x.MemberNo == person[0] && !x.Cancelled && !x.Settled)) throw new Refused(person[1] + " 已在住院中");
                    s = new Stay { Sn = "ZY52" + (++_seq).ToString("000000"), MemberNo = person[0], FamilyNo = person[3], Name = person[1], BookNo = person[8], IdCard = person[5],
                        InDate = p["inDate"], Icd = p["icdAllNo"] };
                    _stays[s.Sn] = s;
                    return Obj("inpatientSn", s.Sn);
                }
                case "cancelInpatientRegister":
                    s = Find(p);
                    if (s.Settled || s.Lines.Count > 0) return Run(false, s.Settled ? "已补偿结算，不能取消登记" : "已上传费用明细，请先取消上传");
                    s.Cancelled = true;
                    return Run(true, "取消登记成功");
                case "uploadInpatientDetails":
                {
                    s = Find(p);
                    if (s.Left || s.Settled) return Obj("inpatientSn", s.Sn, "success", "0", "message", "已出院，不能上传明细", "InpatientDetailResultList", new List<object>());
                    var results = new List<object>();
                    var added = new List<Line>();
                    foreach (JObject d in JArray.Parse(p["InpatientDetailList"]))
                    {
                        Func<string, string> f = k => Decode((string)d[k]);
                        string[] item = _data["leechdom"].FirstOrDefault(r => r[0] == f("medicineCode"));
                        var line = new Line { Money = Math.Round(Dec(f("price")) * Dec(f("quantity")), 2) };
                        string detailNo = "";
                        if (item != null)
                        {
                            line.EnableMoney = Math.Round(line.Money * Dec(item[7]) / 100m, 2);
                            detailNo = s.Sn + "-" + (s.Lines.Count + added.Count + 1);
                            added.Add(line);
                        }
                        results.Add(Obj("hisDetailCode", f("hisDetailCode"), "detailNo", detailNo, "enableRatio", item == null ? "" : item[7], "enableMoney", item == null ? "" : Money(line.EnableMoney),
                            "essentialMedicine", "0", "chineseMedicine", "0", "success", item == null ? "0" : "1", "message", item == null ? "农合项目编码不存在：" + f("medicineCode") : "成功"));
                    }
                    bool ok = added.Count == results.Count && results.Count > 0;
                    if (ok) s.Lines.AddRange(added);
                    return Obj("inpatientSn", s.Sn, "success", ok ? "1" : "0", "message", ok ? "上传 " + added.Count + " 条明细" : "明细有误，全部未上传", "InpatientDetailResultList", results);
                }
                case "inpCancelFee":
                    s = Find(p);
                    if (s.Left || s.Settled) return Run(false, "已出院，不能取消明细");
                    s.Lines.Clear();
                    return Run(true, "取消明细成功");
                case "leaveInpatientRegister":
                    s = Find(p);
                    if (s.Lines.Count == 0) return Obj("sign", "0", "reason", "没有上传的费用明细", "totalCosts", "0.00");
                    s.Left = true; s.OutDate = p["outDate"];
                    return Obj("sign", "1", "reason", "出院登记成功", "totalCosts", Money(s.Lines.Sum(l => l.Money)));
                case "cancelLeaveInpatientRegister":
                    s = Find(p);
                    if (!s.Left || s.Settled) return Run(false, s.Settled ? "已补偿结算，不能取消出院" : "未办理出院");
                    s.Left = false;
                    return Run(true, "取消出院成功");
                case "inpatientCalculate":
                {
                    s = Find(p);
                    if (!s.Left) throw new Refused("请先办理出院登记");
                    if (s.Settled) throw new Refused("已补偿结算：" + s.Sn);
                    s.Total = s.Lines.Sum(l => l.Money); s.Enable = s.Lines.Sum(l => l.EnableMoney);
                    s.Calculate = Math.Max(0m, Math.Round((s.Enable - StartMoney) * Ratio, 2));
                    s.Settled = true; s.RedeemDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    return Settlement(s);
                }
                case "cancelInpatientRedeem":
                    s = Find(p);
                    if (!s.Settled) return Run(false, "未补偿结算");
                    s.Settled = false;
                    return Run(true, "取消补偿成功");
                case "settleRedeemInquiry":
                    return _stays.Values.Where(x => x.Settled && !x.Cancelled && string.CompareOrdinal(x.RedeemDate, p["startDate"]) >= 0 && string.CompareOrdinal(x.RedeemDate.Substring(0, p["endDate"].Length), p["endDate"]) <= 0)
                        .Select(x => Obj("registerno", x.Sn, "redeemno", "BC" + x.Sn, "redeemDate", x.RedeemDate, "bookno", x.BookNo, "cardNo", x.IdCard, "name", x.Name, "icdno", x.Icd,
                            "redeemType", "普通住院", "inDate", x.InDate, "OutDate", x.OutDate, "totalCost", Money(x.Total), "totalEnableFee", Money(x.Enable), "totalActualRedeem", Money(x.Calculate))).ToList();
                case "getClinicInfo":
                case "settleClinicRedeemInquiry":
                    // No outpatient visit is registered through this stand-in's callers: the lists are empty.
                    return new List<object>();
            }
            throw new Refused("未知的交易：" + op);
        }

        private Dictionary<string, object> Settlement(Stay s) => Obj("memberNo", s.MemberNo, "name", s.Name, "bookNo", s.BookNo, "idCard", s.IdCard, "familyNo", s.FamilyNo,
            "totalCosts", Money(s.Total), "enableMoney", Money(s.Enable), "startMoney", Money(Math.Min(StartMoney, s.Enable)), "calculateMoney", Money(s.Calculate), "redeemTypeName", "普通住院",
            "gradeList", new List<object> { Obj("inpatientSn", s.Sn, "startMoney", Money(StartMoney), "endMoney", "", "ratio", (Ratio * 100).ToString("0", CultureInfo.InvariantCulture), "redeemMoney", Money(s.Calculate)) });
    }
}
