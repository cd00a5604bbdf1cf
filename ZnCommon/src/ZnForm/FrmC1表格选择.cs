/*
 * Shows a table, or the result of a select statement, in a grid and lets the user pick one row,
 * delete one row or delete them all. The constructor loads the data once through RunSqlCommon into
 * _dt, wraps it in _bs and binds the grid, and every button then works on that same BindingSource.
 * Confirming, by button or by double-click, puts the current row in RunDr and sets DialogResult to
 * OK, which ends a modal ShowDialog; the caller reads RunDr afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnCommon.ZnForm
{
    /// <summary>
    /// GRID表名(或查询语句)选择
    /// </summary>
    public class FrmC1表格选择 : Form
    {
        /// <summary>
        /// The readonly fields can be assigned only in a constructor. Showing another table or
        /// query needs a new form.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Per the class summary, this holds either a table name or a query statement.
        /// </summary>
        private readonly string _strTableNme;

        private readonly DataTable _dt;
        private readonly BindingSource _bs;

        private IContainer components;
        private MyC1FlexGrid myC1FlexGrid1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStrip toolStrip1;
        private ToolStripButton B确定;
        private ToolStripButton B表列;
        private ToolStripButton B取消;
        private ToolStripButton B删除;
        private ToolStripButton B全部删除;

        /// <summary>
        /// 返回数据对象
        /// </summary>
        public DataRow RunDr { get; private set; }

        /// <param name="strTableNme">表名，或以 select 开头的查询语句</param>
        public FrmC1表格选择(string strTableNme, string strCaption = "")
        {
            InitializeComponent();
            _runsqlcommon = new RunSqlCommon();
            _strTableNme = strTableNme;
            Text = string.IsNullOrEmpty(strCaption) ? strTableNme : strCaption;
            // A leading "select", in any case and after any blanks, marks a query that is run as
            // given. Anything else is taken as a table name, wrapped as select * from it and also
            // passed on as the table name.
            bool isSql = strTableNme.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase);
            _dt = _runsqlcommon.GetDataTableSql(isSql ? strTableNme : "select * from " + strTableNme, isSql ? "" : strTableNme);
            _bs = new BindingSource { DataSource = _dt };
            // 查询语句的结果不是一张表，不能删除
            B删除.Enabled = !isSql;
            B全部删除.Enabled = !isSql;
            SetGrid();
        }

        private void InitializeComponent()
        {
            components = new Container();
            myC1FlexGrid1 = new MyC1FlexGrid();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStrip1 = new ToolStrip();
            B确定 = new ToolStripButton();
            B表列 = new ToolStripButton();
            B删除 = new ToolStripButton();
            B全部删除 = new ToolStripButton();
            B取消 = new ToolStripButton();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            B确定.Name = "B确定";
            B确定.Text = "确定";
            B确定.Click += B确定_Click;
            B表列.Name = "B表列";
            B表列.Text = "表列";
            B表列.Click += B表列_Click;
            B删除.Name = "B删除";
            B删除.Text = "删除";
            B删除.Click += B删除_Click;
            B全部删除.Name = "B全部删除";
            B全部删除.Text = "全部删除";
            B全部删除.Click += B全部删除_Click;
            B取消.Name = "B取消";
            B取消.Text = "取消";
            B取消.Click += B取消_Click;
            toolStrip1.Items.AddRange(new ToolStripItem[] { B确定, B表列, B删除, B全部删除, B取消 });
            toolStrip1.Name = "toolStrip1";
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            statusStrip1.Items.Add(toolStripStatusLabel1);
            statusStrip1.Name = "statusStrip1";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.DoubleClick += B确定_Click;
            ClientSize = new Size(700, 450);
            Controls.Add(myC1FlexGrid1);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Font = new Font("微软雅黑", 9F);
            MinimizeBox = false;
            Name = "FrmC1表格选择";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private void SetGrid()
        {
            myC1FlexGrid1.GetC1FlexGrid(_bs, _dt?.TableName ?? "");
            toolStripStatusLabel1.Text = $"共{_bs.Count}条";
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            RunDr = ZnGeneral.GetBsSelDr(_bs);
            // If no row is current, RunDr stays null and DialogResult is left alone, so the form
            // stays open.
            if (RunDr != null) DialogResult = DialogResult.OK;
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column settings dialog returns OK.
            if (MyC1GridClass.ButGridColSet(_dt.TableName, myC1FlexGrid1) == DialogResult.OK)
                SetGrid();
        }

        private void B删除_Click(object sender, EventArgs e)
        {
            DataRow dr = ZnGeneral.GetBsSelDr(_bs);
            if (dr == null || !ZnGeneral.JbMess("真的要删除此条记录吗？", "yesno")) return;
            // The row is deleted in the database first. RemoveCurrent then drops it from the
            // binding source, and the count label is refreshed by hand because nothing else
            // updates it.
            _runsqlcommon.RunDataDel(dr);
            _bs.RemoveCurrent();
            toolStripStatusLabel1.Text = $"共{_bs.Count}条";
        }

        private void B全部删除_Click(object sender, EventArgs e)
        {
            if (!ZnGeneral.JbMess($"真的要删除【{_strTableNme}】的全部记录吗？", "yesno")) return;
            // Only the local table is emptied after the database delete; the label is set to 0
            // directly instead of being recounted.
            _runsqlcommon.RunDataDel(_strTableNme);
            _dt.Rows.Clear();
            toolStripStatusLabel1.Text = "共0条";
        }

        private void B取消_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
