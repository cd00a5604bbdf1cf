using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using ZnDatabaseConnection;

namespace znproc.ClassYf
{
    /// <summary>Queries of a patient's outpatient bills.</summary>
    public static class YkQueryClass
    {
        /// <summary>The patient's unpaid bills (CF_CFMXBX, cf_fk not set) of the day rq (null: today).</summary>
        public static DataTable GetData(string hyh, DateTime? rq)
        {
            DateTime d = (rq ?? DateTime.Now).Date;
            var p = new Dictionary<string, object> { { "@hyh", hyh }, { "@d1", d }, { "@d2", d.AddDays(1) } };
            return new RunSqlCommon().GetDataTableSql("select * from CF_CFMXBX where CF_HYH=@hyh and (cf_fk=0 or cf_fk is null) and CF_CFRQ>=@d1 and CF_CFRQ<@d2 order by ID", "CF_CFMXBX", p);
        }
    }

    /// <summary>Pharmacy receipt printing.</summary>
    public class RcYf
    {
        /// <summary>The values a bill's receipt prints (the bill's own fields), with its fee and item tables.</summary>
        public Hashtable PrintHs(DataRow drCfmxb, out DataTable dtAddfym, out DataTable dtAddcfxm)
        {
            var h = new Hashtable();
            foreach (DataColumn c in drCfmxb.Table.Columns) h[c.ColumnName.ToLower()] = drCfmxb[c];
            var run = new RunSqlCommon();
            var p = new Dictionary<string, object> { { "@cfh", drCfmxb["CF_CFH"] } };
            dtAddfym = run.GetDataTableSql("select * from cf_fyb where CF_CFH=@cfh", "cf_fyb", p);
            dtAddcfxm = run.GetDataTableSql("select * from cf_cfqx where CF_CFH=@cfh", "cf_cfqx", p);
            return h;
        }
    }
}
