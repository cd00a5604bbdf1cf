/*
 * Recalculates fee totals from a prescription-detail table into a patient row. For inpatients the
 * totals are also written back to zy_fzxxb.
 */
using System;
using System.Data;
using SkqExtensions;
using ZnDatabaseConnection;

namespace Ipublic.Iclass
{
    public class UpCfq
    {
        static readonly RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary>
        /// 一些表的数据要实时刷新.地址放在公共处理
        /// </summary>
        /// <param name="_drGrid"></param>
        /// <param name="dtCfq"></param>
        /// <returns></returns>
        public static void UpZy2(DataRow drGrid, DataTable dtCfq)
        {
            foreach (DataRow drCf in dtCfq.Rows)
            {
                // Each detail amount is normalised in place first, so the summed totals match the
                // stored detail values.
                drCf["xy_se"] = SkqConvert.ToDecimal2(drCf["xy_se"]);
            }
            // An empty table gets 0, since Compute over no rows yields DBNull. zy_yyje is ZZFY
            // plus fzfy, and both are saved for the matching zy_zyh.
            drGrid["ZZFY"] = dtCfq.Rows.Count == 0 ? (object)0m : dtCfq.Compute("sum(xy_se)", "");
            drGrid["zy_yyje"] = SkqConvert.ToDecimal(drGrid["ZZFY"]) + SkqConvert.ToDecimal(drGrid["fzfy"]);
            _runsql.ExecuteNonQuery(string.Format("update zy_fzxxb set zy_yyje={1} ,ZZFY={2} where zy_zyh='{0}'", (Convert.ToString(drGrid["zy_zyh"]) ?? "").Replace("'", "''"), drGrid["zy_yyje"], drGrid["ZZFY"]));
        }

        public static void UpMz2(DataRow drGrid, DataTable dtCfq)
        {
            foreach (DataRow drCf in dtCfq.Rows)
            {
                drCf["xy_se"] = SkqConvert.ToDecimal2(drCf["xy_se"]);
            }
            // Outpatient totals go only to cf_bdys on the row; nothing is written to the database
            // here.
            drGrid["cf_bdys"] =dtCfq.Compute("sum(xy_se)", "");
        }
    }
}
