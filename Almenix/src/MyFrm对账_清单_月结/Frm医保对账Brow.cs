/*
 * Shows the grouped reconciliation totals and reconciles them with the insurance centre through
 * I3201, one group at a time. The grid is bound to the given table through a BindingSource. 对总账
 * sends the current row and 全部对总账 sends every row in table order. Both go through the static Dzz,
 * which maps the Chinese total columns into an I3201InputModel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;

namespace Almenix.MyFrm对账_清单_月结
{
    /// <summary>
    /// 医保对总账：按清算经办机构、险种类型、清算类别分组的合计（YbFyJsOrDzClass.YbdzFz），逐组调用 3201
    /// </summary>
    public class Frm医保对账Brow : Form
    {
        private readonly DataTable _dtFz;
        private readonly BindingSource _bs = new BindingSource();
        private readonly DataGridView dgv = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };

        public Frm医保对账Brow(DataTable dtFz)
        {
            _dtFz = dtFz;
            Text = "医保对总账";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(900, 420);
            var tool = new ToolStrip();
            var b对总账 = new ToolStripButton("对总账");
            var b全部对总账 = new ToolStripButton("全部对总账");
            var b返回 = new ToolStripButton("返回");
            tool.Items.AddRange(new ToolStripItem[] { b对总账, b全部对总账, b返回 });
            Controls.Add(dgv);
            Controls.Add(tool);
            _bs.DataSource = _dtFz;
            dgv.DataSource = _bs;
            // With no current row, the user is told to pick a record and nothing is sent.
            b对总账.Click += (s, e) => { if (_bs.Current is DataRowView drv) Dzz(drv.Row); else SkqMess.Message("请选择记录后继续！"); };
            // A failing group is reported on its own and does not stop the later groups.
            b全部对总账.Click += (s, e) => { foreach (DataRow dr in _dtFz.Rows) Dzz(dr); };
            b返回.Click += (s, e) => Close();
        }

        /// <summary>
        /// 一组对总账（3201），结果由 InterfaceMethod.I3201 提示
        /// </summary>
        public static bool Dzz(DataRow dr)
        {
            // Coded columns shown as "code.name" send only the text before the first dot. Amounts
            // and the count go through ToDecimal, and the personal-account total comes from
            // YbFyJsOrDzClass.Sum个人账户支付金额.
            var model = new I3201InputModel
            {
                insutype = dr["险种类型"].ToStrTrim().Split('.')[0],
                clr_type = dr["清算类别"].ToStrTrim().Split('.')[0],
                setl_optins = dr["清算经办机构"].ToStrTrim().Split('.')[0],
                stmt_begndate = dr["开始时间"].ToStrTrim(),
                stmt_enddate = dr["结束时间"].ToStrTrim(),
                medfee_sumamt = dr["医疗费总额"].ToDecimal(),
                fund_pay_sumamt = dr["基金支付总额"].ToDecimal(),
                acct_pay = YbFyJsOrDzClass.Sum个人账户支付金额(dr),
                fixmedins_setl_cnt = dr["结算笔数"].ToDecimal(),
                refd_setl_flag = dr.Table.Columns.Contains("退费结算标志") && dr["退费结算标志"].ToStrTrim().Length > 0 ? dr["退费结算标志"].ToStrTrim() : "0",
            };
            bool ok = InterfaceMethod.I3201(model);
            // The extra failure message names the group by its agency, insurance type and clearing
            // type.
            if (!ok)
            {
                SkqMess.Message($"【{dr["清算经办机构"]} {dr["险种类型"]} {dr["清算类别"]}】对总账失败！");
            }
            return ok;
        }
    }
}
