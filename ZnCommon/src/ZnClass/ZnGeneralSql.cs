using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnDatabaseConnection;

namespace ZnCommon.ZnClass
{
    public class ZnGeneralSql
    {
        private static readonly RunSqlCommon _runsqlcommon;

        static ZnGeneralSql()
        {
            // Runs once, on first use of ZnGeneralSql. 辅助类.StrMySqlDataTableConnection must
            // already be set by then.
            _runsqlcommon = new RunSqlCommon(辅助类.StrMySqlDataTableConnection);
        }

        /// <summary>
        /// The entries of dictionary id (cf_dictmain.ID): DICTBM and DICTREAD of cf_dictmx, in
        /// dictXh order.
        /// </summary>
        public static DataTable GetDictDt(int id)
        {
            return _runsqlcommon.GetDataTableSql("SELECT A.DICTBM,A.DICTREAD FROM cf_dictmx A LEFT JOIN cf_dictmain B ON A.DICTTYPE=B.DICTTYPE AND A.DICTNAME=B.DICTNAME WHERE B.ID=@id ORDER BY A.DICTXH",
                "cf_dictmx", new Dictionary<string, object> { { "id", id } }) ?? new DataTable();
        }

        public static DataTable GetDictDt(ZnDatabaseSysDict dict) => GetDictDt((int)dict);

        /// <summary>
        /// Fills the combo with the entries of the record dictionary lb (tb_dictmx.DICTTYPE, in
        /// DICTXH order); isShow also drops the list down.
        /// </summary>
        public static void SetYnDictValue(ComboBox comboBox, string lb, bool isShow = false)
        {
            DataTable dt = _runsqlcommon.GetDataTableSql("SELECT DICTREAD FROM tb_dictmx WHERE DICTTYPE=@lb ORDER BY DICTXH",
                "tb_dictmx", new Dictionary<string, object> { { "lb", lb } });
            string text = comboBox.Text;
            comboBox.Items.Clear();
            if (dt != null) comboBox.Items.AddRange(dt.Rows.Cast<DataRow>().Select(r => (object)Convert.ToString(r["DICTREAD"])).ToArray());
            comboBox.Text = text;
            if (isShow && comboBox.Items.Count > 0) comboBox.DroppedDown = true;
        }

        /// <summary>SetYnDictValue for each combo and its dictionary.</summary>
        public static void SetYnDictCombo(Dictionary<ComboBox, string> combos)
        {
            foreach (KeyValuePair<ComboBox, string> pair in combos) SetYnDictValue(pair.Key, pair.Value);
        }

        /// <summary>Gives the other combos the list of the first.</summary>
        public static void ComboBoxToComboBox(ComboBox source, params ComboBox[] targets)
        {
            object[] items = source.Items.Cast<object>().ToArray();
            foreach (ComboBox target in targets)
            {
                string text = target.Text;
                target.Items.Clear();
                target.Items.AddRange(items);
                target.Text = text;
            }
        }

        /// <summary>
        /// The next serial number of the table's field: prefix, today's yyyyMMdd and a
        /// four-digit running number one above the largest of today.
        /// </summary>
        public static string GetXlh(string prefix, string fieldName, string tableName)
        {
            string head = prefix + ZnGeneral.GetServerTime().ToString("yyyyMMdd");
            object max = _runsqlcommon.ExecuteScalar($"SELECT MAX({fieldName}) FROM {tableName} WHERE {fieldName} LIKE @head",
                new IDbDataParameter[] { new SqlParameter("@head", head + "%") });
            string last = Convert.ToString(max);
            int.TryParse(last.Length > head.Length ? last.Substring(head.Length) : "0", out int n);
            return head + (n + 1).ToString("0000");
        }

        public static string GetDateTimeToString(DateTime time, int length) => ZnGeneral.GetDateTimeToString(time, length);

        /// <summary>The IPv4 addresses of this computer.</summary>
        public static string[] GetIp()
        {
            string[] ips = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
                .Select(a => a.Address.ToString()).ToArray();
            return ips.Length > 0 ? ips : new[] { "127.0.0.1" };
        }

        /// <summary>The MAC addresses of this computer's network cards (XX-XX-…).</summary>
        public static string[] GetMac()
        {
            string[] macs = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0)
                .Select(n => string.Join("-", n.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")))).ToArray();
            return macs.Length > 0 ? macs : new[] { "" };
        }
    }
}
