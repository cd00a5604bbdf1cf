using System.Data;
using ZnDatabaseConnection;

namespace znproc.MyClass
{
    /// <summary>Inpatient fee totals.</summary>
    public static class MySqlCommon
    {
        /// <summary>
        /// The fees of the stays (ZY_FZXXB as "a", its inpatient number as a.cf_zyh) of the
        /// condition, summed by the field (of zy_fyb as "b"): columns 类型 and 金额.
        /// </summary>
        public static DataTable GetZyFyb(string where, string field)
        {
            return new RunSqlCommon().GetDataTableSql(
                "SELECT " + field + " AS 类型, SUM(b.fy_je) AS 金额 FROM (SELECT ID, ZY_ZYH AS cf_zyh FROM ZY_FZXXB) a " +
                "INNER JOIN zy_fyb b ON b.glid = a.ID " + where + " GROUP BY " + field, "zy_fyb");
        }
    }
}
