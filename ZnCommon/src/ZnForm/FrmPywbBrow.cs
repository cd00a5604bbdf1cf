/*
 * Maintains the SY_PYWB character table in an editable grid. DataLoad reads the table ordered by
 * pinyin and binds it through _bsPywb, and the search box filters that same binding source. Rows
 * are added and edited directly in the grid and reach the database only on save, which inserts
 * Added rows and updates Modified ones. Deleting a row takes effect in the database at once.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.PublicClass;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Browser for the spelling-code table.
    /// </summary>
    public class FrmPyWbBrow : DockContent {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        DataTable _dtPywb;
        readonly BindingSource _bsPywb;
        /// <summary>
        /// Table name used for every query on this form.
        /// </summary>
        const string StrTableName = "SY_PYWB";
        IContainer components;
        MyPanel _myPanel1;
        MyPanel _myPanel2;
        MyC1FlexGrid myC1FlexGrid1;
        ToolStrip toolStrip1;
        ToolStripButton toolStripButton1;
        ToolStripButton toolStripButton2;
        ToolStripButton toolStripButton3;
        ToolStripButton toolStripButton4;
        MyQuery myQuery1;
        ToolStripButton toolStripButton5;

        /// <summary>
        /// 拼音五笔码表 SY_PYWB：检索、在表格中新增和改写、删除、保存
        /// </summary>
        public FrmPyWbBrow()
        {
            _bsPywb = new BindingSource();
            InitializeComponent();
            DataLoad();
        }

        private void InitializeComponent()
        {
            components = new Container();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            toolStripButton4 = new ToolStripButton();
            toolStripButton5 = new ToolStripButton();
            _myPanel1 = new MyPanel();
            myQuery1 = new MyQuery();
            _myPanel2 = new MyPanel();
            myC1FlexGrid1 = new MyC1FlexGrid();
            toolStrip1.SuspendLayout();
            _myPanel1.SuspendLayout();
            _myPanel2.SuspendLayout();
            SuspendLayout();
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Text = "新增";
            toolStripButton1.Click += (s, e) => { _bsPywb.AddNew(); _bsPywb.EndEdit(); };
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Text = "删除";
            toolStripButton2.Click += toolStripButton2_Click;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Text = "保存";
            toolStripButton3.Click += toolStripButton3_Click;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Text = "刷新";
            toolStripButton4.Click += (s, e) => DataLoad();
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Text = "返回";
            toolStripButton5.Click += (s, e) => Close();
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton2, toolStripButton3, toolStripButton4, toolStripButton5 });
            toolStrip1.Name = "toolStrip1";
            myQuery1.Location = new System.Drawing.Point(8, 5);
            myQuery1.Name = "myQuery1";
            myQuery1.Size = new System.Drawing.Size(300, 25);
            _myPanel1.Controls.Add(myQuery1);
            _myPanel1.Dock = DockStyle.Top;
            _myPanel1.Name = "_myPanel1";
            _myPanel1.Size = new System.Drawing.Size(500, 36);
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            _myPanel2.Controls.Add(myC1FlexGrid1);
            _myPanel2.Dock = DockStyle.Fill;
            _myPanel2.Name = "_myPanel2";
            ClientSize = new System.Drawing.Size(500, 500);
            Controls.Add(_myPanel2);
            Controls.Add(_myPanel1);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font("微软雅黑", 9F);
            Name = "FrmPyWbBrow";
            Text = "拼音五笔码";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            _myPanel1.ResumeLayout(false);
            _myPanel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private void DataLoad()
        {
            _dtPywb = _runsqlcommon.GetDataTableSql($"SELECT * FROM {StrTableName} ORDER BY PY", StrTableName);
            _bsPywb.DataSource = _dtPywb;
            // Only three columns are shown, character, pinyin and wubi, at widths 80, 120 and 120.
            myC1FlexGrid1.GetC1FlexGrid(_bsPywb, new System.Collections.Generic.List<ZnCommon.Model.C1GridColumnModel>
            {
                new ZnCommon.Model.C1GridColumnModel(false, "HZ", "汉字", 80),
                new ZnCommon.Model.C1GridColumnModel(false, "PY", "拼音", 120),
                new ZnCommon.Model.C1GridColumnModel(false, "WB", "五笔", 120)
            });
            // Editing in the grid is what produces the Added and Modified rows that the save
            // button looks for.
            myC1FlexGrid1.AllowEditing = true;
            // The search control gets the binding source, the columns to search and the grid to
            // work on.
            myQuery1._bs = _bsPywb;
            myQuery1._fiels = new[] { "HZ", "PY", "WB" };
            myQuery1._c1grid = myC1FlexGrid1;
        }

        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            DataRow dr = ZnGeneral.GetBsSelDr(_bsPywb);
            if (dr == null || !ZnGeneral.JbMess($"真的要删除【{dr["HZ"]}】吗？", "yesno")) return;
            // A row added but not yet saved has no database record, so only previously saved rows
            // are deleted there.
            if (dr.RowState != DataRowState.Added) _runsqlcommon.RunDataDel(dr);
            dr.Delete();
            // AcceptChanges on a deleted row removes it from the table, so it is not seen again on
            // save.
            dr.AcceptChanges();
        }

        /// <summary>
        /// 新增的行写入表，改过的行改写
        /// </summary>
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            // Pending cell edits are committed first, so their rows already show as Added or
            // Modified.
            myC1FlexGrid1.FinishEditing();
            _bsPywb.EndEdit();
            // n counts inserts plus updates, e.g. two new rows and one edited row give 3.
            int n = 0;
            foreach (DataRow dr in _dtPywb.Rows)
            {
                if (dr.RowState == DataRowState.Added)
                {
                    // The ID returned by the insert is stored in the row so that later edits reach
                    // the right record.
                    dr["ID"] = _runsqlcommon.RunDataAdd(dr);
                    n++;
                }
                else if (dr.RowState == DataRowState.Modified)
                {
                    _runsqlcommon.RunDataEdit(dr);
                    n++;
                }
            }
            // After all writes, every row is marked Unchanged, so the next save skips them.
            _dtPywb.AcceptChanges();
            ZnGeneral.JbMess($"保存了{n}条记录！");
        }
    }
}
