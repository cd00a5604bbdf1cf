// Stand-in for the Shanxi insurance card component, COM ProgID "YinHai.ShanXi.Interface", that plug-in
// ZnybIybShanXiXinZhou calls late-bound: yh_call(in, ref out, ref appcode, ref message). There is no COM
// here: this managed class carries the ProgID and the plug-in finds it in StartupPath\YinHai.dll. It is no
// insurer and no card reader: the card "in the reader" is the file YinHaiCard.ini beside it (certno=<ID
// number>, psn_name=<name>); 1101 answers that person, computed from the ID number and the request.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace YinHai
{
    [ComVisible(true)]
    [ProgId("YinHai.ShanXi.Interface")]
    public class ShanXiInterface
    {
        public void yh_call(string ls_in_data, ref string ls_out_data, ref int appcode, ref string AppMessage)
        {
            ls_out_data = "";
            JObject input;
            try { input = JObject.Parse(ls_in_data ?? ""); }
            catch (JsonException) { appcode = -1; AppMessage = "入参不是有效的JSON"; return; }
            string infno = (string)input["infno"] ?? "";
            // Only transaction 1101 is answered. Every other infno fails here with appcode -1,
            // though the insurance interface these requests follow defines many other
            // transactions.
            if (infno != "1101")
            {
                appcode = -1;
                AppMessage = "不支持的交易：" + infno;
                return;
            }
            Dictionary<string, string> card = ReadCard();
            if (card == null)
            {
                appcode = -1;
                AppMessage = "未检测到卡片";
                return;
            }
            appcode = 1;
            AppMessage = "";
            ls_out_data = JsonConvert.SerializeObject(Person(input, card));
        }

        /// <summary>The card in the reader: YinHaiCard.ini beside this assembly, or null when there is none.</summary>
        private static Dictionary<string, string> ReadCard()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "YinHaiCard.ini");
            if (!File.Exists(file)) return null;
            var card = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                if (i > 0) card[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
            return card.ContainsKey("certno") ? card : null;
        }

        private static JObject Person(JObject input, Dictionary<string, string> card)
        {
            string certno = card["certno"];
            string name;
            card.TryGetValue("psn_name", out name);
            if (certno.Length != 18 || !DateTime.TryParseExact(certno.Substring(6, 8), "yyyyMMdd",
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime brdy))
            {
                return new JObject { ["infcode"] = -1, ["err_msg"] = "证件号码[" + certno + "]无效", ["output"] = "" };
            }
            int age = DateTime.Today.Year - brdy.Year - (DateTime.Today.DayOfYear < brdy.DayOfYear ? 1 : 0);
            bool socialCard = (string)input["signtype"] == "1";
            string psnNo = "14" + Hash(certno).Substring(0, 18);
            var baseinfo = new JObject
            {
                ["PersonNo"] = psnNo, ["psn_cert_type"] = "01", ["certno"] = certno, ["psn_name"] = name ?? "",
                ["gend"] = (certno[16] - '0') % 2 == 1 ? "1" : "2", ["naty"] = "01",
                ["brdy"] = brdy.ToString("yyyy-MM-dd"), ["age"] = age.ToString(CultureInfo.InvariantCulture),
                ["exp_content"] = socialCard ? null : new JObject { ["business_token"] = Hash(certno + DateTime.Now.Ticks) }
            };
            var output = new JObject
            {
                ["mdtrt_cert_type"] = socialCard ? "03" : "01",
                ["mdtrt_cert_no"] = socialCard ? "A" + Hash(certno).Substring(0, 8).ToUpperInvariant() : certno,
                ["card_sn"] = socialCard ? Hash("sn" + certno).Substring(0, 16) : "",
                ["baseinfo"] = baseinfo,
                ["insuinfo"] = new JArray(new JObject
                {
                    ["balc"] = 0m, ["insutype"] = "310", ["psn_type"] = "11", ["psn_insu_stas"] = "1",
                    ["psn_insu_date"] = brdy.AddYears(18).ToString("yyyy-MM-dd"), ["cvlserv_flag"] = "0",
                    ["insuplc_admdvs"] = (string)input["insuplc_admdvs"] ?? "", ["emp_name"] = ""
                }),
                ["idetinfo"] = new JArray()
            };
            return new JObject
            {
                ["infcode"] = 0, ["inf_refmsgid"] = psnNo + DateTime.Now.ToString("yyyyMMddHHmmss"),
                ["respond_time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ["err_msg"] = "",
                ["output"] = output
            };
        }

        private static string Hash(string s)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", "").ToLowerInvariant();
        }
    }
}
