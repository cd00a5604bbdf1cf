using System.Data;
using System.Linq;
using System.Windows.Forms;
using SkqExtensions;
using ZnDatabaseConnection;

namespace znproc.ClassYf
{
    /// <summary>
    /// Department and doctor lists for the choosers: the staff of YY_DWRYB marked as outpatient (MZYS)
    /// or inpatient (ZYYS) doctors.
    /// </summary>
    public static partial class NyfClass
    {
        /// <summary>
        /// lx "M" takes the outpatient doctors, "Z" the inpatient ones. Returns { doctors (yy_ks, YY_XM),
        /// departments (yy_ks) } and, when cb is given, lists the departments in it.
        /// </summary>
        public static DataTable[] SetComKs(ComboBox cb, string lx)
        {
            string field = lx == "Z" ? "ZYYS" : "MZYS";
            DataTable dtYs = new RunSqlCommon().GetDataTableSql(
                "SELECT yy_ks, YY_XM FROM YY_DWRYB WHERE " + field + "=@ys ORDER BY yy_ks, US_BH", "YY_DWRYB",
                new System.Collections.Generic.Dictionary<string, object> { { "@ys", true } }) ?? new DataTable("YY_DWRYB");
            DataTable dtKs = dtYs.Columns.Contains("yy_ks") ? dtYs.DefaultView.ToTable(true, "yy_ks") : new DataTable();
            if (cb != null)
            {
                cb.Items.Clear();
                cb.Items.AddRange(dtKs.Rows.Cast<DataRow>().Select(dr => (object)dr["yy_ks"].ToStrTrim()).ToArray());
            }
            return new[] { dtYs, dtKs };
        }

        /// <summary>The staff of YY_DWRYB; where narrows them (empty: all).</summary>
        public static DataTable GetYy_dwryb(string where)
        {
            return ZnCommon.ZnClass.MySql.GetDataTable("*", "YY_DWRYB", string.IsNullOrWhiteSpace(where) ? "1=1" : where, "ID");
        }

        /// <summary>Lists in cb the doctors of department ks from the table SetComKs returned.</summary>
        public static void SetComYs(DataTable dtKsys, string ks, ComboBox cb, string lx)
        {
            cb.Items.Clear();
            if (dtKsys == null)
            {
                return;
            }
            cb.Items.AddRange(dtKsys.Rows.Cast<DataRow>().Where(dr => dr["yy_ks"].ToStrTrim() == ks)
                .Select(dr => (object)dr["YY_XM"].ToStrTrim()).ToArray());
        }
    }
}
