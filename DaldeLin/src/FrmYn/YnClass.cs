/*
 * Builds a one-line patient header from a summary row, and fetches the latest saved row of a
 * record table for an admission, or a new unsaved row if there is none.
 */
using System;
using System.Data;
using ZnDatabaseConnection;
using SkqExtensions;
namespace DaldeLin.FrmYn
{
    public class YnClass
    {
        static readonly RunSqlCommon _runSql = new RunSqlCommon();

        public static string GetTbBlfzxx1(DataRow drBl1)
        {
            return string.Format("住院号：{4}　患者：{0}　{1}　{2}　床号：{3}　医生：{5}（{6}）",
                drBl1["XX_XM"], drBl1["XX_XB"], drBl1["XX_NL"]
                , drBl1["XX_CWH"], drBl1["XX_ZYH"], drBl1["xx_mzys"], drBl1["xx_cykb"]);
        }
        /// <summary>
        /// 只有 唯一表格时才用
        /// </summary>
        public static void GetBlDataRow(string zyh, DataRow drYnDict, ref DataRow drMx, ref bool isAdd)
        {
            // The lookup runs only for dictionary entries flagged ISUNIQ, against the table named
            // in TABLENAME, taking the highest id for zyh.
            if (drYnDict["ISUNIQ"].ToBool())
            {
                string tableName = drYnDict["TABLENAME"].ToStrTrim();
                DataTable dtTimepar = _runSql.GetDataTableSql(
                    string.Format("Select top 1 * from {0} where zyh='{1}' order by id desc", tableName, (zyh ?? "").Replace("'", "''"))
                    , tableName);
                if (dtTimepar.Rows.Count > 0)
                {
                    drMx = dtTimepar.Rows[0];
                }
                else
                {
                    drMx = dtTimepar.NewRow();
                }
            }
            // A row whose ID converts to 0, such as one from NewRow, marks an add. When ISUNIQ is
            // false, drMx must already hold a row.
            isAdd = (drMx["ID"].ToInt() == 0);
        }
    }
}
