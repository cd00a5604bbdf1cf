/*
 * A dialog that lists a DataTable in a grid through a binding source. It returns the current row
 * when the user confirms with the button or double-clicks the grid. The columns are built in the
 * constructor, before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;

namespace ZnCommon.ZnForm
{
    /// <summary>
    /// 在表格中选一行：列为“字段|标题|宽度|对齐(中/左/右)”逗号分隔，为空时显示全部字段；选中的行在 RunDr
    /// </summary>
    public class FrmGridSel : Form
    {
        private readonly BindingSource _bs;
        private readonly string _strFiels;

        /// <summary>
        /// 选中的行
        /// </summary>
        public DataRow RunDr { get; private set; }

        private IContainer components;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStrip toolStrip1;
        private ToolStripButton B确定;
        private ToolStripButton B取消;

        public FrmGridSel(int iWidth, int iHeight, string strCaption, string strFiels, DataTable dt)
        {
            InitializeComponent();
            Size = new Size(iWidth, iHeight);
            Text = strCaption;
            _strFiels = strFiels;
            // The binding source feeds the grid and is also where the chosen row is read from.
            _bs = new BindingSource { DataSource = dt };
            SetColumns();
        }

        private void InitializeComponent()
        {
            components = new Container();
            myC1FlexGrid1 = new MyC1FlexGrid();
            toolStrip1 = new ToolStrip();
            B确定 = new ToolStripButton();
            B取消 = new ToolStripButton();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            B确定.Name = "B确定";
            B确定.Text = "确定";
            B确定.Click += B确定_Click;
            B取消.Name = "B取消";
            B取消.Text = "取消";
            B取消.Click += B取消_Click;
            toolStrip1.Items.AddRange(new ToolStripItem[] { B确定, B取消 });
            toolStrip1.Name = "toolStrip1";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.DoubleClick += B确定_Click;
            Controls.Add(myC1FlexGrid1);
            Controls.Add(toolStrip1);
            Font = new Font("微软雅黑", 9F);
            MinimizeBox = false;
            Name = "FrmGridSel";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// 表格的列（在窗体显示前排好，Mono 的表格在显示后绑定时不取数）
        /// </summary>
        private void SetColumns()
        {
            if (string.IsNullOrWhiteSpace(_strFiels))
            {
                myC1FlexGrid1.GetC1FlexGrid(_bs);
                return;
            }
            // Each comma-separated entry needs at least field, caption and a whole-number width,
            // e.g. "XM|姓名|80|中". Without a fourth part, the column aligns 左.
            foreach (string fiel in _strFiels.Split(','))
            {
                string[] s = fiel.Split('|');
                myC1FlexGrid1.ColumnAddC1FlexGrid(_bs, false, s[0], s[1], int.Parse(s[2]), s.Length > 3 ? s[3] : "左");
            }
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            RunDr = ZnGeneral.GetBsSelDr(_bs);
            // The dialog closes with OK only when a row came back; otherwise it stays open.
            if (RunDr != null) DialogResult = DialogResult.OK;
        }

        private void B取消_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
