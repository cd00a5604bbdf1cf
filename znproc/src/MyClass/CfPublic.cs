using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnDatabaseConnection;
using znproc.Model;
using znproc.ReadCard;

namespace znproc.MyClass
{
    /// <summary>Patient (member card) look-ups of the outpatient screens.</summary>
    public static class CfPublic
    {
        /// <summary>Whether the hospital uses the insurance pre-review (智审) service.</summary>
        public static bool _isZs;

        /// <summary>
        /// Finds the patient record (CF_HYXX) by visit-card number or ID number; null when none.
        /// The card read from the reader, when given, is looked up by its ID number.
        /// </summary>
        public static DataRow GetHySfz(string kh, CardModel cardModel, bool isMessage)
        {
            string key = cardModel != null && !string.IsNullOrEmpty(cardModel.sfzh) ? cardModel.sfzh : kh;
            if (string.IsNullOrEmpty(key)) return null;
            DataTable dt = new RunSqlCommon().GetDataTableSql("select * from CF_HYXX where CF_HYH=@kh or CF_SFZ=@kh", "CF_HYXX",
                new Dictionary<string, object> { { "@kh", key } });
            return dt == null || dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        /// <summary>
        /// Splits the outpatient diagnosis text (cf_cbzd, "编码|名称" entries separated by ; or ；) into
        /// diagnoses numbered from 1. Entries without a code and a name are left out; isMessage shows them.
        /// </summary>
        public static List<DiagModel> GetMzzd(string mzzd, bool isMessage)
        {
            List<DiagModel> list = new List<DiagModel>();
            foreach (string item in (mzzd ?? "").Replace("；", ";").Split(';'))
            {
                string[] zd = item.Trim().Split('|');
                if (zd.Length < 2 || zd[0].Trim().Length == 0 || zd[1].Trim().Length == 0)
                {
                    if (isMessage && item.Trim().Length > 0) SkqExtensions.SkqMess.Message("诊断格式错误（编码|名称）：" + item);
                    continue;
                }
                list.Add(new DiagModel { xh = list.Count + 1, code = zd[0].Trim(), name = zd[1].Trim() });
            }
            return list;
        }

        /// <summary>
        /// Adds the chosen diagnosis ("编码|名称") to the diagnosis text, entries separated by ；; nothing chosen leaves it.
        /// </summary>
        public static string CallYbzd(string mzzd, string code, string name)
        {
            if (string.IsNullOrWhiteSpace(code)) return mzzd;
            string zd = code.Trim() + "|" + (name ?? "").Trim();
            return string.IsNullOrWhiteSpace(mzzd) ? zd : mzzd.Trim() + "；" + zd;
        }

        /// <summary>
        /// Fills the combo with the kinds (yp_lx) of the drug and item catalogue and "其他" (items without a kind),
        /// and selects yp_lx when given, else the first.
        /// </summary>
        public static void GetYfYpxx(string yp_lx, ComboBox comboBox)
        {
            comboBox.Items.Clear();
            DataTable dt = new RunSqlCommon().GetDataTableSql("select distinct yp_lx from yp_ypxxb where yp_lx is not null and yp_lx<>'' order by yp_lx", "yp_ypxxb");
            foreach (DataRow dr in dt.Rows) comboBox.Items.Add(dr["yp_lx"].ToString().Trim());
            comboBox.Items.Add("其他");
            comboBox.Text = string.IsNullOrEmpty(yp_lx) ? comboBox.Items[0].ToString() : yp_lx;
        }

        /// <summary>
        /// Filter of the "其他" kind: catalogue items without a kind.
        /// </summary>
        public static string GetYpxxQt()
        {
            return "(yp_lx is null or yp_lx='')";
        }
    }

    /// <summary>Shared helpers of the outpatient screens.</summary>
    public class MyCommon
    {
    }
}

namespace znproc.Model
{
    /// <summary>One outpatient diagnosis: order number, code and name.</summary>
    public class DiagModel
    {
        public int xh { get; set; }
        public string code { get; set; }
        public string name { get; set; }
    }
}
