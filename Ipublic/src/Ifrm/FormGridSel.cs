/*
 * Shows a DataTable in a read-only grid so one row can be picked; confirming with the button or a
 * double-click on a data row stores the current row in _dr and closes with OK, while cancelling
 * leaves _dr null.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Ipublic.Ifrm
{
    /// <summary>
    /// 网格选择窗口：显示一张表，双击或“确定”选中的行放在 _dr（取消时为 null）
    /// </summary>
    public partial class FormGridSel : Form
    {
        public DataRow _dr;
        private readonly BindingSource _bs = new BindingSource();

        public FormGridSel(DataTable dt, int width, int height)
        {
            InitializeComponent();
            Width = width;
            Height = height;
            // The grid is bound through _bs so that _bs.Current follows the selected row.
            _bs.DataSource = dt;
            dataGridView1.DataSource = _bs;
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            DataRowView drv = _bs.Current as DataRowView;
            // With an empty table there is no current row, so nothing is stored and the dialog
            // stays open.
            if (drv == null) { return; }
            _dr = drv.Row;
            DialogResult = DialogResult.OK;
        }

        private void B取消_Click(object sender, EventArgs e)
        {
            _dr = null;
            Close();
        }

        private DataGridView dataGridView1;
        private Button B确定;
        private Button B取消;

        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            B确定 = new Button { Text = "确定", Width = 80, Dock = DockStyle.Right };
            B取消 = new Button { Text = "取消", Width = 80, Dock = DockStyle.Right };
            Panel p = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            p.Controls.Add(B确定);
            p.Controls.Add(B取消);
            dataGridView1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) B确定_Click(s, e); };
            B确定.Click += B确定_Click;
            B取消.Click += B取消_Click;
            Controls.Add(dataGridView1);
            Controls.Add(p);
            StartPosition = FormStartPosition.CenterParent;
            Text = "选择";
        }
    }
}
