/*
 * Shows a docked page that queries one person's outpatient compensation from the medical centre.
 * The toolbar hosts the insurance type combo and text boxes for year, card number, ID number and
 * outpatient registration number. Query passes all five trimmed values, plus the combo text, to
 * GzXnhClass.getClinicInfo and binds whatever it returns to the grid.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnybInhSydeLia.MyClass;

namespace ZnybInhSydeLia.MyFrm
{
    /// <summary>
    /// 获取门诊个人补偿信息：按年度、医疗证号、身份证号、门诊登记号向农合中心查个人的门诊补偿（getClinicInfo）。
    /// </summary>
    public class Frm获取门诊个人补偿信息 : DockContent
    {
        private readonly ComboBox _cmbLb = new ComboBox { Width = 90, DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// The year defaults to the current calendar year, so a query for the current year needs no
        /// typing.
        /// </summary>
        private readonly TextBox _txtYear = new TextBox { Width = 60, Text = DateTime.Now.Year.ToString() };
        private readonly TextBox _txtBookno = new TextBox { Width = 120 };
        private readonly TextBox _txtSfzh = new TextBox { Width = 150 };
        private readonly TextBox _txtMzh = new TextBox { Width = 120 };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public Frm获取门诊个人补偿信息(string mz)
        {
            Text = "获取门诊个人补偿信息";
            ToolStrip tool = new ToolStrip();
            // The type combo is hosted first and has no label of its own.
            foreach (var item in new ToolStripItem[] { new ToolStripControlHost(_cmbLb), new ToolStripLabel("年度"), new ToolStripControlHost(_txtYear),
                new ToolStripLabel("医疗证号"), new ToolStripControlHost(_txtBookno), new ToolStripLabel("身份证号"), new ToolStripControlHost(_txtSfzh),
                new ToolStripLabel("门诊登记号"), new ToolStripControlHost(_txtMzh) })
            {
                tool.Items.Add(item);
            }
            tool.Items.Add("查询", null, (s, e) => Query());
            tool.Items.Add("退出", null, (s, e) => Close());
            // The grid is added before the toolbar so that the toolbar docks at the top and the
            // grid fills the rest.
            Controls.Add(_grid);
            Controls.Add(tool);
            _cmbLb.Items.AddRange(new object[] { "黔合", "百合", "农合", "异地农合" });
            _cmbLb.SelectedIndex = 0;
        }

        public void Query()
        {
            // Empty boxes are passed as empty strings, never as null.
            _grid.DataSource = GzXnhClass.getClinicInfo(_txtYear.Text.Trim(), _txtBookno.Text.Trim(), _txtSfzh.Text.Trim(), _txtMzh.Text.Trim(), _cmbLb.Text);
        }
    }
}
