/*
 * Implements a dialog for finding an insured person and picking one. Query fills the grid from
 * get_chxx_mz using the name and address code boxes. Each change of grid selection calls Choose,
 * which fetches that person's compensation dictionary, adds address and status, keeps it in
 * _selected and shows it in the group box. Confirm, reached by the OK button or a grid
 * double-click, copies _selected into the public _dict and ends the dialog with OK, so callers
 * read _dict only after an OK result.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnybInhBeiLiu.MyClass;

namespace ZnybInhBeiLiu.MyFrm
{
    /// <summary>
    /// 查询参保人信息：按姓名（和地址编码）向农合中心查参合人员（get_chxx_mz），选中一人后取其补偿信息（zy_bchz_new）
    /// 显示在下方，确定后由 _dict 带回（hbh、brxm、xb、brnl、dzbm、cbzt 及补偿各项）；未选人时 _dict 为 null。
    /// </summary>
    public class Frm查询参保人信息 : Form
    {
        public Dictionary<string, string> _dict;
        private readonly BlInterfacClass _bl = new BlInterfacClass();
        private readonly TextBox _txtBrxm = new TextBox { Width = 100 };
        private readonly TextBox _txtDzbm = new TextBox { Width = 120 };
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly GroupBox _groupBox = new GroupBox { Text = "补偿信息", Dock = DockStyle.Bottom, Height = 110 };
        /// <summary>
        /// Holds the dictionary for the row now selected. It is null when no row is current or the
        /// compensation lookup did not answer with 连接成功, and Confirm reads it.
        /// </summary>
        private Dictionary<string, string> _selected;

        public Frm查询参保人信息(string brxm = "")
        {
            Text = "查询参保人信息";
            Width = 820;
            Height = 480;
            StartPosition = FormStartPosition.CenterScreen;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            Button query = new Button { Text = "查询" };
            query.Click += (s, e) => Query();
            Button ok = new Button { Text = "确定" };
            ok.Click += (s, e) => Confirm();
            panel.Controls.AddRange(new Control[] { new Label { Text = "姓名", AutoSize = true }, _txtBrxm, new Label { Text = "地址编码", AutoSize = true }, _txtDzbm, query, ok });
            // 补偿信息各框名为 "t" + 字典键，由 PublicClass.SetGroupBoxValue 按键填写
            string[][] boxes = { new[] { "hbh", "医疗证号" }, new[] { "brxm", "姓名" }, new[] { "xb", "性别" }, new[] { "brnl", "年龄" }, new[] { "grbh", "个人编码" },
                new[] { "as_zhye", "账户余额" }, new[] { "as_ljzyfy", "累计住院费用" }, new[] { "as_ljzybc", "累计住院补偿" }, new[] { "as_ljmzbc", "累计门诊补偿" }, new[] { "as_ljbc", "累计补偿" } };
            for (int i = 0; i < boxes.Length; i++)
            {
                // Boxes are laid out five per row, 160 pixels apart, with rows 40 pixels apart.
                // For example, item 7 (as_ljzybc) lands in column 2, row 1, at x 330, y 60.
                int x = 10 + (i % 5) * 160, y = 20 + (i / 5) * 40;
                _groupBox.Controls.Add(new Label { Text = boxes[i][1], Left = x, Top = y + 3, Width = 75 });
                _groupBox.Controls.Add(new MyTextBox { Name = "t" + boxes[i][0], Left = x + 75, Top = y, Width = 80, ReadOnly = true });
            }
            // Grid rows are DataRowView items of the table from Query; with no current row, null
            // is passed so Choose clears the selection.
            _grid.SelectionChanged += (s, e) => Choose(_grid.CurrentRow?.DataBoundItem is DataRowView drv ? drv.Row : null);
            _grid.DoubleClick += (s, e) => Confirm();
            Controls.Add(_grid);
            Controls.Add(_groupBox);
            Controls.Add(panel);
            // A name given by the caller is only filled in; no search runs until the query button
            // is pressed.
            _txtBrxm.Text = brxm;
        }

        /// <summary>
        /// 向农合中心查询参合人员
        /// </summary>
        public DataTable Query()
        {
            // Both search texts are trimmed. The grid shows whatever columns the returned table
            // holds, but Choose expects 医疗证号, 姓名, 地址 and 参保状态 among them.
            DataTable dt = _bl.get_chxx_mz(_txtBrxm.Text.Trim(), _txtDzbm.Text.Trim());
            _grid.DataSource = dt;
            return dt;
        }

        /// <summary>
        /// 取选中人员的补偿信息
        /// </summary>
        public Dictionary<string, string> Choose(DataRow dr)
        {
            // Cleared first, so a failed lookup never leaves the previous person confirmable.
            _selected = null;
            if (dr != null)
            {
                Dictionary<string, string> dict = _bl.zy_bchz_new(dr["医疗证号"].ToString(), dr["姓名"].ToString());
                // A reply is accepted only when errinfo begins with 连接成功; otherwise _selected
                // stays null and Confirm refuses.
                if (dict != null && dict["errinfo"].StartsWith("连接成功"))
                {
                    dict["dzbm"] = dr["地址"].ToString();
                    dict["cbzt"] = dr["参保状态"].ToString();
                    _selected = dict;
                }
            }
            // Runs even when _selected is null, so the boxes are updated on every selection
            // change.
            PublicClass.SetGroupBoxValue(_groupBox, _selected);
            return _selected;
        }

        /// <summary>
        /// 带回选中的参保人
        /// </summary>
        public void Confirm()
        {
            // Guards both the button and the double-click, so the dialog never closes with OK and
            // a null _dict.
            if (_selected == null)
            {
                ZnGeneral.JbMess("请先查询并选择参保人！");
                return;
            }
            _dict = _selected;
            DialogResult = DialogResult.OK;
        }
    }
}
