/*
 * Shows settlements from gz_ybmain for a chosen period in a dockable window and sums them below
 * the grid. The start button runs Query, which reads both dates from the range control, selects
 * the rows that have a settlement ID and binds them to the grid. It then writes the count and
 * totals into the bottom label. Rows marked void stay visible but are left out of the totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnDatabaseConnection;

namespace ZnybInhChongQing.MyFrm
{
    /// <summary>
    /// 旧医保对账查询1：列出时段内旧医保（GZ_YBMAIN）的结算，作废的不计入合计。
    /// 对账、结算信息、费用明细和取消结算在 Frm重庆旧医保对账（旧医保对账查询2）。
    /// </summary>
    public class FrmOldQuery : DockContent
    {
        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary>
        /// Supplies both ends of the period through its two pickers; Query reads their text.
        /// </summary>
        private readonly MyDateTime10 _dtpRq = new MyDateTime10 { Dock = DockStyle.Left };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly Label _lts = new Label { Dock = DockStyle.Bottom, Height = 24 };

        public FrmOldQuery()
        {
            Text = "旧医保对账查询";
            Button b开始查询 = new Button { Text = "开始查询", Dock = DockStyle.Left, Width = 80 };
            Button b返回 = new Button { Text = "返回", Dock = DockStyle.Left, Width = 70 };
            b开始查询.Click += (s, e) => Query();
            b返回.Click += (s, e) => Close();
            Panel top = new Panel { Dock = DockStyle.Top, Height = 34 };
            top.Controls.AddRange(new Control[] { b返回, b开始查询, _dtpRq });
            Controls.Add(_grid);
            Controls.Add(_lts);
            Controls.Add(top);
        }

        /// <summary>
        /// 开始查询：时段内有结算ID的结算，按结算时间倒序
        /// </summary>
        public void Query()
        {
            // Each date is the control's text with a time appended, so the end bound covers its
            // whole day up to 23:59:59.
            var p = new Dictionary<string, object>
            {
                { "begin", _dtpRq.dateTimePicker1.Text + " 00:00:00" },
                { "end", _dtpRq.dateTimePicker2.Text + " 23:59:59" }
            };
            // The columns get Chinese aliases, which the filter and sums below rely on. Rows whose
            // settlement ID is empty are left out.
            DataTable dt = _runsql.GetDataTableSql("SELECT ZY_ZYH 住院门诊号, PRM_AAC003 姓名, PRM_AAC001 人员编号, PRM_AAC002 身份证号, PRM_AAE036 结算时间, " +
                "PRM_AKC190 就诊ID, PRM_YKA103 结算ID, PRM_YKB065 险种, PRM_YKA316 清算类别, PRM_YKB037 结算经办机构, PRM_YKA055 费用总额, " +
                "PRM_YKA248 基金支付总额, PRM_YKA065 个人账户支付, YKA063 个人现金支付, ISDELETE 作废 FROM gz_ybmain " +
                "WHERE PRM_AAE036>=@begin AND PRM_AAE036<=@end AND PRM_YKA103<>'' ORDER BY PRM_AAE036 DESC", "gz_ybmain", p);
            _grid.DataSource = dt;
            // A row counts when 作废 is null or false; only a true value excludes it.
            string live = "作废 is null or 作废=false";
            // Every sum uses the same filter as the count, so a void row affects neither the count
            // nor any total.
            _lts.Text = $"结算合计：笔数：{dt.Select(live).Length}　费用总额：{dt.Compute("sum(费用总额)", live).ToDecimal()}" +
                        $"　基金支付总额：{dt.Compute("sum(基金支付总额)", live).ToDecimal()}　个人账户支付：{dt.Compute("sum(个人账户支付)", live).ToDecimal()}" +
                        $"　个人现金支付：{dt.Compute("sum(个人现金支付)", live).ToDecimal()}";
        }
    }
}
