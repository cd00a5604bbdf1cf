/*
 * Browses fixed assets, with a category tree on the left built from QT_GDZCLB under a root for all
 * categories, and a grid on the right showing QT_GDZC through _bsMain. Selecting a node or typing
 * in the search box rebuilds the binding-source filter from both. The toolbar opens FrmGdzcEdit on
 * the same table for adding or editing. It can also delete the selected row from the database and
 * the table, reload, or open the column settings, which reload on OK.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;
using ZnCommon.PublicClass;
using ZnCommon.MyControl;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Fixed-asset browser over the main table and its category table.
    /// </summary>
    public class FrmGdzcBrow : DockContent {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        //主表名称
        const string _strMain = "QT_GDZC";
        //列表名称
        const string _strLb = "QT_GDZCLB";
        DataTable _dtMain;
        readonly BindingSource _bsMain;
        DataTable _dtLb;
        //打印传递号码
        const int _iPrint = 106;
        IContainer components;
        ToolStrip toolStrip1;
        ToolStripButton ButExit;
        SplitContainer splitContainer2;
        MyQuery myQuery1;
        ToolStripButton toolStripButton3;
        MyPanel myPanel2;
        MyTreeViewEx myTreeViewEx1;
        ToolStripButton ButNew;
        ToolStripButton ButEdit;
        ToolStripButton ButDel;
        MyC1FlexGrid myC1FlexGrid1;
        MyPanel myPanel3;
        ToolStripButton ButGrid;

        /// <summary>
        /// 固定资产：左边为类别（QT_GDZCLB），右边为所选类别的资产（QT_GDZC）
        /// </summary>
        public FrmGdzcBrow()
        {
            // The binding source is created once, before layout, and kept for the form's life;
            // DataLoad only swaps its DataSource.
            _bsMain = new BindingSource();
            InitializeComponent();
            DataLoad();
        }

        private void InitializeComponent()
        {
            components = new Container();
            toolStrip1 = new ToolStrip();
            ButNew = new ToolStripButton();
            ButEdit = new ToolStripButton();
            ButDel = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            ButGrid = new ToolStripButton();
            ButExit = new ToolStripButton();
            splitContainer2 = new SplitContainer();
            myTreeViewEx1 = new MyTreeViewEx();
            myPanel2 = new MyPanel();
            myQuery1 = new MyQuery();
            myPanel3 = new MyPanel();
            myC1FlexGrid1 = new MyC1FlexGrid();
            toolStrip1.SuspendLayout();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            myPanel2.SuspendLayout();
            myPanel3.SuspendLayout();
            SuspendLayout();
            ButNew.Name = "ButNew";
            ButNew.Text = "新增";
            ButNew.Click += ButNew_Click;
            ButEdit.Name = "ButEdit";
            ButEdit.Text = "修改";
            ButEdit.Click += ButEdit_Click;
            ButDel.Name = "ButDel";
            ButDel.Text = "删除";
            ButDel.Click += ButDel_Click;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Text = "刷新";
            toolStripButton3.Click += (s, e) => DataLoad();
            ButGrid.Name = "ButGrid";
            ButGrid.Text = "表格设置";
            ButGrid.Click += (s, e) => { if (MyC1GridClass.ButGridColSet(_strMain, myC1FlexGrid1) == DialogResult.OK) DataLoad(); };
            ButExit.Name = "ButExit";
            ButExit.Text = "返回";
            ButExit.Click += (s, e) => Close();
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButNew, ButEdit, ButDel, toolStripButton3, ButGrid, ButExit });
            toolStrip1.Name = "toolStrip1";
            myTreeViewEx1.Dock = DockStyle.Fill;
            myTreeViewEx1.HideSelection = false;
            myTreeViewEx1.Name = "myTreeViewEx1";
            myTreeViewEx1.AfterSelect += (s, e) => SetFilter();
            myQuery1.Location = new System.Drawing.Point(8, 5);
            myQuery1.Name = "myQuery1";
            myQuery1.Size = new System.Drawing.Size(300, 25);
            myQuery1.TextBoxChanged += (s, e) => SetFilter();
            myPanel2.Controls.Add(myQuery1);
            myPanel2.Dock = DockStyle.Top;
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new System.Drawing.Size(600, 36);
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.DoubleClick += ButEdit_Click;
            myPanel3.Controls.Add(myC1FlexGrid1);
            myPanel3.Dock = DockStyle.Fill;
            myPanel3.Name = "myPanel3";
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Panel1.Controls.Add(myTreeViewEx1);
            splitContainer2.Panel2.Controls.Add(myPanel3);
            splitContainer2.Panel2.Controls.Add(myPanel2);
            splitContainer2.Size = new System.Drawing.Size(860, 495);
            splitContainer2.FixedPanel = FixedPanel.Panel1;
            splitContainer2.SplitterDistance = 180;
            ClientSize = new System.Drawing.Size(860, 520);
            Controls.Add(splitContainer2);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font("微软雅黑", 9F);
            Name = "FrmGdzcBrow";
            Text = "固定资产";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.ResumeLayout(false);
            myPanel2.ResumeLayout(false);
            myPanel3.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// 类别树与资产表
        /// </summary>
        private void DataLoad()
        {
            _dtLb = _runsqlcommon.GetDataTableSql($"SELECT * FROM {_strLb} ORDER BY BM", _strLb);
            myTreeViewEx1.Nodes.Clear();
            // The root's key is empty, and each category node is keyed and labelled by its name
            // MC, so the filter compares asset LB with category names.
            TreeNode root = myTreeViewEx1.Nodes.Add("", "全部类别");
            foreach (DataRow dr in _dtLb.Rows) root.Nodes.Add(dr["MC"].ToString(), dr["MC"].ToString());
            root.Expand();
            _dtMain = _runsqlcommon.GetDataTableSql($"SELECT * FROM {_strMain} ORDER BY BM", _strMain);
            _bsMain.DataSource = _dtMain;
            myC1FlexGrid1.GetC1FlexGrid(_bsMain, _strMain);
            myQuery1._fiels = new[] { "BM", "MC", "PY", "WB" };
            // Selecting the root runs SetFilter through AfterSelect, which applies the current
            // search to the freshly bound data.
            myTreeViewEx1.SelectedNode = root;
        }

        /// <summary>
        /// 所选类别（根为全部）与检索框的条件
        /// </summary>
        private void SetFilter()
        {
            TreeNode node = myTreeViewEx1.SelectedNode;
            // No selection, or the root (which has no parent), means no category condition; quotes
            // are doubled so that a name containing ' stays one literal.
            string where = node == null || node.Parent == null ? "" : $"LB='{node.Name.Replace("'", "''")}'";
            string s = myQuery1.TextBoxText.Trim().Replace("'", "''");
            // The search text matches anywhere in code, name, pinyin or wubi, e.g. "zc" gives BM
            // LIKE '%zc%' OR MC LIKE '%zc%' and so on.
            string query = s.Length == 0 ? "" : $"(BM LIKE '%{s}%' OR MC LIKE '%{s}%' OR PY LIKE '%{s}%' OR WB LIKE '%{s}%')";
            // The two parts are joined with AND only when both exist; with neither, the filter is
            // empty and every row shows.
            _bsMain.Filter = where.Length == 0 ? query : query.Length == 0 ? where : where + " AND " + query;
        }

        private void ButNew_Click(object sender, System.EventArgs e)
        {
            TreeNode node = myTreeViewEx1.SelectedNode;
            // A new asset starts in the selected category, or with no category when the root is
            // selected.
            using (var frm = new FrmGdzcEdit(_dtMain, null, "新增", node == null || node.Parent == null ? "" : node.Name)) frm.ShowDialog();
        }

        private void ButEdit_Click(object sender, System.EventArgs e)
        {
            DataRow dr = ZnGeneral.GetBsSelDr(_bsMain);
            if (dr == null) return;
            using (var frm = new FrmGdzcEdit(_dtMain, dr, "修改", dr["LB"].ToString())) frm.ShowDialog();
        }

        private void ButDel_Click(object sender, System.EventArgs e)
        {
            DataRow dr = ZnGeneral.GetBsSelDr(_bsMain);
            if (dr == null || !ZnGeneral.JbMess($"真的要删除【{dr["MC"]}】吗？", "yesno")) return;
            // The database row is deleted first; the in-memory row is then marked deleted, and
            // AcceptChanges removes it from the table.
            _runsqlcommon.RunDataDel(dr);
            dr.Delete();
            _dtMain.AcceptChanges();
        }
    }
}
