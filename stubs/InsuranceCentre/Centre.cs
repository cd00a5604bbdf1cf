// Stand-in for the national medical-insurance gateway: the transactions. Replies follow the
// national interface's envelope (infcode, err_msg, inf_refmsgid, output) and are computed from the
// request: persons from their certificate number, visits, fee lines and settlements kept in
// memory, catalogue files built from the requested version.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace InsuranceCentre
{
    /// <summary>
    /// Answers the national medical-insurance transactions from memory held by this instance.
    /// Handle parses the JSON envelope, takes the transaction number from infno or else from the
    /// path, and under one lock passes it to Dispatch. Dispatch picks a handler by the first four
    /// characters and returns an error text, or null on success. Visits, fee lines, diagnoses,
    /// settlements, filings and uploads live in dictionaries on the instance. A visit must
    /// therefore be registered (2201/2401) before its fees are uploaded (2204/2301), and the fees
    /// before it is settled. Person data and catalogue files are computed from the request rather
    /// than stored, and transaction numbers with no case are accepted with an empty echo.
    /// </summary>
    public class Centre
    {
        private readonly object _lock = new object();
        private int _seq;
        private readonly Dictionary<string, JObject> _visits = new Dictionary<string, JObject>();
        private readonly Dictionary<string, List<JObject>> _fees = new Dictionary<string, List<JObject>>();
        private readonly Dictionary<string, JObject> _settlements = new Dictionary<string, JObject>();
        private readonly Dictionary<string, byte[]> _uploads = new Dictionary<string, byte[]>();
        /// <summary>The diagnoses sent for each visit: admission (2401/2403, inout_diag_type 1) and discharge (2402, 2).</summary>
        private readonly Dictionary<string, List<JObject>> _diagnoses = new Dictionary<string, List<JObject>>();

        /// <summary>Fund share of the in-scope amount.</summary>
        private const decimal FundRate = 0.7m;

        public string Handle(string body, string pathCode, out byte[] file)
        {
            file = null;
            JObject req;
            try { req = JObject.Parse(body); }
            catch (Exception) { return Error("", -1, "报文不是有效的JSON"); }
            string infno = (string)req["infno"];
            if (string.IsNullOrEmpty(infno)) infno = pathCode;
            JToken input = req["input"] ?? new JObject();
            if (input.Type == JTokenType.String)
            {
                try { input = JToken.Parse((string)input); } catch (Exception) { }
            }
            string msgid = (string)req["msgid"];
            if (string.IsNullOrEmpty((string)req["fixmedins_code"]) && infno != "9001")
                return Error(msgid, -1, "定点医药机构编号[fixmedins_code]不能为空");
            // Every transaction runs one at a time under this lock, and all records exist only in
            // this instance's dictionaries. The national service keeps them in its own store. A
            // new Centre here starts with no visits, settlements, filings or uploads, and IDs
            // handed out by an earlier instance are unknown to it.
            lock (_lock)
            {
                try
                {
                    JToken output;
                    string err = Dispatch(infno, req, input as JObject ?? new JObject(), out output, out file);
                    if (err != null && err.EndsWith("已经是最新数据")) return UpToDate(msgid, err);
                    if (err != null) return Error(msgid, -1, err);
                    return Ok(msgid, output);
                }
                catch (Exception ex)
                {
                    return Error(msgid, -1, "交易[" + infno + "]处理失败：" + ex.Message);
                }
            }
        }

        private string Dispatch(string infno, JObject req, JObject input, out JToken output, out byte[] file)
        {
            file = null;
            output = new JObject();
            JObject data = input["data"] as JObject ?? input;
            string code = infno.Length >= 4 ? infno.Substring(0, 4) : infno;
            switch (code)
            {
                case "9001":
                    output = new JObject { ["signinoutb"] = new JObject { ["sign_time"] = Now(), ["sign_no"] = NextId("SN") } };
                    output["result"] = output["signinoutb"].DeepClone(); // 027 (SdsInterfacClassNew.Qd) reads it here
                    return null;
                case "9002":
                    output = new JObject { ["signoutoutb"] = new JObject { ["sign_time"] = Now() } };
                    return null;
                case "1101":
                    return Person(data, out output);
                case "1161":
                case "1162":
                    return Person(new JObject { ["mdtrt_cert_type"] = "02", ["mdtrt_cert_no"] = (string)data["certno"] ?? "110101199001011234" }, out output);
                case "1201":
                    {
                        JObject m = input["medinsinfo"] as JObject ?? data;
                        string fixCode = Str(m, "fixmedins_code");
                        if (fixCode == "") fixCode = (string)req["fixmedins_code"];
                        string name = Str(m, "fixmedins_name");
                        if (name == "") name = (string)req["fixmedins_name"] ?? "";
                        output = new JObject
                        {
                            ["medinsinfo"] = new JArray(new JObject
                            {
                                ["fixmedins_code"] = fixCode, ["fixmedins_name"] = name,
                                ["uscc"] = "12" + Digits(fixCode, 16), ["fixmedins_type"] = Str(m, "fixmedins_type") == "" ? "1" : Str(m, "fixmedins_type"),
                                ["hosp_lv"] = "02"
                            })
                        };
                        return null;
                    }
                case "1901":
                    return Dictionary(data, out output);
                case "1301": case "1302": case "1303": case "1304": case "1305": case "1306":
                case "1307": case "1308": case "1309": case "1310": case "1311": case "1313":
                case "1314": case "1315": case "1320": case "7043":
                    return CatalogueFile(code, data, out output);
                case "9102":
                    return Download(input, out output, out file);
                case "1312": case "1316": case "1317": case "1318": case "1319":
                    return CatalogueQuery(code, data, out output);
                case "9101":
                    {
                        JObject f = input["fsUploadIn"] as JObject ?? data;
                        string no = NextId("UP");
                        var bytes = f["in"] is JArray arr ? arr.Select(b => (byte)(int)b).ToArray() : Encoding.UTF8.GetBytes(Str(f, "in"));
                        _uploads[no] = bytes;
                        output = new JObject { ["file_qury_no"] = no, ["filename"] = Str(f, "filename"), ["dld_endtime"] = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss") };
                        return null;
                    }
                case "2201":
                case "2401":
                    return Register(code, req, input, data, out output);
                case "2202":
                case "2404":
                    {
                        string mdtrt = Str(data, "mdtrt_id");
                        if (!_visits.ContainsKey(mdtrt)) return "就诊信息[" + mdtrt + "]不存在";
                        if (_settlements.Values.Any(s => Str(s, "mdtrt_id") == mdtrt && Str(s, "refd_setl_flag") == "0"))
                            return "就诊[" + mdtrt + "]已结算，不能撤销";
                        _visits.Remove(mdtrt);
                        _fees.Remove(mdtrt);
                        _diagnoses.Remove(mdtrt);
                        return null;
                    }
                case "2203":
                case "2402":
                case "2403":
                case "2405":
                    {
                        JObject info = input["mdtrtinfo"] as JObject ?? input["dscginfo"] as JObject ?? input["adminfo"] as JObject ?? data;
                        string mdtrt = Str(info, "mdtrt_id");
                        if (!_visits.ContainsKey(mdtrt)) return "就诊信息[" + mdtrt + "]不存在";
                        foreach (var p in info.Properties()) _visits[mdtrt][p.Name] = p.Value;
                        if (code == "2402" || code == "2403") KeepDiagnoses(req, input, mdtrt, code == "2402" ? "2" : "1");
                        return null;
                    }
                case "2204":
                case "2301":
                    return UploadFees(code, input, out output);
                case "2205":
                case "2302":
                    {
                        string mdtrt = Str(data, "mdtrt_id");
                        if (!_fees.ContainsKey(mdtrt)) return "就诊[" + mdtrt + "]没有已上传的费用明细";
                        string bchno = Str(data, "chrg_bchno");
                        string sn = Str(data, "feedetl_sn");
                        _fees[mdtrt].RemoveAll(f => (bchno == "" || Str(f, "chrg_bchno") == bchno) && (sn == "" || sn == "0000" || Str(f, "feedetl_sn") == sn));
                        return null;
                    }
                case "2206":
                case "2303":
                    return Settle(code, data, false, out output);
                case "2207":
                case "2304":
                    return Settle(code, data, true, out output);
                case "2208":
                case "2305":
                    return CancelSettlement(data, out output);
                case "5201":
                    // The person's visits meeting the period, of the medical type and visit asked (either may be empty: all).
                    output = new JObject
                    {
                        ["mdtrtinfo"] = new JArray(_visits.Values.Where(v => Str(v, "psn_no") == Str(data, "psn_no") && Meets(v, Str(data, "begntime"), Str(data, "endtime"), "begntime", "endtime")
                            && new[] { "med_type", "mdtrt_id" }.All(k => Str(data, k) == "" || Str(data, k) == Str(v, k))).Select(v => Merge(v, new JObject
                        {
                            ["ipt_otp_no"] = Str(v, "ipt_otp_no") == "" ? Str(v, "ipt_no") : Str(v, "ipt_otp_no"), ["insu_optins"] = Str(v, "insuplc_admdvs"),
                            ["ipt_days"] = DateTime.TryParse(Str(v, "begntime"), out DateTime adm) && DateTime.TryParse(Str(v, "endtime"), out DateTime dscg) ? (dscg.Date - adm.Date).Days.ToString() : ""
                        })))
                    };
                    return null;
                case "5202":
                    {
                        List<JObject> dise;
                        _diagnoses.TryGetValue(Str(data, "mdtrt_id"), out dise);
                        output = new JObject { ["diseinfo"] = new JArray((dise ?? new List<JObject>()).Where(d => Str(data, "psn_no") == "" || Str(d, "psn_no") == Str(data, "psn_no")).Select(d => d.DeepClone())) };
                        return null;
                    }
                case "5203":
                    {
                        JObject s;
                        if (!_settlements.TryGetValue(Str(data, "setl_id"), out s)) return "结算信息[" + Str(data, "setl_id") + "]不存在";
                        // The institution of the request; the stay from admission (2401/2201 begntime) to discharge (2402 endtime, else the settlement).
                        JObject visit;
                        _visits.TryGetValue(Str(s, "mdtrt_id"), out visit);
                        string end = Str(visit, "endtime") == "" ? Str(s, "setl_time") : Str(visit, "endtime");
                        output = new JObject
                        {
                            ["setlinfo"] = Merge(s, new JObject { ["fixmedins_code"] = (string)req["fixmedins_code"], ["fixmedins_name"] = (string)req["fixmedins_name"] ?? "", ["begndate"] = Str(visit, "begntime"), ["enddate"] = end }),
                            ["setldetail"] = SetlDetail(s)
                        };
                        return null;
                    }
                case "5204":
                    {
                        List<JObject> fees;
                        _fees.TryGetValue(Str(data, "mdtrt_id"), out fees);
                        output = new JArray((fees ?? new List<JObject>()).Select(f => (JObject)f.DeepClone()));
                        return null;
                    }
                case "5301": case "5302": case "5304": case "5205": case "5206": case "2001":
                    return PersonQuery(code, req, data, out output);
                case "2101":
                case "2102":
                    return SettleDrugstore(code, req, input, data, out output);
                case "3401": case "3402": case "3403": case "5101": case "5102":
                    return Departments(code, input, out output);
                case "3605":
                    return DrgGroups(req, data, out output);
                case "3201":
                    return Reconcile(data, out output);
                case "3202":
                    return ReconcileDetail(data, out output);
                case "3211":
                    return ReconcileTask(data, out output);
                case "3212":
                    {
                        JObject task;
                        if (!_tasks.TryGetValue(Str(data, "task_key"), out task)) return "任务[" + Str(data, "task_key") + "]不存在";
                        output = task;
                        return null;
                    }
                case "4101":
                    {
                        string setlId = Str(input["setlinfo"] as JObject, "setl_id");
                        if (setlId == "") return "结算清单的结算ID[setl_id]不能为空";
                        var list = (JObject)input.DeepClone();
                        list["setl_list_id"] = "QD" + setlId;
                        list["upld_time"] = Now();
                        _setlLists[setlId] = list;
                        output = new JObject { ["data"] = new JObject { ["setl_list_id"] = list["setl_list_id"] } };
                        return null;
                    }
                case "4105":
                    {
                        // The settlements in force made at the centre in the period (to upload), those it holds a list (4101) for, and the rest.
                        var due = _settlements.Values.Where(st => Str(st, "refd_setl_flag") == "0" && Meets(new JObject { ["d"] = Str(st, "setl_time") }, Str(data, "begndate"), Str(data, "enddate") + " 23:59:59", "d", "d")).ToList();
                        int sent = due.Count(st => _setlLists.ContainsKey(Str(st, "setl_id")));
                        output = new JObject { ["need_upload_cnt"] = due.Count, ["submitted_cnt"] = sent, ["hospital_submit_cnt"] = sent, ["not_submit_cnt"] = due.Count - sent };
                        return null;
                    }
                case "4103":
                    {
                        JObject list;
                        if (!_setlLists.TryGetValue(Str(data, "setl_id"), out list) || Str(list["setlinfo"] as JObject, "psn_no") != Str(data, "psn_no"))
                            return "人员[" + Str(data, "psn_no") + "]结算ID[" + Str(data, "setl_id") + "]的结算清单未上传";
                        // The list as uploaded, its fee items under the names of the query (4103 iteminfo).
                        var answer = (JObject)list.DeepClone();
                        foreach (JObject item in answer["iteminfo"] as JArray ?? new JArray())
                            foreach (var names in new[] { "med_chrgitm:med_chrgitm_type", "amt:item_sumamt", "claa_sumfee:item_claa_amt", "clab_amt:item_clab_amt", "fulamt_ownpay_amt:item_ownpay_amt", "oth_amt:item_oth_amt" }.Select(n => n.Split(':')))
                                item[names[1]] = item[names[0]];
                        answer["setlinfo"]["setl_list_sn"] = list["setl_list_id"];
                        // The ventilator and coma times as uploaded (DD/HH/MM) in the query's days, hours and minutes, the admission way as its code.
                        var setl = (JObject)answer["setlinfo"];
                        foreach (var names in new[] { "vent_used_dura:vent_used", "pwcry_bfadm_coma_dura:bfadm_coma", "pwcry_afadm_coma_dura:afadm_coma" }.Select(n => n.Split(':')))
                        {
                            string[] dura = Str(setl, names[0]).Split('/');
                            if (dura.Length == 3) { setl[names[1] + "_days"] = dura[0]; setl[names[1] + "_h_cnt"] = dura[1]; setl[names[1] + "_m_cnt"] = dura[2]; }
                        }
                        setl["adm_way_code"] = setl["adm_way"];
                        output = answer;
                        return null;
                    }
                case "1350":
                    return DualChannelDrugs(input["METHOD"] as JObject ?? data, out output);
                case "9225":
                    {
                        // 医师支付资格：每个医师编码一条，年度考核分按编码计算
                        var list = new JArray();
                        foreach (var drCode in (data["list"] as JArray ?? new JArray()).Select(t => t.ToString()))
                            list.Add(new JObject
                            {
                                ["fixmedins_code"] = (string)req["fixmedins_code"], ["dr_code"] = drCode, ["begntime"] = DateTime.Today.Year + "-01-01",
                                ["endtime"] = DateTime.Today.Year + "-12-31", ["score_year"] = DateTime.Today.Year.ToString(),
                                ["score_sum"] = 12 - drCode.Sum(c => c) % 5, ["status"] = drCode.Sum(c => c) % 5 == 4 ? "1" : "0"
                            });
                        output = list;
                        return null;
                    }
                case "9268":
                    output = new JObject { ["errflag"] = "0", ["errtext"] = "", ["list"] = new JArray() };
                    return null;
                case "5303":
                    output = new JObject { ["data"] = new JArray(_visits.Values.Where(v => Str(v, "psn_no") == Str(data, "psn_no") && Str(v, "med_mdtrt_type") == "2").Select(v => (JObject)v.DeepClone())) };
                    return null;
                case "2801": case "2802": case "2803": case "2804":
                    return Clearing(code, req, data, out output);
                case "3501": case "3502": case "3503": case "3504": case "3505": case "3506": case "3507": case "3570":
                    return GoodsUpload(code, input);
                case "3508": case "3509": case "3510": case "3511": case "3512": case "3513":
                    output = GoodsQuery(code, req, data);
                    return null;
                // self-pay patients (4201/4201A fee lines, 4202 stay and diagnoses, 4203 upload complete) and filings (2501-2506)
                case "4201": case "4202": case "4203":
                    return OwnpayPatient(code, input, data, out output);
                case "2501": case "2502": case "2503": case "2504": case "2505": case "2506":
                    return Filing(code, input["refmedin"] as JObject ?? data, out output);
                default:
                    // Uploads and queries this stand-in keeps no data for: accepted and echoed.
                    output = new JObject { ["retRslt"] = "1", ["msgRslt"] = "成功", ["infno"] = infno, ["data"] = new JArray() };
                    return null;
            }
        }

        #region persons
        private string Person(JObject data, out JToken output)
        {
            output = null;
            string certType = Str(data, "mdtrt_cert_type");
            string certno = Str(data, "mdtrt_cert_no");
            if (certno == "") certno = Str(data, "certno");
            if (certno == "") return "就诊凭证编号[mdtrt_cert_no]不能为空";
            // A resident identity number is 18 characters: area(6) birth(8) order(3) check(1). A card
            // reader's plug-in may send it as "number|card string" (辽宁 025): the number is before the '|'.
            string idno = certno.Split('|')[0];
            if (certType == "03" || certType == "01") idno = Str(data, "certno") != "" ? Str(data, "certno") : certno;
            // Any 18-character number whose first 17 characters are digits and whose birth date
            // parses gives an insured person here; nothing is looked up. The national service
            // answers from its enrolment records instead. Here sex comes from the 17th character,
            // and psn_no is P plus the first six and the last eight characters. A person under 60
            // is made an employee (310) with a balance from characters 13 to 15 (for example 154
            // gives 154.5). A person of 60 or over becomes a resident (390) with no balance.
            if (idno.Length != 18 || !idno.Substring(0, 17).All(char.IsDigit))
                return "未查询到人员参保信息，证件号码[" + certno + "]无效";
            DateTime brdy;
            if (!DateTime.TryParseExact(idno.Substring(6, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out brdy))
                return "未查询到人员参保信息，证件号码[" + certno + "]出生日期无效";
            int age = DateTime.Today.Year - brdy.Year - (DateTime.Today.DayOfYear < brdy.DayOfYear ? 1 : 0);
            string gend = (idno[16] - '0') % 2 == 1 ? "1" : "2";
            string psnNo = "P" + idno.Substring(0, 6) + idno.Substring(10, 8);
            string name = Str(data, "psn_name");
            if (name == "") name = "参保人" + idno.Substring(14, 4);
            string admdvs = idno.Substring(0, 6);
            output = new JObject
            {
                ["baseinfo"] = new JObject
                {
                    ["psn_no"] = psnNo, ["psn_cert_type"] = "01", ["certno"] = idno, ["psn_name"] = name,
                    ["gend"] = gend, ["naty"] = "01", ["brdy"] = brdy.ToString("yyyy-MM-dd"), ["age"] = age, ["exp_content"] = ""
                },
                ["insuinfo"] = new JArray(new JObject
                {
                    // Employees (310) under 60, residents (390) otherwise; the balance follows the number.
                    ["balc"] = age < 60 ? decimal.Parse(idno.Substring(12, 3)) + 0.5m : 0m,
                    ["insutype"] = age < 60 ? "310" : "390", ["psn_type"] = age < 60 ? "11" : "1501",
                    ["psn_insu_stas"] = "1", ["psn_insu_date"] = brdy.AddYears(18).ToString("yyyy-MM-dd"),
                    ["paus_insu_date"] = null, ["cvlserv_flag"] = "0", ["insuplc_admdvs"] = admdvs, ["emp_name"] = age < 60 ? "参保单位" + admdvs : ""
                }),
                ["idetinfo"] = new JArray()
            };
            return null;
        }
        #endregion

        #region visits, fees, settlements
        private string Register(string code, JObject req, JObject input, JObject data, out JToken output)
        {
            output = null;
            JObject info = input["mdtrtinfo"] as JObject ?? data;
            string psnNo = Str(info, "psn_no");
            if (psnNo == "") return "人员编号[psn_no]不能为空";
            string mdtrt = NextId(code == "2201" ? "MZ" : "ZY");
            var visit = (JObject)info.DeepClone();
            visit["mdtrt_id"] = mdtrt;
            visit["med_mdtrt_type"] = code == "2201" ? "1" : "2";
            // An inpatient admitted by ID number is the insured person of that number (name as sent, balance).
            if (code == "2401" && Person(new JObject { ["mdtrt_cert_type"] = "02", ["mdtrt_cert_no"] = Str(info, "mdtrt_cert_no"), ["psn_name"] = Str(info, "coner_name") }, out JToken person) == null)
                foreach (var p in ((JObject)person["baseinfo"]).Properties().Concat(((JObject)person["insuinfo"][0]).Properties()))
                    if (Str(visit, p.Name) == "") visit[p.Name] = p.Value;
            // The insured area (the settlement's clearing office) from the envelope when the visit does not give it.
            if (Str(visit, "insuplc_admdvs") == "") visit["insuplc_admdvs"] = (string)req["insuplc_admdvs"] ?? "";
            visit["opter_id"] = (string)req["opter"] ?? "";
            visit["opter_name"] = (string)req["opter_name"] ?? "";
            visit["opt_time"] = Now();
            _visits[mdtrt] = visit;
            _fees[mdtrt] = new List<JObject>();
            if (code == "2401") KeepDiagnoses(req, input, mdtrt, "1");
            var res = new JObject { ["mdtrt_id"] = mdtrt, ["psn_no"] = psnNo, ["ipt_otp_no"] = Str(info, "ipt_otp_no") };
            output = code == "2201" ? new JObject { ["data"] = res } : new JObject { ["result"] = res };
            return null;
        }

        /// <summary>Keeps the diagnoses of the request (diseinfo) for the visit, in place of those of the same kind (admission or discharge) it held.</summary>
        private void KeepDiagnoses(JObject req, JObject input, string mdtrt, string inoutType)
        {
            if (!_diagnoses.ContainsKey(mdtrt)) _diagnoses[mdtrt] = new List<JObject>();
            _diagnoses[mdtrt].RemoveAll(d => Str(d, "inout_diag_type") == inoutType);
            foreach (JObject d in (input["diseinfo"] as JArray ?? new JArray()).OfType<JObject>())
                _diagnoses[mdtrt].Add(Merge(d, new JObject
                {
                    ["diag_info_id"] = NextId("ZD"), ["mdtrt_id"] = mdtrt, ["psn_no"] = Str(_visits[mdtrt], "psn_no"), ["inout_diag_type"] = inoutType,
                    ["opter_id"] = (string)req["opter"] ?? "", ["opter_name"] = (string)req["opter_name"] ?? "", ["opt_time"] = Now()
                }));
        }

        private string UploadFees(string code, JObject input, out JToken output)
        {
            output = null;
            JArray lines = input["feedetail"] as JArray;
            if (lines == null || lines.Count == 0) return "费用明细[feedetail]不能为空";
            var result = new JArray();
            foreach (JObject line in lines)
            {
                string mdtrt = Str(line, "mdtrt_id");
                if (!_visits.ContainsKey(mdtrt)) return "就诊信息[" + mdtrt + "]不存在";
                decimal sum = Dec(line, "det_item_fee_sumamt");
                decimal cnt = Dec(line, "cnt");
                decimal pric = Dec(line, "pric");
                if (Math.Round(cnt * pric, 2) != Math.Round(sum, 2))
                    return string.Format("明细[{0}]金额{1}不等于数量{2}×单价{3}", Str(line, "feedetl_sn"), sum, cnt, pric);
                // Items whose code starts with "Z" (own-expense) are paid in full by the person.
                bool ownpay = Str(line, "med_list_codg").StartsWith("Z");
                string[] item = CatalogueItem(Str(line, "med_list_codg"));
                var priced = new JObject
                {
                    ["feedetl_sn"] = Str(line, "feedetl_sn"), ["det_item_fee_sumamt"] = sum, ["cnt"] = cnt, ["pric"] = pric,
                    ["pric_uplmt_amt"] = pric, ["selfpay_prop"] = ownpay ? 1m : 0m, ["fulamt_ownpay_amt"] = ownpay ? sum : 0m,
                    ["overlmt_amt"] = 0m, ["preselfpay_amt"] = 0m, ["inscp_scp_amt"] = ownpay ? 0m : sum,
                    ["chrgitm_lv"] = ownpay ? "03" : "01", ["list_type"] = item[0], ["med_chrgitm_type"] = item[1],
                    ["bas_medn_flag"] = "0", ["hi_nego_drug_flag"] = "0", ["chld_medc_flag"] = "0", ["list_sp_item_flag"] = "0",
                    ["lmt_used_flag"] = "0", ["drt_reim_flag"] = "0", ["memo"] = ""
                };
                // The line is kept as it came and as it was priced (5204 hands both back).
                var stored = (JObject)line.DeepClone();
                stored.Merge(priced);
                _fees[mdtrt].RemoveAll(f => Str(f, "feedetl_sn") == Str(line, "feedetl_sn"));
                _fees[mdtrt].Add(stored);
                result.Add(priced);
            }
            output = new JObject { ["result"] = result };
            return null;
        }

        /// <summary>
        /// The list type and charge category (med_chrgitm_type) of a catalogue code: X… and the drug
        /// standard codes (86…, 14 digits) are western drugs (101, 09 西药费), T… herbal pieces (103, 10),
        /// C… consumables (301, 08); the rest are services (201) by the chapter of their price-item code:
        /// 11 诊察费 (02), 21–23 and 27 检查费 (03), 25 化验费 (04), 31 治疗费 (05), 33 手术费 (06), else 其他费 (14).
        /// </summary>
        private static string[] CatalogueItem(string code)
        {
            if (code.StartsWith("X") || (code.StartsWith("86") && code.Length == 14)) return new[] { "101", "09" };
            if (code.StartsWith("T")) return new[] { "103", "10" };
            if (code.StartsWith("C")) return new[] { "301", "08" };
            string chapter = code.Length >= 2 ? code.Substring(0, 2) : "";
            string type = chapter == "11" ? "02" : chapter == "21" || chapter == "22" || chapter == "23" || chapter == "27" ? "03"
                : chapter == "25" ? "04" : chapter == "31" ? "05" : chapter == "33" ? "06" : "14";
            return new[] { "201", type };
        }

        private string Settle(string code, JObject data, bool final, out JToken output)
        {
            output = null;
            string mdtrt = Str(data, "mdtrt_id");
            JObject visit;
            if (!_visits.TryGetValue(mdtrt, out visit)) return "就诊信息[" + mdtrt + "]不存在";
            List<JObject> fees = _fees[mdtrt];
            string bchno = Str(data, "chrg_bchno");
            var lines = fees.Where(f => code.StartsWith("23") || bchno == "" || Str(f, "chrg_bchno") == bchno).ToList();
            decimal sum = lines.Sum(f => Dec(f, "det_item_fee_sumamt"));
            decimal given = Dec(data, "medfee_sumamt");
            if (given != 0 && Math.Round(given, 2) != Math.Round(sum, 2))
                return string.Format("医疗费总额{0}与上传明细合计{1}不符", given, sum);
            decimal ownpay = lines.Sum(f => Dec(f, "fulamt_ownpay_amt"));
            decimal inscp = sum - ownpay;
            // The fund pays a flat 70% of the in-scope amount, rounded to cents, with none of the
            // deductible, ceiling or per-fund split the national settlement applies. For example,
            // 100.00 of fees with 20.00 own-pay leaves 80.00 in scope, a fund share of 56.00 and a
            // person share of 44.00. With acct_used_flag 1 and a balance of 30.5, the account pays
            // 30.50 and the cash 13.50.
            decimal fund = Math.Round(inscp * FundRate, 2);
            decimal psnPart = sum - fund;
            decimal balc = Dec(visit, "balc");
            decimal acct = Str(data, "acct_used_flag") == "1" ? Math.Min(balc, psnPart) : 0m;
            var s = new JObject
            {
                ["mdtrt_id"] = mdtrt, ["setl_id"] = final ? NextId("JS") : "", ["psn_no"] = Str(visit, "psn_no"),
                ["psn_name"] = Str(visit, "psn_name"), ["psn_cert_type"] = "01", ["certno"] = Str(visit, "mdtrt_cert_no"),
                ["gend"] = Str(visit, "gend"), ["naty"] = "01", ["brdy"] = Str(visit, "brdy"), ["age"] = visit["age"] ?? 0,
                ["insutype"] = Str(data, "insutype") == "" ? Str(visit, "insutype") : Str(data, "insutype"),
                ["psn_type"] = "11", ["cvlserv_flag"] = "0", ["setl_time"] = Now(),
                ["mdtrt_cert_type"] = Str(data, "mdtrt_cert_type"), ["med_type"] = Str(data, "med_type") == "" ? Str(visit, "med_type") : Str(data, "med_type"),
                ["medfee_sumamt"] = sum, ["fulamt_ownpay_amt"] = ownpay, ["overlmt_selfpay"] = 0m, ["preselfpay_amt"] = 0m,
                ["inscp_scp_amt"] = inscp, ["act_pay_dedc"] = 0m, ["hifp_pay"] = fund, ["pool_prop_selfpay"] = 1 - FundRate,
                ["cvlserv_pay"] = 0m, ["hifes_pay"] = 0m, ["hifmi_pay"] = 0m, ["hifob_pay"] = 0m, ["maf_pay"] = 0m, ["oth_pay"] = 0m,
                ["fund_pay_sumamt"] = fund, ["psn_part_amt"] = psnPart, ["psn_pay"] = psnPart, ["acct_pay"] = acct, ["psn_cash_pay"] = psnPart - acct, ["cash_payamt"] = psnPart - acct,
                ["hosp_part_amt"] = 0m, ["balc"] = balc - acct, ["acct_mulaid_pay"] = 0m, ["medins_setl_id"] = Str(data, "medins_setl_id"),
                ["clr_optins"] = Str(visit, "insuplc_admdvs"), ["clr_way"] = "1", ["clr_type"] = code.StartsWith("23") ? "21" : "11",
                ["refd_setl_flag"] = "0"
            };
            if (final) _settlements[Str(s, "setl_id")] = s;
            output = new JObject { ["setlinfo"] = s, ["setldetail"] = SetlDetail(s) };
            return null;
        }

        private static JArray SetlDetail(JObject s)
        {
            // There is always exactly one detail line: the employee pool fund 310100 carrying the
            // whole fund payment, even for a resident (390) settlement. The national reply lists
            // each fund that paid under its own fund type.
            return new JArray(new JObject
            {
                ["fund_pay_type"] = "310100", ["inscp_scp_amt"] = s["inscp_scp_amt"], ["crt_payb_lmt_amt"] = 0m,
                ["fund_payamt"] = s["hifp_pay"], ["fund_pay_type_name"] = "职工基本医疗保险统筹基金", ["setl_proc_info"] = ""
            });
        }

        private string CancelSettlement(JObject data, out JToken output)
        {
            output = null;
            JObject s;
            string setlId = Str(data, "setl_id");
            if (!_settlements.TryGetValue(setlId, out s)) return "结算信息[" + setlId + "]不存在";
            if (Str(s, "refd_setl_flag") == "1") return "结算[" + setlId + "]已撤销";
            s["refd_setl_flag"] = "1";
            var back = (JObject)s.DeepClone();
            back["setl_id"] = NextId("JS");
            back["refd_setl_flag"] = "2";
            foreach (var p in back.Properties().Where(p => p.Value.Type == JTokenType.Float || p.Value.Type == JTokenType.Integer).ToList())
                if (p.Name != "age" && p.Name != "pool_prop_selfpay") p.Value = -(decimal)p.Value;
            _settlements[(string)back["setl_id"]] = back;
            output = new JObject { ["setlinfo"] = back, ["setldetail"] = SetlDetail(back) };
            return null;
        }

        /// <summary>The settlements of the statement period (stmt_begndate to stmt_enddate), of the insurance type, clearing office and clearing type asked, where asked.</summary>
        private List<JObject> StatementSettlements(JObject data)
        {
            DateTime from, to;
            DateTime.TryParse(Str(data, "stmt_begndate"), out from);
            if (!DateTime.TryParse(Str(data, "stmt_enddate"), out to)) to = DateTime.MaxValue;
            return _settlements.Values.Where(s =>
            {
                DateTime t;
                return DateTime.TryParse(Str(s, "setl_time"), out t) && t.Date >= from.Date && t.Date <= to.Date
                       && (Str(data, "insutype") == "" || Str(s, "insutype") == Str(data, "insutype"))
                       && (Str(data, "setl_optins") == "" || Str(s, "clr_optins") == Str(data, "setl_optins"))
                       && (Str(data, "clr_type") == "" || Str(s, "clr_type") == Str(data, "clr_type"));
            }).ToList();
        }

        private string Reconcile(JObject data, out JToken output)
        {
            var list = StatementSettlements(data);
            decimal sum = list.Sum(s => Dec(s, "medfee_sumamt"));
            decimal fund = list.Sum(s => Dec(s, "fund_pay_sumamt"));
            decimal acct = list.Sum(s => Dec(s, "acct_pay"));
            bool same = sum == Dec(data, "medfee_sumamt") && fund == Dec(data, "fund_pay_sumamt") && acct == Dec(data, "acct_pay")
                        && list.Count == (int)Dec(data, "fixmedins_setl_cnt");
            output = new JObject
            {
                ["stmtinfo"] = new JObject
                {
                    ["setl_optins"] = Str(data, "setl_optins"), ["stmt_rslt"] = same ? "0" : "1",
                    ["stmt_rslt_dscr"] = same ? "对账一致" : string.Format("中心：总额{0} 基金{1} 账户{2} 笔数{3}", sum, fund, acct, list.Count)
                }
            };
            return null;
        }
        /// <summary>
        /// The settlements of the period set against the lines of an uploaded file
        /// (psn_no, medins_setl_id, medfee_sumamt, ...): amounts that differ, settlements only the
        /// centre has, and lines only the file has.
        /// </summary>
        private void Compare(string fileNo, JObject data, out List<string> differ, out List<string> centreOnly, out List<string> hisOnly)
        {
            differ = new List<string>(); centreOnly = new List<string>(); hisOnly = new List<string>();
            byte[] bytes;
            _uploads.TryGetValue(fileNo, out bytes);
            string text = bytes == null ? "" : Encoding.UTF8.GetString(bytes);
            var lines = text.Split('\n').Select(l => l.Trim().Split(',')).Where(l => l.Length >= 3).ToList();
            var settled = StatementSettlements(data);
            foreach (var st in settled)
            {
                var line = lines.FirstOrDefault(l => l[1] == Str(st, "medins_setl_id"));
                string row = string.Join(",", Str(st, "psn_no"), Str(st, "medins_setl_id"), Str(st, "medfee_sumamt"));
                if (line == null) centreOnly.Add(row);
                else if (decimal.Parse(line[2], CultureInfo.InvariantCulture) != Dec(st, "medfee_sumamt")) differ.Add(row);
            }
            foreach (var l in lines.Where(l => !settled.Any(st => Str(st, "medins_setl_id") == l[1])))
                hisOnly.Add(string.Join(",", l[0], l[1], l[2]));
        }

        private string SaveFile(List<string> lines)
        {
            if (lines.Count == 0) return "";
            string no = NextId("DZ");
            _uploads[no] = Encoding.UTF8.GetBytes(string.Join("\n", lines) + "\n");
            return no;
        }

        private readonly Dictionary<string, JObject> _tasks = new Dictionary<string, JObject>();

        private string ReconcileTask(JObject data, out JToken output)
        {
            List<string> differ, centreOnly, hisOnly;
            Compare(Str(data, "file_qury_no"), data, out differ, out centreOnly, out hisOnly);
            string key = NextId("TK");
            bool same = differ.Count + centreOnly.Count + hisOnly.Count == 0;
            _tasks[key] = new JObject
            {
                ["task_status"] = "3", ["check_state"] = same ? "1" : "2",
                ["file_qury_no1"] = SaveFile(differ), ["file_qury_no2"] = SaveFile(centreOnly), ["file_qury_no3"] = SaveFile(hisOnly)
            };
            output = new JObject { ["task_key"] = key };
            return null;
        }

        /// <summary>
        /// 3202: the settlements of the period and clearing office set against the lines of the file the
        /// program uploaded (a zip of tab-separated lines: setl_id, mdtrt_id, psn_no, medfee_sumamt,
        /// fund_pay_sumamt, acct_pay, refd_setl_flag), keyed on setl_id. Result 0 balanced, 101 only the
        /// centre has it, 102 amounts differ, 103 only the file has it; a zip of result.txt answers.
        /// </summary>
        private string ReconcileDetail(JObject data, out JToken output)
        {
            output = null;
            byte[] bytes;
            if (!_uploads.TryGetValue(Str(data, "file_qury_no"), out bytes)) return "文件查询号[" + Str(data, "file_qury_no") + "]不存在";
            var lines = Unzip(bytes).Split('\n').Select(l => l.TrimEnd('\r').Split('\t')).Where(l => l.Length >= 7).ToList();
            var settled = StatementSettlements(data);
            var rows = new List<string>();
            foreach (var st in settled)
            {
                var line = lines.FirstOrDefault(l => l[0] == Str(st, "setl_id"));
                string result = line == null ? "101" : new[] { "medfee_sumamt", "fund_pay_sumamt", "acct_pay" }
                    .Select((name, i) => Dec(st, name) == Num(line[3 + i])).All(same => same) ? "0" : "102";
                rows.Add(string.Join("\t", Str(st, "psn_no"), Str(st, "mdtrt_id"), Str(st, "setl_id"), Str(st, "medins_setl_id"), result,
                    Str(st, "refd_setl_flag"), result == "0" ? "" : result == "101" ? "中心有医药机构无" : "金额不一致",
                    Str(st, "medfee_sumamt"), Str(st, "fund_pay_sumamt"), Str(st, "acct_pay")));
            }
            foreach (var l in lines.Where(l => !settled.Any(st => Str(st, "setl_id") == l[0])))
                rows.Add(string.Join("\t", l[2], l[1], l[0], "", "103", l[6], "医药机构有中心无", l[3], l[4], l[5]));
            string no = NextId("DZ");
            _uploads[no] = Zip("result.txt", string.Join("\n", rows) + "\n");
            output = new JObject { ["fileinfo"] = new JObject { ["file_qury_no"] = no, ["filename"] = "result.zip", ["dld_endtime"] = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss") } };
            return null;
        }
        #endregion

        #region catalogues and files
        /// <summary>Columns of each catalogue file, in the order the program maps them.</summary>
        private static readonly Dictionary<string, string[]> Layouts = new Dictionary<string, string[]>
        {
            { "1301", new[] { "med_list_codg", "drug_genname", "drugstdcode", "drug_dosform", "drug_spec", "min_prcunt", "each_dos", "used_frqu", "tcmpat_flag", "pacmatl", "pacspec", "pac_cnt", "used_mtd", "min_pac_cnt", "min_pacunt", "prodentp_name", "aprvno", "mkt_stas", "bas_medn_flag", "chld_medc_flag", "chrgitm_lv", "drug_type_name", "nat_drug_no", "vali_flag", "rid", "otc_flag", "ver_name", "manl", "memo", "begndate", "enddate", "crte_time", "updt_time" } },
            { "1302", new[] { "med_list_codg", "tcmherb_name", "mlms_name", "medc_part", "used_mtd", "nat_flav", "min_pac_cnt", "min_pacunt", "min_prcunt", "efcc_atd", "prcs_mtd", "efcc_clss", "mlms_src", "mlms_fam", "hi_pay_pol", "chrgitm_lv", "sin_cpd_flag", "vali_flag", "rid", "ver_name", "begndate", "enddate", "crte_time", "updt_time" } },
            { "1303", new[] { "med_list_codg", "drug_name", "dosform", "spec", "prep_type", "pacmatl", "pacspec", "manl", "pac_cnt", "min_pac_cnt", "min_pacunt", "min_prepunt", "prodentp_name", "aprvno", "lic_no", "ver_name", "chld_medc_flag", "elder_medc_flag", "chrgitm_lv", "begndate", "enddate", "vali_flag", "rid", "crte_time", "updt_time", "memo" } },
            { "1305", new[] { "med_list_codg", "medtrt_item_name", "prcunt", "trt_item_type", "nat_list_codg", "loc_item_name", "exct_cont", "item_cont", "item_dscr", "chrgitm_lv", "vali_flag", "ver_name", "begndate", "enddate", "memo" } },
            { "1306", new[] { "med_list_codg", "mcs_name", "mcs_type", "spec", "mcs_matl", "mcs_feat", "pacspec", "pac_cnt", "pacunt", "prcunt", "prodentp_name", "reg_fil_no", "chrgitm_lv", "vali_flag", "ver_name", "sterilize_flag", "begndate", "enddate", "memo" } },
            { "1307", new[] { "id", "code", "name", "vali_flag", "cat_code", "cat_name", "sub_code", "sub_name", "rid", "crte_time", "updt_time", "ver", "ver_name" } },
            { "1309", new[] { "code", "majcls_name", "subd_clss_name", "admdvs", "vali_flag", "rid", "crte_time", "updt_time", "ver", "dise_cont", "ver_name", "trt_guide_pagen", "trt_guide_elecacs", "name" } },
            { "1310", new[] { "id", "code", "name", "oprn_code", "oprn_name", "vali_flag", "rid", "crte_time", "updt_time", "ver", "dise_cont", "memo", "ver_name", "trt_guide_pagen", "trt_guide_elecacs" } },
            { "1311", new[] { "id", "code", "name", "vali_flag", "rid", "crte_time", "updt_time", "ver", "dise_cont", "memo", "ver_name", "trt_guide_pagen", "trt_guide_elecacs", "oprn_name", "oprn_code" } },
            { "1313", new[] { "id", "code", "name", "cat_code", "cat_name", "vali_flag", "rid", "crte_time", "updt_time", "ver", "ver_name" } },
        };

        private static string[] Layout(string code)
        {
            switch (code)
            {
                case "1304": case "7043": return Layouts["1301"];
                case "1308": case "1314": case "1315": return Layouts["1307"];
                case "1320": return Enumerable.Range(0, 44).Select(i => i == 0 ? "id" : i == 1 ? "code" : i == 2 ? "name" : i == 28 ? "vali_flag" : i == 29 ? "rid" : i == 41 ? "ver" : i == 42 ? "ver_name" : "f" + i).ToArray();
                default: return Layouts[code];
            }
        }

        /// <summary>Versions of every catalogue: three, of two rows each.</summary>
        private static string Version(string code, int n)
        {
            return code == "1305" ? string.Format("F001_2024{0:D4}_A", n) : string.Format("{0}2024{1:D6}", code, n);
        }

        private string CatalogueFile(string code, JObject data, out JToken output)
        {
            output = null;
            string ver = Str(data, "ver");
            int from = 0;
            // Each catalogue has exactly three fixed versions here, not the national service's own
            // version history. A ver that matches none of them, empty included, counts as 0, so
            // the whole file is offered. Version 3 returns the latest-data notice that Handle
            // turns into UpToDate. For example, 1301 with ver 13012024000002 gives from 2 and the
            // query text 1301|2. Download then writes only version 3's two rows.
            for (int n = 1; n <= 3; n++) if (Version(code, n) == ver) from = n;
            if (from == 3) return "当前版本号[" + ver + "]已经是最新数据";
            string qury = code + "|" + from;
            output = new JObject
            {
                ["file_qury_no"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(qury)),
                ["filename"] = code + "_" + Version(code, 3) + ".zip",
                ["dld_endtime"] = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss")
            };
            return null;
        }

        private string Download(JObject input, out JToken output, out byte[] file)
        {
            output = null;
            file = null;
            JObject f = input["fsDownloadIn"] as JObject ?? input["data"] as JObject ?? input;
            string no = Str(f, "file_qury_no");
            // A file_qury_no here is either the key of an upload kept in memory or the Base64 of
            // the code|version text made by CatalogueFile. Catalogue rows are therefore generated
            // on each request through Value, not read from stored files. A number that is neither
            // gives the not-found error.
            if (_uploads.ContainsKey(no)) { file = _uploads[no]; return null; }
            string qury;
            try { qury = Encoding.UTF8.GetString(Convert.FromBase64String(no)); }
            catch (Exception) { return "文件查询号[" + no + "]不存在"; }
            string[] parts = qury.Split('|');
            if (parts.Length != 2) return "文件查询号[" + no + "]不存在";
            string code = parts[0];
            int from = int.Parse(parts[1]);
            string[] cols = Layout(code);
            var sb = new StringBuilder();
            for (int n = from + 1; n <= 3; n++)
                for (int r = 1; r <= 2; r++)
                    sb.Append(string.Join("\t", cols.Select(c => Value(code, c, n, r)))).Append("\n");
            file = Zip(code + "_" + Version(code, 3) + ".txt", sb.ToString());
            return null;
        }

        private static readonly Dictionary<string, string[]> Names = new Dictionary<string, string[]>
        {
            { "1301", new[] { "阿莫西林胶囊", "布洛芬缓释胶囊", "头孢克肟片", "复方甘草片", "板蓝根颗粒", "连花清瘟胶囊" } },
            { "1302", new[] { "黄芪", "当归", "甘草", "党参", "白术", "茯苓" } },
            { "1303", new[] { "复方薄荷脑软膏", "止咳合剂", "清热颗粒", "消炎洗液", "润肤乳膏", "感冒合剂" } },
            { "1305", new[] { "普通门诊诊查费", "住院诊查费", "静脉输液", "血常规", "胸部X线摄影", "床位费" } },
            { "1306", new[] { "一次性输液器", "医用纱布", "一次性注射器", "导尿管", "医用胶带", "留置针" } },
            { "1307", new[] { "急性上呼吸道感染", "肺炎", "高血压", "2型糖尿病", "胃炎", "腰椎间盘突出" } },
            { "1308", new[] { "阑尾切除术", "胆囊切除术", "剖宫产术", "疝修补术", "白内障摘除术", "扁桃体切除术" } },
            { "1309", new[] { "高血压", "糖尿病", "冠心病", "慢性阻塞性肺疾病", "脑卒中后遗症", "类风湿关节炎" } },
        };

        private static string Value(string code, string col, int n, int r)
        {
            int i = (n - 1) * 2 + r;
            string[] names;
            if (!Names.TryGetValue(code, out names)) names = Names[code == "1314" || code == "1315" ? "1307" : code == "1310" || code == "1311" ? "1309" : code == "7043" || code == "1304" ? "1301" : "1305"];
            string name = names[(i - 1) % names.Length];
            switch (col)
            {
                case "med_list_codg": case "code":
                    return (code == "1305" ? "00" : code == "1306" ? "C" : code == "1302" ? "T" : "X") + code + i.ToString("D4");
                case "id": return code + "-" + i;
                case "ver": return Version(code, n);
                case "ver_name": return code.StartsWith("130") && code != "1307" && code != "1308" && code != "1309" ? Version(code, n) : "第" + n + "版";
                case "vali_flag": return "1";
                case "rid": return code + Version(code, n) + r;
                case "crte_time": case "updt_time": case "begndate": return new DateTime(2024, n, 1).ToString("yyyy-MM-dd HH:mm:ss");
                case "enddate": return "2099-12-31 00:00:00";
                case "chrgitm_lv": return i % 2 == 1 ? "01" : "02";
                case "admdvs": return "110100";
                case "min_prcunt": case "prcunt": return code == "1305" ? "次" : "盒";
                case "drug_spec": case "spec": return "0." + i + "g*24粒";
                default:
                    if (col.Contains("name")) return name;
                    if (col.EndsWith("_flag")) return "0";
                    return "";
            }
        }

        /// <summary>
        /// 1312, 1316–1319: the catalogue items of the latest versions whose code starts with the
        /// requested one, one page of them.
        /// </summary>
        private string CatalogueQuery(string code, JObject data, out JToken output)
        {
            string codeField = code == "1316" ? "med_list_codg" : code == "1317" ? "medins_list_codg" : "hilist_code";
            string wanted = Str(data, codeField);
            int pageNum = Math.Max(1, (int)Dec(data, "page_num"));
            int pageSize = Math.Max(1, (int)Dec(data, "page_size"));
            var items = new List<JObject>();
            foreach (string cat in new[] { "1301", "1305" })
                for (int n = 1; n <= 3; n++)
                    for (int r = 1; r <= 2; r++)
                    {
                        string itemCode = Value(cat, "med_list_codg", n, r);
                        if (!itemCode.StartsWith(wanted)) continue;
                        items.Add(new JObject
                        {
                            [codeField] = itemCode, ["hilist_code"] = itemCode, ["med_list_codg"] = itemCode, ["hilist_name"] = Value(cat, "drug_genname", n, r),
                            ["medins_list_name"] = Value(cat, "drug_genname", n, r), ["fixmedins_code"] = Str(data, "fixmedins_code"),
                            ["insu_admdvs"] = Str(data, "insu_admdvs"), ["list_type"] = cat == "1301" ? "101" : "201", ["chrgitm_lv"] = Value(cat, "chrgitm_lv", n, r),
                            ["begndate"] = Value(cat, "begndate", n, r), ["enddate"] = Value(cat, "enddate", n, r), ["vali_flag"] = "1",
                            ["hilist_lmtpric_type"] = "1", ["overlmt_dspo_way"] = "1", ["hilist_pric_uplmt_amt"] = 10m * ((n - 1) * 2 + r),
                            ["selfpay_prop_psn_type"] = "11", ["selfpay_prop_type"] = "1", ["selfpay_prop"] = Value(cat, "chrgitm_lv", n, r) == "01" ? 0m : 0.1m
                        });
                    }
            int pages = (items.Count + pageSize - 1) / pageSize;
            output = new JObject
            {
                ["data"] = new JArray(items.Skip((pageNum - 1) * pageSize).Take(pageSize)),
                ["recordCounts"] = items.Count, ["pages"] = pages, ["pageNum"] = pageNum, ["pageSize"] = pageSize,
                ["firstPage"] = pageNum == 1, ["lastPage"] = pageNum >= pages
            };
            return null;
        }

        /// <summary>
        /// 1350 双通道药品目录库查询：一页（CURRING、pageSize），共 5 种药品，第 5 种无效
        /// </summary>
        private string DualChannelDrugs(JObject method, out JToken output)
        {
            int page = Math.Max(1, (int)Dec(method, "CURRING"));
            int size = Math.Max(1, (int)Dec(method, "pageSize"));
            var all = Enumerable.Range(1, 5).Select(i => new JObject
            {
                ["med_list_codg"] = "XSTD" + i.ToString("D4"), ["drug_prodname"] = Names["1301"][i - 1], ["drug_genname"] = Names["1301"][i - 1],
                ["genname_codg"] = "G" + i, ["reg_name"] = Names["1301"][i - 1], ["drug_spec"] = "0." + i + "g*24粒", ["list_type"] = i % 2 == 1 ? "101" : "102",
                ["prodentp_name"] = "制药厂" + i, ["aprvno"] = "国药准字H" + (20240000 + i), ["vali_flag"] = i == 5 ? "0" : "1",
                ["fixmedins_code"] = Str(method, "ZXBS"), ["instructions"] = i == 1 ? null : new JObject { ["indications"] = "适应症" + i, ["dosage"] = "一次1粒" }
            }).ToList();
            output = new JObject { ["recordCounts"] = all.Count, ["data"] = new JArray(all.Skip((page - 1) * size).Take(size)) };
            return null;
        }

        private string Dictionary(JObject data, out JToken output)
        {
            string type = Str(data, "type");
            var all = new[]
            {
                new[] { "psn_type", "11", "在职" }, new[] { "psn_type", "21", "退休" }, new[] { "psn_type", "1501", "城乡居民" },
                new[] { "insutype", "310", "职工基本医疗保险" }, new[] { "insutype", "390", "城乡居民基本医疗保险" },
                new[] { "med_type", "11", "普通门诊" }, new[] { "med_type", "14", "门诊慢特病" }, new[] { "med_type", "21", "普通住院" },
                new[] { "med_type", "41", "定点药店购药" },
                new[] { "mdtrt_cert_type", "01", "电子凭证令牌" }, new[] { "mdtrt_cert_type", "02", "居民身份证" }, new[] { "mdtrt_cert_type", "03", "社会保障卡" },
                new[] { "gend", "1", "男" }, new[] { "gend", "2", "女" },
                // 结算清单: the side panel's lists and the codes its upload (4101) looks up by name
                new[] { "naty", "01", "汉族" }, new[] { "prfs", "17", "职员" }, new[] { "prfs", "90", "其他" },
                new[] { "patn_rlts", "01", "本人" }, new[] { "patn_rlts", "10", "配偶" },
                new[] { "adm_way", "1", "急诊" }, new[] { "adm_way", "2", "门诊" }, new[] { "adm_way", "3", "其他医疗机构转入" }, new[] { "adm_way", "9", "其他" },
                new[] { "trt_type", "1", "西医" }, new[] { "trt_type", "2", "中医" }, new[] { "trt_type", "3", "中西医" },
                new[] { "hi_paymtd", "1", "按项目" }, new[] { "hi_paymtd", "2", "单病种" }, new[] { "hi_paymtd", "3", "按病种分值" },
                new[] { "hi_paymtd", "4", "疾病诊断相关分组" }, new[] { "hi_paymtd", "5", "按床日" }, new[] { "hi_paymtd", "6", "按人头" }, new[] { "hi_paymtd", "9", "其他" },
                new[] { "sp_psn_type", "1", "离休人员" }, new[] { "sp_psn_type", "2", "一至六级残疾军人" }, new[] { "sp_psn_type", "9", "其他" },
                new[] { "ipt_med_type", "1", "住院" }, new[] { "ipt_med_type", "2", "日间手术" },
                new[] { "bld_cat_code", "1", "红细胞" }, new[] { "bld_cat_code", "2", "血小板" }, new[] { "bld_cat_code", "3", "血浆" },
                new[] { "bld_cat_code", "4", "全血" }, new[] { "bld_cat_code", "5", "自体回收" }, new[] { "bld_cat_code", "9", "其他" },
                // 医保服务个人查询: the kinds of the diagnoses, the fee lines' levels and list types, the yes/no flags its tabs name
                new[] { "inout_diag_type", "1", "入院诊断" }, new[] { "inout_diag_type", "2", "出院诊断" },
                new[] { "diag_type", "1", "西医诊断" }, new[] { "diag_type", "2", "中医主病诊断" }, new[] { "diag_type", "3", "中医主证诊断" },
                new[] { "chrgitm_lv", "01", "甲类" }, new[] { "chrgitm_lv", "02", "乙类" }, new[] { "chrgitm_lv", "03", "丙类" },
                new[] { "list_type", "101", "西药中成药" }, new[] { "list_type", "103", "中药饮片" }, new[] { "list_type", "201", "医疗服务项目" }, new[] { "list_type", "301", "医用耗材" },
            }.Concat(new[] { "maindiag_flag", "cvlserv_flag", "lmt_used_flag", "bas_medn_flag", "hi_nego_drug_flag", "chld_medc_flag", "list_sp_item_flag" }
                .SelectMany(flag => new[] { new[] { flag, "0", "否" }, new[] { flag, "1", "是" } }));
            var list = new JArray();
            int sort = 1;
            foreach (var d in all.Where(d => type == "" || d[0] == type))
                list.Add(new JObject { ["type"] = d[0], ["parent_value"] = "", ["value"] = d[1], ["label"] = d[2], ["sort"] = sort++, ["vali_flag"] = "1", ["crte_time"] = "2024-01-01 00:00:00" });
            output = new JObject { ["list"] = list };
            return list.Count == 0 ? "字典类型[" + type + "]不存在" : null;
        }
        #endregion

        #region clearing applications, goods (进销存)
        private readonly List<JObject> _clearings = new List<JObject>();
        private readonly Dictionary<string, List<JObject>> _goods = new Dictionary<string, List<JObject>>();

        /// <summary>2801 clearing application over the live settlements of its period, 2802 revoke, 2803 modes of a month, 2804 paged list.</summary>
        private string Clearing(string code, JObject req, JObject data, out JToken output)
        {
            output = null;
            switch (code)
            {
                case "2801":
                    {
                        DateTime from, to;
                        if (!DateTime.TryParse(Str(data, "begndate"), out from) || !DateTime.TryParse(Str(data, "enddate"), out to))
                            return "清算起止日期[begndate/enddate]不正确";
                        var live = _settlements.Values.Where(s =>
                        {
                            DateTime t;
                            return Str(s, "refd_setl_flag") == "0" && DateTime.TryParse(Str(s, "setl_time"), out t) && t.Date >= from.Date && t.Date <= to.Date
                                && (Str(data, "clr_type") == "" || Str(s, "clr_type") == Str(data, "clr_type"));
                        }).ToList();
                        var app = new JObject
                        {
                            ["fee_clr_id"] = NextId("QS"), ["clr_appy_evt_id"] = NextId("QSSQ"), ["fixmedins_code"] = (string)req["fixmedins_code"],
                            ["fixmedins_name"] = (string)req["fixmedins_name"] ?? "", ["clr_optins"] = Str(data, "clr_optins"), ["clr_type"] = Str(data, "clr_type"),
                            ["clr_way"] = Str(data, "clr_way"), ["clr_ym"] = from.ToString("yyyyMM"), ["clr_psntime"] = live.Count.ToString(),
                            ["medfee_sumamt"] = live.Sum(s => Dec(s, "medfee_sumamt")).ToString(CultureInfo.InvariantCulture),
                            ["fund_appy_sum"] = live.Sum(s => Dec(s, "fund_pay_sumamt")).ToString(CultureInfo.InvariantCulture),
                            ["acct_pay"] = live.Sum(s => Dec(s, "acct_pay")).ToString(CultureInfo.InvariantCulture),
                            ["cash_payamt"] = live.Sum(s => Dec(s, "psn_cash_pay")).ToString(CultureInfo.InvariantCulture),
                            ["begndate"] = from.ToString("yyyy-MM-dd"), ["enddate"] = to.ToString("yyyy-MM-dd"), ["vali_flag"] = "1", ["clr_stas"] = "0",
                            ["cycl_type"] = "1", ["crte_time"] = Now()
                        };
                        _clearings.Add(app);
                        output = new JObject { ["clr_appy_evt_id"] = app["clr_appy_evt_id"] };
                        return null;
                    }
                case "2802":
                    {
                        var app = _clearings.FirstOrDefault(a => Str(a, "clr_appy_evt_id") == Str(data, "clr_appy_evt_id") && Str(a, "vali_flag") == "1");
                        if (app == null) return "清算申请[" + Str(data, "clr_appy_evt_id") + "]不存在或已撤销";
                        app["vali_flag"] = "0";
                        return null;
                    }
                case "2803":
                    output = new JObject { ["data"] = new JArray(new JObject { ["admdvs"] = (string)req["mdtrtarea_admvs"] ?? "", ["clr_ym"] = Str(data, "clr_ym"), ["cycl_type"] = "1" }) };
                    return null;
                default:
                    {
                        var list = _clearings.Where(a => Str(a, "vali_flag") == "1"
                            && new[] { "clr_type", "clr_way", "clr_optins", "clr_ym" }.All(k => Str(data, k) == "" || Str(a, k) == Str(data, k))).ToList();
                        output = Page(list, data);
                        return null;
                    }
            }
        }

        /// <summary>Keeps each uploaded goods record (an object with a catalogue code) under its transaction; 3507 deletes by batch.</summary>
        private string GoodsUpload(string code, JToken input)
        {
            var items = input.SelectTokens("$..*").OfType<JObject>().Where(o => o["med_list_codg"] != null || o["fixmedins_hilist_id"] != null || o["fixmedins_bchno"] != null).ToList();
            if (code == "3507")
            {
                foreach (var item in items)
                    foreach (var list in _goods.Values)
                        list.RemoveAll(g => Str(g, "fixmedins_bchno") == Str(item, "fixmedins_bchno"));
                return null;
            }
            if (items.Count == 0) return "交易[" + code + "]没有商品信息";
            if (!_goods.ContainsKey(code)) _goods[code] = new List<JObject>();
            foreach (var item in items) _goods[code].Add((JObject)item.DeepClone());
            return null;
        }

        /// <summary>3508-3513: the records of the matching upload (stock, stock change, purchase, sale, purchase and sale trace), filtered by the request, in the query's camel-case names.</summary>
        private JArray GoodsQuery(string code, JObject req, JObject data)
        {
            string from = code == "3508" ? "3501" : code == "3509" ? "3502" : code == "3510" || code == "3512" ? "3503" : "3505";
            List<JObject> list;
            if (!_goods.TryGetValue(from, out list)) list = new List<JObject>();
            var result = new JArray();
            foreach (var g in list.Where(g => new[] { "medins_list_codg", "fixmedins_bchno", "med_list_codg", "mdtrt_id", "certno" }.All(k => Str(data, k) == "" || Str(g, k) == Str(data, k))
                && (Str(data, "drug_trac_codg") == "" || g.ToString().Contains(Str(data, "drug_trac_codg")))))
            {
                var row = new JObject { ["fixmedinsCode"] = (string)req["fixmedins_code"], ["rid"] = NextId("RID"), ["valiFlag"] = "1", ["crteTime"] = Now() };
                foreach (var p in g.Properties().Where(p => p.Value.Type != JTokenType.Array && p.Value.Type != JTokenType.Object))
                    row[string.Concat(p.Name.Split('_').Select((w, i) => i == 0 || w.Length == 0 ? w : char.ToUpper(w[0]) + w.Substring(1)))] = p.Value.ToString();
                result.Add(row);
            }
            return result;
        }
        #endregion

        #region self-pay patients (42xx), filings (25xx)
        private readonly Dictionary<string, JObject> _ownpayStays = new Dictionary<string, JObject>();
        private readonly Dictionary<string, Dictionary<string, JObject>> _ownpayFees = new Dictionary<string, Dictionary<string, JObject>>();
        private readonly Dictionary<string, JObject> _filings = new Dictionary<string, JObject>();

        /// <summary>
        /// 4201/4201A keep the fee lines of a self-pay stay by bookkeeping number (one line or a list), 4202 keeps the stay
        /// and its diagnoses, 4203 closes the stay once both are in; a closed stay takes no more lines.
        /// </summary>
        private string OwnpayPatient(string code, JObject input, JObject data, out JToken output)
        {
            output = null;
            switch (code)
            {
                case "4201":
                    {
                        JToken node = input["fsiOwnpayPatnFeeListDDTO"];
                        var lines = node is JArray ? node.OfType<JObject>().ToList() : node is JObject ? new List<JObject> { (JObject)node } : new List<JObject>();
                        if (lines.Count == 0) return "自费病人费用明细[fsiOwnpayPatnFeeListDDTO]不能为空";
                        foreach (var line in lines)
                        {
                            string id = Str(line, "fixmedins_mdtrt_id"), sn = Str(line, "bkkp_sn");
                            if (id == "" || sn == "") return "就诊ID[fixmedins_mdtrt_id]和记账流水号[bkkp_sn]不能为空";
                            if (Str(_ownpayStays.ContainsKey(id) ? _ownpayStays[id] : null, "cplt_flag") == "1") return "就诊[" + id + "]已上传完成，不能再上传费用明细";
                            if (Math.Abs(Dec(line, "cnt") * Dec(line, "pric") - Dec(line, "det_item_fee_sumamt")) > 0.01m)
                                return "记账流水号[" + sn + "]明细项目费用总额与数量、单价不符";
                        }
                        foreach (var line in lines)
                        {
                            string id = Str(line, "fixmedins_mdtrt_id");
                            if (!_ownpayFees.ContainsKey(id)) _ownpayFees[id] = new Dictionary<string, JObject>();
                            _ownpayFees[id][Str(line, "bkkp_sn")] = (JObject)line.DeepClone();
                        }
                        output = new JObject { ["data"] = new JArray(lines.Select(l => new JObject { ["fixmedins_mdtrt_id"] = Str(l, "fixmedins_mdtrt_id"), ["bkkp_sn"] = Str(l, "bkkp_sn") })) };
                        return null;
                    }
                case "4202":
                    {
                        var stay = input["fsiOwnpayPatnMdtrtD"] as JObject;
                        string id = Str(stay, "fixmedins_mdtrt_id");
                        if (id == "") return "就诊ID[fixmedins_mdtrt_id]不能为空";
                        if (Str(stay, "certno") == "" || Str(stay, "psn_name") == "") return "就诊[" + id + "]证件号码[certno]和人员姓名[psn_name]不能为空";
                        if (Str(_ownpayStays.ContainsKey(id) ? _ownpayStays[id] : null, "cplt_flag") == "1") return "就诊[" + id + "]已上传完成";
                        var kept = (JObject)stay.DeepClone();
                        kept["diseinfo"] = new JArray((input["fsiOwnpayPatnDiseListDDTO"] as JArray ?? new JArray()).Select(d => d.DeepClone()));
                        _ownpayStays[id] = kept;
                        output = new JObject { ["fixmedins_mdtrt_id"] = id, ["dise_cnt"] = ((JArray)kept["diseinfo"]).Count };
                        return null;
                    }
                default:
                    {
                        string id = Str(data, "fixmedins_mdtrt_id");
                        JObject stay;
                        if (!_ownpayStays.TryGetValue(id, out stay)) return "就诊[" + id + "]的就诊信息未上传";
                        Dictionary<string, JObject> fees;
                        if (!_ownpayFees.TryGetValue(id, out fees) || fees.Count == 0) return "就诊[" + id + "]的费用明细未上传";
                        stay["cplt_flag"] = Str(data, "cplt_flag");
                        output = new JObject
                        {
                            ["fixmedins_mdtrt_id"] = id, ["cplt_flag"] = Str(data, "cplt_flag"), ["fee_cnt"] = fees.Count,
                            ["medfee_sumamt"] = fees.Values.Sum(f => Dec(f, "det_item_fee_sumamt")).ToString(CultureInfo.InvariantCulture)
                        };
                        return null;
                    }
            }
        }

        /// <summary>2501/2503/2505 file a transfer, chronic-disease or designated-institution record and give its serial number; 2502/2504/2506 revoke one of that kind.</summary>
        private string Filing(string code, JObject data, out JToken output)
        {
            output = null;
            string psnNo = Str(data, "psn_no");
            if (psnNo == "") return "人员编号[psn_no]不能为空";
            int n = int.Parse(code), kind = n - 1 + n % 2;
            if (n % 2 == 1)
            {
                string sn = kind + Digits(psnNo, 10) + Digits(Str(data, "begndate"), 8) + (++_seq).ToString("D4");
                var filing = (JObject)data.DeepClone();
                filing["kind"] = kind.ToString();
                filing["trt_dcla_detl_sn"] = sn;
                _filings[sn] = filing;
                output = new JObject { ["result"] = new JObject { ["trt_dcla_detl_sn"] = sn } };
                return null;
            }
            JObject kept;
            string detlSn = Str(data, "trt_dcla_detl_sn");
            if (!_filings.TryGetValue(detlSn, out kept) || Str(kept, "kind") != kind.ToString() || Str(kept, "psn_no") != psnNo)
                return "人员[" + psnNo + "]没有待遇申报流水号为[" + detlSn + "]的备案";
            _filings.Remove(detlSn);
            return null;
        }
        #endregion

        #region person queries (5301, 5302, 5304, 5205, 5206, 2001), drugstore settlement (2101, 2102)
        /// <summary>The filings (2501 transfer, 2503 chronic disease, 2505 designated institution) kept for the person.</summary>
        private IEnumerable<JObject> FilingsOf(string kind, string psnNo)
        {
            return _filings.Values.Where(f => Str(f, "kind") == kind && Str(f, "psn_no") == psnNo);
        }

        /// <summary>Whether the period from-to (either may be empty: open) meets the one of the record (begndate-enddate).</summary>
        private static bool Meets(JObject record, string from, string to, string begin = "begndate", string end = "enddate")
        {
            return (to == "" || string.CompareOrdinal(Str(record, begin), to) <= 0) && (from == "" || Str(record, end) == "" || string.CompareOrdinal(Str(record, end), from.Substring(0, Math.Min(10, from.Length))) >= 0);
        }

        /// <summary>
        /// What the centre holds for one person: 5301 its chronic-disease filings, 5302 its designated
        /// institutions (of the business type asked), 5304 its transfers meeting the period, 5205 the fee lines
        /// of its visits in the period, 5206 its settled amounts of the year up to the month asked, 2001 its
        /// treatment checks on the day asked (the basic fund, and each filing then in force; a chronic-disease
        /// visit needs a chronic-disease filing).
        /// </summary>
        private string PersonQuery(string code, JObject req, JObject data, out JToken output)
        {
            string psnNo = Str(data, "psn_no");
            output = null;
            if (psnNo == "") return "人员编号[psn_no]不能为空";
            string from = Str(data, "begntime"), to = Str(data, "endtime");
            switch (code)
            {
                case "5301":
                    output = new JObject { ["feedetail"] = new JArray(FilingsOf("2503", psnNo).Select(f => Merge(f, new JObject { ["trtDclaDetlSn"] = f["trt_dcla_detl_sn"], ["mdtrtareaAdmdvs"] = (string)req["mdtrtarea_admvs"] ?? "" }))) };
                    return null;
                case "5302":
                    output = new JObject { ["psnfixmedin"] = new JArray(FilingsOf("2505", psnNo).Where(f => Str(data, "biz_appy_type") == "" || Str(f, "biz_appy_type") == Str(data, "biz_appy_type"))
                        .Select((f, i) => Merge(f, new JObject { ["fix_srt_no"] = (i + 1).ToString() }))) };
                    return null;
                case "5304":
                    output = new JObject { ["refmedin"] = new JArray(FilingsOf("2501", psnNo).Where(f => Meets(f, from, to)).Select(f => Merge(f, new JObject { ["dcla_souc"] = "1" }))) };
                    return null;
                case "5205":
                    output = new JObject
                    {
                        ["feedetail"] = new JArray(_visits.Values.Where(v => Str(v, "psn_no") == psnNo).SelectMany(v => _fees[Str(v, "mdtrt_id")]
                            .Where(f => Meets(f, from, to, "fee_ocur_time", "fee_ocur_time")).Select(f => Merge(f, new JObject
                            {
                                ["psn_no"] = psnNo, ["med_type"] = Str(v, "med_type"), ["sumamt"] = f["det_item_fee_sumamt"], ["hilist_code"] = f["med_list_codg"],
                                ["fixmedins_code"] = (string)req["fixmedins_code"], ["fixmedins_name"] = (string)req["fixmedins_name"] ?? ""
                            }))))
                    };
                    return null;
                case "5206":
                    {
                        string ym = Str(data, "cum_ym") == "" ? DateTime.Today.ToString("yyyyMM") : Str(data, "cum_ym");
                        var mine = _settlements.Values.Where(st => Str(st, "psn_no") == psnNo && Str(st, "setl_time").StartsWith(ym.Substring(0, 4))
                            && string.CompareOrdinal(Str(st, "setl_time").Replace("-", "").Substring(0, 6), ym) <= 0).ToList();
                        output = new JObject
                        {
                            ["cuminfo"] = new JArray(mine.GroupBy(st => Str(st, "insutype")).SelectMany(g => new[] { "medfee_sumamt", "fund_pay_sumamt", "acct_pay" }
                                .Select(name => new JObject { ["insutype"] = g.Key, ["year"] = ym.Substring(0, 4), ["cum_ym"] = ym, ["cum_type_code"] = name, ["cum"] = g.Sum(st => Dec(st, name)) })))
                        };
                        return null;
                    }
                default:
                    {
                        string day = from.Length >= 10 ? from.Substring(0, 10) : DateTime.Today.ToString("yyyy-MM-dd");
                        string fund = Str(data, "insutype") == "390" ? "390100" : "310100";
                        var rows = new JArray(new JObject
                        {
                            ["psn_no"] = psnNo, ["trt_chk_type"] = "1", ["fund_pay_type"] = fund, ["trt_enjymnt_flag"] = "1",
                            ["begndate"] = day.Substring(0, 4) + "-01-01", ["enddate"] = day.Substring(0, 4) + "-12-31", ["trt_chk_rslt"] = "参保正常，享受基本医疗保险待遇"
                        });
                        var inForce = _filings.Values.Where(f => Str(f, "psn_no") == psnNo && Meets(f, day, day)).ToList();
                        foreach (var f in inForce)
                            rows.Add(new JObject
                            {
                                ["psn_no"] = psnNo, ["trt_chk_type"] = Str(f, "kind"), ["fund_pay_type"] = fund, ["trt_enjymnt_flag"] = "1", ["begndate"] = f["begndate"], ["enddate"] = f["enddate"],
                                ["trt_chk_rslt"] = Str(f, "kind") == "2503" ? "门诊慢特病备案：" + Str(f, "opsp_dise_name") : Str(f, "kind") == "2505" ? "定点备案：" + Str(f, "fixmedins_name") : "转院备案：" + Str(f, "reflin_medins_name")
                            });
                        if (Str(data, "med_type").StartsWith("14") && !inForce.Any(f => Str(f, "kind") == "2503"))
                            rows.Add(new JObject { ["psn_no"] = psnNo, ["trt_chk_type"] = "2503", ["fund_pay_type"] = fund, ["trt_enjymnt_flag"] = "0", ["begndate"] = day, ["enddate"] = day, ["trt_chk_rslt"] = "无有效的门诊慢特病备案，不享受门诊慢特病待遇" });
                        output = new JObject { ["trtinfo"] = rows };
                        return null;
                    }
            }
        }

        /// <summary>A copy of the record with the fields given added (or replaced).</summary>
        private static JObject Merge(JObject record, JObject fields)
        {
            var copy = (JObject)record.DeepClone();
            copy.Merge(fields);
            return copy;
        }

        /// <summary>
        /// 2101/2102 drugstore (pre-)settlement: the request's drug lines (drugdetail) on a visit of its own,
        /// priced and settled as an outpatient visit is (2201, 2204, 2206/2207); a pre-settlement keeps nothing.
        /// </summary>
        private string SettleDrugstore(string code, JObject req, JObject input, JObject data, out JToken output)
        {
            JObject info = input["druginfo"] as JObject ?? data;
            string err = Register("2201", req, new JObject { ["mdtrtinfo"] = info }, info, out output);
            if (err != null) return err;
            string mdtrt = (string)output["data"]["mdtrt_id"];
            var lines = new JArray((input["drugdetail"] as JArray ?? new JArray()).Select(l => Merge((JObject)l, new JObject { ["mdtrt_id"] = mdtrt })));
            err = UploadFees("2204", new JObject { ["feedetail"] = lines }, out output)
                  ?? Settle(code == "2102" ? "2207" : "2206", Merge(info, new JObject { ["mdtrt_id"] = mdtrt }), code == "2102", out output);
            if (err != null || code == "2101") { _visits.Remove(mdtrt); _fees.Remove(mdtrt); }
            return err;
        }
        #endregion

        #region departments (3401-3403, 5101), practitioners (5102), settlement lists (4101, 4103), DRG groups (3605)
        private readonly Dictionary<string, JObject> _depts = new Dictionary<string, JObject>();
        private readonly Dictionary<string, JObject> _setlLists = new Dictionary<string, JObject>();

        /// <summary>
        /// 3401 keeps each uploaded department (by hospital code), 3402 changes one, 3403 revokes one, 5101
        /// lists those in force; 5102 lists the practitioners of the type asked that the centre has met in
        /// what it keeps: the doctors of visits and fee lines, the diagnosing doctors of filings (all 医师, 1).
        /// </summary>
        private string Departments(string code, JObject input, out JToken output)
        {
            output = null;
            JToken given = input["deptinfo"] ?? input["input"] ?? input["data"] ?? input;
            var depts = given is JArray ? given.OfType<JObject>().ToList() : new List<JObject> { given as JObject ?? new JObject() };
            switch (code)
            {
                case "3401":
                    foreach (var d in depts)
                    {
                        if (Str(d, "hosp_dept_codg") == "" || Str(d, "caty") == "") return "医院科室编码[hosp_dept_codg]和科别[caty]不能为空";
                        if (_depts.ContainsKey(Str(d, "hosp_dept_codg")) && Str(_depts[Str(d, "hosp_dept_codg")], "vali_flag") == "1") return "科室[" + Str(d, "hosp_dept_codg") + "]已上传";
                    }
                    foreach (var d in depts) _depts[Str(d, "hosp_dept_codg")] = Merge(d, new JObject { ["vali_flag"] = "1" });
                    output = new JObject { ["retRslt"] = "1", ["msgRslt"] = "科室上传" + depts.Count + "条" };
                    return null;
                case "3402":
                case "3403":
                    {
                        JObject kept;
                        string codg = Str(depts[0], "hosp_dept_codg");
                        if (!_depts.TryGetValue(codg, out kept) || Str(kept, "vali_flag") != "1") return "科室[" + codg + "]不存在或已撤销";
                        if (code == "3402") kept.Merge(depts[0]);
                        else kept["vali_flag"] = "0";
                        return null;
                    }
                case "5101":
                    output = new JObject { ["feedetail"] = new JArray(_depts.Values.Where(d => Str(d, "vali_flag") == "1").Select(d => d.DeepClone())) };
                    return null;
                default:
                    {
                        string type = Str(depts[0], "prac_psn_type");
                        // Practitioners are only those named in this instance's visits, fee lines
                        // and filings, not those in the national practitioner registry. All are
                        // reported as physicians (type 1) with empty certificate fields, and a
                        // type other than empty or 1 gives an empty list.
                        var named = _visits.Values.Select(v => new[] { Str(v, "atddr_no"), Str(v, "dr_name") })
                            .Concat(_fees.Values.SelectMany(l => l).Select(f => new[] { Str(f, "bilg_dr_codg"), Str(f, "bilg_dr_name") }))
                            .Concat(_filings.Values.Select(f => new[] { Str(f, "diag_dr_codg"), Str(f, "diag_dr_name") }))
                            .Where(p => p[0] != "" && (type == "" || type == "1")).GroupBy(p => p[0]).Select(g => g.First());
                        output = new JObject
                        {
                            ["feedetail"] = new JArray(named.Select(p => new JObject
                            {
                                ["psn_cert_type"] = "01", ["certno"] = "", ["prac_psn_no"] = p[0], ["prac_psn_code"] = p[0], ["prac_psn_name"] = p[1], ["prac_psn_type"] = "1",
                                ["prac_psn_cert"] = "", ["prac_cert_no"] = "", ["hi_dr_flag"] = "1", ["begntime"] = "", ["endtime"] = "", ["chg_rea"] = ""
                            }))
                        };
                        return null;
                    }
            }
        }

        /// <summary>
        /// 3605: the settlement lists uploaded (4101) whose settlement ended in the period asked (and of the
        /// settlement and person asked), each grouped by its main diagnosis: ADRG its category (3 characters),
        /// MDC its chapter letter, DRG the ADRG with 1 when other diagnoses complicate it (CC) and 5 when none.
        /// </summary>
        private string DrgGroups(JObject req, JObject data, out JToken output)
        {
            var rows = new List<JObject>();
            foreach (var list in _setlLists.Values)
            {
                var setl = list["setlinfo"] as JObject ?? new JObject();
                string end = new[] { "setl_enddate", "setl_end_date", "dscg_time" }.Select(n => Str(setl, n)).FirstOrDefault(v => v != "") ?? Str(list, "upld_time");
                if (!Meets(new JObject { ["d"] = end }, Str(data, "begndate"), Str(data, "enddate") + " 23:59:59", "d", "d")) continue;
                if (new[] { "setl_id", "psn_no" }.Any(k => Str(data, k) != "" && Str(data, k) != Str(setl, k))) continue;
                var dise = (list["diseinfo"] as JArray ?? new JArray()).OfType<JObject>().ToList();
                // No grouper runs here, despite the CHS-DRG version names in the reply. The main
                // diagnosis's first three characters are the ADRG, and 1 is added when any other
                // diagnosis is present, else 5. The MDC is the first character of the main
                // diagnosis. For example, main J18.9 with one other diagnosis gives DRG J181 and
                // MDC MDCJ.
                var main = dise.FirstOrDefault(d => Str(d, "maindiag_flag") == "1") ?? dise.FirstOrDefault();
                string diag = Str(main, "diag_code"), adrg = diag.Length >= 3 ? diag.Substring(0, 3) : diag;
                var cc = dise.Where(d => d != main).Select(d => Str(d, "diag_code")).ToList();
                rows.Add(new JObject
                {
                    ["setl_id"] = Str(setl, "setl_id"), ["psn_no"] = Str(setl, "psn_no"), ["setl_list_sn"] = list["setl_list_id"], ["setl_ym"] = end.Replace("-", "").Substring(0, 6),
                    ["grp_rslt"] = main == null ? "0" : "1", ["err_info"] = main == null ? "结算清单无主要诊断，未入组" : "",
                    ["drg_code"] = main == null ? "" : adrg + (cc.Count > 0 ? "1" : "5"), ["drg_name"] = main == null ? "" : Str(main, "diag_name") + (cc.Count > 0 ? "，伴并发症或合并症" : "，不伴并发症或合并症"),
                    ["adrg_code"] = adrg, ["adrg_name"] = Str(main, "diag_name"), ["mdc_codg"] = main == null ? "" : "MDC" + diag.Substring(0, 1), ["mdc_name"] = main == null ? "" : "ICD-10 " + diag.Substring(0, 1) + " 类疾病",
                    ["ccmcc"] = string.Join(",", cc), ["grp_type"] = "1", ["grp_name"] = "中心分组器", ["grp_ver"] = "CHS-DRG 1.1", ["grp_spec_ver"] = "CHS-DRG 1.1",
                    ["drg_admdvs"] = Str(setl, "insuplc_admdvs"), ["fixmedins_code"] = (string)req["fixmedins_code"], ["grp_time"] = list["upld_time"], ["vali_flag"] = "1"
                });
            }
            output = Page(rows, data);
            return null;
        }
        #endregion

        #region helpers
        private string NextId(string prefix)
        {
            return prefix + DateTime.Now.ToString("yyyyMMddHHmmss") + (++_seq).ToString("D4");
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private static string Str(JObject o, string name)
        {
            var t = o?[name];
            return t == null || t.Type == JTokenType.Null ? "" : t.ToString().Trim();
        }

        private static decimal Dec(JObject o, string name)
        {
            return Num(Str(o, name));
        }

        private static decimal Num(string s)
        {
            decimal d;
            decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
            return d;
        }

        private static string Digits(string s, int len)
        {
            var d = new string((s ?? "").Where(char.IsDigit).ToArray()).PadLeft(len, '0');
            return d.Substring(d.Length - len);
        }

        /// <summary>A zip of one text file (UTF-8).</summary>
        private static byte[] Zip(string entryName, string text)
        {
            using (var ms = new MemoryStream())
            {
                using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                using (var w = new StreamWriter(zip.CreateEntry(entryName).Open(), new UTF8Encoding(false)))
                    w.Write(text);
                return ms.ToArray();
            }
        }

        /// <summary>The text of an uploaded file: its first entry when it is a zip, else the file itself.</summary>
        private static string Unzip(byte[] bytes)
        {
            if (bytes.Length < 2 || bytes[0] != (byte)'P' || bytes[1] != (byte)'K') return Encoding.UTF8.GetString(bytes);
            using (var zip = new ZipArchive(new MemoryStream(bytes), ZipArchiveMode.Read))
            using (var r = new StreamReader(zip.Entries[0].Open(), Encoding.UTF8))
                return r.ReadToEnd();
        }

        /// <summary>One page (page_num, page_size of the request) of a list, with the paging fields of the national replies.</summary>
        private static JObject Page(List<JObject> list, JObject data)
        {
            int size = Math.Max(1, (int)Dec(data, "page_size")), num = Math.Max(1, (int)Dec(data, "page_num"));
            int pages = Math.Max(1, (list.Count + size - 1) / size);
            return new JObject
            {
                ["data"] = new JArray(list.Skip((num - 1) * size).Take(size).Select(a => a.DeepClone())),
                ["recordCounts"] = list.Count, ["pages"] = pages, ["firstPage"] = num == 1, ["lastPage"] = num >= pages, ["Size"] = size,
                ["pageNum"] = num, ["pageSize"] = size
            };
        }

        private static string Ok(string msgid, JToken output)
        {
            return JsonConvert.SerializeObject(new JObject
            {
                ["infcode"] = 0, ["inf_refmsgid"] = msgid, ["refmsg_time"] = Now(), ["respond_time"] = Now(),
                ["err_msg"] = "", ["warn_msg"] = "", ["output"] = output
            });
        }

        private static string Error(string msgid, int infcode, string msg)
        {
            return JsonConvert.SerializeObject(new JObject
            {
                ["infcode"] = infcode, ["inf_refmsgid"] = msgid, ["refmsg_time"] = Now(), ["respond_time"] = Now(),
                ["err_msg"] = msg, ["output"] = null
            });
        }

        /// <summary>Catalogue already at the latest version: a notice in msg, not an error in err_msg.</summary>
        private static string UpToDate(string msgid, string msg)
        {
            return JsonConvert.SerializeObject(new JObject
            {
                ["infcode"] = -1, ["inf_refmsgid"] = msgid, ["refmsg_time"] = Now(), ["respond_time"] = Now(),
                ["err_msg"] = "", ["msg"] = msg, ["output"] = null
            });
        }
        #endregion
    }
}
