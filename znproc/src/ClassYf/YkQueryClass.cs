/*
 * Outpatient bill helpers. One reads a patient's unpaid bill lines for one day. Two others prompt
 * for drug traceability codes and save them both to the bound row and the database. Another turns
 * usage records into the "code*quantity" upload string. RcYf collects the values a receipt prints:
 * every field of the bill, keyed by its lower-cased column name, plus the fee and item tables
 * found by the same bill number.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace znproc.ClassYf
{
    /// <summary>Queries of a patient's outpatient bills.</summary>
    public static class YkQueryClass
    {
        /// <summary>The patient's unpaid bills (CF_CFMXBX, cf_fk not set) of the day rq (null: today).</summary>
        public static DataTable GetData(string hyh, DateTime? rq)
        {
            // Only the date part is kept. The half-open range [d, d+1) takes every time of that
            // day, so 23:59 is included and the next midnight is not.
            DateTime d = (rq ?? DateTime.Now).Date;
            var p = new Dictionary<string, object> { { "@hyh", hyh }, { "@d1", d }, { "@d2", d.AddDays(1) } };
            return new RunSqlCommon().GetDataTableSql("select * from CF_CFMXBX where CF_HYH=@hyh and (cf_fk=0 or cf_fk is null) and CF_CFRQ>=@d1 and CF_CFRQ<@d2 order by ID", "CF_CFMXBX", p);
        }

        /// <summary>
        /// 药品追溯码使用记录（yp_ypzsmsymx：ypzsm 追溯码，sl 数量）写成上传用的“码*数量,码*数量”
        /// </summary>
        public static string GetYpzsm(DataTable dtZsmSy)
        {
            // Rows are grouped by trimmed code and quantities are summed. For example, (A,1),
            // (A,2), (B,0.5) become "A*3,B*0.5". Groups keep the order of their first row, and an
            // empty table gives "".
            return string.Join(",", dtZsmSy.Rows.Cast<DataRow>().GroupBy(r => r["ypzsm"].ToStrTrim())
                .Select(g => string.Format("{0}*{1}", g.Key, g.Sum(r => r["sl"].ToDecimal()).ToString("0.####"))));
        }

        /// <summary>
        /// 输入发药明细（yp_yffymxjl，当前行）的药品追溯码（多个用逗号分隔）并保存
        /// </summary>
        public static void MzZyYpzsmFy(BindingSource bs)
        {
            // The current item can be null or not a DataRowView, for example when nothing is
            // selected. Both cases stop here with a prompt.
            if (!(bs.Current is DataRowView drv))
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            string ypzsm = drv["ypzsm"].ToStrTrim();
            // The existing code pre-fills the input box. When FrmValue_1 returns false, nothing is
            // saved.
            if (!ZnGeneral.FrmValue_1("药品追溯码（多个用逗号分隔）", "str", ref ypzsm)) return;
            // The database is updated before the bound row, so the grid only shows a value that
            // was written.
            new RunSqlCommon()._iFreeSql.Ado.ExecuteNonQuery("update yp_yffymxjl set ypzsm=@ypzsm where id=@id",
                new Dictionary<string, object> { { "ypzsm", ypzsm.Trim() }, { "id", drv["ID"] } });
            drv["ypzsm"] = ypzsm.Trim();
        }

        /// <summary>
        /// 输入门诊结算的处方明细行 dr 的药品追溯码（YPZSM），写入保存的处方明细表 dtCfqSave（同 ID 的行）及其数据表
        /// </summary>
        public static void UpMzQtjsYpzsm(ref DataRow dr, DataRow drCfmxbx, ref DataTable dtCfqSave)
        {
            // The YPZSM column may not exist yet, so the prompt then starts empty.
            string ypzsm = dr.Table.Columns.Contains("YPZSM") ? dr["YPZSM"].ToStrTrim() : "";
            if (!ZnGeneral.FrmValue_1(string.Format("【{0}】药品追溯码（多个用逗号分隔）", dr["XY_YM"].ToStrTrim()), "str", ref ypzsm)) return;
            ypzsm = ypzsm.Trim();
            // The column is added on demand to both tables before assigning, because the
            // assignment needs the column to exist.
            if (!dr.Table.Columns.Contains("YPZSM")) dr.Table.Columns.Add("YPZSM", typeof(string));
            dr["YPZSM"] = ypzsm;
            if (!dtCfqSave.Columns.Contains("YPZSM")) dtCfqSave.Columns.Add("YPZSM", typeof(string));
            // The ID goes through ToInt before it enters the filter, so the Select expression
            // always compares against an integer.
            foreach (DataRow drSave in dtCfqSave.Select("ID=" + dr["ID"].ToInt()))
            {
                drSave["YPZSM"] = ypzsm;
            }
            // The database is written only when dtCfqSave carries a table name, because that name
            // becomes the target table in the update.
            if (!string.IsNullOrEmpty(dtCfqSave.TableName))
            {
                new RunSqlCommon()._iFreeSql.Ado.ExecuteNonQuery(string.Format("update {0} set YPZSM=@ypzsm where ID=@id", dtCfqSave.TableName),
                    new Dictionary<string, object> { { "ypzsm", ypzsm }, { "id", dr["ID"] } });
            }
        }
    }

    /// <summary>Pharmacy receipt printing.</summary>
    public class RcYf
    {
        /// <summary>The values a bill's receipt prints (the bill's own fields), with its fee and item tables.</summary>
        public Hashtable PrintHs(DataRow drCfmxb, out DataTable dtAddfym, out DataTable dtAddcfxm)
        {
            var h = new Hashtable();
            // Every column of the bill row is copied under its lower-cased name, so CF_CFH is
            // stored as "cf_cfh".
            foreach (DataColumn c in drCfmxb.Table.Columns) h[c.ColumnName.ToLower()] = drCfmxb[c];
            var run = new RunSqlCommon();
            // One parameter bag serves both queries, because both tables are keyed by the same
            // bill number.
            var p = new Dictionary<string, object> { { "@cfh", drCfmxb["CF_CFH"] } };
            dtAddfym = run.GetDataTableSql("select * from cf_fyb where CF_CFH=@cfh", "cf_fyb", p);
            dtAddcfxm = run.GetDataTableSql("select * from cf_cfqx where CF_CFH=@cfh", "cf_cfqx", p);
            return h;
        }
    }
}
