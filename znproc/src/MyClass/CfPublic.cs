using System.Collections.Generic;
using System.Data;
using ZnDatabaseConnection;
using znproc.Model;
using znproc.ReadCard;

namespace znproc.MyClass
{
    /// <summary>Patient (member card) look-ups of the outpatient screens.</summary>
    public static class CfPublic
    {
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
