/*
 * Lists the valid settlements of one kind between two dates and uploads the fund settlement list
 * for the selected one. The constructor flag fixes the kind: outpatient ("m") or inpatient ("z").
 * Outpatient rows go to UploadMz unchanged. For inpatient rows, Upload first copies a dozen
 * columns of the row into a HisNewJsqdModel and then calls UploadZy with both. The grid is
 * editable, so values typed into it are what Upload reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Almenix.Yb医保结算清单.zy;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnDatabaseConnection;
using ZnybIybSydeLiaSheng.MyClass;

namespace ZnybIybSydeLiaSheng.MyFrm
{
    /// <summary>
    /// 医疗保障基金结算清单上传：列出日期范围内的医保结算（GZ_YBMAIN，门诊或住院），选中的经
    /// SydeLiaFundSettlementList 上传（交易 44a），成功后 UPLOCA=1。住院清单的险种、护理天数、输血等可在表格里改，随上传保存。
    /// </summary>
    public class Frm贵州医疗保障基金结算清单 : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Set once by the constructor; it chooses the MZ filter of Query, the window title and
        /// which upload method is used.
        /// </summary>
        private readonly bool _isMz;
        private readonly DateTimePicker _dtpBegin = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddDays(-30) };
        private readonly DateTimePicker _dtpEnd = new DateTimePicker { Format = DateTimePickerFormat.Short };
        /// <summary>
        /// Unlike the other lists this grid is not ReadOnly. Cell edits go into the bound DataTable
        /// rows that Upload reads.
        /// </summary>
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };

        /// <param name="isMz">true 门诊结算，false 住院结算</param>
        public Frm贵州医疗保障基金结算清单(bool isMz)
        {
            _isMz = isMz;
            Text = isMz ? "门诊医疗保障基金结算清单" : "医疗保障基金结算清单";
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var bQuery = new Button { Text = "查询", AutoSize = true };
            bQuery.Click += (s, e) => Query();
            var bUpload = new Button { Text = "上传", AutoSize = true };
            // The selected row is taken from the current grid row; with none, Upload receives
            // null.
            bUpload.Click += (s, e) => Upload(_grid.CurrentRow?.DataBoundItem is DataRowView drv ? drv.Row : null);
            top.Controls.AddRange(new Control[] { new Label { Text = "结算日期", AutoSize = true }, _dtpBegin, _dtpEnd, bQuery, bUpload });
            Controls.Add(_grid);
            Controls.Add(top);
            Load += (s, e) => Query();
        }

        public DataTable Query()
        {
            DataTable dt = _runsqlcommon.GetDataTableSql(
                "select * from GZ_YBMAIN where MZ=@mz and JS=1 and (isdelete is null or isdelete=0) and PRM_AAE036>=@begin and PRM_AAE036<@end order by ID desc",
                "GZ_YBMAIN",
                new Dictionary<string, object> { { "mz", _isMz ? "m" : "z" }, { "begin", _dtpBegin.Value.Date }, { "end", _dtpEnd.Value.Date.AddDays(1) } });
            _grid.DataSource = dt;
            return dt;
        }

        /// <summary>
        /// 上传一条结算的清单
        /// </summary>
        public bool Upload(DataRow dr)
        {
            if (dr == null)
            {
                SkqMess.Message("请选择要上传的结算！");
                return false;
            }
            // An outpatient row is uploaded as it stands; the model below is built only for
            // inpatient rows.
            if (_isMz)
            {
                return SydeLiaFundSettlementList.UploadMz(dr);
            }
            // Several model fields come from columns with other names. bld_amt comes from
            // prm_ykd523. The four nursing-day counts come from bke034, cke034, akc228_cw and
            // akc264_cydy, in that order.
            var model = new HisNewJsqdModel
            {
                ykb065 = dr["ykb065"].ToStrTrim(),
                ykc296 = dr["ykc296"].ToStrTrim(),
                ipt_med_type = dr["ipt_med_type"].ToStrTrim(),
                trt_type = dr["trt_type"].ToStrTrim(),
                vent_used_dura = dr["vent_used_dura"].ToStrTrim(),
                bld_cat = dr["bld_cat"].ToStrTrim(),
                bld_amt = dr["prm_ykd523"].ToInt(),
                bld_unt = dr["bld_unt"].ToStrTrim(),
                spga_nurscare_days = dr["bke034"].ToInt(),
                lv1_nurscare_days = dr["cke034"].ToInt(),
                scd_nurscare_days = dr["akc228_cw"].ToInt(),
                lv3_nurscare_days = dr["akc264_cydy"].ToInt(),
                hi_paymtd = dr["hi_paymtd"].ToStrTrim()
            };
            // The row is passed along with the model, and the method returns whatever UploadZy
            // returns.
            return SydeLiaFundSettlementList.UploadZy(dr, model);
        }
    }
}
