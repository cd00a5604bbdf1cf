/*
 * Prepares bill lines for medical-insurance upload. GetZyzycfq appends the patient's
 * not-yet-uploaded self-made fee rows to the same table. GetYbMzZyMx then works on a copy: it adds
 * the insurance columns, fills each line's insurance code from YP_YPXXB by item code, and reports
 * whether every line has a code.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SkqExtensions;
using ZnCommon.ZnClass;

namespace znproc.ClassZy
{
    /// <summary>
    /// 医保上传用的费用明细：HIS 的处方明细（zy_cfq、门诊处方）配上药品项目信息表中的医保编码
    /// </summary>
    public static partial class YbZyClass
    {
        /// <summary>
        /// 医保编码、类别、流水号、医院审批列：明细表中没有时加上（空；空的流水号取明细行的 ID）；上传结果、目录属性等列由 GuoJiaMzZyClass.SetYbFymxCol 加上
        /// </summary>
        private static readonly string[] YbMxCols = { "YPMC", "LX", "FEEDETL_SN", "YYSP" };

        /// <summary>
        /// 加上病人的自制费用（zy_zycfq，与 zy_cfq 同列，按明细的 glid 取未上传的行）
        /// </summary>
        public static void GetZyzycfq(ref DataTable dtCfq)
        {
            // The glid of the first row is used for all rows, so every row passed in must belong
            // to the same glid.
            if (dtCfq == null || dtCfq.Rows.Count == 0) return;
            string glid = dtCfq.Rows[0]["glid"].ToStrTrim();
            // The glid goes through ToInt before it is placed in the condition. Only rows with an
            // empty cke572 and a non-zero xy_se are taken.
            DataTable dtZz = MySql.GetDataTable("*", "zy_zycfq", string.Format("glid={0} and (cke572='' or cke572 is null) and xy_se<>0 ", glid.ToInt()), "ID");
            foreach (DataRow dr in dtZz.Rows)
            {
                DataRow drNew = dtCfq.NewRow();
                foreach (DataColumn dc in dtZz.Columns)
                {
                    // Only columns both tables share are copied. Auto-increment columns are
                    // skipped, so each appended row gets its own key.
                    if (dtCfq.Columns.Contains(dc.ColumnName) && !dtCfq.Columns[dc.ColumnName].AutoIncrement)
                    {
                        drNew[dc.ColumnName] = dr[dc];
                    }
                }
                dtCfq.Rows.Add(drNew);
            }
        }

        /// <summary>
        /// 医保明细：dtCfq 的行（门诊、住院同列）加上医保编码 YPMC（YP_YPXXB.YP_YPBM，按 XMBM 对应 yp_xmbm）及上传用的列。
        /// 有未对医保编码的项目时返回 false（isTs 时列出这些项目）
        /// </summary>
        public static bool GetYbMzZyMx(bool isZy, bool isTs, DataTable dtCfq, ref DataTable dtMx)
        {
            // The work is done on a copy, so dtCfq is left unchanged. dtMx is always replaced,
            // even when the method returns false.
            dtMx = dtCfq.Copy();
            foreach (string col in YbMxCols)
            {
                if (!dtMx.Columns.Contains(col)) dtMx.Columns.Add(col, typeof(string));
            }
            // When several YP_YPXXB rows share one yp_xmbm, the first code read wins.
            Dictionary<string, string> ybbm = MySql.GetDataTable("yp_xmbm,YP_YPBM", "YP_YPXXB", "1=1").Rows.Cast<DataRow>()
                .GroupBy(dr => dr["yp_xmbm"].ToStrTrim()).ToDictionary(g => g.Key, g => g.First()["YP_YPBM"].ToStrTrim());
            List<string> wdm = new List<string>();
            foreach (DataRow dr in dtMx.Rows)
            {
                string xmbm = dr["XMBM"].ToStrTrim();
                string bm = ybbm.TryGetValue(xmbm, out string v) ? v : "";
                dr["YPMC"] = bm;
                // An empty serial number falls back to the line's ID, but only when the table has
                // an ID column.
                if (dr["FEEDETL_SN"].ToStrTrim() == "" && dtMx.Columns.Contains("ID")) dr["FEEDETL_SN"] = dr["ID"].ToStrTrim();
                if (bm == "")
                {
                    // Lines without a code are collected for the message, and each line still gets
                    // an empty YPMC.
                    wdm.Add(string.Format("{0} {1}", xmbm, dr["XY_YM"].ToStrTrim()));
                }
            }
            if (wdm.Count > 0)
            {
                if (isTs)
                {
                    ("以下项目没有对医保编码，请先对码：\r\n" + string.Join("\r\n", wdm.Distinct().Take(20))).Message();
                }
                return false;
            }
            return true;
        }
    }
}
