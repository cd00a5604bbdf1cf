// Stand-in for the Shandong insurance COM object "sei3" (027 SdsInterfacClass calls it late-bound:
// resetvar, putvarstring/putvardec/putvardatetime, request_service, getvarstring/getvardec/getvardatetime,
// get_errtext, DisconnectObject). There is no COM here: this managed class carries the ProgId and
// SdsInterfacClass finds it in StartupPath\sei3.dll. It is no insurer: a service answers from the
// variables put before it, the card laid on the reader (SEI3_DIR\sei3card.ini, key=value lines) and the
// centre's catalogue files (SEI3_DIR\sei3_<service>.txt); SEI3_DIR defaults to the folder of this DLL.
// The outpatient chain (init_mz, put_mzdzd, put_fymx, settle_mz, destroy_mz) keeps one open visit in the object:
// the fund pays 70% of the fees put, the card's account (ye of the card read last) pays what it can of the rest.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Sei3
{
    [ComVisible(true)]
    [ProgId("sei3")]
    public class Sei3Object
    {
        private readonly Dictionary<string, string> _in = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _out = new Dictionary<string, string>();
        private string _err = "";
        private bool _inited;
        private decimal _ye;
        private int _serial;
        private string _jshid;
        private int _diagnoses;
        private decimal _zje;

        private static string Dir => Environment.GetEnvironmentVariable("SEI3_DIR")
            ?? Path.GetDirectoryName(typeof(Sei3Object).Assembly.Location);

        public int resetvar()
        {
            _in.Clear();
            _out.Clear();
            _err = "";
            return 0;
        }

        public int putvarstring(string name, string value) { _in[name] = value ?? ""; return 0; }
        public int putvardec(string name, decimal value) { _in[name] = value.ToString(CultureInfo.InvariantCulture); return 0; }
        public int putvardatetime(string name, DateTime value) { _in[name] = value.ToString("yyyy-MM-dd HH:mm:ss"); return 0; }

        public string getvarstring(string name) => Out(name);
        public decimal getvardec(string name) => decimal.Parse(Out(name) == "" ? "0" : Out(name), CultureInfo.InvariantCulture);
        public DateTime getvardatetime(string name) => DateTime.Parse(Out(name), CultureInfo.InvariantCulture);
        public string get_errtext() => _err;

        public int DisconnectObject()
        {
            _inited = false;
            return 0;
        }

        private string Out(string name)
        {
            // A field the service did not fill comes back empty, as the reader gives it.
            return _out.TryGetValue(name, out string v) ? v : "";
        }

        private string In(string name) => _in.TryGetValue(name, out string v) ? v : "";

        private int Fail(string msg)
        {
            _err = msg;
            return -1;
        }

        public int request_service(string service)
        {
            if (service == "init")
            {
                // The operator signs in with the hospital code, the operator code and a password.
                if (In("yybm") == "" || In("gzrybh") == "" || In("pwd") == "") return Fail("医院编码、经办人或密码为空，初始化失败");
                _inited = true;
                return 0;
            }
            if (!_inited) return Fail("接口未初始化");
            switch (service)
            {
                case "read_card":
                case "change_pin":
                    return ReadCard();
                case "init_mz":
                    if (In("grbh") == "" || In("jbbm") == "") return Fail("个人编号或疾病编码为空");
                    _jshid = "JS" + DateTime.Now.ToString("yyMMddHHmmss") + (++_serial).ToString("D3");
                    _diagnoses = 0;
                    _zje = 0;
                    _out["zylsh"] = "MZ" + _jshid.Substring(2);
                    _out["jshid"] = _jshid;
                    _out["fyid"] = _jshid;
                    _out["jbbm"] = In("jbbm");
                    return 0;
                case "put_mzdzd":
                    if (_jshid == null) return Fail("没有门诊就诊");
                    if (In("jbbm") == "") return Fail("疾病编码为空");
                    _diagnoses++;
                    return 0;
                case "put_fymx":
                    if (_jshid == null) return Fail("没有门诊就诊");
                    if (In("yyxmbm") == "") return Fail("医药机构收费项目编号为空");
                    _zje += decimal.Parse(In("zje") == "" ? "0" : In("zje"), CultureInfo.InvariantCulture);
                    return 0;
                case "settle_mz":
                    if (_jshid == null || _diagnoses == 0 || _zje == 0) return Fail("没有门诊诊断或费用明细，不能结算");
                    return SettleMz();
                case "destroy_mz":
                    if (_jshid == null || In("jshid") != _jshid) return Fail("无此就诊：" + In("jshid"));
                    _jshid = null;
                    return 0;
                case "query_person_info":
                    foreach (var kv in _in) _out[kv.Key] = kv.Value;
                    return 0;
                default:
                    if (service.StartsWith("down_")) return Download(service);
                    return Fail("服务不存在：" + service);
            }
        }

        private int SettleMz()
        {
            decimal ybfdje = Math.Round(_zje * 0.7m, 2), brfdje = _zje - ybfdje, grzhzf = Math.Min(_ye, brfdje);
            _ye -= grzhzf;
            _out["jshid"] = _jshid;
            _out["zje"] = _zje.ToString(CultureInfo.InvariantCulture);
            _out["ybfdje"] = _out["tczf"] = ybfdje.ToString(CultureInfo.InvariantCulture);
            _out["brfdje"] = brfdje.ToString(CultureInfo.InvariantCulture);
            _out["grzhzf"] = _out["zhzf"] = grzhzf.ToString(CultureInfo.InvariantCulture);
            _out["zhye"] = _ye.ToString(CultureInfo.InvariantCulture);
            return 0;
        }

        /// <summary>The card on the reader; an identity number asked for must be the card's.</summary>
        private int ReadCard()
        {
            string file = Path.Combine(Dir, "sei3card.ini");
            if (!File.Exists(file)) return Fail("读卡失败：未检测到社保卡");
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8).Where(l => l.Contains("=")))
            {
                int i = line.IndexOf('=');
                _out[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
            if (In("sfzhm") != "" && _out.TryGetValue("sfzhm", out string sfz) && sfz != In("sfzhm")) return Fail("身份证号与卡不符");
            _ye = getvardec("ye");
            return 0;
        }

        /// <summary>A catalogue download writes the centre's file, tab separated with a header, to the file asked for.</summary>
        private int Download(string service)
        {
            string src = Path.Combine(Dir, "sei3_" + service + ".txt");
            if (!File.Exists(src)) return Fail("中心无此目录：" + service);
            if (In("filename") == "") return Fail("未指定下载文件");
            string[] lines = File.ReadAllLines(src, Encoding.Default);
            File.WriteAllLines(In("filename"), In("has_head") == "1" ? lines : lines.Skip(1), Encoding.Default);
            return 0;
        }
    }
}
