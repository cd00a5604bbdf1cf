using System.Data;
using System.Data.SqlClient;
using ZnDatabaseConnection;

namespace znproc.ClassCf
{
    /// <summary>Prescription management: new prescription tables and member points.</summary>
    public class Cfgl
    {
        private readonly RunSqlCommon _run = new RunSqlCommon();

        /// <summary>An empty prescription-items table (cf_cfqx).</summary>
        public DataTable GetCfqNew() => _run.GetDataTableSql("select * from cf_cfqx where 1=2", "cf_cfqx");

        /// <summary>An empty fee table (cf_fyb).</summary>
        public DataTable GetFybNew() => _run.GetDataTableSql("select * from cf_fyb where 1=2", "cf_fyb");

        /// <summary>Adds the paid amount to the member's points (CF_HYXX.HY_JF); true when the member exists.</summary>
        public bool HyJf(string hyh, decimal je)
        {
            return _run.ExecuteNonQuery("update CF_HYXX set HY_JF=coalesce(HY_JF,0)+@je where CF_HYH=@hyh",
                new IDbDataParameter[] { new SqlParameter("@je", je), new SqlParameter("@hyh", hyh) }) > 0;
        }
    }
}
