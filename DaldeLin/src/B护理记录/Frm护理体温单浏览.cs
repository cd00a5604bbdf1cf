/*
 * Shows nursing temperature-sheet data for one patient at a time. The patient comes from a
 * department's inpatient list or from a name or admission-number search for discharged patients.
 * Selecting a patient in GridZb clears and refills two shared DataTables from HL_TWD1 and HL_TWD2,
 * filtered by ZYH equal to the patient's upid. The same table objects feed the two list-mode grids
 * through binding sources and the TiWenDan chart through its _dtTwd array. Entering a row in the
 * first grid filters the second grid to the same RQ. After every load, edit or delete, the grid
 * filter is reapplied and the chart is rebuilt and moved to its last week.
 */
namespace DaldeLin.B护理记录
{
    using C1.Win.C1FlexGrid;
    using SkqExtensions;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using ZnCommon.ClassSySet;
    using ZnCommon.MyControl;
    using ZnCommon.TiWenDan;
    using ZnCommon.ZnClass;
    using ZnDatabaseConnection;
    using ZnDatabaseConnection.ZnPub;
    using znproc.ClassZy;

    public class Frm护理体温单浏览 : DockContent
    {
        private IContainer components = null;
        private const string _strTable1 = "HL_TWD1";
        private const string _strTable2 = "HL_TWD2";
        private ToolStripButton B删除;
        private ToolStripButton B帮助;
        private ToolStripButton B返回;
        private ToolStripButton B刷新在院患者;
        private ToolStripButton B获取出院患者;
        /// <summary>
        /// Rows of HL_TWD1 and HL_TWD2 for the selected patient. The grids, the chart and the edit
        /// dialog all hold these objects, so they are refilled in place. Only the department
        /// refresh replaces them, and it rebinds afterwards.
        /// </summary>
        private DataTable _dtHLTWD1 = new DataTable();
        private DataTable _dtHLTWD2 = new DataTable();
        /// <summary>
        /// Patient list source, passed by ref to MyZyClass loaders, so the object itself may be
        /// swapped. The search box is pointed at it during Load.
        /// </summary>
        private BindingSource _bsBlfzxx1 = new BindingSource();
        private readonly BindingSource _bsHLTWD1 = new BindingSource();
        private readonly BindingSource _bsHLTWD2 = new BindingSource();
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// Start hour taken from the first character of the "护理开始时间" setting, or 0 when the setting
        /// is empty. It sets the chart's IntKssj and the SJ1–SJ6 captions.
        /// </summary>
        private int _intSj = 0;
        private ToolStripButton B体温单编辑;
        private ToolStrip toolStrip1;
        private ToolStripButton buteidtgrid;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripDropDownButton toolStripButton2;
        private ToolStripMenuItem B表列1;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem B表列2;
        private SplitContainer splitContainer1;
        private MyPanel panel2;
        private Label L患者信息;
        private MyPanel myPanel2;
        private MyC1FlexGrid GridZb;
        private MyPanel myPanel3;
        private MyTextBoxButtonBsQuery myTextBoxButtonBsQuery1;
        private Label label2;
        private MyPanel myPanel4;
        private MyComboBox c科室;
        private Label label5;
        private Label label3;
        private ButtonLabel B另存为图片;
        private MyPanel panel1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Panel panel4;
        private SplitContainer splitContainer2;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyC1FlexGrid myC1FlexGrid2;
        private Panel panel5;
        private Panel panel6;
        private TiWenDan tiWenDan1;
        private Panel panel7;
        private Label label1;
        private ButtonLabel B尾页;
        private ButtonLabel B下页;
        private ButtonLabel B上页;
        private ButtonLabel B首页;
        private ButtonLabel B打印;
        private ButtonLabel B预览;
        private ToolStripSeparator toolStripSeparator3;
        private TabPage tabPage2;

        public Frm护理体温单浏览()
        {
            this.InitializeComponent();
        }

