using System;
using System.Collections.Generic;
using System.Data;
using ZnDatabaseConnection;

namespace znproc.ClassGh
{
    /// <summary>Registration queries: the day's doctor schedule and the queue numbers.</summary>
    public static class GhSqlClass
    {
        /// <summary>
        /// The doctors on the schedule (YY_YSPB) for the day, with YY_KS, YY_XM and the fee GHF; ks
        /// limits them to one department (empty: all). dtKs receives the departments of that day.
        /// </summary>
        public static DataTable GetKsYsxxb(ref DataTable dtKs, string ks, DateTime rq)
        {
            var p = new Dictionary<string, object> { { "@rq", rq.Date }, { "@ks", ks ?? "" } };
            var run = new RunSqlCommon();
            DataTable dt = run.GetDataTableSql("select YY_KS, YY_XM, GHF from YY_YSPB where PB_RQ=@rq and (@ks='' or YY_KS=@ks) order by YY_KS, ID", "YY_YSPB", p);
            dtKs = dt.DefaultView.ToTable(true, "YY_KS");
            return dt;
        }

        /// <summary>The next number in column field ("xh" or "qdxh") of YY_GHB for the doctor on that day.</summary>
        public static int GetYsGhNo(string field, string ks, string ys, DateTime rq)
        {
            if (field != "xh" && field != "qdxh") throw new ArgumentException(field);
            var p = new Dictionary<string, object> { { "@ks", ks }, { "@ys", ys }, { "@d1", rq.Date }, { "@d2", rq.Date.AddDays(1) } };
            DataTable dt = new RunSqlCommon().GetDataTableSql("select max(" + field + ") as n from YY_GHB where gh_ghkb=@ks and gh_ghjs=@ys and gh_ghrq>=@d1 and gh_ghrq<@d2", "YY_GHB", p);
            object n = dt.Rows.Count > 0 ? dt.Rows[0]["n"] : null;
            return (n == null || n == DBNull.Value ? 0 : Convert.ToInt32(n)) + 1;
        }
    }
}
