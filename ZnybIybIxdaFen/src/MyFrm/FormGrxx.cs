using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnybIybIxdaFen.MyClass;

namespace ZnybIybIxdaFen.MyFrm
{
    /// <summary>
    /// 参保人员信息查询：读卡或录入社保卡号、身份证号，向医保中心查询（F04.10.01.02），
    /// 个人信息列在上表，参保险种、待遇、登记等列表选中后列在下表。
    /// </summary>
    public class FormGrxx : Form
    {
        // Mono sizes a text box on a tool strip by its text (no width when empty): the boxes keep their minimum width.
        private readonly ToolStripTextBox _txtKh = new ToolStripTextBox { TextBox = { MinimumSize = new Size(150, 0) } };
        private readonly ToolStripTextBox _txtSfzh = new ToolStripTextBox { TextBox = { MinimumSize = new Size(160, 0) } };
        private readonly DataGridView _gridGrxx = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private readonly DataGridView _gridList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private readonly ComboBox _cmbList = new ComboBox { Width = 120, DropDownStyle = ComboBoxStyle.DropDownList };
        private Dictionary<string, object> _grxx;

        public FormGrxx()
        {
            Text = "参保人员信息查询";
            Width = 800;
            Height = 560;
            StartPosition = FormStartPosition.CenterScreen;
            ToolStrip tool = new ToolStrip();
            tool.Items.Add(new ToolStripLabel("社保卡号："));
            tool.Items.Add(_txtKh);
            tool.Items.Add(new ToolStripLabel("身份证号："));
            tool.Items.Add(_txtSfzh);
            tool.Items.Add("读卡", null, (s, e) => ReadCard());
            tool.Items.Add("查询", null, (s, e) => Query());
            tool.Items.Add(new ToolStripControlHost(_cmbList));
            tool.Items.Add("退出", null, (s, e) => Close());
            _cmbList.SelectedIndexChanged += (s, e) => _gridList.DataSource = _grxx?[_cmbList.Text] as DataTable;
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(_gridGrxx);
            split.Panel2.Controls.Add(_gridList);
            Controls.Add(split);
            Controls.Add(tool);
        }

        private void ReadCard()
        {
            string[] card = new HisClass(1).ReadCar();
            if (card != null && card.Length > 0)
            {
                _txtKh.Text = card[0];
            }
        }

        /// <summary>
        /// 查询参保人员信息
        /// </summary>
        public void Query()
        {
            _grxx = new HisClass(1).QueryGrxx(_txtKh.Text, _txtSfzh.Text);
            DataTable dt = new DataTable();
            dt.Columns.Add("项目");
            dt.Columns.Add("内容");
            _cmbList.Items.Clear();
            if (_grxx != null)
            {
                foreach (var item in _grxx)
                {
                    if (item.Value is DataTable)
                        _cmbList.Items.Add(item.Key);
                    else
                        dt.Rows.Add(item.Key, Convert.ToString(item.Value));
                }
            }
            _gridGrxx.DataSource = dt;
            if (_cmbList.Items.Count > 0) _cmbList.SelectedIndex = 0;
        }
    }
}
