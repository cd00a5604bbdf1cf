// Stand-in for the vendor insurance COM object that ZnIgdjm.ini "ybType" names (WeldeDor.EldeRex.YhInterfac
// calls it late-bound: yh_interface_init/call/confirm/cancel/destroy/getuncertaintytrade). There is no COM
// here: this managed class carries the ProgId, and YhInterfac finds it by that name. It is no insurer:
// each call is answered from its own input XML (the <input> parameters come back in <output>), every call
// gets a serial number and a check code, and a call stays "uncertain" until it is confirmed or cancelled.
// The card on the reader (03) is YhInterfaceCard.ini (key=value, each field also answered under its prm_ name);
// a settlement list (44a) gets a list number. It keeps the stays it is told of in the process: admission (21, cancelled by 22), fee rows (31, deleted
// by 33), settlement (43 trial, 41, cancelled by 42: the fund pays 60% above 300.00, the person the rest).
// Reconciliation (H7101) sets the totals of the settlements kept in the period against the hospital's; reversal
// (H7103) undoes the kept settlement that person, stay, settlement number and original message (its serial) name.
// A call that names an output file (prm_outputfile/outputfile) gets its rows there, tab separated:
// 45 the stay's fee rows, 46 the settlements of the date range, any other the centre's catalogue
// YhInterface_<code>.txt (tab separated, first line the field names) from $YHINTERFACE_DIR, else beside
// this DLL; 57 and 62 answer that catalogue as output/sqldata/row, 61a as the text of sqldata ('^' rows, '|' fields).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace YhInterface
{
    [ComVisible(true)]
    [ProgId("YhInterface.YhObject")]
    public class YhInterfaceObject
    {
        private bool _inited;
        private int _serial;
        /// <summary>Calls not yet confirmed or cancelled: serial → (transaction code, check code).</summary>
        private readonly Dictionary<string, KeyValuePair<string, string>> _open = new Dictionary<string, KeyValuePair<string, string>>();
        /// <summary>What a call does once it is confirmed (admission, its cancel, settlement, its cancel): serial → effect.</summary>
        private readonly Dictionary<string, Action> _onConfirm = new Dictionary<string, Action>();
        /// <summary>The stays registered: akc190 → stay.</summary>
        private readonly Dictionary<string, Stay> _stays = new Dictionary<string, Stay>();

        private class Stay
        {
            public Dictionary<string, string> Registration;
            public readonly List<Dictionary<string, string>> Fees = new List<Dictionary<string, string>>();
            public Dictionary<string, string> Settlement;
            public DateTime SettledAt;
        }

        public void yh_interface_init(ref int aint_appcode, ref string astr_appmsg)
        {
            _inited = true;
            aint_appcode = 1;
            astr_appmsg = "初始化成功";
        }

        public void yh_interface_destroy()
        {
            _inited = false;
            _open.Clear();
            _onConfirm.Clear();
        }

        public void yh_interface_call(string astr_jybh, string astr_jysr_xml, ref string astr_jylsh, ref string astr_jyyzm,
            ref string astr_jysc_xml, ref int aint_appcode, ref string astr_appmsg)
        {
            if (!_inited) { aint_appcode = -1; astr_appmsg = "接口未初始化"; return; }
            XmlDocument input = new XmlDocument();
            try { input.LoadXml(astr_jysr_xml ?? ""); }
            catch (XmlException ex) { aint_appcode = -1; astr_appmsg = "输入XML错误:" + ex.Message; return; }
            if (input.DocumentElement == null || input.DocumentElement.Name != "input")
            {
                aint_appcode = -1; astr_appmsg = "输入XML没有input节点"; return;
            }
            _serial++;
            string jylsh = astr_jybh + DateTime.Now.ToString("yyyyMMddHHmmss") + _serial.ToString("D4");
            Dictionary<string, string> prm = Params(input.DocumentElement);

            XmlDocument output = new XmlDocument();
            XmlElement root = output.CreateElement("output");
            output.AppendChild(root);
            foreach (XmlNode node in input.DocumentElement.ChildNodes)
            {
                root.AppendChild(output.ImportNode(node, true));
            }
            Action onConfirm;
            string refusal = Business(astr_jybh, jylsh, prm, input.DocumentElement, output, root, out onConfirm);
            if (refusal != null) { aint_appcode = -1; astr_appmsg = refusal; return; }
            astr_jylsh = jylsh;
            astr_jyyzm = CheckCode(astr_jylsh + astr_jysr_xml);
            _open[astr_jylsh] = new KeyValuePair<string, string>(astr_jybh, astr_jyyzm);
            if (onConfirm != null) _onConfirm[astr_jylsh] = onConfirm;
            AddText(output, root, "jybh", astr_jybh);
            AddText(output, root, "jylsh", astr_jylsh);
            astr_jysc_xml = output.OuterXml;
            aint_appcode = 1;
            astr_appmsg = "交易成功";
        }

        /// <summary>
        /// The business of one call: checks it against the stays kept, adds its answer to the output and
        /// writes the output file it names. Returns the refusal, or null; onConfirm is what happens once confirmed.
        /// </summary>
        private string Business(string jybh, string jylsh, Dictionary<string, string> prm, XmlElement input,
            XmlDocument output, XmlElement root, out Action onConfirm)
        {
            onConfirm = null;
            string akc190 = Get(prm, "akc190");
            Stay stay;
            _stays.TryGetValue(akc190, out stay);
            switch (jybh)
            {
                case "03":
                    Dictionary<string, string> card = Card();
                    if (card == null) return "读卡失败:读卡器上没有卡";
                    foreach (KeyValuePair<string, string> item in card)
                    {
                        SetText(output, root, item.Key, item.Value);
                        if (!item.Key.StartsWith("prm_")) SetText(output, root, "prm_" + item.Key, item.Value);
                    }
                    return null;
                case "44a":
                    // The settlement list is taken: its list number.
                    SetText(output, root, "setl_list_id", "QD" + jylsh);
                    return null;
                case "21":
                    if (akc190 == "") return "住院号(akc190)为空";
                    if (stay != null) return "该住院号已登记:" + akc190;
                    onConfirm = () => _stays[akc190] = new Stay { Registration = prm };
                    return null;
                case "22":
                    if (stay == null) return "没有该住院登记:" + akc190;
                    if (stay.Settlement != null) return "已结算，不能作废登记:" + akc190;
                    onConfirm = () => _stays.Remove(akc190);
                    return null;
                case "31":
                case "33":
                    if (stay == null) return "没有该住院登记:" + akc190;
                    if (stay.Settlement != null) return "已结算，不能变动费用:" + akc190;
                    if (jybh == "33") { stay.Fees.Clear(); return null; }
                    XmlElement sqldata = output.CreateElement("sqldata");
                    root.AppendChild(sqldata);
                    foreach (XmlElement row in input.SelectNodes("dataset/row"))
                    {
                        Dictionary<string, string> fee = Params(row);
                        // The line's number, item code and amount: yka105/yka002/yka315 (020), ykc120/ake005/aae019 (019).
                        string id = fee.ContainsKey("yka105") ? "yka105" : "ykc120";
                        if (!fee.ContainsKey("yka002")) fee["yka002"] = Get(fee, "ake005");
                        if (!fee.ContainsKey("yka315")) fee["yka315"] = Get(fee, "aae019");
                        if (!fee.ContainsKey("yka105")) fee["yka105"] = Get(fee, "ykc120");
                        XmlElement answer = output.CreateElement("row");
                        sqldata.AppendChild(answer);
                        AddText(output, answer, id, Get(fee, id));
                        string message = Get(fee, "yka002") == "" ? "项目编码为空" : "";
                        AddText(output, answer, "message", message);
                        if (message == "") stay.Fees.Add(fee);
                    }
                    return null;
                case "43":
                case "41":
                    if (stay == null) return "没有该住院登记:" + akc190;
                    if (stay.Settlement != null) return "已结算:" + akc190;
                    if (stay.Fees.Count == 0) return "没有上传费用明细:" + akc190;
                    Dictionary<string, string> settlement = Settle(stay, jylsh, prm);
                    foreach (KeyValuePair<string, string> item in settlement) SetText(output, root, item.Key, item.Value);
                    if (jybh == "41") onConfirm = () => { stay.Settlement = settlement; stay.SettledAt = DateTime.Now; };
                    return null;
                case "42":
                    if (stay == null || stay.Settlement == null) return "没有该结算:" + akc190;
                    onConfirm = () => stay.Settlement = null;
                    return null;
                case "H7101":
                    foreach (KeyValuePair<string, string> item in Reconcile(prm)) SetText(output, root, item.Key, item.Value);
                    return null;
                case "H7103":
                    if (stay == null || stay.Settlement == null || stay.Settlement["prm_yka103"] != Get(prm, "yka103"))
                        return "没有该结算:" + akc190 + " " + Get(prm, "yka103");
                    if (Get(stay.Registration, "aac001") != Get(prm, "aac001")) return "个人编码与结算不符:" + Get(prm, "aac001");
                    if (Get(prm, "omsgid") != stay.Settlement["prm_yka103"]) return "原发送方报文ID不符:" + Get(prm, "omsgid");
                    stay.Settlement = null;
                    return null;
            }
            string file = Get(prm, "outputfile");
            if (file != "")
            {
                if (jybh == "45" && stay == null) return "没有该住院登记:" + akc190;
                List<string> lines = jybh == "45" ? FeeLines(stay, akc190)
                    : jybh == "46" ? SettlementLines(Get(prm, "begindate"), Get(prm, "enddate"))
                    : Catalogue(jybh).Skip(1).ToList();
                if (Path.DirectorySeparatorChar != '\\') file = file.Replace('\\', Path.DirectorySeparatorChar);
                File.WriteAllLines(file, lines, new UTF8Encoding(false));
            }
            else if (jybh == "61a")
            {
                // Its rows as the text of sqldata: rows split by '^', fields by '|'.
                XmlElement sqldata = output.CreateElement("sqldata");
                root.AppendChild(sqldata);
                sqldata.InnerText = string.Join("^", Catalogue(jybh).Skip(1).Select(l => l.Replace('\t', '|')));
            }
            else if (jybh == "57" || jybh == "62")
            {
                List<string> lines = Catalogue(jybh);
                XmlElement sqldata = output.CreateElement("sqldata");
                root.AppendChild(sqldata);
                string[] names = lines.Count > 0 ? lines[0].Split('\t') : new string[0];
                foreach (string line in lines.Skip(1))
                {
                    XmlElement row = output.CreateElement("row");
                    sqldata.AppendChild(row);
                    string[] values = line.Split('\t');
                    for (int i = 0; i < names.Length; i++) AddText(output, row, names[i], i < values.Length ? values[i] : "");
                }
            }
            return null;
        }

        /// <summary>
        /// The settlement of a stay from its fee rows (yka315 each): the fund (yka248) pays 60% of what is above
        /// 300.00, the person the rest in cash; no personal account is kept here (yka065 = 0). JsBxje reads the
        /// prm_ names and psn_cash_pay; each plug-in's own map (hsGZ_YBMAIN) reads 020's prm_ or 019's names.
        /// </summary>
        private static Dictionary<string, string> Settle(Stay stay, string jylsh, Dictionary<string, string> prm)
        {
            decimal total = stay.Fees.Sum(f => ToDecimal(Get(f, "yka315")));
            decimal fund = total > 300m ? Math.Round((total - 300m) * 0.6m, 2) : 0m;
            return new Dictionary<string, string>
            {
                { "prm_yka055", total.ToString("0.00", CultureInfo.InvariantCulture) },
                { "prm_yka248", fund.ToString("0.00", CultureInfo.InvariantCulture) },
                { "prm_yka065", "0.00" },
                { "psn_cash_pay", (total - fund).ToString("0.00", CultureInfo.InvariantCulture) },
                { "prm_yka103", jylsh },
                { "prm_aac001", Get(stay.Registration, "aac001") },
                { "prm_aae036", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") },
                { "prm_aae011", Get(prm, "aae011") },
                // The same amounts by the names the other region's component answers them (019: total, account, fund, number).
                { "akc264", total.ToString("0.00", CultureInfo.InvariantCulture) },
                { "ake034", "0.00" },
                { "ake039", fund.ToString("0.00", CultureInfo.InvariantCulture) },
                { "aaz216", jylsh }
            };
        }

        /// <summary>Transaction 45: the stay's fee rows in the file's 21 fields; class and self-pay ratio from the catalogue of 91.</summary>
        private List<string> FeeLines(Stay stay, string akc190)
        {
            List<string> catalogue = Catalogue("91");
            string[] names = catalogue.Count > 0 ? catalogue[0].Split('\t') : new string[0];
            string[] fields = { "akc190", "yka105", "yka266", "yka268", "yka002", "yka003", "yka001", "akb020", "aac001", "akc226", "akc225",
                "yka315", "yka299", "yka096", "yka295", "aka074", "aka070", "yke123", "yka317", "yka318", "yka319" };
            var lines = new List<string>();
            foreach (Dictionary<string, string> fee in stay.Fees)
            {
                var row = new Dictionary<string, string>(fee) { ["akc190"] = akc190, ["aac001"] = Get(stay.Registration, "aac001") };
                string item = catalogue.Skip(1).FirstOrDefault(l => Field(names, l, "yka002") == Get(fee, "yka002"));
                if (item != null)
                {
                    row["yka001"] = Field(names, item, "yka001");
                    row["yka096"] = Field(names, item, "yka096");
                }
                lines.Add(string.Join("\t", fields.Select(f => Get(row, f))));
            }
            return lines;
        }

        /// <summary>The stays settled from begin to end (dates), by akc190.</summary>
        private List<KeyValuePair<string, Stay>> Settled(string begin, string end)
        {
            DateTime from, to;
            DateTime.TryParse(begin, out from);
            if (!DateTime.TryParse(end, out to)) to = DateTime.MaxValue.AddDays(-1);
            return _stays.Where(s => s.Value.Settlement != null && s.Value.SettledAt.Date >= from.Date && s.Value.SettledAt.Date <= to.Date).ToList();
        }

        /// <summary>
        /// Transaction H7101: the settlements kept from stmt_begndate to stmt_enddate of the clearing type clr_type (those
        /// registered without one, ykb065, count under any) summed against the hospital's totals: stmt_rslt 0 when the
        /// four agree, else 1 with what differs in stmt_rslt_dscr; setl_optins the agencies (yab003) that settled them.
        /// </summary>
        private Dictionary<string, string> Reconcile(Dictionary<string, string> prm)
        {
            List<Stay> kept = Settled(Get(prm, "stmt_begndate"), Get(prm, "stmt_enddate")).Select(s => s.Value)
                .Where(s => Get(s.Registration, "ykb065") == "" || Get(s.Registration, "ykb065") == Get(prm, "clr_type")).ToList();
            var totals = new[]
            {
                Tuple.Create("医疗费用总额", "medfee_sumamt", kept.Sum(s => ToDecimal(s.Settlement["prm_yka055"]))),
                Tuple.Create("基金支付总额", "fund_pay_sumamt", kept.Sum(s => ToDecimal(s.Settlement["prm_yka248"]))),
                Tuple.Create("个人账户支付金额", "acct_pay", kept.Sum(s => ToDecimal(s.Settlement["prm_yka065"]))),
                Tuple.Create("结算笔数", "fixmedins_setl_cnt", (decimal)kept.Count)
            };
            List<string> differ = totals.Where(t => ToDecimal(Get(prm, t.Item2)) != t.Item3)
                .Select(t => string.Format("{0}：中心{1}，医院{2}", t.Item1, t.Item3, Get(prm, t.Item2))).ToList();
            return new Dictionary<string, string>
            {
                { "setl_optins", string.Join(",", kept.Select(s => Get(s.Registration, "yab003")).Distinct()) },
                { "stmt_rslt", differ.Count == 0 ? "0" : "1" },
                { "stmt_rslt_dscr", differ.Count == 0 ? "对账相符" : string.Join("；", differ) }
            };
        }

        /// <summary>Transaction 46: the settlements made from begindate to enddate, in the file's 33 fields.</summary>
        private List<string> SettlementLines(string begin, string end)
        {
            var lines = new List<string>();
            foreach (KeyValuePair<string, Stay> item in Settled(begin, end))
            {
                Stay stay = item.Value;
                Dictionary<string, string> js = stay.Settlement, reg = stay.Registration;
                decimal total = ToDecimal(js["prm_yka055"]);
                lines.Add(string.Join("\t", new[]
                {
                    Get(reg, "aac001"), js["prm_yka065"], js["prm_yka055"], js["psn_cash_pay"], "0", js["prm_yka055"],
                    Math.Min(300m, total).ToString("0.00", CultureInfo.InvariantCulture), js["prm_yka248"], "0", "0", "0",
                    Get(reg, "yab003"), Get(reg, "ykb065"), "", "", Get(reg, "aka130"), "", "", "",
                    stay.SettledAt.ToString("yyyy-MM-dd HH:mm:ss"), item.Key, Get(reg, "aac003"), js["prm_yka103"], "", "",
                    Get(reg, "yab003"), js["prm_aae011"], "", "0", "0", "0", "0", Get(reg, "yab003")
                }));
            }
            return lines;
        }

        /// <summary>The card on the reader: the key=value lines of YhInterfaceCard.ini, null when it is absent.</summary>
        private static Dictionary<string, string> Card()
        {
            string path = Path.Combine(Folder(), "YhInterfaceCard.ini");
            if (!File.Exists(path)) return null;
            var card = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                int eq = line.IndexOf('=');
                if (eq > 0) card[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return card;
        }

        /// <summary>Where the card and the catalogues stand: $YHINTERFACE_DIR, else beside this DLL.</summary>
        private static string Folder()
        {
            string dir = Environment.GetEnvironmentVariable("YHINTERFACE_DIR");
            return string.IsNullOrEmpty(dir) ? Path.GetDirectoryName(typeof(YhInterfaceObject).Assembly.Location) : dir;
        }

        /// <summary>The centre's catalogue of that transaction: the lines of YhInterface_&lt;code&gt;.txt, none when it is absent.</summary>
        private static List<string> Catalogue(string jybh)
        {
            string path = Path.Combine(Folder(), "YhInterface_" + jybh + ".txt");
            return File.Exists(path) ? File.ReadAllLines(path, Encoding.UTF8).Where(l => l.Trim() != "").ToList() : new List<string>();
        }

        private static string Field(string[] names, string line, string name)
        {
            int i = Array.FindIndex(names, n => n.Equals(name, StringComparison.OrdinalIgnoreCase));
            string[] values = line.Split('\t');
            return i >= 0 && i < values.Length ? values[i].Trim() : "";
        }

        /// <summary>The leaf elements of a node by lower-case name without the "prm_" prefix.</summary>
        private static Dictionary<string, string> Params(XmlElement parent)
        {
            var prm = new Dictionary<string, string>();
            foreach (XmlNode node in parent.ChildNodes)
            {
                if (!(node is XmlElement) || node.SelectSingleNode("*") != null) continue;
                string name = node.Name.ToLowerInvariant();
                prm[name.StartsWith("prm_") ? name.Substring(4) : name] = node.InnerText.Trim();
            }
            return prm;
        }

        private static string Get(Dictionary<string, string> prm, string name)
        {
            string value;
            return prm != null && prm.TryGetValue(name.StartsWith("prm_") ? name.Substring(4) : name, out value) ? value : "";
        }

        private static decimal ToDecimal(string text)
        {
            decimal value;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0m;
        }

        public void yh_interface_confirm(string astr_jylsh, string astr_jyyzm, ref int aint_appcode, ref string astr_appmsg)
        {
            KeyValuePair<string, string> call;
            if (!_open.TryGetValue(astr_jylsh ?? "", out call) || call.Value != astr_jyyzm)
            {
                aint_appcode = -1; astr_appmsg = "没有待确认的交易:" + astr_jylsh; return;
            }
            _open.Remove(astr_jylsh);
            Action onConfirm;
            if (_onConfirm.TryGetValue(astr_jylsh, out onConfirm))
            {
                _onConfirm.Remove(astr_jylsh);
                onConfirm();
            }
            aint_appcode = 1; astr_appmsg = "确认成功";
        }

        public void yh_interface_cancel(string astr_jylsh, ref int aint_appcode, ref string astr_appmsg)
        {
            _onConfirm.Remove(astr_jylsh ?? "");
            if (!_open.Remove(astr_jylsh ?? ""))
            {
                aint_appcode = -1; astr_appmsg = "没有可取消的交易:" + astr_jylsh; return;
            }
            aint_appcode = 1; astr_appmsg = "取消成功";
        }

        /// <summary>The calls of that transaction code still open, as output/sqldata/row.</summary>
        public void yh_interface_getuncertaintytrade(string astr_jybh, ref string astr_jgxml, ref int aint_appcode, ref string astr_appmsg)
        {
            XmlDocument output = new XmlDocument();
            XmlElement root = output.CreateElement("output");
            output.AppendChild(root);
            XmlElement sqldata = output.CreateElement("sqldata");
            root.AppendChild(sqldata);
            foreach (KeyValuePair<string, KeyValuePair<string, string>> item in _open)
            {
                if (item.Value.Key != astr_jybh) continue;
                XmlElement row = output.CreateElement("row");
                sqldata.AppendChild(row);
                AddText(output, row, "jylsh", item.Key);
                AddText(output, row, "jyyzm", item.Value.Value);
            }
            astr_jgxml = output.OuterXml;
            aint_appcode = 1;
            astr_appmsg = "查询成功";
        }

        /// <summary>Sets the text of the element of that name, added when the output has none.</summary>
        private static void SetText(XmlDocument doc, XmlElement parent, string name, string value)
        {
            XmlNode node = parent.SelectSingleNode(name);
            if (node != null) node.InnerText = value;
            else AddText(doc, parent, name, value);
        }

        private static void AddText(XmlDocument doc, XmlElement parent, string name, string value)
        {
            XmlElement e = doc.CreateElement(name);
            e.InnerText = value;
            parent.AppendChild(e);
        }

        private static string CheckCode(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }
    }
}
