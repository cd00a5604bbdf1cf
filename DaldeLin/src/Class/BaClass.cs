/*
 * Static helpers for inpatient record statistics. UpTjDr walks a department's rows and calls
 * GetTjDr, which finds or creates the single summary row for that KS value in dtMain, then adds a
 * count to the named field. GetDtZyxxAll builds a joined query over five record tables, filtered
 * by discharge date and optionally by department. The other methods normalise dash separators,
 * append admission numbers to a BZ list and filter a bound table.
 */
using System;
using System.Data;
using ZnDatabaseConnection;
using SkqExtensions;
using ZnCommon;
using ZnCommon.ZnClass;

namespace DaldeLin.Class
{
    public class BaClass
    {
        public static DataRow GetTjDr(ref DataTable dtMain, DataRow dr, string strQzrq)
        {
            // Only the first match is used, so dtMain is expected to hold one row per KS.
            DataRow[] dr1 = dtMain.Select(string.Format("KS='{0}'", dr["KS"]));
            DataRow dr2;
            if (dr1.Length == 0)
            {
                // The new row is added to dtMain at once so that later rows for the same KS find
                // it instead of creating another.
                dr2 = dtMain.NewRow();
                dr2["TJSJ"] = strQzrq;
                dr2["ks"] = dr["KS"];
                dtMain.Rows.Add(dr2);
            }
            else
            {
                dr2 = dr1[0];
            }
            return dr2;
        }

        /// <param name="dtBak">该科室的病历数据</param>
        /// <param name="strFielName">统计字段名</param>
        /// <param name="dtMain">所有科室的数据</param>
        public static void UpTjDr(DataTable dtBak, string strFielName, ref DataTable dtMain, string strQzrq)
        {
            for (int i = 0; i < dtBak.Rows.Count; i++)
            {
                DataRow dr = dtBak.Rows[i];
                //把该科室的病历数据添加到统计表的对应科室里
                DataRow dr2 = GetTjDr(ref dtMain, dr, strQzrq);
                decimal num;
                // With a NUM column each row adds its own count, otherwise one; rows with NUM 3
                // and 2 for one KS add 5.
                if(dtBak.Columns.Contains("NUM"))
                {
                    num = dr["NUM"].ToInt();
                }
                else
                {
                    num = 1;
                }
                dr2[strFielName] = dr2[strFielName].ToInt() + num;
            }
        }

        /// <summary>
        /// 替换字符串里的“ _ ”为“ - ”
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ReplStr_(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                // Null or empty input gives a single "-".
                return "-";
            }
            else
            {
                // For "a _ b", spaces become "-" and the underscore too, giving "a---b"; the loop
                // then shrinks runs of dashes until "a-b".
                string str1 = str.Trim().Replace("　", "-").Replace(" ", "-").Replace("－", "-").Replace("—", "-").Replace("_", "-");
                while (!(str1.IndexOf("--") == -1))
                {
                    str1 = str1.Replace("--", "-");
                }
                return str1;
            }
        }

        private static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        public static DataTable GetDtZyxxAll(ZnCommon.MyControl.MyDateTime10 myDateTime10, string strKs = "所有")
        {
            string strQzrq = $" A.YBBS>0 AND {ZnGeneral.GetQzrq(myDateTime10, "A.XX_CYRQ")}";
            if (strKs != "所有")
            {
                // The default "所有" means no department filter; single quotes are doubled for the
                // SQL literal.
                strQzrq += $" AND XX_CYKB='{(strKs ?? string.Empty).Replace("'", "''")}'";
            }
            string strCx = MySql.GetFiels(new[] { "TB_BLFZXX1,A", "TB_BLFZXX2,B", "TB_BLFZXX3,C", "ZY_FZXXB,D", "TB_BLQBAZKDJB,E" });
            // Left joins keep every row of A even when the other tables have no match on the
            // admission number.
            string strSql = $"SELECT {strCx} FROM (((TB_BLFZXX1 A LEFT JOIN TB_BLFZXX2 B ON A.XX_ZYH=B.UPID) LEFT JOIN TB_BLFZXX3 C ON A.XX_ZYH=C.UPID) LEFT JOIN ZY_FZXXB D ON A.XX_ZYH=D.ZY_ZYH) LEFT JOIN TB_BLQBAZKDJB E ON A.XX_ZYH=E.XX_ZYH WHERE {strQzrq}";
            return _runsqlcommon.GetDataTableSql(strSql, "");
        }

        public static void AddBz(ref DataRow dr, string strZyh)
        {
            // Appends with a leading comma only when strZyh is not already in the text, so an
            // empty BZ becomes ",strZyh".
            if (dr["BZ"].ToStr().IndexOf(strZyh) == -1)
            {
                dr["BZ"] = dr["BZ"] + "," + strZyh;
            }
        }

        public static void BaxxQuery(string strQuery, System.Windows.Forms.BindingSource bsBlfzxx1)
        {
            // The cast requires the DataSource to be a DataTable; an empty table skips the query.
            if (((DataTable)(bsBlfzxx1.DataSource)).Rows.Count > 0)
            {
                string[] fileds = { "XX_SGH", "XX_BAH", "sq_sfdm", "xx_cwh", "xx_zyh", "xx_ylzh", "xx_xm", "xx_pym", "xx_wbm", "xx_sfz", "xx_gzdwdz", "xx_lxrxm" };
                ZnGeneral.BsQueryAll(strQuery, fileds, bsBlfzxx1);
            }
        }
    }
}