        private void B表列1_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(this.myC1FlexGrid1) == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(this.myC1FlexGrid1, this._bsHLTWD1);
            }
        }

        /// <summary>
        /// Rebinding the grid rebuilds its columns, so the hour captions are applied again
        /// afterwards.
        /// </summary>
        private void B表列2_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(this.myC1FlexGrid2) == DialogResult.OK)
            {
                MyC1GridClass.GetC1FlexGrid(this.myC1FlexGrid2, this._bsHLTWD2);
            }
            this.SetTiWenCaption();
        }

        /// <summary>
        /// The "1=2" condition matches no rows, so each table keeps its schema but starts empty.
        /// The department is saved to tempconfig.ini before the patient list is reloaded.
        /// </summary>
        private void B刷新在院患者_Click(object sender, EventArgs e)
        {
            this._dtHLTWD1 = MySql.GetDataTable("*", _strTable1, "1=2");
            this._dtHLTWD2 = MySql.GetDataTable("*", _strTable2, "1=2");
            this.myPanel3.Visible = true;
            DataPublic._znrw.IniWriteN("tempconfig.ini", "znselks", this.c科室.Text);
            DataTable table = null;
            MyZyClass.SetC1gridZybr(this.c科室.Text, this.GridZb, ref table, ref this._bsBlfzxx1);
            this.myTextBoxButtonBsQuery1.textBoxFront.Text = "";
            // Fills the new tables for the current patient before GridTiWenRef binds them. The
            // binding sources still point at the old tables until then.
            this.GridZb_SelChange(new object(), null);
            this.GridTiWenRef();
        }

        /// <summary>
        /// Any department change runs the full refresh.
        /// </summary>
        private void C科室_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.B刷新在院患者_Click(sender, e);
        }

        /// <summary>
        /// After the search box changes the current patient, that patient's sheet is reloaded.
        /// </summary>
        private void MyTextBoxButtonBsQuery1_TextBoxChanged(object sender, EventArgs e)
        {
            this.GridZb_SelChange(sender, e);
        }

        /// <summary>
        /// Each paging call receives all four paging buttons and label3, so TiWenDan can update
        /// them. The text it writes to label3 then drives label3_TextChanged.
        /// </summary>
        private void B首页_Click(object sender, EventArgs e)
        {
            this.tiWenDan1.B首周(this.B首页, this.B上页, this.B下页, this.B尾页, this.label3);
        }

        private void B上页_Click(object sender, EventArgs e)
        {
            this.tiWenDan1.B上周(this.B首页, this.B上页, this.B下页, this.B尾页, this.label3);
        }

        private void B下页_Click(object sender, EventArgs e)
        {
            this.tiWenDan1.B下周(this.B首页, this.B上页, this.B下页, this.B尾页, this.label3);
        }

        private void B尾页_Click(object sender, EventArgs e)
        {
            this.tiWenDan1.B尾周(this.B首页, this.B上页, this.B下页, this.B尾页, this.label3);
        }

        private void B预览_Click(object sender, EventArgs e)
        {
            this.tiWenDan1.PrintPreview();
        }

        private void B打印_Click_1(object sender, EventArgs e)
        {
            this.tiWenDan1.PrintTiwendan();
        }

        private void B另存为图片_Click(object sender, EventArgs e)
        {
            this.tiWenDan1.Print2File();
        }

        private void B帮助_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("400402");
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Also wired to double-clicking the first list grid. It does nothing without a selected
        /// patient. The dialog works directly on the shared tables, so on OK only the views are
        /// refreshed.
        /// </summary>
        private void B体温单编辑_Click(object sender, EventArgs e)
        {
            DataRow row = ZnGeneral.GetBsSelDr(this._bsBlfzxx1, true);
            if (row != null)
            {
                Frm护理体温单编辑 frm = new Frm护理体温单编辑(this._dtHLTWD1, this._dtHLTWD2, this.drToStrings());
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    frm.Dispose();
                    this._bsHLTWD1.EndEdit();
                    this._bsHLTWD2.EndEdit();
                    this.myC1FlexGrid1_EnterCell(sender, e);
                    this.TiWenJiRef();
                    this.SetTiWenCaption();
                }
            }
        }

        /// <summary>
        /// Needs both a selected HL_TWD1 row and a selected patient. The confirmation shows the
        /// patient's name and the row's RQ.
        /// </summary>
        private void B删除_Click(object sender, EventArgs e)
        {
            DataRow row = ZnGeneral.GetBsSelDr(this._bsHLTWD1, true);
            if (row != null)
            {
                DataRow patient = ZnGeneral.GetBsSelDr(this._bsBlfzxx1, true);
                if (patient == null)
                {
                    return;
                }
                if (SkqMess.MessageOKCancel(string.Format("确实要删除【{0} {1}】吗！", patient["xx_xm"], row["RQ"])))
                {
                    this._runsqlcommon.RunDataDel(row);
                    // Single quotes are doubled so names or dates containing ' stay inside the SQL
                    // literal. The same condition string is reused for the database DELETE and for
                    // DataTable.Select.
                    string where = string.Format("ZYH='{0}' AND RQ='{1}'", Convert.ToString(patient["upid"]).Replace("'", "''"), Convert.ToString(row["RQ"]).Replace("'", "''"));
                    this._runsqlcommon.ExecuteNonQuery(string.Format("DELETE FROM {0} WHERE {1}", _strTable2, where));
                    // Select returns an array snapshot, so the rows can be removed from the table
                    // while that array is looped over.
                    DataRow[] rows = this._dtHLTWD2.Select(where);
                    foreach (DataRow item in rows)
                    {
                        this._dtHLTWD2.Rows.Remove(item);
                    }
                    this._dtHLTWD1.Rows.Remove(row);
                    this._bsHLTWD1.EndEdit();
                    this._bsHLTWD2.EndEdit();
                    this.myC1FlexGrid1_EnterCell(sender, e);
                    this.TiWenJiRef();
                }
            }
        }

        /// <summary>
        /// An empty entry only shows a message. Otherwise the department search panel is hidden and
        /// the list is filled from the entered text. GridTiWenRef is not called because the
        /// existing tables stay bound and are refilled in place.
        /// </summary>
        private void B获取出院患者_Click(object sender, EventArgs e)
        {
            string str = string.Empty;
            DataTable table = null;
            if (ZnGeneral.FrmValue_1("请录入出院患者姓名或住院号!", "str", ref str, 0))
            {
                if (string.IsNullOrEmpty(str))
                {
                    SkqExtensions.SkqMess.Message("住院号或姓名不能为空!");
                }
                else
                {
                    this.myPanel3.Visible = false;
                    MyZyClass.SetC1gridZyCybr(str, this.GridZb, ref table, ref this._bsBlfzxx1);
                    this.myTextBoxButtonBsQuery1.textBoxFront.Text = "";
                    this.GridZb_SelChange(new object(), null);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The department combo is filled first, because the refresh reads c科室.Text. The search box
        /// gets its binding source and search fields only after the refresh has built the patient
        /// list.
        /// </summary>
        private void FrmSuppliersSet_Load(object sender, EventArgs e)
        {
            MyZyClass.SetKsCombo("z", this.c科室);
            this.B刷新在院患者_Click(sender, e);
            this.myTextBoxButtonBsQuery1._bs = this._bsBlfzxx1;
            this.myTextBoxButtonBsQuery1._fiels = new[] { "xx_xm", "xx_pym", "xx_wbm", "xx_cwh", "xx_zyh" };
        }

        /// <summary>
        /// Binds both grids to the current tables. Sorting by RQ and then switching off grid
        /// sorting keeps grid 1 in date order.
        /// </summary>
        private void GridTiWenRef()
        {
            this._bsHLTWD1.DataSource = this._dtHLTWD1;
            this._bsHLTWD1.Sort = "RQ";
            MyC1GridClass.GetC1FlexGrid(this.myC1FlexGrid1, this._bsHLTWD1);
            this.myC1FlexGrid1.AllowSorting = AllowSortingEnum.None;
            this._bsHLTWD2.DataSource = this._dtHLTWD2;
            MyC1GridClass.GetC1FlexGrid(this.myC1FlexGrid2, this._bsHLTWD2);
            this.SetTiWenCaption();
            this.TiWenJiRef();
        }

        /// <summary>
        /// Only the first character of the setting is used. For example, "2" gives captions 2时, 6时,
        /// 10时, 14时, 18时 and 22时, four hours apart. An empty setting starts at 0时.
        /// </summary>
        private void SetTiWenCaption()
        {
            string str = SySetClass.GetSySetModel("护理开始时间").strvalue1;
            this._intSj = 0;
            if (str.Length > 0)
            {
                this._intSj = SkqConvert.ToInt(str.Trim().Substring(0, 1));
            }
            this.myC1FlexGrid2.Cols["SJ1"].Caption = this._intSj.ToString() + "时";
            this.myC1FlexGrid2.Cols["SJ2"].Caption = (4 + this._intSj).ToString() + "时";
            this.myC1FlexGrid2.Cols["SJ3"].Caption = (8 + this._intSj).ToString() + "时";
            this.myC1FlexGrid2.Cols["SJ4"].Caption = (12 + this._intSj).ToString() + "时";
            this.myC1FlexGrid2.Cols["SJ5"].Caption = (16 + this._intSj).ToString() + "时";
            this.myC1FlexGrid2.Cols["SJ6"].Caption = (20 + this._intSj).ToString() + "时";
        }

        /// <summary>
        /// For example, a current HL_TWD1 row with rq 'X' leaves only the HL_TWD2 rows whose rq is
        /// 'X'. With no current row, "1=2" hides all of them.
        /// </summary>
        private void myC1FlexGrid1_EnterCell(object sender, EventArgs e)
        {
            if ((this._dtHLTWD2 != null) && (this._dtHLTWD1 != null))
            {
                DataRowView current = this._bsHLTWD1.Current as DataRowView;
                if (current != null)
                {
                    this._bsHLTWD2.Filter = string.Format("rq='{0}'", current["rq"]);
                }
                else
                {
                    this._bsHLTWD2.Filter = "1=2";
                }
            }
        }

        /// <summary>
        /// Hands the header strings, the start hour and both tables to the chart. It then goes
        /// through the last-page handler, so the chart opens on its final week and the paging
        /// buttons and label3 are updated.
        /// </summary>
        private void TiWenJiRef()
        {
            this.tiWenDan1.StrYeMeiCanshu = this.drToStrings();
            this.tiWenDan1.IntKssj = this._intSj;
            this.tiWenDan1._dtTwd = new DataTable[] { this._dtHLTWD1, this._dtHLTWD2 };
            this.B尾页_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// Fixed order: name, age, sex, admission date, xx_rybs, bed, admission number, upid. With
        /// no selected patient, all eight entries stay null.
        /// </summary>
        private string[] drToStrings()
        {
            string[] strArray = new string[8];
            DataRow row = ZnGeneral.GetBsSelDr(this._bsBlfzxx1, true);
            if (row == null)
            {
                return strArray;
            }
            strArray[0] = SkqConvert.ToStrTrim(row["xx_xm"]);
            strArray[1] = SkqConvert.ToStrTrim(row["xx_nl"]);
            strArray[2] = SkqConvert.ToStrTrim(row["xx_xb"]);
            strArray[3] = SkqConvert.ToDateString(row["xx_ryrq"]);
            strArray[4] = SkqConvert.ToStrTrim(row["xx_rybs"]);
            strArray[5] = SkqConvert.ToStrTrim(row["xx_cwh"]);
            strArray[6] = SkqConvert.ToStrTrim(row["xx_zyh"]);
            strArray[7] = SkqConvert.ToStrTrim(row["upid"]);
            return strArray;
        }

        /// <summary>
        /// The patient label is blanked first. With no current patient it stays blank, and the
        /// tables and the chart are left as they were.
        /// </summary>
        private void GridZb_SelChange(object sender, EventArgs e)
        {
            this.L患者信息.Text = "";
            DataRowView current = this._bsBlfzxx1.Current as DataRowView;
            if (current != null)
            {
                // The diagnosis shows ZYMJZZDMC and XX_MJZZD joined by " ※ ". A null first part
                // contributes an empty string.
                this.L患者信息.Text = string.Format("住院号：{6}　姓名：{0}　{1}　{2}　床号：{5}　入院：{3}　科室：{4}　诊断：{7}", new object[] { current["xx_xm"], current["xx_nl"], current["xx_xb"], SkqConvert.ToDateString(current["xx_ryrq"]), current["XX_CYKB"], current["xx_cwh"], current["xx_zyh"], current["ZYMJZZDMC"]?.ToString() + " ※ " + current["XX_MJZZD"] });
                // Clearing instead of assigning new tables keeps every reference to these tables
                // valid. MySql.DtToDt then copies in the fresh rows.
                this._dtHLTWD1.Rows.Clear();
                this._dtHLTWD2.Rows.Clear();
                string upid = Convert.ToString(current["upid"]).Replace("'", "''");
                DataTable table = MySql.GetDataTable("*", _strTable1, $"ZYH='{upid}'");
                DataTable table2 = MySql.GetDataTable("*", _strTable2, $"ZYH='{upid}'");
                MySql.DtToDt(table, ref this._dtHLTWD1);
                MySql.DtToDt(table2, ref this._dtHLTWD2);
                this._bsHLTWD1.EndEdit();
                this._bsHLTWD2.EndEdit();
                this.myC1FlexGrid1_EnterCell(sender, e);
                this.TiWenJiRef();
            }
        }

        /// <summary>
        /// Designer layout. The four paging buttons start disabled until TiWenDan enables them.
        /// Besides the click handlers, it wires grid 1's DoubleClick to the editor, grid 1's
        /// EnterCell to the HL_TWD2 filter, and label3's TextChanged to the output-button toggle.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Frm护理体温单浏览));
            this.buteidtgrid = new ToolStripButton();
            this.splitContainer1 = new SplitContainer();
            this.panel2 = new MyPanel();
            this.myPanel2 = new MyPanel();
            this.GridZb = new MyC1FlexGrid();
            this.myPanel3 = new MyPanel();
            this.myTextBoxButtonBsQuery1 = new MyTextBoxButtonBsQuery();
            this.label2 = new Label();
            this.myPanel4 = new MyPanel();
            this.c科室 = new MyComboBox();
            this.label5 = new Label();
            this.panel1 = new MyPanel();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.panel5 = new Panel();
            this.tiWenDan1 = new TiWenDan();
            this.panel7 = new Panel();
            this.B另存为图片 = new ButtonLabel();
            this.label3 = new Label();
            this.B打印 = new ButtonLabel();
            this.B预览 = new ButtonLabel();
            this.label1 = new Label();
            this.B尾页 = new ButtonLabel();
            this.B下页 = new ButtonLabel();
            this.B上页 = new ButtonLabel();
            this.B首页 = new ButtonLabel();
            this.tabPage2 = new TabPage();
            this.panel4 = new Panel();
            this.splitContainer2 = new SplitContainer();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.myC1FlexGrid2 = new MyC1FlexGrid();
            this.panel6 = new Panel();
            this.L患者信息 = new Label();
            this.toolStrip1 = new ToolStrip();
            this.B刷新在院患者 = new ToolStripButton();
            this.B获取出院患者 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.B体温单编辑 = new ToolStripButton();
            this.B删除 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripDropDownButton();
            this.B表列1 = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.B表列2 = new ToolStripMenuItem();
            this.B帮助 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.B返回 = new ToolStripButton();
            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.GridZb.BeginInit();
            this.myPanel3.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)this.splitContainer2).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.myC1FlexGrid1.BeginInit();
            this.myC1FlexGrid2.BeginInit();
            this.panel6.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.buteidtgrid.Name = "buteidtgrid";
            this.buteidtgrid.Size = new Size(0x17, 0x17);
            this.splitContainer1.BackColor = Color.Transparent;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 0x1f);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new Size(0x483, 0x30c);
            this.splitContainer1.SplitterDistance = 330;
            this.splitContainer1.TabIndex = 0x6b;
            this.panel2.Controls.Add(this.myPanel2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(330, 780);
            this.panel2.TabIndex = 0;
            this.myPanel2.Controls.Add(this.GridZb);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Controls.Add(this.myPanel4);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(330, 780);
            this.myPanel2.TabIndex = 1;
            this.GridZb._dictSubTotal = null;
            this.GridZb.AutoClipboard = true;
            this.GridZb.BackColor = Color.White;
            this.GridZb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.GridZb.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.GridZb.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.GridZb.Dock = DockStyle.Fill;
            this.GridZb.DrawMode = DrawModeEnum.OwnerDraw;
            this.GridZb.Font = new Font("微软雅黑", 9f);
            this.GridZb.ForeColor = Color.Black;
            this.GridZb.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.GridZb.KeyActionTab = KeyActionEnum.MoveDown;
            this.GridZb.Language = (C1.Util.Localization.Language)20;
            this.GridZb.Location = new Point(0, 70);
            this.GridZb.Name = "GridZb";
            this.GridZb.Rows.Count = 3;
            this.GridZb.Rows.DefaultSize = 20;
            this.GridZb.SelectionMode = SelectionModeEnum.Row;
            this.GridZb.Size = new Size(330, 710);
            this.GridZb.StyleInfo = manager.GetString("GridZb.StyleInfo");
            this.GridZb.TabIndex = 3;
            this.GridZb.SelChange += new EventHandler(this.GridZb_SelChange);
            this.myPanel3.Controls.Add(this.myTextBoxButtonBsQuery1);
            this.myPanel3.Controls.Add(this.label2);
            this.myPanel3.Dock = DockStyle.Top;
            this.myPanel3.Location = new Point(0, 0x23);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new Size(330, 0x23);
            this.myPanel3.TabIndex = 4;
            this.myTextBoxButtonBsQuery1._bs = null;
            this.myTextBoxButtonBsQuery1._c1grid = null;
            this.myTextBoxButtonBsQuery1._fiels = null;
            this.myTextBoxButtonBsQuery1._where = null;
            this.myTextBoxButtonBsQuery1.BackColor = Color.Transparent;
            this.myTextBoxButtonBsQuery1.ButtonText = "";
            this.myTextBoxButtonBsQuery1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.myTextBoxButtonBsQuery1.Location = new Point(0x47, 6);
            this.myTextBoxButtonBsQuery1.Name = "myTextBoxButtonBsQuery1";
            this.myTextBoxButtonBsQuery1.Size = new Size(0xed, 0x17);
            this.myTextBoxButtonBsQuery1.TabIndex = 0x31;
            this.myTextBoxButtonBsQuery1.TextBoxBackColor = Color.White;
            this.myTextBoxButtonBsQuery1.TextBoxReadOnly = false;
            this.myTextBoxButtonBsQuery1.TextBoxText = "";
            this.myTextBoxButtonBsQuery1.TextBoxToolTipText = "";
            this.myTextBoxButtonBsQuery1.TextBoxChanged += new MyTextBoxButton.TextChangeHandler(this.MyTextBoxButtonBsQuery1_TextBoxChanged);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(10, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x38, 0x11);
            this.label2.TabIndex = 0x30;
            this.label2.Text = "智能检索";
            this.myPanel4.Controls.Add(this.c科室);
            this.myPanel4.Controls.Add(this.label5);
            this.myPanel4.Dock = DockStyle.Top;
            this.myPanel4.Location = new Point(0, 0);
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new Size(330, 0x23);
            this.myPanel4.TabIndex = 5;
            this.c科室.DropDownHeight = 300;
            this.c科室.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.c科室.FormattingEnabled = true;
            this.c科室.IntegralHeight = false;
            this.c科室.Location = new Point(0x47, 5);
            this.c科室.Name = "c科室";
            this.c科室.Size = new Size(0xed, 0x19);
            this.c科室.TabIndex = 2;
            this.c科室.SelectedIndexChanged += new EventHandler(this.C科室_SelectedIndexChanged);
            this.label5.AutoSize = true;
            this.label5.Location = new Point(10, 9);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x38, 0x11);
            this.label5.TabIndex = 1;
            this.label5.Text = "选择科室";
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x335, 780);
            this.panel1.TabIndex = 0x6b;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.ItemSize = new Size(0x7d, 0x15);
            this.tabControl1.Location = new Point(0, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(0x335, 750);
            this.tabControl1.SizeMode = TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0x6c;
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.Location = new Point(4, 0x19);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(0x32d, 0x2d1);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "视图模式";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.tiWenDan1);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(3, 0x25);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(0x327, 0x2a9);
            this.panel5.TabIndex = 0;
            this.tiWenDan1._dtTwd = null;
            this.tiWenDan1.AutoScroll = true;
            this.tiWenDan1.AutoSize = true;
            this.tiWenDan1.BackColor = Color.White;
            this.tiWenDan1.BorderStyle = BorderStyle.FixedSingle;
            this.tiWenDan1.IntKssj = 2;
            this.tiWenDan1.Location = new Point(10, 10);
            this.tiWenDan1.Name = "tiWenDan1";
            this.tiWenDan1.Size = new Size(0x340, 0x47a);
            this.tiWenDan1.TabIndex = 0;
            this.panel7.BackgroundImage = Properties.Resources.tool;
            this.panel7.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel7.Controls.Add(this.B另存为图片);
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.B打印);
            this.panel7.Controls.Add(this.B预览);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.B尾页);
            this.panel7.Controls.Add(this.B下页);
            this.panel7.Controls.Add(this.B上页);
            this.panel7.Controls.Add(this.B首页);
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Location = new Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(0x327, 0x22);
            this.panel7.TabIndex = 1;
            this.B另存为图片.AutoSize = true;
            this.B另存为图片.BackColor = Color.Transparent;
            this.B另存为图片.BackgroundImageLayout = ImageLayout.Stretch;
            this.B另存为图片.FlatAppearance.BorderSize = 0;
            this.B另存为图片.FlatStyle = FlatStyle.Flat;
            this.B另存为图片.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.B另存为图片.Image = Properties.Resources.save1;
            this.B另存为图片.ImageAlign = ContentAlignment.MiddleLeft;
            this.B另存为图片.Location = new Point(0x147, 4);
            this.B另存为图片.Name = "B另存为图片";
            this.B另存为图片.Size = new Size(0x5f, 0x1b);
            this.B另存为图片.TabIndex = 8;
            this.B另存为图片.Text = "另存为图片";
            this.B另存为图片.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B另存为图片.UseVisualStyleBackColor = true;
            this.B另存为图片.Click += new EventHandler(this.B另存为图片_Click);
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Location = new Point(0x7e, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3d, 0x17);
            this.label3.TabIndex = 7;
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.label3.TextChanged += new EventHandler(this.label3_TextChanged);
            this.B打印.AutoSize = true;
            this.B打印.BackColor = Color.Transparent;
            this.B打印.BackgroundImageLayout = ImageLayout.Stretch;
            this.B打印.FlatAppearance.BorderSize = 0;
            this.B打印.FlatStyle = FlatStyle.Flat;
            this.B打印.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.B打印.Image = Properties.Resources.jbprint;
            this.B打印.ImageAlign = ContentAlignment.MiddleLeft;
            this.B打印.Location = new Point(0x214, 4);
            this.B打印.Name = "B打印";
            this.B打印.Size = new Size(0x3b, 0x1b);
            this.B打印.TabIndex = 6;
            this.B打印.Text = "打印";
            this.B打印.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B打印.UseVisualStyleBackColor = true;
            this.B打印.Click += new EventHandler(this.B打印_Click_1);
            this.B预览.AutoSize = true;
            this.B预览.BackColor = Color.Transparent;
            this.B预览.BackgroundImageLayout = ImageLayout.Stretch;
            this.B预览.FlatAppearance.BorderSize = 0;
            this.B预览.FlatStyle = FlatStyle.Flat;
            this.B预览.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.B预览.Image = Properties.Resources.jbcx;
            this.B预览.ImageAlign = ContentAlignment.MiddleLeft;
            this.B预览.Location = new Point(0x1b4, 4);
            this.B预览.Name = "B预览";
            this.B预览.Size = new Size(0x52, 0x1b);
            this.B预览.TabIndex = 5;
            this.B预览.Text = "打印预览";
            this.B预览.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B预览.UseVisualStyleBackColor = true;
            this.B预览.Click += new EventHandler(this.B预览_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x20, 0x11);
            this.label1.TabIndex = 4;
            this.label1.Text = "周次";
            this.B尾页.AutoSize = true;
            this.B尾页.BackColor = Color.Transparent;
            this.B尾页.BackgroundImageLayout = ImageLayout.Stretch;
            this.B尾页.Enabled = false;
            this.B尾页.FlatAppearance.BorderSize = 0;
            this.B尾页.FlatStyle = FlatStyle.Flat;
            this.B尾页.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.B尾页.Image = Properties.Resources.a09701;
            this.B尾页.ImageAlign = ContentAlignment.MiddleLeft;
            this.B尾页.Location = new Point(0xe0, 6);
            this.B尾页.Name = "B尾页";
            this.B尾页.Size = new Size(0x17, 0x17);
            this.B尾页.TabIndex = 3;
            this.B尾页.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B尾页.UseVisualStyleBackColor = true;
            this.B尾页.Click += new EventHandler(this.B尾页_Click);
            this.B下页.AutoSize = true;
            this.B下页.BackColor = Color.Transparent;
            this.B下页.BackgroundImageLayout = ImageLayout.Stretch;
            this.B下页.Enabled = false;
            this.B下页.FlatAppearance.BorderSize = 0;
            this.B下页.FlatStyle = FlatStyle.Flat;
            this.B下页.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.B下页.Image = Properties.Resources.a09702;
            this.B下页.ImageAlign = ContentAlignment.MiddleLeft;
            this.B下页.Location = new Point(0xc2, 6);
            this.B下页.Name = "B下页";
            this.B下页.Size = new Size(0x17, 0x17);
            this.B下页.TabIndex = 2;
            this.B下页.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B下页.UseVisualStyleBackColor = true;
            this.B下页.Click += new EventHandler(this.B下页_Click);
            this.B上页.AutoSize = true;
            this.B上页.BackColor = Color.Transparent;
            this.B上页.BackgroundImageLayout = ImageLayout.Stretch;
            this.B上页.Enabled = false;
            this.B上页.FlatAppearance.BorderSize = 0;
            this.B上页.FlatStyle = FlatStyle.Flat;
            this.B上页.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.B上页.Image = Properties.Resources.a09703;
            this.B上页.ImageAlign = ContentAlignment.MiddleLeft;
            this.B上页.Location = new Point(0x60, 6);
            this.B上页.Name = "B上页";
            this.B上页.Size = new Size(0x17, 0x17);
            this.B上页.TabIndex = 1;
            this.B上页.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B上页.UseVisualStyleBackColor = true;
            this.B上页.Click += new EventHandler(this.B上页_Click);
            this.B首页.AutoSize = true;
            this.B首页.BackColor = Color.Transparent;
            this.B首页.BackgroundImageLayout = ImageLayout.Stretch;
            this.B首页.Enabled = false;
            this.B首页.FlatAppearance.BorderSize = 0;
            this.B首页.FlatStyle = FlatStyle.Flat;
            this.B首页.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.B首页.Image = Properties.Resources.a09700;
            this.B首页.ImageAlign = ContentAlignment.MiddleLeft;
            this.B首页.Location = new Point(0x42, 6);
            this.B首页.Name = "B首页";
            this.B首页.Size = new Size(0x17, 0x17);
            this.B首页.TabIndex = 0;
            this.B首页.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B首页.UseVisualStyleBackColor = true;
            this.B首页.Click += new EventHandler(this.B首页_Click);
            this.tabPage2.Controls.Add(this.panel4);
            this.tabPage2.Location = new Point(4, 0x19);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(0x32d, 0x2d1);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "列表模式";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.panel4.BackgroundImage = Properties.Resources.tool;
            this.panel4.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel4.Controls.Add(this.splitContainer2);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x327, 0x2cb);
            this.panel4.TabIndex = 0x6b;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel2;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.myC1FlexGrid1);
            this.splitContainer2.Panel2.Controls.Add(this.myC1FlexGrid2);
            this.splitContainer2.Size = new Size(0x327, 0x2cb);
            this.splitContainer2.SplitterDistance = 0x1f2;
            this.splitContainer2.TabIndex = 0x6b;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "3,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new Font("微软雅黑", 9f);
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = (C1.Util.Localization.Language)20;
            this.myC1FlexGrid1.Location = new Point(0, 0);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new Size(0x327, 0x1f2);
            this.myC1FlexGrid1.StyleInfo = manager.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 0x69;
            this.myC1FlexGrid1.EnterCell += new EventHandler(this.myC1FlexGrid1_EnterCell);
            this.myC1FlexGrid1.DoubleClick += new EventHandler(this.B体温单编辑_Click);
            this.myC1FlexGrid2._dictSubTotal = null;
            this.myC1FlexGrid2.AutoClipboard = true;
            this.myC1FlexGrid2.BackColor = Color.White;
            this.myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid2.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid2.ColumnInfo = "3,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid2.Dock = DockStyle.Fill;
            this.myC1FlexGrid2.DrawMode = DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid2.Font = new Font("微软雅黑", 9f);
            this.myC1FlexGrid2.ForeColor = Color.Black;
            this.myC1FlexGrid2.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid2.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid2.Language = (C1.Util.Localization.Language)20;
            this.myC1FlexGrid2.Location = new Point(0, 0);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 3;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid2.Size = new Size(0x327, 0xd5);
            this.myC1FlexGrid2.StyleInfo = manager.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 0x6a;
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Controls.Add(this.L患者信息);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(0x335, 30);
            this.panel6.TabIndex = 0x6d;
            this.L患者信息.AutoSize = true;
            this.L患者信息.BackColor = Color.Transparent;
            this.L患者信息.Location = new Point(20, 6);
            this.L患者信息.Name = "L患者信息";
            this.L患者信息.Size = new Size(0x44, 0x11);
            this.L患者信息.TabIndex = 0x37;
            this.L患者信息.Text = "患者信息：";
            this.toolStrip1.BackgroundImage = Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.B刷新在院患者, this.B获取出院患者, this.toolStripSeparator3, this.B体温单编辑, this.B删除, this.toolStripSeparator1, this.toolStripButton2, this.B帮助, this.toolStripSeparator2, this.B返回 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x483, 0x1f);
            this.toolStrip1.TabIndex = 0x68;
            this.toolStrip1.Text = "toolStrip1";
            this.B刷新在院患者.AutoToolTip = false;
            this.B刷新在院患者.Image = Properties.Resources.jb914;
            this.B刷新在院患者.ImageTransparentColor = Color.Magenta;
            this.B刷新在院患者.Margin = new Padding(5);
            this.B刷新在院患者.Name = "B刷新在院患者";
            this.B刷新在院患者.Size = new Size(100, 0x15);
            this.B刷新在院患者.Text = "刷新在院患者";
            this.B刷新在院患者.Click += new EventHandler(this.B刷新在院患者_Click);
            this.B获取出院患者.AutoToolTip = false;
            this.B获取出院患者.Image = Properties.Resources.jb914;
            this.B获取出院患者.ImageTransparentColor = Color.Magenta;
            this.B获取出院患者.Margin = new Padding(5);
            this.B获取出院患者.Name = "B获取出院患者";
            this.B获取出院患者.Size = new Size(100, 0x15);
            this.B获取出院患者.Text = "获取出院患者";
            this.B获取出院患者.Click += new EventHandler(this.B获取出院患者_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 0x1f);
            this.B体温单编辑.AutoToolTip = false;
            this.B体温单编辑.Image = Properties.Resources.jb914;
            this.B体温单编辑.ImageTransparentColor = Color.Magenta;
            this.B体温单编辑.Margin = new Padding(5);
            this.B体温单编辑.Name = "B体温单编辑";
            this.B体温单编辑.Size = new Size(0x6a, 0x15);
            this.B体温单编辑.Text = "体温单编辑[&N]";
            this.B体温单编辑.Click += new EventHandler(this.B体温单编辑_Click);
            this.B删除.AutoToolTip = false;
            this.B删除.Image = Properties.Resources.jbno;
            this.B删除.ImageTransparentColor = Color.Magenta;
            this.B删除.Margin = new Padding(5);
            this.B删除.Name = "B删除";
            this.B删除.Size = new Size(0x45, 0x15);
            this.B删除.Text = "删除[&D]";
            this.B删除.Click += new EventHandler(this.B删除_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x1f);
            this.toolStripButton2.DropDownItems.AddRange(new ToolStripItem[] { this.B表列1, this.toolStripMenuItem1, this.B表列2 });
            this.toolStripButton2.Image = Properties.Resources.jbhelp;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Margin = new Padding(5);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(0x4e, 0x15);
            this.toolStripButton2.Text = "表列[&G]";
            this.B表列1.Name = "B表列1";
            this.B表列1.Size = new Size(0x8f, 0x16);
            this.B表列1.Text = "体温单1设置";
            this.B表列1.Click += new EventHandler(this.B表列1_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(140, 6);
            this.B表列2.Name = "B表列2";
            this.B表列2.Size = new Size(0x8f, 0x16);
            this.B表列2.Text = "体温单2设置";
            this.B表列2.Click += new EventHandler(this.B表列2_Click);
            this.B帮助.Image = Properties.Resources.jbhelp;
            this.B帮助.ImageTransparentColor = Color.Magenta;
            this.B帮助.Margin = new Padding(5);
            this.B帮助.Name = "B帮助";
            this.B帮助.Size = new Size(0x45, 0x15);
            this.B帮助.Text = "帮助[&H]";
            this.B帮助.Click += new EventHandler(this.B帮助_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x1f);
            this.B返回.AutoToolTip = false;
            this.B返回.Image = Properties.Resources.exit;
            this.B返回.ImageTransparentColor = Color.Magenta;
            this.B返回.Margin = new Padding(5);
            this.B返回.Name = "B返回";
            this.B返回.Size = new Size(0x44, 0x15);
            this.B返回.Text = "返回[&X]";
            this.B返回.Click += new EventHandler(this.B返回_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(0xdf, 0xed, 0xff);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(0x483, 0x32b);
            base.Controls.Add(this.splitContainer1);
            base.Controls.Add(this.toolStrip1);
            this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "Frm护理体温单浏览";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "护理体温单浏览";
            base.TopMost = true;
            this.Load += new EventHandler(this.FrmSuppliersSet_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.GridZb.EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer2).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.myC1FlexGrid1.EndInit();
            this.myC1FlexGrid2.EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// label3 holds the week indicator written by the chart's paging methods. An empty value or
        /// "0/0" disables save-as-image, preview and print. Any other value enables them.
        /// </summary>
        private void label3_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.label3.Text.Trim()) || (this.label3.Text.Trim() == "0/0"))
            {
                this.B另存为图片.Enabled = false;
                this.B预览.Enabled = false;
                this.B打印.Enabled = false;
            }
            else
            {
                this.B另存为图片.Enabled = true;
                this.B预览.Enabled = true;
                this.B打印.Enabled = true;
            }
        }
    }
}
