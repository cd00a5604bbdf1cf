/*
 * Shows a dialog that looks up an insured person at the rural cooperative medical centre and hands
 * the chosen person back to the caller. The caller passes a medical card number, which pre-fills
 * the search box, and calls ShowDialog. Query sends the three search boxes, the chosen insurance
 * type and the centre code to GzXnhClass.getPersonInfo and binds the result to the grid. Choose,
 * run from the OK button or a double-click, fills the three public result fields and sets
 * DialogResult. The caller should read those fields only after ShowDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnybInhSydeLia.MyClass;

namespace ZnybInhSydeLia.MyFrm
{
    /// <summary>
    /// 查询参保人信息：选参保类型（黔合、百合、农合、异地农合；异地时录入中心编码），按医疗证号、身份证号或监护人身份证号
    /// 向农合中心查询（getPersonInfo），选中一人确定后由 _drRun、_ydbm（中心编码）、_yblx（参保类型）带回。
    /// </summary>
    public class Frm查询参保人信息 : Form
    {
        /// <summary>
        /// The selected person's row from the query result, or null until Choose succeeds.
        /// </summary>
        public DataRow _drRun;
        /// <summary>
        /// Centre code as it is typed when Choose runs, trimmed; empty when none is entered.
        /// </summary>
        public string _ydbm = "";
        /// <summary>
        /// Insurance type text as shown in the combo when Choose runs, not necessarily the type the
        /// query used.
        /// </summary>
        public string _yblx = "";
        private readonly ComboBox _cmbLb = new ComboBox { Width = 100, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox _txtZxbm = new TextBox { Width = 100 };
        private readonly TextBox _txtBookno = new TextBox { Width = 130 };
        private readonly TextBox _txtSfzh = new TextBox { Width = 150 };
        private readonly TextBox _txtJhr = new TextBox { Width = 150 };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public Frm查询参保人信息(string bookno)
        {
            Text = "查询参保人信息";
            Width = 900;
            Height = 500;
            StartPosition = FormStartPosition.CenterScreen;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 64 };
            foreach (var item in new Control[] { new Label { Text = "参保类型", AutoSize = true }, _cmbLb, new Label { Text = "中心编码", AutoSize = true }, _txtZxbm,
                new Label { Text = "医疗证号", AutoSize = true }, _txtBookno, new Label { Text = "身份证号", AutoSize = true }, _txtSfzh,
                new Label { Text = "监护人身份证号", AutoSize = true }, _txtJhr })
            {
                panel.Controls.Add(item);
            }
            Button query = new Button { Text = "查询" };
            // The OK button and a double-click on the grid both go through Choose, so both paths
            // run the same checks.
            query.Click += (s, e) => Query();
            Button ok = new Button { Text = "确定" };
            ok.Click += (s, e) => Choose();
            panel.Controls.Add(query);
            panel.Controls.Add(ok);
            _grid.DoubleClick += (s, e) => Choose();
            // The grid is added before the panel so that docking gives the panel the top strip and
            // the grid fills the space below it.
            Controls.Add(_grid);
            Controls.Add(panel);
            _cmbLb.Items.AddRange(new object[] { "黔合", "百合", "农合", "异地农合" });
            // Selecting index 0 means the type is never empty, even when the user changes nothing.
            _cmbLb.SelectedIndex = 0;
            _txtBookno.Text = bookno;
        }

        /// <summary>
        /// 向中心查询参保人
        /// </summary>
        public void Query()
        {
            // Empty boxes are still sent, as empty strings, so all three keys are always present.
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                {"bookno", _txtBookno.Text.Trim()}, {"idcardno", _txtSfzh.Text.Trim()}, {"guardianCardno", _txtJhr.Text.Trim()}
            };
            _grid.DataSource = GzXnhClass.getPersonInfo(dict, _cmbLb.Text, _txtZxbm.Text.Trim());
        }

        /// <summary>
        /// 带回选中的参保人
        /// </summary>
        public void Choose()
        {
            // This is null when no row is current, for example before any query or when the result
            // has no rows.
            DataRowView drv = _grid.CurrentRow?.DataBoundItem as DataRowView;
            if (drv == null)
            {
                ZnGeneral.JbMess("请先查询并选择参保人！");
                return;
            }
            _drRun = drv.Row;
            _yblx = _cmbLb.Text;
            _ydbm = _txtZxbm.Text.Trim();
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
    }
}
