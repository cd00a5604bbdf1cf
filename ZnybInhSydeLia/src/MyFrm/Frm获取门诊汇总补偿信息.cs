/*
 * Shows a docked page that queries compensation totals over a settlement date range. The
 * constructor argument picks the kind of total: "Z" in either case means inpatient, and any other
 * value means outpatient. Query formats both pickers as dates and calls the matching GzXnhClass
 * method together with the insurance type shown in the combo.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnybInhSydeLia.MyClass;

namespace ZnybInhSydeLia.MyFrm
{
    /// <summary>
    /// 获取补偿汇总信息：按结算日期段向农合中心查门诊（"M"，settleClinicRedeemInquiry）或住院（"Z"，settleRedeemInquiry）的补偿。
    /// </summary>
    public class Frm获取门诊汇总补偿信息 : DockContent
    {
        private readonly string _mz;
        private readonly ComboBox _cmbLb = new ComboBox { Width = 90, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly DateTimePicker _dtpStart = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker _dtpEnd = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public Frm获取门诊汇总补偿信息(string mz)
        {
            // The value is upper-cased once here, so "z" and "Z" both choose inpatient. A null
            // argument throws at this line.
            _mz = mz.ToUpper();
            Text = _mz == "Z" ? "获取住院汇总补偿信息" : "获取门诊汇总补偿信息";
            ToolStrip tool = new ToolStrip();
            tool.Items.Add(new ToolStripControlHost(_cmbLb));
            tool.Items.Add(new ToolStripLabel("结算日期"));
            tool.Items.Add(new ToolStripControlHost(_dtpStart));
            tool.Items.Add(new ToolStripControlHost(_dtpEnd));
            tool.Items.Add("查询", null, (s, e) => Query());
            tool.Items.Add("退出", null, (s, e) => Close());
            Controls.Add(_grid);
            Controls.Add(tool);
            _cmbLb.Items.AddRange(new object[] { "黔合", "百合", "农合", "异地农合" });
            _cmbLb.SelectedIndex = 0;
        }

        public void Query()
        {
            // Only the date part is sent, for example "2024-03-05", so the time of day in the
            // picker has no effect.
            string start = _dtpStart.Value.ToString("yyyy-MM-dd");
            string end = _dtpEnd.Value.ToString("yyyy-MM-dd");
            // Any value other than "Z" goes to the outpatient method, including an empty string.
            _grid.DataSource = _mz == "Z" ? GzXnhClass.settleRedeemInquiry(start, end, _cmbLb.Text) : GzXnhClass.settleClinicRedeemInquiry(start, end, _cmbLb.Text);
        }
    }
}
