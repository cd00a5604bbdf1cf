// Stand-in for the vendor insurance COM object that ZnIgdjm.ini "ybType" names (WeldeDor.EldeRex.YhInterfac
// calls it late-bound: yh_interface_init/call/confirm/cancel/destroy/getuncertaintytrade). There is no COM
// here: this managed class carries the ProgId, and YhInterfac finds it by that name. It is no insurer:
// each call is answered from its own input XML (the <input> parameters come back in <output>), every call
// gets a serial number and a check code, and a call stays "uncertain" until it is confirmed or cancelled.
using System;
using System.Collections.Generic;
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
            astr_jylsh = astr_jybh + DateTime.Now.ToString("yyyyMMddHHmmss") + _serial.ToString("D4");
            astr_jyyzm = CheckCode(astr_jylsh + astr_jysr_xml);
            _open[astr_jylsh] = new KeyValuePair<string, string>(astr_jybh, astr_jyyzm);

            XmlDocument output = new XmlDocument();
            XmlElement root = output.CreateElement("output");
            output.AppendChild(root);
            foreach (XmlNode node in input.DocumentElement.ChildNodes)
            {
                root.AppendChild(output.ImportNode(node, true));
            }
            AddText(output, root, "jybh", astr_jybh);
            AddText(output, root, "jylsh", astr_jylsh);
            astr_jysc_xml = output.OuterXml;
            aint_appcode = 1;
            astr_appmsg = "交易成功";
        }

        public void yh_interface_confirm(string astr_jylsh, string astr_jyyzm, ref int aint_appcode, ref string astr_appmsg)
        {
            KeyValuePair<string, string> call;
            if (!_open.TryGetValue(astr_jylsh ?? "", out call) || call.Value != astr_jyyzm)
            {
                aint_appcode = -1; astr_appmsg = "没有待确认的交易:" + astr_jylsh; return;
            }
            _open.Remove(astr_jylsh);
            aint_appcode = 1; astr_appmsg = "确认成功";
        }

        public void yh_interface_cancel(string astr_jylsh, ref int aint_appcode, ref string astr_appmsg)
        {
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
