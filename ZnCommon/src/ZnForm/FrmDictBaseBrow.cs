/*
 * Browses the JC_DICT entries whose ZB equals the given group in a dockable window with a live
 * search box. DataLoad fills _dtZb, hands it to _bsZb and binds the grid with four fixed columns,
 * and the search text then filters _bsZb without another query. Add and edit open FrmDictBaseEdit
 * on the same _dtZb, while delete removes the row from the database and then from _dtZb. With
 * isSel "1" the form acts as a picker: Select, or a double-click, copies BM and MC into RunStrBm
 * and RunStrMc and sets DialogResult to OK.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnCommon.ZnForm
{
    public class FrmDictBaseBrow : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// 指定的编码和名称
        /// </summary>
        private string _strMc;
        /// <summary>
        /// _strBm is exposed read-only through RunStrBm. _strMc can also be set by callers through
        /// RunStrMc.
        /// </summary>
        private string _strBm;

        /// <summary>
        /// 界面显示用表
        /// </summary>
        private DataTable _dtZb;
        /// <summary>
        /// _dtZb can be replaced but _bsZb cannot. A BindingSource keeps the DataSource it was
        /// given, so a new table must be handed to it again.
        /// </summary>
        private readonly BindingSource _bsZb;

        /// <summary>
        /// 专参表编码、查询类型(1为通用大类小类;2为大类;3为小类)、自定名称【大类或小类名称】
        /// </summary>
        private readonly string _strZb;

        /// <summary>
        /// Per the _strZb summary, that one string carries the table code, the query type (1
        /// general major and minor class, 2 major class, 3 minor class) and a custom name.
        /// </summary>
        private readonly string _isSel;
        /// <summary>
        /// Falls back to the group code when no caption is given. It titles the window and is
        /// passed on to the edit form.
        /// </summary>
        private readonly string _strCaption;

        /// <summary>
        /// Dict
        /// </summary>
        private const string strDictTable = "JC_DICT";

        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton ButExit;
        private ToolStripButton ButEdit;
        private MyPanel _myPanel1;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStripButton ButAdd;
        private ToolStripButton ButSel;
        private ToolStripButton ButDel;
        private Label label1;
        private TextBox TxtQuery;
        private ButtonFrame buttonFrame1;

        /// <summary>
        /// 返回操作名称
        /// </summary>
        public string RunStrMc { get { return _strMc; } set { _strMc = value; } }
        /// <summary>
        /// 返回操作编码
        /// </summary>
        public string RunStrBm { get { return _strBm; }}

        /// <summary>
        /// 字典浏览：JC_DICT 中组别为 strZb 的编码和名称；isSel 为“1”时是选择窗，选中的在 RunStrBm、RunStrMc
        /// </summary>
        public FrmDictBaseBrow(string strZb, string isSel = "", string strCaption = "")
        {
            _runsqlcommon = new RunSqlCommon();
            _strZb = strZb;
            _isSel = isSel;
            _strCaption = string.IsNullOrEmpty(strCaption) ? strZb : strCaption;
            // _bsZb must exist before DataLoad runs, because DataLoad sets its DataSource.
            _bsZb = new BindingSource();
            InitializeComponent();
            Text = _strCaption;
            // Only an isSel of exactly "1" shows the select button. The grid's double-click tests
            // this same Visible flag to choose between select and edit.
            ButSel.Visible = _isSel == "1";
            DataLoad();
        }

        private void InitializeComponent()
        {
            components = new Container();
            toolStrip1 = new ToolStrip();
            ButSel = new ToolStripButton();
            ButAdd = new ToolStripButton();
            ButEdit = new ToolStripButton();
            ButDel = new ToolStripButton();
            ButExit = new ToolStripButton();
            _myPanel1 = new MyPanel();
            label1 = new Label();
            TxtQuery = new TextBox();
            buttonFrame1 = new ButtonFrame();
            myC1FlexGrid1 = new MyC1FlexGrid();
            toolStrip1.SuspendLayout();
            _myPanel1.SuspendLayout();
            SuspendLayout();
            ButSel.Name = "ButSel";
            ButSel.Text = "选择";
            ButSel.Click += ButSel_Click;
            ButAdd.Name = "ButAdd";
            ButAdd.Text = "新增";
            ButAdd.Click += ButAdd_Click;
            ButEdit.Name = "ButEdit";
            ButEdit.Text = "修改";
            ButEdit.Click += ButEdit_Click;
            ButDel.Name = "ButDel";
            ButDel.Text = "删除";
            ButDel.Click += ButDel_Click;
            ButExit.Name = "ButExit";
            ButExit.Text = "返回";
            ButExit.Click += (s, e) => Close();
            toolStrip1.Items.AddRange(new ToolStripItem[] { ButSel, ButAdd, ButEdit, ButDel, ButExit });
            toolStrip1.Name = "toolStrip1";
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(8, 10);
            label1.Text = "检索：";
            TxtQuery.Location = new System.Drawing.Point(56, 6);
            TxtQuery.Name = "TxtQuery";
            TxtQuery.Size = new System.Drawing.Size(200, 25);
            TxtQuery.TextChanged += TxtQuery_TextChanged;
            buttonFrame1.Location = new System.Drawing.Point(262, 5);
            buttonFrame1.Name = "buttonFrame1";
            buttonFrame1.Size = new System.Drawing.Size(60, 26);
            buttonFrame1.Text = "清除";
            buttonFrame1.Click += (s, e) => TxtQuery.Text = "";
            _myPanel1.Controls.AddRange(new Control[] { label1, TxtQuery, buttonFrame1 });
            _myPanel1.Dock = DockStyle.Top;
            _myPanel1.Name = "_myPanel1";
            _myPanel1.Size = new System.Drawing.Size(600, 36);
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.DoubleClick += (s, e) => { if (ButSel.Visible) ButSel_Click(s, e); else ButEdit_Click(s, e); };
            ClientSize = new System.Drawing.Size(600, 450);
            Controls.Add(myC1FlexGrid1);
            Controls.Add(_myPanel1);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font("微软雅黑", 9F);
            Name = "FrmDictBaseBrow";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            _myPanel1.ResumeLayout(false);
            _myPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private void DataLoad()
        {
            // The group value goes in as the parameter @zb, and the rows come back ordered by BM.
            _dtZb = _runsqlcommon.GetDataTableSql($"SELECT * FROM {strDictTable} WHERE ZB=@zb ORDER BY BM", strDictTable,
                new System.Collections.Generic.Dictionary<string, object> { { "@zb", _strZb } });
            _bsZb.DataSource = _dtZb;
            myC1FlexGrid1.GetC1FlexGrid(_bsZb, new System.Collections.Generic.List<ZnCommon.Model.C1GridColumnModel>
            {
                new ZnCommon.Model.C1GridColumnModel(false, "BM", "编码", 100),
                new ZnCommon.Model.C1GridColumnModel(false, "MC", "名称", 220),
                new ZnCommon.Model.C1GridColumnModel(false, "PY", "拼音码", 90),
                new ZnCommon.Model.C1GridColumnModel(false, "WB", "五笔码", 90)
            });
        }

        private void TxtQuery_TextChanged(object sender, System.EventArgs e)
        {
            // Single quotes are doubled so that the text stays one string literal inside the
            // filter expression; for example O'Neil becomes O''Neil. An empty or all-blank box
            // clears the filter.
            string s = TxtQuery.Text.Trim().Replace("'", "''");
            // The text can match anywhere in BM, MC, PY or WB; typing ab gives BM LIKE '%ab%' OR
            // MC LIKE '%ab%' and so on.
            _bsZb.Filter = s.Length == 0 ? "" : $"BM LIKE '%{s}%' OR MC LIKE '%{s}%' OR PY LIKE '%{s}%' OR WB LIKE '%{s}%'";
        }

        private void ButSel_Click(object sender, System.EventArgs e)
        {
            DataRow dr = ZnGeneral.GetBsSelDr(_bsZb);
            if (dr == null) return;
            // ToString on a DBNull value gives an empty string, so a missing code or name comes
            // back as "".
            _strBm = dr["BM"].ToString();
            _strMc = dr["MC"].ToString();
            DialogResult = DialogResult.OK;
        }

        private void ButAdd_Click(object sender, System.EventArgs e)
        {
            // The edit form gets _dtZb itself and a null row for a new entry. Nothing is reloaded
            // after it closes, so the grid shows only what that form writes into _dtZb.
            using (var frm = new FrmDictBaseEdit(_dtZb, null, "新增", _strZb, _strCaption)) frm.ShowDialog();
        }

        private void ButEdit_Click(object sender, System.EventArgs e)
        {
            DataRow dr = ZnGeneral.GetBsSelDr(_bsZb);
            if (dr == null) return;
            // Edit passes the selected row itself together with the same table.
            using (var frm = new FrmDictBaseEdit(_dtZb, dr, "修改", _strZb, _strCaption)) frm.ShowDialog();
        }

        private void ButDel_Click(object sender, System.EventArgs e)
        {
            DataRow dr = ZnGeneral.GetBsSelDr(_bsZb);
            if (dr == null || !ZnGeneral.JbMess($"真的要删除【{dr["MC"]}】吗？", "yesno")) return;
            // RunDataDel gets the row while its values are still readable. dr.Delete then marks it
            // Deleted, and AcceptChanges removes it from _dtZb for good, so it also leaves the
            // grid.
            _runsqlcommon.RunDataDel(dr);
            dr.Delete();
            _dtZb.AcceptChanges();
        }
    }
}
