/*
 * Gives a two-pane SQL console, with statements typed in the top text box and query results in the
 * bottom grid. The query button runs the selected text, or the whole box when nothing is selected,
 * and rebinds the grid to the new table. The execute button runs the same text as a non-query and
 * reports the affected row count, asking first when _IsTs is set. Errors from either button are
 * caught and shown as a message, so the form stays open.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ZnCommon.MyControl;
using ZnControl;
using ZnCommon.PublicClass;
using ZnCommon.ZnJh;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// SQL debug form: the statement box feeds a grid; _IsTs is fixed when the form opens.
    /// </summary>
    public class FrmCommon : Form {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        readonly bool _IsTs;
        /// <summary>
        /// Replaced on each run, so the grid must be rebound after every query.
        /// </summary>
        DataTable _dt;
        IContainer components;
        Panel panelEx1;
        TextBox tetSql;
        ToolStrip toolStrip1;
        ToolStripButton toolStripButton1;
        ToolStripButton toolStripButton3;
        SplitContainer splitContainer1;
        ToolStripButton toolStripButton2;
        ToolStripButton toolStripButton4;
        MyC1FlexGrid myC1FlexGrid1;
        ToolStripButton B常用调试语句;

        /// <summary>
        /// SQL 调试窗：上面写语句，查询的结果列在下面的表格；isTs 时执行改数据的语句前先确认
        /// </summary>
        public FrmCommon(bool isTs = true)
        {
            _IsTs = isTs;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new Container();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            B常用调试语句 = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            toolStripButton4 = new ToolStripButton();
            splitContainer1 = new SplitContainer();
            panelEx1 = new Panel();
            tetSql = new TextBox();
            myC1FlexGrid1 = new MyC1FlexGrid();
            toolStrip1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Text = "执行查询";
            toolStripButton1.Click += toolStripButton1_Click;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Text = "执行语句";
            toolStripButton2.Click += toolStripButton2_Click;
            B常用调试语句.Name = "B常用调试语句";
            B常用调试语句.Text = "常用调试语句";
            B常用调试语句.Click += B常用调试语句_Click;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Text = "导出Excel";
            toolStripButton3.Click += (s, e) => myC1FlexGrid1.C1GridToExcel();
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Text = "返回";
            toolStripButton4.Click += (s, e) => Close();
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton2, B常用调试语句, toolStripButton3, toolStripButton4 });
            toolStrip1.Name = "toolStrip1";
            tetSql.Dock = DockStyle.Fill;
            tetSql.Multiline = true;
            tetSql.Name = "tetSql";
            tetSql.ScrollBars = ScrollBars.Vertical;
            panelEx1.Controls.Add(tetSql);
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Name = "panelEx1";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(panelEx1);
            splitContainer1.Panel2.Controls.Add(myC1FlexGrid1);
            splitContainer1.Size = new System.Drawing.Size(800, 475);
            splitContainer1.SplitterDistance = 120;
            ClientSize = new System.Drawing.Size(800, 500);
            Controls.Add(splitContainer1);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font("微软雅黑", 9F);
            Name = "FrmCommon";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SQL调试";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// 查询：选中的文字（没有选中时为全部）作为语句，结果列在表格中
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            // A selection takes priority over the whole text, so highlighting one statement among
            // several runs only that one.
            string sql = tetSql.SelectionLength > 0 ? tetSql.SelectedText : tetSql.Text;
            if (sql.Trim().Length == 0) return;
            try
            {
                _dt = _runsqlcommon.GetDataTableSql(sql, "dt");
                // The grid gets a fresh BindingSource over the new table each time, because _dt is
                // replaced rather than refilled.
                myC1FlexGrid1.C1GridCs(new BindingSource { DataSource = _dt });
                // The title reports the row count of the last query, e.g. "SQL调试：12行".
                Text = $"SQL调试：{_dt.Rows.Count}行";
            }
            catch (System.Exception ex)
            {
                ZnGeneral.JbMess(ex.Message);
            }
        }

        /// <summary>
        /// 执行改数据的语句，报告影响的行数
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            string sql = tetSql.SelectionLength > 0 ? tetSql.SelectedText : tetSql.Text;
            if (sql.Trim().Length == 0) return;
            // With confirmation on, a "no" answer returns before anything runs; the constructor
            // turns confirmation on by default.
            if (_IsTs && !ZnGeneral.JbMess("真的要执行此语句吗？", "yesno")) return;
            try
            {
                // The number returned by ExecuteNonQuery goes straight into the message.
                ZnGeneral.JbMess($"执行完毕，影响{_runsqlcommon.ExecuteNonQuery(sql)}行！");
            }
            catch (System.Exception ex)
            {
                ZnGeneral.JbMess(ex.Message);
            }
        }

        /// <summary>
        /// 常用语句：列出库中的表
        /// </summary>
        private void B常用调试语句_Click(object sender, System.EventArgs e)
        {
            // This replaces the whole box rather than inserting at the caret, so any SQL already
            // typed is lost.
            tetSql.Text = "select TABLE_NAME from INFORMATION_SCHEMA.TABLES order by TABLE_NAME";
        }
    }
}
