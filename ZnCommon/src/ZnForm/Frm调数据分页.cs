/*
 * A dialog around the paged grid. The caller's paging model is handed to the grid, which loads its
 * data in the constructor. Confirming with the button or double-clicking the inner grid puts the
 * current row of the page shown in _drRun.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.Model;

namespace ZnCommon.ZnForm
{
    /// <summary>
    /// 分页调入数据：在分页表格中选一行（双击或确定），选中的行在 _drRun
    /// </summary>
    public class Frm调数据分页 : Form
    {
        private readonly SkqPageInputModel _skqPageInputModel;

        /// <summary>
        /// 选中的行
        /// </summary>
        public DataRow _drRun;

        private IContainer components;
        private MyC1FlexGridPage myC1FlexGridPage1;
        private ToolStrip toolStrip1;
        private ToolStripButton B确定;
        private ToolStripButton B取消;

        public Frm调数据分页(SkqPageInputModel skqPageInputModel, string strCaption, int iWidth, int iHeight)
        {
            InitializeComponent();
            _skqPageInputModel = skqPageInputModel;
            Text = strCaption;
            Size = new Size(iWidth, iHeight);
            myC1FlexGridPage1._skqPageInputModel = _skqPageInputModel;
            myC1FlexGridPage1.PageC1GridLoadData();
        }

        private void InitializeComponent()
        {
            components = new Container();
            myC1FlexGridPage1 = new MyC1FlexGridPage();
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
            myC1FlexGridPage1.Dock = DockStyle.Fill;
            myC1FlexGridPage1.Name = "myC1FlexGridPage1";
            myC1FlexGridPage1.myC1FlexGrid1.DoubleClick += B确定_Click;
            Controls.Add(myC1FlexGridPage1);
            Controls.Add(toolStrip1);
            Font = new Font("微软雅黑", 9F);
            MinimizeBox = false;
            Name = "Frm调数据分页";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            // The row comes from the binding source of the grid's page output, and null is passed
            // when there is none. The dialog closes with OK only when a row came back.
            _drRun = ZnGeneral.GetBsSelDr(myC1FlexGridPage1._skqPageOut?.bs);
            if (_drRun != null) DialogResult = DialogResult.OK;
        }

        private void B取消_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
