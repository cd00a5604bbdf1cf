/*
 * Dockable window for DIP work, with buttons for registering the institution, editing that
 * registration, uploading and cancelling. The grid lists the inpatient settlements (MZ 'z', JS 1,
 * not deleted) settled between the two dates, and it reloads on Load and on each query. Upload
 * takes the row under the grid's current row, Cancel takes a serial number typed by the operator,
 * and both hand off to DipClass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnPub;
using ZnybIybSydeLiaSheng.MyClass;

namespace ZnybIybSydeLiaSheng.MyFrm
{
    /// <summary>
    /// DIP 上传：机构注册（得到 APP_ID，记到 ZnIgdjm.ini dipAppid）与注册信息修改，住院结算的结算清单上传
    /// （得到清单流水号）与按清单流水号撤销，都经 DipClass 发往 ZnIgdjm.ini dipUrl。
    /// </summary>
    public class FrmDip上传 : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// The start date defaults to 30 days before today, so the first list covers the last
        /// month.
        /// </summary>
        private readonly DateTimePicker _dtpBegin = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddDays(-30) };
        private readonly DateTimePicker _dtpEnd = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public FrmDip上传()
        {
            Text = "DIP上传";
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var bRegist = new Button { Text = "机构注册", AutoSize = true };
            bRegist.Click += (s, e) => Regist();
            var bEdit = new Button { Text = "注册修改", AutoSize = true };
            bEdit.Click += (s, e) => DipClass.OrgRegistEdit();
            var bQuery = new Button { Text = "查询", AutoSize = true };
            bQuery.Click += (s, e) => Query();
            var bUpload = new Button { Text = "上传", AutoSize = true };
            // With no current row, or a row not bound to a DataRowView, Upload receives null and
            // only shows a prompt.
            bUpload.Click += (s, e) => Upload(_grid.CurrentRow?.DataBoundItem is DataRowView drv ? drv.Row : null);
            var bCancel = new Button { Text = "撤销", AutoSize = true };
            bCancel.Click += (s, e) => Cancel();
            top.Controls.AddRange(new Control[] { bRegist, bEdit, new Label { Text = "出院结算日期", AutoSize = true }, _dtpBegin, _dtpEnd, bQuery, bUpload, bCancel });
            Controls.Add(_grid);
            Controls.Add(top);
            Load += (s, e) => Query();
        }

        /// <summary>
        /// 机构注册：平台给的 APP_ID 记到 ini，以后各次上传都带它
        /// </summary>
        public bool Regist()
        {
            // Nothing is saved when OrgRegistCheck returns false.
            if (!DipClass.OrgRegistCheck(out string appid)) return false;
            // The ini is written first so the id survives a restart. _dipAppid is set next so
            // later DipClass calls in this session use the new id without reading the ini again.
            DataPublic._znrw.IniWriteN("ZnIgdjm.ini", "dipAppid", appid);
            DipClass._dipAppid = appid;
            SkqMess.Message("机构注册成功，APP_ID：" + appid);
            return true;
        }

        public DataTable Query()
        {
            // The end bound is exclusive at midnight after the end date. Picking the same day for
            // both dates gives the range from that day's 00:00 up to, but not including, the next
            // day's 00:00, so that whole day is included.
            DataTable dt = _runsqlcommon.GetDataTableSql(
                "select * from GZ_YBMAIN where MZ='z' and JS=1 and (isdelete is null or isdelete=0) and PRM_AAE036>=@begin and PRM_AAE036<@end order by ID desc",
                "GZ_YBMAIN",
                new Dictionary<string, object> { { "begin", _dtpBegin.Value.Date }, { "end", _dtpEnd.Value.Date.AddDays(1) } });
            _grid.DataSource = dt;
            return dt;
        }

        /// <summary>
        /// 上传选中结算的结算清单，返回清单流水号（失败为空）
        /// </summary>
        public string Upload(DataRow dr)
        {
            if (dr == null)
            {
                SkqMess.Message("请选择要上传的结算！");
                return "";
            }
            // A false result returns an empty string without a message here.
            if (!DipClass.SubmitSettleList(dr, out string qdlsh)) return "";
            SkqMess.Message("上传成功，清单流水号：" + qdlsh);
            return qdlsh;
        }

        /// <summary>
        /// 按操作员录入的清单流水号撤销
        /// </summary>
        public void Cancel()
        {
            string qdlsh = "";
            // A cancelled prompt, or input that is blank after trimming, returns without calling
            // DipClass; otherwise the trimmed text is sent.
            if (!ZnGeneral.FrmValue_1("请录入要撤销的清单流水号:", "str", ref qdlsh) || string.IsNullOrEmpty(qdlsh.Trim())) return;
            DipClass.CancelSettleList(qdlsh.Trim());
        }
    }
}
