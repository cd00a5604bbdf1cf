using System;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnybIybIxdaFen.MyClass;

namespace ZnybIybIxdaFen
{
    /// <summary>
    /// 医保结算管理：按日期段和医疗类别与医保中心对账（F04.07.03.01），中心的结算与本地 GZ_YBMAIN 记录对应显示；
    /// 选中一笔可看中心的费用明细（F04.10.02.07）或撤销结算。
    /// </summary>
    public class FrmMain : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private readonly DateTimePicker _dtpStart = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker _dtpEnd = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
        private readonly TextBox _txtYllb = new TextBox { Width = 90, Text = "11.普通门诊" };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly Label _lblHz = new Label { Dock = DockStyle.Bottom, Height = 40 };
        private DataTable _dtmx;

        public FrmMain()
        {
            Text = "医保结算管理";
            ToolStrip tool = new ToolStrip();
            tool.Items.Add(new ToolStripLabel("日期："));
            tool.Items.Add(new ToolStripControlHost(_dtpStart));
            tool.Items.Add(new ToolStripControlHost(_dtpEnd));
            tool.Items.Add(new ToolStripLabel("医疗类别："));
            tool.Items.Add(new ToolStripControlHost(_txtYllb));
            tool.Items.Add("对账", null, (s, e) => Query());
            tool.Items.Add("费用明细", null, (s, e) => Fymx());
            tool.Items.Add("撤销结算", null, (s, e) => Cancel());
            tool.Items.Add("退出", null, (s, e) => Close());
            Controls.Add(_grid);
            Controls.Add(_lblHz);
            Controls.Add(tool);
        }

        /// <summary>
        /// 对账：中心返回的汇总显示在下方，明细在表格里
        /// </summary>
        public void Query()
        {
            _dtmx = _runsqlcommon.GetDataTableSql("SELECT * FROM GZ_YBMAIN WHERE 1=2", "GZ_YBMAIN");
            foreach (DataColumn c in _dtmx.Columns) c.AllowDBNull = true;
            var dict = new HisClass(1).QueryDz(_dtpStart.Value.Date, _dtpEnd.Value.Date, _txtYllb.Text.Trim(), ref _dtmx);
            _grid.DataSource = _dtmx;
            _lblHz.Text = dict == null ? "" : string.Format("中心结算笔数：{0}  医疗费总额：{1}  统筹支付：{2}  个人账户：{3}", dict["akb065"], dict["akb067"], dict["akb081"], dict["akb066"]);
        }

        private DataRowView Current()
        {
            DataRowView drv = _grid.CurrentRow?.DataBoundItem as DataRowView;
            if (drv == null)
            {
                ZnGeneral.JbMess("请先对账并选择一笔结算！");
            }
            return drv;
        }

        private void Fymx()
        {
            DataRowView drv = Current();
            if (drv != null) new HisClass(1).QueryFymx(drv);
        }

        private void Cancel()
        {
            DataRowView drv = Current();
            if (drv == null) return;
            if (string.IsNullOrEmpty(drv["ZY_ZYH"].ToStrTrim()))
            {
                ZnGeneral.JbMess("本地没有这笔结算的记录！");
                return;
            }
            if (!ZnGeneral.JbMess("真的要撤销这笔医保结算吗?", "yesno")) return;
            if (new HisClass(1).YbjsQx(drv["ZY_ZYH"].ToStrTrim())) Query();
        }
    }
}
