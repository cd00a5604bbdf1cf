/*
 * Static helpers for the drug inventory side. The YP_YPXXB drug table is loaded into memory on
 * first use and searched by YP_XMBM. Field values are returned as trimmed strings with "-" in
 * place of empty ones. A grid can be filtered and coloured by its REID upload flag. A drug's
 * supplier is found by following the latest inbound detail row to its inbound header, then to the
 * supplier table. All SQL runs through one shared RunSqlCommon, with values quoted through
 * SqlValue.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace Almenix.MyClass
{
    /// <summary>
    /// 医院进销存医保接口
    /// </summary>
    public class JxcClass
    {
        /// <summary>
        /// One instance shared by every static method in the class.
        /// </summary>
        private static readonly RunSqlCommon _runSql = new RunSqlCommon();

        /// <summary>
        /// Loaded by GeDrtYpxxb only while it is null, and never refreshed by this class
        /// afterwards. Setting it to null makes the next lookup reload the table.
        /// </summary>
        public static DataTable _dtYpxxb { get; set; }

        private static string SqlValue(object value)
        {
            // Doubles single quotes so a value stays inside its quoted literal, for example a'b
            // becomes a''b. It is used both for SQL text and for DataTable.Select filters.
            return Convert.ToString(value).Replace("'", "''");
        }

        #region 药品信息表

        /// <summary>
        /// 从药品信息表 提取对应行
        /// </summary>
        /// <param name="xmbm">项目编码</param>
        public static DataRow GeDrtYpxxb(object xmbm)
        {
            if (_dtYpxxb == null)
            {
                _dtYpxxb = _runSql.GetDataTableSql("select * from YP_YPXXB", "YP_YPXXB");
            }
            // If several rows share the code, only the first match is returned.
            var drs = _dtYpxxb.Select($"YP_XMBM='{SqlValue(xmbm)}'");

            if (drs.Length > 0)
            {
                return drs[0];
            }

            return null;
        }
        #endregion 药品信息表

        #region 上传状态
        public static void Combox_SelectedIndexChanged(ComboBox com, BindingSource bs)
        {
            if (com.Text == @"未上传")
            {
                // A null or zero REID counts as not uploaded. Any other combo text, including
                // blank, removes the filter.
                bs.Filter = $"REID IS NULL OR REID=0";
            }
            else if (com.Text == @"已上传")
            {
                bs.Filter = $"REID=1";
            }
            else
            {
                bs.RemoveFilter();
            }

            // Moves to the first row after the filter changes.
            bs.MoveFirst();
        }

        /// <summary>
        /// 表格 未上传的以红色显示
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="e"></param>
        /// <param name="bs"></param>
        public static void MyC1FlexGrid_OwnerDrawCell(MyC1FlexGrid grid, OwnerDrawCellEventArgs e, BindingSource bs)
        {
            // The rule string compares REID with 1, so any row not marked as uploaded is drawn in
            // red.
            MyC1GridClass.MyC1FlexGridRowColor(ref grid, "REID,!=,1,N,V", bs, e, Color.Red);
        }
        #endregion

        #region 药品信息

        /// <summary>
        /// 从药品信息表 提取对应列的值
        /// </summary>
        /// <param name="xmbm"></param>
        /// <param name="fielName">列名</param>
        public static string GetYpxxbFielValue(object xmbm, string fielName)
        {
            // When no drug row matches, result stays empty, which becomes "-" at the end except
            // for YP_LX.
            var dr = GeDrtYpxxb(xmbm);
            var result = "";
            if (dr != null)
            {
                result = ZnGeneral.GetValueString(dr[fielName]).Trim();
            }

            // YP_LX is matched case-insensitively and always mapped to a code. For example, "西药"
            // becomes "1", while any other text, or an empty value from a missing row, becomes
            // "2". So this field never returns "-".
            if (fielName.ToUpper() == "YP_LX")
            {
                if (result == "西药" || result == "中成药" || result == "中草药")
                {
                    result = "1";
                }
                else
                {
                    result = "2";
                }
            }

            return string.IsNullOrEmpty(result) ? "-" : result;
        }

        /// <summary>
        /// 明细转换 为空时转换为——
        /// </summary>
        /// <param name="value"></param>
        public static string GetMxValue(object value)
        {
            var result = ZnGeneral.GetValueString(value).Trim();

            return string.IsNullOrEmpty(result) ? "-" : result;
        }

        /// <summary>
        /// 明细转换 为空时转换为——
        /// </summary>
        /// <param name="dr">明细行</param>
        /// <param name="fielName">列名</param>
        public static string GetMxValue(DataRow dr, string fielName)
        {
            // A missing row gives "-", the same as an empty value.
            if (dr == null)
            {
                return "-";
            }

            return GetMxValue(dr[fielName]);
        }


        /// <summary>
        /// 读取药品下的供货商
        /// </summary>
        /// <param name="xmbm"></param>
        public static string[] GetGhs(object xmbm)
        {
            var secondId = "";//供应商ID
            var secondName = "";//供应商名称
            // Takes the most recent inbound detail row, by highest ID, for this drug; its RZ_RKDH
            // links it to the inbound header.
            var drtRkSchedule = _runSql.GetDataTableSql($"SELECT TOP 1 * FROM YP_RKSCHEDULE WHERE YP_XMBM='{SqlValue(xmbm)}' ORDER BY ID DESC", "YP_RKSCHEDULE"); //供货商
            if (drtRkSchedule.Rows.Count > 0)
            {
                // The header's RZ_GHS is then matched against the supplier's GH_QM.
                var drtSfdjk = _runSql.GetDataTableSql($@"SELECT TOP 1 * FROM YP_RKMAIN WHERE RZ_RKDH='{SqlValue(drtRkSchedule.Rows[0]["RZ_RKDH"])}' ORDER BY ID DESC", "YP_RKSCHEDULE"); //供货商
                if (drtSfdjk.Rows.Count > 0)
                {
                    var drtGhs = _runSql.GetDataTableSql($"select top 1 * from YP_GHS where GH_QM='{SqlValue(drtSfdjk.Rows[0]["RZ_GHS"])}'", "YP_GHS"); //供货商
                    if (drtGhs.Rows.Count > 0)
                    {
                        secondId = ZnGeneral.GetValueString(drtGhs.Rows[0]["ID"]).Trim();
                        secondName = ZnGeneral.GetValueString(drtGhs.Rows[0]["GH_QM"]).Trim();
                    }
                }
            }

            // Always returns two elements, id then name. Each is "-" when any lookup step found no
            // row or the value was empty.
            return new[] { string.IsNullOrEmpty(secondId) ? "-" : secondId, string.IsNullOrEmpty(secondName) ? "-" : secondName };
        }
        #endregion

    }
}
