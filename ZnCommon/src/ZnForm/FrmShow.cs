/*
 * A dockable window that shows a DataTable in a grid, with a search box, an optional sum row,
 * printing and Excel export. One constructor takes a table name or a select statement and loads
 * it, then chains to the other, which takes a ready BindingSource. Searching hands the text and
 * the _strQuery columns to ZnGeneral.BsQueryAll. Printing passes _dt to FrmTool1 with a template
 * name built from _strTable. FrmGridShow is the same window built from a BindingSource only.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;
using ZnCommon.ZnPrt.Frm;


namespace ZnCommon.ZnForm
{
    public class FrmShow : DockContent
    {
        #region 属性

        private readonly DataTable _dt;
        private readonly BindingSource _bs;

        /// <summary>
        /// 默认表名、查询语句、求和列
        /// </summary>
        private readonly string _strTable;

        /// <summary>
        /// readonly fixes only the array references. The elements of _strQuery and _strSum can
        /// still be changed.
        /// </summary>
        private readonly string[] _strQuery;
        private readonly string[] _strSum;

        /// <summary>
        /// The override is sealed, so no subclass can override Text. An assignment to Text inside
        /// this class always runs the code shown here.
        /// </summary>
        public sealed override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        #endregion

        #region 控件

        private IContainer components;
        private TextBox TxtQuery;
        private Label label1;
        private Button ButShowAll;
        private ToolStrip toolStrip1;
        private ToolStripButton ButPrint;
        private ToolStripButton toolStripButton11;
        private MyC1FlexGrid myC1FlexGrid1;
        private Panel panel1;
        private ToolStripButton toolStripButton8;

        #endregion

        /// <summary>
        /// 浏览一张表（或查询语句的结果）：按 strQuery 各列检索，strSum 各列合计
        /// </summary>
        public FrmShow(string strTable, string[] strQuery, string[] strSum, string strCaption = "")
            : this(new BindingSource { DataSource = GetTable(strTable) }, string.IsNullOrEmpty(strCaption) ? strTable : strCaption, strQuery, strSum)
        {
            // This runs after the chained constructor, so _strTable ends up as the name or query
            // given here rather than the loaded table's TableName.
            _strTable = strTable;
        }

        /// <summary>
        /// 浏览 bs 的数据；没给检索列时按全部列检索
        /// </summary>
        public FrmShow(BindingSource bs, string strCaption, string[] strQuery = null, string[] strSum = null)
        {
            InitializeComponent();
            _bs = bs;
            // _dt is null when the DataSource is not a DataTable. The ?. chains then give an empty
            // table name and, unless strQuery was passed, no search columns.
            _dt = bs.DataSource as DataTable;
            _strTable = _dt?.TableName ?? "";
            // Without strQuery every column of _dt is searched; for columns ID and MC that gives {
            // "ID", "MC" }.
            _strQuery = strQuery ?? _dt?.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray() ?? new string[0];
            _strSum = strSum ?? new string[0];
            Text = strCaption;
            myC1FlexGrid1.GetC1FlexGrid(_bs, _strTable);
            // A sum row is added only when sum columns were given.
            if (_strSum.Length > 0) myC1FlexGrid1.AddRowHj(_strSum);
        }

        private static DataTable GetTable(string strTable)
        {
            // A query is run as given; a table name becomes select * from that table.
            bool isSql = strTable.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase);
            return new RunSqlCommon().GetDataTableSql(isSql ? strTable : "select * from " + strTable, isSql ? "" : strTable);
        }

        private void InitializeComponent()
        {
            components = new Container();
            panel1 = new Panel();
            label1 = new Label();
            TxtQuery = new TextBox();
            ButShowAll = new Button();
            toolStrip1 = new ToolStrip();
            ButPrint = new ToolStripButton();
            toolStripButton8 = new ToolStripButton();
            toolStripButton11 = new ToolStripButton();
            myC1FlexGrid1 = new MyC1FlexGrid();
            panel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            ButPrint.Name = "ButPrint";
            ButPrint.Text = "打印";
            ButPrint.Click += ButPrint_Click;
            toolStripButton8.Name = "toolStripButton8";
            toolStripButton8.Text = "导出Excel";
            toolStripButton8.Click += toolStripButton8_Click;
            toolStripButton11.Name = "toolStripButton11";
            toolStripButton11.Text = "返回";
            toolStripButton11.Click += toolStripButton11_Click;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButPrint, toolStripButton8, toolStripButton11 });
            toolStrip1.Name = "toolStrip1";
            label1.AutoSize = true;
            label1.Location = new Point(8, 10);
            label1.Text = "检索：";
            TxtQuery.Location = new Point(56, 6);
            TxtQuery.Name = "TxtQuery";
            TxtQuery.Size = new Size(200, 23);
            TxtQuery.TextChanged += TxtQuery_TextChanged;
            ButShowAll.Location = new Point(264, 5);
            ButShowAll.Name = "ButShowAll";
            ButShowAll.Size = new Size(75, 25);
            ButShowAll.Text = "显示全部";
            ButShowAll.Click += ButShowAll_Click;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(TxtQuery);
            panel1.Controls.Add(ButShowAll);
            panel1.Dock = DockStyle.Top;
            panel1.Name = "panel1";
            panel1.Size = new Size(800, 36);
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            ClientSize = new Size(800, 500);
            Controls.Add(myC1FlexGrid1);
            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            Font = new Font("微软雅黑", 9F);
            Name = "FrmShow";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private void TxtQuery_TextChanged(object sender, EventArgs e)
        {
            ZnGeneral.BsQueryAll(TxtQuery.Text, _strQuery, _bs);
        }

        private void ButShowAll_Click(object sender, EventArgs e)
        {
            // Clearing the box fires TextChanged, which calls BsQueryAll again with empty text.
            TxtQuery.Text = "";
        }

        private void ButPrint_Click(object sender, EventArgs e)
        {
            // The template name is prt_ + _strTable + 1, so table ks gives prt_ks1. A window
            // opened on a select statement puts the whole statement into that name.
            using (var frm = new FrmTool1($"prt_{_strTable}1", new Hashtable(), _dt, _strTable)) frm.ShowDialog();
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            myC1FlexGrid1.C1GridToExcel();
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>
    /// 在停靠窗中浏览 bs 的数据（同 FrmShow）
    /// </summary>
    public class FrmGridShow : FrmShow
    {
        /// <summary>
        /// No search or sum columns are passed, so every column is searched and no sum row is
        /// added.
        /// </summary>
        public FrmGridShow(BindingSource bs, string strCaption) : base(bs, strCaption)
        {
        }
    }
}
