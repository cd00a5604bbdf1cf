/*
 * Static helpers for a grid bound through a BindingSource and keyed on the REID flag: a combo box
 * choice sets the row filter, and cell drawing hands the same flag to a shared row-colouring
 * routine. The value getters turn missing data into the placeholder "-". Supplier lookup and the
 * inpatient table run SQL through one shared runner, and SqlText escapes text values before they
 * are placed in a query.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using ZnCommon.ZnClass;

namespace Almenix.MyClass
{
    public class GuoJiaUpLoad
    {
        private static readonly ZnDatabaseConnection.RunSqlCommon _runSql = new ZnDatabaseConnection.RunSqlCommon();
        public static void Combox_SelectedIndexChanged(ComboBox com, BindingSource bs)
        {
            if (com.Text == "未上传")
            {
                // Rows with REID null or 0 both count as "未上传"; only REID=1 counts as "已上传", so
                // any other REID value is visible only when the filter is removed.
                bs.Filter = "REID IS NULL OR REID=0";
            }
            else if (com.Text == "已上传")
            {
                bs.Filter = "REID=1";
            }
            else
            {
                bs.RemoveFilter();
            }
            // After any filter change the current position goes back to the first visible row.
            bs.MoveFirst();
        }

        public static void MyC1FlexGrid_OwnerDrawCell(ZnCommon.MyControl.MyC1FlexGrid grid, OwnerDrawCellEventArgs e, BindingSource bs)
        {
            ZnCommon.ZnClass.MyC1GridClass.MyC1FlexGridRowColor(ref grid, "REID,!=,1,N,V", bs, e);
        }

        /// <summary>
        /// If the lookup fails, value stays empty; for YP_LX that empty value still falls to the
        /// default branch and returns "2", not "-".
        /// </summary>
        public static string GetYpxxbFielValue(object xmbm,string fielName)
        {
            string value = "";
            if (ZnHisInterface.MyYbPublic.GetDrYpxxb(xmbm, false, true, out DataRow dr))
            {
                value = dr[fielName].ToStrTrim();
            }

            // The name is compared upper-cased, so "yp_lx" also matches. The three listed
            // categories give "1" and any other text gives "2".
            if (fielName.ToUpper() == "YP_LX")
            {
                switch (value)
                {
                    case "西药":
                    case "中成药":
                    case "中草药":
                        value = "1";
                        break;
                    default:
                        value = "2";
                        break;
                }
            }
            return string.IsNullOrEmpty(value) ? "-" : value;
        }

        public static string GetMxValue(object value)
        {
            string v = value.ToStrTrim();
            return string.IsNullOrEmpty(v) ? "-" : v;
        }

        public static string GetMxValue(DataRow dr,string fielName)
        {
            if (dr == null) return "-";
            return GetMxValue(dr[fielName]);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 获取供货商编码与名称
        /// </summary>
        /// <param name="xmbm">项目编码</param>
        /// <returns>编码,名称</returns>
        public static string[] GetGhs(object xmbm)
        {
            // Chains three lookups: the newest YP_RKSCHEDULE row by ID for the item, the newest
            // YP_RKMAIN row with its RZ_RKDH, then the YP_GHS row whose GH_QM equals RZ_GHS. If
            // any step finds no row, both returned elements stay "-".
            string id = "";
            string ghsName = "";
            DataTable data = _runSql.GetDataTableSql(
                $"SELECT TOP 1 * FROM YP_RKSCHEDULE WHERE YP_XMBM='{SqlText(xmbm)}' ORDER BY ID DESC",
                "YP_RKSCHEDULE");
            if (data.Rows.Count > 0)
            {
                DataTable dataMain = _runSql.GetDataTableSql(
                    $"SELECT TOP 1 * FROM YP_RKMAIN WHERE RZ_RKDH='{SqlText(data.Rows[0]["RZ_RKDH"])}' ORDER BY ID DESC",
                    "YP_RKSCHEDULE");
                if (dataMain.Rows.Count > 0)
                {
                    DataTable dataGhs = _runSql.GetDataTableSql(
                        $"select top 1 * from YP_GHS where GH_QM='{SqlText(dataMain.Rows[0]["RZ_GHS"])}'", "YP_GHS");
                    if (dataGhs.Rows.Count > 0)
                    {
                        id = dataGhs.Rows[0]["ID"].ToStrTrim();
                        ghsName = dataGhs.Rows[0]["GH_QM"].ToStrTrim();
                    }
                }
            }
            return new[] {string.IsNullOrEmpty(id) ? "-" : id, string.IsNullOrEmpty(ghsName) ? "-" : ghsName};
        }

        /// <summary>
        /// 获取住院的注射情
        /// </summary>
        /// <param name="zyh">住院号</param>
        /// <returns></returns>
        public static DataTable GetZyZfq(string zyh)
        {
            // Builds one table in two passes. Rows whose lx is not '名称' come straight from zy_zyq.
            // Each '名称' row is then joined to zy_TcMx on xmbm, and the resulting rows are
            // appended.
            string fiels = MySql.GetFiels("zy_zyq", false);
            DataTable dt =
                _runSql.GetDataTableSql(
                    $"select {fiels} from zy_zyq where cf_cfh='{SqlText(zyh)}' and lx<>'名称'",
                    "zy_zyq");
            string fiels2 = MySql.GetFiels("zy_TcMx", "zy_zyq");
            DataTable dt2 = _runSql.GetDataTableSql(
                $"select {fiels2} from zy_zyq b left join zy_TcMx a on b.xmbm=a.cf_cfh where b.cf_cfh='{SqlText(zyh)}' and b.lx='名称'",
                "zy_zyq");
            foreach (DataRow r in dt2.Rows)
            {
                DataRow row = dt.NewRow();
                foreach (DataColumn c in dt.Columns)
                {
                    // The id column is left unset on appended rows. Every other column of dt must
                    // exist in dt2, or the indexer throws.
                    if (c.ColumnName.ToLower() == "id") continue;
                    row[c.ColumnName] = r[c.ColumnName];
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
