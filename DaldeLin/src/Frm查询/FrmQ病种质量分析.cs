/*
 * Groups discharged patients by discharge diagnosis and builds one summary row per diagnosis,
 * holding patient counts, the admission-versus-discharge agreement count, outcome counts, and
 * stay-day and cost totals, with rates and averages derived from them. On load, both grids are
 * bound to empty tables that carry only the schema. The start button then fetches the patients,
 * fills _dtMain and keeps a copy of every patient row in _dtBakMx. Selecting a summary row
 * rebuilds _dtMx from that copy, so the detail grid only works after a run and shows data from the
 * latest run. The search boxes, the show-all buttons, print and export all act on the two binding
 * sources and grids.
 */
namespace DaldeLin.Frm查询
{
    using C1.Win.C1FlexGrid;
    using SkqExtensions;
    using SkqExtensions.SkqControl.ZnProgressBar;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using znproc.ClassZy;
    using znproc.MyClass;
    using ZnCommon.enums;
    using ZnCommon.MyControl;
    using ZnCommon.ZnClass;
    using DaldeLin;
    using DaldeLin.Class;
    using DaldeLin.Frm病历管理;
    using DaldeLin.Properties;

    /// <summary>
    /// Docked form that totals discharged patients per diagnosis for the chosen discharge date
    /// range and department. The upper grid shows the summary and the lower grid shows the patients
    /// of the selected diagnosis.
    /// </summary>
    public class FrmQ病种质量分析 : DockContent
    {
        private ToolStripButton B打印;
        /// <summary>
        /// Binding between _dtMain and the upper grid. The Tquery search filters it and B全部显示Main
        /// clears that filter.
        /// </summary>
        private BindingSource _bsMain = new BindingSource();
        /// <summary>
        /// Binding between _dtMx and the lower grid. Its Current row decides which patient the
        /// front-sheet button opens.
        /// </summary>
        private readonly BindingSource _bsMx = new BindingSource();
        /// <summary>
        /// Every patient row from the last run, kept so a summary row's admission numbers can be
        /// turned back into full patient rows.
        /// </summary>
        private DataTable _dtBakMx = new DataTable();
        /// <summary>
        /// Summary table. Load gives it the TB_BLQBZZLFX schema, and each run only clears its rows,
        /// so every column the statistics loop writes must exist in that schema.
        /// </summary>
        private DataTable _dtMain = new DataTable();
        /// <summary>
        /// Detail rows for the selected diagnosis. They are rebuilt on each selection change from
        /// _dtBakMx.
        /// </summary>
        private DataTable _dtMx = new DataTable();
        /// <summary>
        /// The same table name appears as string literals in the print, column-setting, load and
        /// grid calls below, so a rename must change all of them.
        /// </summary>
        private const string _strTable = "TB_BLQBZZLFX";
        private IContainer components = null;
        private readonly MyCommon _mycommon = new MyCommon();
        private MyC1FlexGrid myC1FlexGrid1;
        private MyC1FlexGrid myC1FlexGrid2;
        private MyComboBox myComboBox1;
        private MyDateTime10 myDateTime101;
        private MyPanel myPanel1;
        private SplitContainer splitContainer2;
        private Panel panel1;
        private ToolStripTextBox Tquery;
        private ToolStrip toolStrip1;
        private ToolStrip toolStrip2;
        private ToolStrip toolStrip3;
        private ToolStrip miniToolStrip;
        private Label label1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel toolStripLabel5;
        private ToolStripTextBox toolStripTextBox1;

