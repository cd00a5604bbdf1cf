using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Text;
using System.Xml;
using Ipublic.Iclass;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnPub;

namespace ZnybIybGuangXi.MyClass
{
    /// <summary>
    /// The transport of the Guangxi insurance interface: every transaction (code jybh) goes to the insurer's
    /// service at ZnIgdjm.ini gxybUrl as a form post of jybh, the control XML (jyctl: hospital, operator, business
    /// time) and the input XML (jysr, root "input"); the reply is &lt;result&gt; with appcode (negative: refused),
    /// appmsg and the transaction's &lt;output&gt;.
    /// </summary>
    public class HisClass
    {
        private readonly XmlClass _xmlClass = new XmlClass();

        private static string url;
        /// <summary>The insurer's service (ZnIgdjm.ini gxybUrl).</summary>
        public static string _url
        {
            get
            {
                if (string.IsNullOrEmpty(url)) url = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "gxybUrl", "");
                return url;
            }
            set { url = value; }
        }

        /// <summary>
        /// The control XML of a transaction: hospital code (prm_akb020), operator (czybm, czyxm), business time
        /// aae036 (now), then the caller's items, which override these.
        /// </summary>
        public string GetJyctl_xml(Dictionary<string, string> dict)
        {
            XmlNode root = _xmlClass.CreateXmlDocument("control", "GBK");
            var items = new Dictionary<string, string>
            {
                { "akb020", DataPublic._znrw.IniReadN("ZnIgdjm.ini", "prm_akb020", "") },
                { "aae011", DataPublic._znrw.IniReadN("ZnIgdjm.ini", "czybm", "") },
                { "aae012", DataPublic._znrw.IniReadN("ZnIgdjm.ini", "czyxm", "") },
                { "aae036", ZnGeneral.GetServerTime(19) }
            };
            if (dict != null)
            {
                foreach (KeyValuePair<string, string> item in dict) items[item.Key] = item.Value;
            }
            _xmlClass.NewXmlNode(ref root, items);
            return root.OwnerDocument.OuterXml;
        }

        /// <summary>
        /// Adds the table under the node along the path ("fyxxrows/row": a fyxxrows node, one row node a table row).
        /// </summary>
        public void GetJysr_xml(ref XmlNode node, DataTable dt, string path)
        {
            string[] names = path.Split('/');
            XmlNode parent = node;
            for (int i = 0; i < names.Length - 1; i++)
            {
                parent = _xmlClass.NewXmlNode(ref parent, names[i]);
            }
            _xmlClass.NewXmlNode(ref parent, dt, names[names.Length - 1]);
        }

        public bool Run(string jybh, Dictionary<string, string> dictjysr, Dictionary<string, string> cs, out string strOut)
        {
            XmlNode input = _xmlClass.CreateXmlDocument("input", "GBK");
            _xmlClass.NewXmlNode(ref input, cs);
            return Run(jybh, GetJyctl_xml(dictjysr), input.OwnerDocument.OuterXml, out strOut);
        }

        /// <summary>The table goes as input/rows/row.</summary>
        public bool Run(string jybh, Dictionary<string, string> dictjysr, DataTable cs, out string strOut)
        {
            XmlNode input = _xmlClass.CreateXmlDocument("input", "GBK");
            GetJysr_xml(ref input, cs, "rows/row");
            return Run(jybh, GetJyctl_xml(dictjysr), input.OwnerDocument.OuterXml, out strOut);
        }

        /// <summary>
        /// Sends the transaction; true with the reply in strOut when the insurer accepts it, else its message is shown.
        /// </summary>
        public bool Run(string jybh, string strJysr, string strCs, out string strOut)
        {
            strOut = "";
            var logs = new StringBuilder();
            logs.AppendLine("交易编号：" + jybh);
            logs.AppendLine("交易控制：" + strJysr);
            logs.AppendLine("交易输入：" + strCs);
            try
            {
                string body = "jybh=" + WebUtility.UrlEncode(jybh) + "&jyctl=" + WebUtility.UrlEncode(strJysr) +
                              "&jysr=" + WebUtility.UrlEncode(strCs);
                string reply;
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded; charset=utf-8";
                    reply = client.UploadString(_url, body);
                }
                logs.AppendLine("交易输出：" + reply);
                DataRow dr = _xmlClass.GetXmlToDr(reply, "result");
                if (dr == null || DataConversion.GetValueInt(dr["appcode"]) < 0)
                {
                    ZnGeneral.JbMess(string.Format("医保交易{0}失败：{1}", jybh, dr == null ? reply : dr["appmsg"]));
                    return false;
                }
                strOut = reply;
                return true;
            }
            catch (Exception ex)
            {
                logs.AppendLine(ex.ToString());
                ZnGeneral.JbMess(string.Format("医保交易{0}失败：{1}", jybh, ex.Message));
                return false;
            }
            finally
            {
                ZnHisInterface.MyYbPublic.LogWrite(logs.ToString());
            }
        }

        /// <summary>
        /// Runs a query whose output is a list (output/sqldata/row); the columns are named by captions in their order.
        /// </summary>
        public DataTable RunTable(string jybh, Dictionary<string, string> dic, string[] captions)
        {
            string strOut;
            if (!Run(jybh, null, dic ?? new Dictionary<string, string>(), out strOut)) return null;
            DataTable dt = _xmlClass.GetXmlToDt(strOut, "output//sqldata//row");
            for (int i = 0; i < dt.Columns.Count && i < captions.Length; i++)
            {
                dt.Columns[i].ColumnName = captions[i];
            }
            return dt;
        }

        /// <summary>
        /// A catalogue download: dt (the local table) then holds the downloaded rows, the columns of the list named
        /// by the local column names in their order.
        /// </summary>
        public void RunTable(string jybh, Dictionary<string, string> dic, string[] columns, ref DataTable dt)
        {
            DataTable dtOut = RunTable(jybh, dic, columns);
            if (dtOut == null) return;
            dt.Rows.Clear();
            foreach (DataRow drOut in dtOut.Rows)
            {
                DataRow dr = dt.NewRow();
                foreach (DataColumn col in dtOut.Columns)
                {
                    if (dt.Columns.Contains(col.ColumnName)) dr[col.ColumnName] = drOut[col];
                }
                dt.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Reads the insured person's card (S0001) and shows who it is; the output row, or null.
        /// </summary>
        public DataRow ReadCred()
        {
            string strOut;
            if (!Run("S0001", null, new Dictionary<string, string>(), out strOut)) return null;
            DataRow dr = _xmlClass.GetXmlToDr(strOut, "output");
            if (dr != null)
            {
                var text = new StringBuilder();
                foreach (DataColumn col in dr.Table.Columns) text.AppendLine(col.ColumnName + "：" + dr[col]);
                ZnGeneral.JbMess(text.ToString());
            }
            return dr;
        }
    }
}