        public FrmQ病种质量分析()
        {
            this.InitializeComponent();
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void B帮助_Click(object sender, EventArgs e)
        {
            // The help text gives the formula behind each of the two derived figures.
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("系统帮助:");
            builder.AppendLine("");
            builder.AppendLine("1.疾病构成比:出院诊断数÷出院人数*100;");
            builder.AppendLine("2.入院与出院诊断符合率:入院诊断编码与出院诊断编码相同;");
            ZnGeneral.ShowTs(builder.ToStr(), showStateEnum.instruct);
        }

        /// <summary>
        /// Rebuilds the whole summary from scratch on every run. Counts and sums are accumulated
        /// first, and rates and averages are derived from them only after all rows have been seen.
        /// </summary>
        private void B开始统计_Click(object sender, EventArgs e)
        {
            MyProgressBar bar = new MyProgressBar();
            // Clearing the old rows first means a second run does not add to the previous run's
            // totals.
            this._dtMain.Rows.Clear();
            this._bsMain.C1GridQueryCs(this.myC1FlexGrid1);
            // Patients come from the date range control and the department text. Each returned row
            // is one discharged patient.
            DataTable dtZyxxAll = BaClass.GetDtZyxxAll(this.myDateTime101, this.myComboBox1.Text);
            // Clone copies only the schema, so both tables start empty with the query's columns.
            // _dtMx is replaced here, so after a run it no longer has the TB_BLFZXX1 schema set at
            // load.
            this._dtBakMx = dtZyxxAll.Clone();
            this._dtMx = dtZyxxAll.Clone();
            // The count is a decimal so the progress division is not truncated. For example, i =
            // 50 of 200 gives 25.
            decimal num = dtZyxxAll.Rows.Count;
            for (int i = 0; i < dtZyxxAll.Rows.Count; i++)
            {
                // This only runs when the row count is non-zero, so num is never zero here.
                bar.PtValue((int) ((i / num) * 100M));
                DataRow row = dtZyxxAll.Rows[i];
                // XX_CY11 must hold exactly three tab-separated parts: the name first, then the
                // code. Anything else is blanked, so all such patients fall into one group with an
                // empty name and code.
                string[] strArray = row["XX_CY11"].ToStr().Split(new char[] { '\t' });
                if (!(strArray.Length == 3))
                {
                    strArray = new string[] { "", "", "" };
                }
                string strJbbm = strArray[1];
                string strJBmc = strArray[0];
                // Single quotes are doubled so names or codes containing a quote do not break the
                // Select filter expression.
                DataRow[] rowArray = this._dtMain.Select(string.Format("JBMC='{0}' AND JBBM='{1}'", strJBmc.Replace("'", "''"), strJbbm.Replace("'", "''")));
                // A diagnosis is matched on both name and code. The first patient of a pair
                // creates the row, and later patients with the same pair add to it.
                DataRow r = null;
                if (rowArray.Length == 0)
                {
                    r = this._dtMain.NewRow();
                    // TJSJ stores the date-range value of the run on every summary row.
                    r["TJSJ"] = this.myDateTime101.Value;
                    r["JBMC"] = strJBmc;
                    r["JBBM"] = strJbbm;
                    this._dtMain.Rows.Add(r);
                }
                else
                {
                    r = rowArray[0];
                }
                r["CYRS_ZJ"] = r["CYRS_ZJ"].ToInt() + 1;
                // BZ collects each patient's admission number. The row selection handler later
                // splits it on commas and finds each number in _dtBakMx, so both must be filled
                // together.
                BaClass.AddBz(ref r, row["XX_ZYH"].ToStr());
                // The copy has the same columns, because _dtBakMx was cloned from this query
                // result.
                this._dtBakMx.Rows.Add(row.ItemArray);
                // The admission code compared below is ZYMJZZDBM. XX_RYZD is used only when
                // ReplStr_ reduces that field to "-".
                string strCyzdbm = string.Empty;
                if (DaldeLin.Class.BaClass.ReplStr_(row["ZYMJZZDBM"].ToStr()) != "-")
                {
                    strCyzdbm = row["ZYMJZZDBM"].ToStr();
                }
                else
                {
                    strCyzdbm = row["XX_RYZD"].ToStr();
                }
                // Agreement is counted only when the chosen admission code is present, is not "-",
                // and exactly equals the discharge code.
                if ((!string.IsNullOrEmpty(strCyzdbm) && (strCyzdbm != "-")) && (strCyzdbm == strJbbm))
                {
                    r["RYYCYZD_RS"] = r["RYYCYZD_RS"].ToInt() + 1;
                }
                // Stay days come from the admission and discharge dates and are shared by the
                // bucket sums and the overall sums.
                int iTs = ZnGeneral.GetZyTs(row["XX_RYRQ"], row["XX_CYRQ"]);
                decimal dZyYjje = row["ZY_YYJE"].ToDecimal();
                // The outcome text is trimmed, so surrounding spaces still match one of the four
                // named outcomes.
                switch (row["XX_XPH"].ToStrTrim())
                {
                    case "治愈":
                        r["ZLXG_ZY"] = r["ZLXG_ZY"].ToInt() + 1;
                        r["RJZYR_ZY"] = r["RJZYR_ZY"].ToInt() + iTs;
                        r["RJFY_ZY"] = r["RJFY_ZY"].ToDecimal() + dZyYjje;
                        break;

                    case "好转":
                        r["ZLXG_HZ"] = r["ZLXG_HZ"].ToInt() + 1;
                        r["RJZYR_HZ"] = r["RJZYR_HZ"].ToInt() + iTs;
                        r["RJFY_HZ"] = r["RJFY_HZ"].ToDecimal() + dZyYjje;
                        break;

                    case "未愈":
                        r["ZLXG_WY"] = r["ZLXG_WY"].ToInt() + 1;
                        r["RJZYR_WY"] = r["RJZYR_WY"].ToInt() + iTs;
                        r["RJFY_WY"] = r["RJFY_WY"].ToDecimal() + dZyYjje;
                        break;

                    // Deaths add no stay days or cost to any per-outcome bucket. They are still
                    // counted in the overall totals below, which is why no SumCyzt call is made
                    // for "SW".
                    case "死亡":
                        r["ZLXG_SW"] = r["ZLXG_SW"].ToInt() + 1;
                        break;

                    // Any other outcome text, including a blank one, is counted as "other".
                    default:
                        r["ZLXG_QT"] = r["ZLXG_QT"].ToInt() + 1;
                        r["RJZYR_QT"] = r["RJZYR_QT"].ToInt() + iTs;
                        r["RJFY_QT"] = r["RJFY_QT"].ToDecimal() + dZyYjje;
                        break;
                }
                // Overall totals include every outcome. They are added after the switch so that no
                // branch can skip them.
                r["RJZYR_CY"] = r["RJZYR_CY"].ToInt() + iTs;
                r["RJFY_CY"] = r["RJFY_CY"].ToDecimal() + dZyYjje;
            }
            // This is the grand total over all diagnoses. For example, 5 of 200 discharges gives a
            // share of 2.50.
            decimal dZrs = this._dtMain.Compute("SUM(CYRS_ZJ)", "").ToDecimal();
            // Second pass. It runs only after every patient has been counted, because the share
            // needs the grand total.
            for (int j = 0; j < this._dtMain.Rows.Count; j++)
            {
                DataRow r2 = this._dtMain.Rows[j];
                // The check guards against an empty result, where every sum is zero.
                if (dZrs != 0M)
                {
                    r2["CYRS_JBGCB"] = ((r2["CYRS_ZJ"].ToDecimal() / dZrs) * 100M).ToDecimal2();
                }
                // d is this diagnosis's patient count and is the base for every percentage and
                // average in this block.
                decimal d = r2["CYRS_ZJ"].ToDecimal();
                if (d != 0M)
                {
                    r2["RYYCYZD_FHL"] = ((r2["RYYCYZD_RS"].ToDecimal() / d) * 100M).ToDecimal2();
                    r2["ZLXG_ZYL"] = ((r2["ZLXG_ZY"].ToDecimal() / d) * 100M).ToDecimal2();
                    r2["ZLXG_HZL"] = ((r2["ZLXG_HZ"].ToDecimal() / d) * 100M).ToDecimal2();
                    r2["ZLXG_WYL"] = ((r2["ZLXG_WY"].ToDecimal() / d) * 100M).ToDecimal2();
                    r2["ZLXG_SWL"] = ((r2["ZLXG_SW"].ToDecimal() / d) * 100M).ToDecimal2();
                    r2["ZLXG_QTL"] = ((r2["ZLXG_QT"].ToDecimal() / d) * 100M).ToDecimal2();
                    // Average stay is total days divided by patients. For example, 30 days over 3
                    // patients gives 10.00.
                    r2["RJZYR_CYJ"] = (r2["RJZYR_CY"].ToDecimal() / d).ToDecimal2();
                    r2["RJFY_CYJ"] = (r2["RJFY_CY"].ToDecimal() / d).ToDecimal2();
                    // num5 is the diagnosis's total stay days over all outcomes.
                    decimal num5 = r2["RJZYR_CY"].ToDecimal();
                    if (num5 != 0M)
                    {
                        // This is average cost divided by total days, not by average days. For
                        // example, a cost of 9000 with 3 patients and 30 days gives 3000 / 30 =
                        // 100.00.
                        r2["TJFY_CYJ"] = ((r2["RJFY_CY"].ToDecimal() / d) / num5).ToDecimal2();
                    }
                }
                // Each call fills the per-outcome averages for one bucket and checks its own
                // count, so it is called even when d is zero.
                this.SumCyzt(r2, "ZY");
                this.SumCyzt(r2, "HZ");
                this.SumCyzt(r2, "WY");
                this.SumCyzt(r2, "QT");
            }
            // The bar is set to 100 even when the query returned no rows and the loop never ran.
            bar.PtValue(100);
            // The rebind is needed because _dtMx and _dtBakMx were replaced by new table objects
            // in this run.
            this.ReSetGrid(0);
            SkqMess.Message("数据获取成功！", 1, null);
        }

        private void B打印_Click(object sender, EventArgs e)
        {
            // Only the rows currently visible in the summary grid are printed, so an active search
            // narrows the printout.
            DataTable dtPrint = ZnGeneral.FilterToDt(this.myC1FlexGrid1);
            if (dtPrint.Rows.Count == 0)
            {
                SkqMess.Message("当前无记录打印,请查询后继续!");
            }
            else
            {
                MyC1GridClass.MyC1FlexGridSave(this.myC1FlexGrid1, this._bsMain, this);
                // The report template name is built from the table name, giving prt_TB_BLQBZZLFX1.
                // The summary rows that pass the grid's filter are its data.
                ZnGeneral.PrintQx(string.Format("prt_{0}1", "TB_BLQBZZLFX"), new Hashtable(), dtPrint, "TB_BLQBZZLFX", "FrmTool1");
            }
        }

        private void B修改病历首页_Click(object sender, EventArgs e)
        {
            // Current is null when the detail grid has no rows, for example before any run or for
            // a diagnosis with no patients.
            DataRowView view = this._bsMx.Current as DataRowView;
            if (view == null)
            {
                SkqMess.Message("请选择病人记录后继续!");
            }
            else
            {
                // The front sheet opens for the selected patient's upid and is disposed once the
                // dialog closes.
                using (FrmB病案首页 frmB病案首页 = new FrmB病案首页("E", view["upid"].ToStr()))
                {
                    frmB病案首页.ShowDialog();
                }
                this._bsMx.EndEdit();
            }
        }

        private void B全部显示_Click(object sender, EventArgs e)
        {
            // Clearing the text also raises TextChanged and runs the search once with empty text.
            // The filter is then removed explicitly.
            this.toolStripTextBox1.Text = "";
            this._bsMx.RemoveFilter();
            this.toolStripTextBox1.Focus();
        }

        private void B全部显示Main_Click(object sender, EventArgs e)
        {
            this.Tquery.Text = "";
            this._bsMain.RemoveFilter();
            this.Tquery.Focus();
        }

        private void B导出明细表_Click(object sender, EventArgs e)
        {
            // Only the lower detail grid is exported, with whatever rows it shows at the moment.
            this.myC1FlexGrid2.C1GridToExcel();
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            // The grid is rebound only when the column dialog returns OK, so the new settings show
            // at once.
            if (MyC1GridClass.ButGridColSet("TB_BLQBZZLFX", this.myC1FlexGrid1) == DialogResult.OK)
            {
                this.ReSetGrid(1);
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

        private void FrmQ病种质量分析_Load(object sender, EventArgs e)
        {
            // The department combo is filled before the first run, because the statistics query
            // reads its Text.
            MyZyClass.SetKsCombo("z", this.myComboBox1);
            // The "1=2" condition returns no rows, so the result is an empty table with only the
            // columns, which is enough for binding before the first run.
            this._dtMain = MySql.GetDataTable("*", "TB_BLQBZZLFX", "1=2");
            // Until the first run, the detail table has the TB_BLFZXX1 schema.
            this._dtMx = MySql.GetDataTable("*", "TB_BLFZXX1", "1=2");
            this.ReSetGrid(0);
        }

        /// <summary>
        /// Designer layout. It also wires every click, text-change, selection and data-refresh
        /// handler of the form, so a handler that is not attached here never runs.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmQ病种质量分析));
            this.miniToolStrip = new ToolStrip();
            this.panel1 = new Panel();
            this.myComboBox1 = new MyComboBox();
            this.label1 = new Label();
            this.myDateTime101 = new MyDateTime10();
            this.myPanel1 = new MyPanel();
            this.toolStrip1 = new ToolStrip();
            this.B开始统计 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.B打印 = new ToolStripButton();
            this.B表列 = new ToolStripButton();
            this.B帮助 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.B返回 = new ToolStripButton();
            this.splitContainer2 = new SplitContainer();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.toolStrip2 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripLabel3 = new ToolStripLabel();
            this.Tquery = new ToolStripTextBox();
            this.B全部显示Main = new ToolStripButton();
            this.myC1FlexGrid2 = new MyC1FlexGrid();
            this.toolStrip3 = new ToolStrip();
            this.toolStripLabel2 = new ToolStripLabel();
            this.B修改病历首页 = new ToolStripButton();
            this.B导出明细表 = new ToolStripButton();
            this.toolStripLabel5 = new ToolStripLabel();
            this.toolStripTextBox1 = new ToolStripTextBox();
            this.B全部显示 = new ToolStripButton();
            this.panel1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.myC1FlexGrid1.BeginInit();
            this.toolStrip2.SuspendLayout();
            this.myC1FlexGrid2.BeginInit();
            this.toolStrip3.SuspendLayout();
            base.SuspendLayout();
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackgroundImage = Resources.tool;
            this.miniToolStrip.BackgroundImageLayout = ImageLayout.Stretch;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = DockStyle.None;
            this.miniToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new Point(336, 59);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new Size(522, 137);
            this.miniToolStrip.TabIndex = 0;
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.myComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.myDateTime101);
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(496, 30);
            this.panel1.TabIndex = 2;
            this.myComboBox1.DropDownHeight = 300;
            this.myComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.myComboBox1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.myComboBox1.FormattingEnabled = true;
            this.myComboBox1.IntegralHeight = false;
            this.myComboBox1.Location = new Point(359, 3);
            this.myComboBox1.Name = "myComboBox1";
            this.myComboBox1.Size = new Size(121, 25);
            this.myComboBox1.TabIndex = 6;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(326, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(32, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "科室";
            this.myDateTime101.BackColor = Color.Transparent;
            this.myDateTime101.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.myDateTime101.Location = new Point(8, 2);
            this.myDateTime101.MyCatpionText = "出院起止日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new Size(310, 0x1b);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 1;
            this.myDateTime101.Value = "2018-01-28～2018-01-28";
            this.myPanel1.BackColor = Color.Transparent;
            this.myPanel1.BackgroundImage = Resources.tool;
            this.myPanel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.toolStrip1);
            this.myPanel1.Controls.Add(this.panel1);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new Padding(1);
            this.myPanel1.Size = new Size(0x434, 0x20);
            this.myPanel1.TabIndex = 0x12;
            this.toolStrip1.BackgroundImage = Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.B开始统计, this.toolStripSeparator2, this.B打印, this.B表列, this.B帮助, this.toolStripSeparator3, this.B返回 });
            this.toolStrip1.Location = new Point(497, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(578, 30);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.B开始统计.Image = Resources.jb914;
            this.B开始统计.ImageTransparentColor = Color.Magenta;
            this.B开始统计.Margin = new Padding(5);
            this.B开始统计.Name = "B开始统计";
            this.B开始统计.Size = new Size(94, 20);
            this.B开始统计.Text = "开始统计[&Q]";
            this.B开始统计.Click += new EventHandler(this.B开始统计_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 30);
            this.B打印.Image = Resources.jbprint;
            this.B打印.ImageTransparentColor = Color.Magenta;
            this.B打印.Margin = new Padding(5);
            this.B打印.Name = "B打印";
            this.B打印.Size = new Size(67, 20);
            this.B打印.Text = "打印[&P]";
            this.B打印.Click += new EventHandler(this.B打印_Click);
            this.B表列.Image = Resources.jb988;
            this.B表列.ImageTransparentColor = Color.Magenta;
            this.B表列.Margin = new Padding(5);
            this.B表列.Name = "B表列";
            this.B表列.Size = new Size(69, 20);
            this.B表列.Text = "表列[&G]";
            this.B表列.Click += new EventHandler(this.B表列_Click);
            this.B帮助.Image = Resources.jbhelp;
            this.B帮助.ImageTransparentColor = Color.Magenta;
            this.B帮助.Margin = new Padding(5);
            this.B帮助.Name = "B帮助";
            this.B帮助.Size = new Size(69, 20);
            this.B帮助.Text = "帮助[&H]";
            this.B帮助.Click += new EventHandler(this.B帮助_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 30);
            this.B返回.Image = Resources.exit;
            this.B返回.ImageTransparentColor = Color.Magenta;
            this.B返回.Margin = new Padding(5);
            this.B返回.Name = "B返回";
            this.B返回.Size = new Size(68, 20);
            this.B返回.Text = "返回[&X]";
            this.B返回.Click += new EventHandler(this.B返回_Click);
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel2;
            this.splitContainer2.Location = new Point(0, 0x20);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.myC1FlexGrid1);
            this.splitContainer2.Panel1.Controls.Add(this.toolStrip2);
            this.splitContainer2.Panel2.Controls.Add(this.myC1FlexGrid2);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip3);
            this.splitContainer2.Size = new Size(1076, 471);
            this.splitContainer2.SplitterDistance = 0x120;
            this.splitContainer2.TabIndex = 20;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:";
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.Font = new Font("微软雅黑", 9f);
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid1.Location = new Point(0, 28);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new Size(0x434, 260);
            this.myC1FlexGrid1.StyleInfo = manager.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 1;
            this.myC1FlexGrid1.SelChange += new EventHandler(this.myC1FlexGrid1_SelChange);
            this.myC1FlexGrid1.AfterDataRefresh += new ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            this.toolStrip2.BackgroundImage = Resources.tool;
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripLabel1, this.toolStripLabel3, this.Tquery, this.B全部显示Main });
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(1076, 28);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStripLabel1.Margin = new Padding(2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Padding = new Padding(2);
            this.toolStripLabel1.Size = new Size(60, 24);
            this.toolStripLabel1.Text = "汇总表：";
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Padding = new Padding(2);
            this.toolStripLabel3.Size = new Size(72, 25);
            this.toolStripLabel3.Text = "智能检索：";
            this.Tquery.Name = "Tquery";
            this.Tquery.Padding = new Padding(2);
            this.Tquery.Size = new Size(135, 28);
            this.Tquery.TextChanged += new EventHandler(this.Tquery_TextChanged);
            this.B全部显示Main.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.B全部显示Main.Image = (Image) manager.GetObject("B全部显示Main.Image");
            this.B全部显示Main.ImageTransparentColor = Color.Magenta;
            this.B全部显示Main.Name = "B全部显示Main";
            this.B全部显示Main.Padding = new Padding(2);
            this.B全部显示Main.Size = new Size(64, 25);
            this.B全部显示Main.Text = "全部显示";
            this.B全部显示Main.Click += new EventHandler(this.B全部显示Main_Click);
            this.myC1FlexGrid2.AutoClipboard = true;
            this.myC1FlexGrid2.BackColor = Color.White;
            this.myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid2.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid2.ColumnInfo = "1,1,0,0,0,100,Columns:";
            this.myC1FlexGrid2.Dock = DockStyle.Fill;
            this.myC1FlexGrid2.Font = new Font("微软雅黑", 9f);
            this.myC1FlexGrid2.ForeColor = Color.Black;
            this.myC1FlexGrid2.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid2.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid2.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid2.Location = new Point(0, 29);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 3;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid2.Size = new Size(1076, 150);
            this.myC1FlexGrid2.StyleInfo = manager.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 3;
            this.toolStrip3.BackgroundImage = Resources.tool;
            this.toolStrip3.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip3.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new ToolStripItem[] { this.toolStripLabel2, this.B修改病历首页, this.B导出明细表, this.toolStripLabel5, this.toolStripTextBox1, this.B全部显示 });
            this.toolStrip3.Location = new Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new Size(1076, 29);
            this.toolStrip3.TabIndex = 2;
            this.toolStrip3.Text = "toolStrip3";
            this.toolStripLabel2.Margin = new Padding(2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Padding = new Padding(2);
            this.toolStripLabel2.Size = new Size(60, 25);
            this.toolStripLabel2.Text = "明细表：";
            this.B修改病历首页.Image = Resources.jb233;
            this.B修改病历首页.ImageTransparentColor = Color.Magenta;
            this.B修改病历首页.Margin = new Padding(2);
            this.B修改病历首页.Name = "B修改病历首页";
            this.B修改病历首页.Padding = new Padding(2);
            this.B修改病历首页.Size = new Size(104, 25);
            this.B修改病历首页.Text = "查看病历首页";
            this.B修改病历首页.Click += new EventHandler(this.B修改病历首页_Click);
            this.B导出明细表.Image = Resources.a00263;
            this.B导出明细表.ImageTransparentColor = Color.Magenta;
            this.B导出明细表.Margin = new Padding(2);
            this.B导出明细表.Name = "B导出明细表";
            this.B导出明细表.Padding = new Padding(2);
            this.B导出明细表.Size = new Size(92, 25);
            this.B导出明细表.Text = "导出明细表";
            this.B导出明细表.Click += new EventHandler(this.B导出明细表_Click);
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Padding = new Padding(2);
            this.toolStripLabel5.Size = new Size(72, 26);
            this.toolStripLabel5.Text = "智能检索：";
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Padding = new Padding(2);
            this.toolStripTextBox1.Size = new Size(135, 29);
            this.toolStripTextBox1.TextChanged += new EventHandler(this.toolStripTextBox1_TextChanged);
            this.B全部显示.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.B全部显示.Image = (Image) manager.GetObject("B全部显示.Image");
            this.B全部显示.ImageTransparentColor = Color.Magenta;
            this.B全部显示.Name = "B全部显示";
            this.B全部显示.Padding = new Padding(2);
            this.B全部显示.Size = new Size(64, 26);
            this.B全部显示.Text = "全部显示";
            this.B全部显示.Click += new EventHandler(this.B全部显示_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(0xdf, 0xed, 0xff);
            base.ClientSize = new Size(1076, 503);
            base.Controls.Add(this.splitContainer2);
            base.Controls.Add(this.myPanel1);
            this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "FrmQ病种质量分析";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "全院病种医疗工作质量分析表";
            base.Load += new EventHandler(this.FrmQ病种质量分析_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.myC1FlexGrid1.EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.myC1FlexGrid2.EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Adds a totals row to the summary grid. The first list holds the counts and sums built up
        /// during a run, and the second holds the derived rates and averages.
        /// </summary>
        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // The flag and both column lists are passed to AddRowHj each time the upper grid's
            // data is refreshed.
            MyC1GridClass.AddRowHj(this.myC1FlexGrid1, new string[] { 
                "CYRS_ZJ", "RYYCYZD_RS", "ZLXG_ZY", "ZLXG_HZ", "ZLXG_SW", "ZLXG_QT", "RJZYR_CY", "RJZYR_ZY", "RJZYR_HZ", "RJZYR_QT", "RJFY_CY", "RJFY_ZY", "RJFY_HZ", "RJFY_QT", "TJFY_CY", "TJFY_ZY", 
                "TJFY_HZ", "TJFY_QT", "SS_RC", "SS_ZYTS", "ZLXG_WY", "RJZYR_WY", "RJFY_WY", "TJFY_WY"
             }, new string[] { 
                "CYRS_JBGCB", "RYYCYZD_FHL", "ZLXG_ZYL", "ZLXG_HZL", "ZLXG_SWL", "ZLXG_QTL", "RJZYR_CYJ", "RJZYR_ZYL", "RJZYR_HZL", "RJZYR_QTL", "RJFY_CYJ", "RJFY_ZYL", "RJFY_HZL", "RJFY_QTL", "TJFY_CYJ", "TJFY_ZYL", 
                "TJFY_HZL", "TTJFY_QTL", "SS_RCL", "SS_ZYTSJ", "ZLXG_WYL", "RJZYR_WYL", "RJFY_WYL", "TJFY_WYL", "TJFY_QTL"
             }, true);
        }

        /// <summary>
        /// Refills the detail grid from the selected row's BZ list. Each number is expected to have
        /// a matching row in _dtBakMx from the same run, because rowArray[0] is read without a
        /// check.
        /// </summary>
        private void myC1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            // The detail table is emptied first, so it shows only the currently selected
            // diagnosis.
            this._dtMx.Rows.Clear();
            // With no current row, for example an empty summary, the detail stays empty.
            if (this._bsMain.Current is DataRowView)
            {
                foreach (string str in (this._bsMain.Current as DataRowView)["BZ"].ToStr().Split(new char[] { ',' }))
                {
                    // Empty pieces from a leading, trailing or doubled comma are skipped.
                    if (!string.IsNullOrEmpty(str))
                    {
                        // Quotes are doubled for the same filter-expression reason as in the
                        // statistics loop.
                        DataRow[] rowArray = this._dtBakMx.Select(string.Format("XX_ZYH='{0}'", str.Replace("'", "''")));
                        this._dtMx.Rows.Add(rowArray[0].ItemArray);
                    }
                }
            }
            // EndEdit on the detail binding follows the refill.
            this._bsMx.EndEdit();
        }

        private void ReSetGrid(int i = 0)
        {
            // The data sources are assigned again on every call, because a run replaces _dtMx with
            // a new table object.
            this._bsMain.DataSource = this._dtMain;
            // Summary rows are shown in diagnosis-name order, whatever order the loop created them
            // in.
            this._bsMain.Sort = "JBMC";
            // The upper grid's columns are laid out from the TB_BLQBZZLFX settings and the detail
            // grid's columns from TB_BLFZXX1.
            this.myC1FlexGrid1.GetC1FlexGrid(this._bsMain, "TB_BLQBZZLFX", new string[] { "ID", "TJSJ", "JBBM", "JBMC" });
            this._bsMx.DataSource = this._dtMx;
            this.myC1FlexGrid2.GetC1FlexGrid(this._bsMx, "TB_BLFZXX1");
        }

        /// <summary>
        /// Computes per-outcome averages into the columns with the "L" suffix. Nothing is written
        /// when the bucket's count or day total is zero. For example, 4 cured patients with 20 days
        /// and 2000 in cost give 5.00 days, 500.00 cost, and 500 / 20 = 25.00.
        /// </summary>
        private void SumCyzt(DataRow dr, string strLx)
        {
            // d is the patient count of the outcome bucket named by strLx, which is one of ZY, HZ,
            // WY or QT.
            decimal d = dr[$"ZLXG_{strLx}"].ToDecimal();
            if (d != 0M)
            {
                dr[string.Format("RJZYR_{0}L", strLx)] = (dr["RJZYR_" + strLx].ToDecimal() / d).ToDecimal2();
                dr[string.Format("RJFY_{0}L", strLx)] = (dr["RJFY_" + strLx].ToDecimal() / d).ToDecimal2();
                // num2 is the bucket's total stay days. It guards the cost-per-day division below.
                decimal num2 = dr[$"RJZYR_{strLx}"].ToDecimal();
                if (num2 != 0M)
                {
                    dr[string.Format("TJFY_{0}L", strLx)] = ((dr["RJFY_" + strLx].ToDecimal() / d) / num2).ToDecimal2();
                }
            }
        }

        private void Tquery_TextChanged(object sender, EventArgs e)
        {
            // The search matches the text against both the diagnosis code and the diagnosis name
            // of the summary rows.
            ZnGeneral.BsQueryAll(this.Tquery.Text, new string[] { "JBBM", "JBMC" }, this._bsMain);
        }

        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Detail rows are filtered through BaClass.BaxxQuery on the detail binding source.
            DaldeLin.Class.BaClass.BaxxQuery(this.toolStripTextBox1.Text, this._bsMx);
        }

        /// <summary>
        /// Adds to one of three counters under the strFiel prefix: _YZ when either value is empty,
        /// _XF when both are equal and _BF when they differ. It then recomputes _XFL and _YZL as
        /// percentages of dCyrs. For example, 3 matches with dCyrs 12 gives 25.00.
        /// </summary>
        private void UpData(ref DataRow drNew, string strFiel, string strValue1, string strValue2, decimal dCyrs)
        {
            if (string.IsNullOrEmpty(strValue1) || string.IsNullOrEmpty(strValue2))
            {
                drNew[strFiel + "_YZ"] = drNew[strFiel + "_YZ"].ToInt() + 1;
            }
            else if (strValue1 == strValue2)
            {
                drNew[strFiel + "_XF"] = drNew[strFiel + "_XF"].ToInt() + 1;
            }
            else
            {
                drNew[strFiel + "_BF"] = drNew[strFiel + "_BF"].ToInt() + 1;
            }
            // When dCyrs is zero, the counters still change but the two rates keep their earlier
            // values.
            if (dCyrs != 0M)
            {
                drNew[strFiel + "_XFL"] = ((drNew[strFiel + "_XF"].ToDecimal() / dCyrs) * 100M).ToDecimal2();
                drNew[strFiel + "_YZL"] = ((drNew[strFiel + "_YZ"].ToDecimal() / dCyrs) * 100M).ToDecimal2();
            }
        }

        private ToolStripButton B开始统计;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton B表列;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton B返回;
        private ToolStripButton B帮助;
        private ToolStripButton B修改病历首页;
        private ToolStripButton B导出明细表;
        private ToolStripButton B全部显示;
        private ToolStripButton B全部显示Main;
    }
}
