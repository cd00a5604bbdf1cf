/*
 * Builds a surgery quality summary from inpatient records over a chosen discharge date range. Rows
 * are grouped either by surgery name and code or, when the form is built with "科室", by discharge
 * department. Loading creates empty tables from the database schemas. The statistics button fills
 * the summary table _dtMain by scanning eight surgery slots per record, copies each counted record
 * into _dtBakMx and appends its admission number to the group's BZ column. Selecting a summary row
 * rebuilds the detail table _dtMx from those numbers; the detail grid can open a record's front
 * page, be filtered or be exported.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using znproc.MyClass;
using znproc.ClassZy;
using DaldeLin.Class;
using ZnCommon.ZnClass;
using WeifenLuo.WinFormsUI.Docking;
using DaldeLin.Frm病历管理;
using SkqExtensions.SkqControl.ZnProgressBar;
using SkqExtensions;

namespace DaldeLin.Frm查询
{
    /// <summary>
    /// 手术操作质量分析表
    /// </summary>
    public class FrmQ手术操作质量 : DockContent
    {
        /// <summary>
        /// Summary table name; it also names the grid layout, the column-settings key and the print
        /// template prefix.
        /// </summary>
        private const string _strTable = "TB_BLQSSCZZL";
        private DataTable _dtMain = new DataTable();
        private BindingSource _bsMain = new BindingSource();
        private DataTable _dtMx = new DataTable();
        private readonly BindingSource _bsMx = new BindingSource();
        private readonly MyCommon _mycommon = new MyCommon();
        /// <summary>
        /// Holds a copy of every record that passed the filters in the last statistics run; the
        /// detail grid looks records up here by XX_ZYH.
        /// </summary>
        private DataTable _dtBakMx = new DataTable();
        /// <summary>
        /// Grouping mode, "疾病" or "科室". It selects the data source, the grouping key and which
        /// columns show.
        /// </summary>
        private string _strLx;
        public FrmQ手术操作质量(string strLx)
        {
            // Set before InitializeComponent so the Load handler can read it.
            this._strLx = strLx;
            InitializeComponent();
        }

        private void FrmQueryInfo_Load(object sender, EventArgs e)
        {
            Text = $@"手术操作质量分析表(按{_strLx})";
            // Only disease mode uses the department combo. In department mode, narrowing panel1 to
            // 310 clips the label at x=324 and the combo at x=357 out of view.
            if (_strLx == "疾病")
            {
                MyZyClass.SetKsCombo("z", myComboBox1);
            }
            else if (_strLx == "科室")
            {
                panel1.Width = 310;
            }
            // The always-false condition "1=2" returns no rows, so these calls give only the
            // column schemas of the summary and detail tables.
            _dtMain = MySql.GetDataTable("*", _strTable, "1=2");
            _dtMx = MySql.GetDataTable("*", "TB_BLFZXX1", "1=2");
            GridRef();
        }

        #region 表格刷新、数据查询
        /// <summary>
        /// Must run after the statistics loop, because that loop assigns _dtMx a new table and the
        /// binding sources have to be pointed at the current tables.
        /// </summary>
        private void GridRef(int i = 0)
        {
            _bsMain.DataSource = _dtMain;
            _bsMain.Sort = @"MC";
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, _strTable,
                new[] { "ID", "TJSJ", "MC", "BM" });
            _bsMx.DataSource = _dtMx;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid2, _bsMx, "TB_BLFZXX1");
            if (_strLx == "科室")
            {
                // In department mode every group has an empty BM, so the code column is hidden.
                MyC1GridClass.C1GridColHide(myC1FlexGrid1, "BM");
            }
        }
        /// <summary>
        /// 开始统计
        /// </summary>
        private void B开始统计_Click(object sender, EventArgs e)
        {
            MyProgressBar mbPg = new MyProgressBar();
            _dtMain.Rows.Clear();
            MyC1GridClass.C1GridQueryCs(_bsMain, myC1FlexGrid1);
            DataTable dtAll = null;
            if (_strLx == "疾病")
            {
                dtAll = BaClass.GetDtZyxxAll(myDateTime101, myComboBox1.Text);
            }
            else if (_strLx == "科室")
            {
                dtAll = BaClass.GetDtZyxxAll(myDateTime101, "所有");
            }
            // Both tables take dtAll's columns, so rows from dtAll can be added to them by
            // ItemArray.
            _dtBakMx = dtAll.Clone();
            _dtMx = dtAll.Clone();
            var dac = (Decimal)dtAll.Rows.Count;
            for (int i = 0; i < dtAll.Rows.Count; i++)
            {
                // Progress percent from the row index, e.g. row 50 of 200 gives 25. With no rows
                // the loop never runs, so the zero count is never divided by.
                mbPg.PtValue((int)(((Decimal)i / dac) * 100));
                DataRow drOne = dtAll.Rows[i];
                // Patient count added to the group for this slot. In department mode it drops to 0
                // after the first counted slot, so a patient is counted once per record; in
                // disease mode every counted slot adds 1.
                int ibrs = 1;
                for (int j = 1; j < 9; j++)
                {
                    string strBm = "";
                    string strMc = "";
                    // Each slot xx_ss01..xx_ss08 is a tab-separated string. Fields used: 0 is the
                    // code, 3 the name, 7 the grade matched below, 8 the anesthesia type. Slots
                    // with fewer than 10 fields or an empty name are skipped.
                    var strss = SkqConvert.ToStr(drOne["xx_ss0" + j.ToString()]).Split('\t');
                    if (strss.Length < 10) continue;
                    if (string.IsNullOrEmpty(strss[3].Trim()))
                        continue;
                    strMc = strss[3];
                    if (BaClass.ReplStr_(strMc) == "-")
                        continue;
                    if (_strLx == "疾病")
                    {
                        strBm = strss[0];
                    }
                    else if (_strLx == "科室")
                    {
                        // In department mode the surgery name only filters the slot. The group key
                        // becomes the discharge department, and records without one are skipped.
                        strMc = SkqConvert.ToStr(drOne["XX_CYKB"]);
                        if (string.IsNullOrEmpty(strMc)) continue;
                    }

                    // Single quotes are doubled so names containing them don't break the DataTable
                    // filter expression. The first slot for a new key creates the summary row,
                    // stamped with the date range.
                    DataRow[] drFinds = _dtMain.Select($"MC='{strMc.Replace("'", "''")}' AND BM='{strBm.Replace("'", "''")}'");
                    DataRow drIs = null;
                    if (drFinds.Length == 0)
                    {
                        drIs = _dtMain.NewRow();
                        drIs["TJSJ"] = myDateTime101.Value;
                        drIs["MC"] = strMc;
                        drIs["BM"] = strBm;
                        _dtMain.Rows.Add(drIs);
                    }
                    else
                    {
                        drIs = drFinds[0];
                    }
                    drIs["SSBRS"] = SkqConvert.ToInt(drIs["SSBRS"]) + ibrs;
                    if (_strLx == "科室")
                        ibrs = 0;
                    // Operation count after this slot; at least 1 here, and the divisor for every
                    // rate and average below.
                    Decimal dssrs = SkqConvert.ToInt(drIs["SSRCS"]) + 1;
                    drIs["SSRCS"] = dssrs;
                    // Grades outside the nine listed values, including blank ones, go to QKDJ_QT.
                    switch (strss[7].Trim())
                    {
                        case "Ⅰ/甲":
                            drIs["QKDJ_1A"] = SkqConvert.ToInt(drIs["QKDJ_1A"]) + 1;
                            break;
                        case "Ⅰ/乙":
                            drIs["QKDJ_1B"] = SkqConvert.ToInt(drIs["QKDJ_1B"]) + 1;
                            break;
                        case "Ⅰ/丙":
                            drIs["QKDJ_1C"] = SkqConvert.ToInt(drIs["QKDJ_1C"]) + 1;
                            break;
                        case "Ⅱ/甲":
                            drIs["QKDJ_2A"] = SkqConvert.ToInt(drIs["QKDJ_2A"]) + 1;
                            break;
                        case "Ⅱ/乙":
                            drIs["QKDJ_2B"] = SkqConvert.ToInt(drIs["QKDJ_2B"]) + 1;
                            break;
                        case "Ⅱ/丙":
                            drIs["QKDJ_2C"] = SkqConvert.ToInt(drIs["QKDJ_2C"]) + 1;
                            break;
                        case "Ⅲ/甲":
                            drIs["QKDJ_3A"] = SkqConvert.ToInt(drIs["QKDJ_3A"]) + 1;
                            break;
                        case "Ⅲ/乙":
                            drIs["QKDJ_3B"] = SkqConvert.ToInt(drIs["QKDJ_3B"]) + 1;
                            break;
                        case "Ⅲ/丙":
                            drIs["QKDJ_3C"] = SkqConvert.ToInt(drIs["QKDJ_3C"]) + 1;
                            break;
                        default:
                            drIs["QKDJ_QT"] = SkqConvert.ToInt(drIs["QKDJ_QT"]) + 1;
                            break;
                    }

                    switch (strss[8].Trim())
                    {
                        case "全身":
                            drIs["MZFS_QS"] = SkqConvert.ToInt(drIs["MZFS_QS"]) + 1;
                            break;
                        case "椎管内":
                            drIs["MZFS_ZGN"] = SkqConvert.ToInt(drIs["MZFS_ZGN"]) + 1;
                            break;
                        case "局部":
                            drIs["MZFS_JB"] = SkqConvert.ToInt(drIs["MZFS_JB"]) + 1;
                            break;
                        case "复合":
                            drIs["MZFS_FH"] = SkqConvert.ToInt(drIs["MZFS_FH"]) + 1;
                            break;
                        default:
                            drIs["MZFS_QT"] = SkqConvert.ToInt(drIs["MZFS_QT"]) + 1;
                            break;
                    }

                    // Stay days and cost are added once per counted slot, so they add up per
                    // operation and not per patient.
                    drIs["ZYR_Z"] = SkqConvert.ToInt(drIs["ZYR_Z"]) + ZnGeneral.GetZyTs(drOne["XX_RYRQ"], drOne["XX_CYRQ"]);
                    drIs["FY_Z"] = SkqConvert.ToDecimal(drIs["FY_Z"]) + SkqConvert.ToDecimal(drOne["ZY_YYJE"]);
                    if (dssrs != 0)
                    {
                        // Rates are recomputed from the running totals on every slot, so the last
                        // slot leaves the final values. Example: 3 in QKDJ_1A out of dssrs 4 gives
                        // 3/4*100 = 75.
                        drIs["QKDJ_1AL"] = SkqConvert.ToDecimal2(SkqConvert.ToDecimal(drIs["QKDJ_1A"]) / dssrs * 100);
                        drIs["QKDJ_1BL"] = SkqConvert.ToDecimal2(SkqConvert.ToDecimal(drIs["QKDJ_1B"]) / dssrs * 100);
                        drIs["QKDJ_1CL"] = SkqConvert.ToDecimal2(SkqConvert.ToDecimal(drIs["QKDJ_1C"]) / dssrs * 100);
                        drIs["QKDJ_2AL"] = SkqConvert.ToDecimal2(SkqConvert.ToDecimal(drIs["QKDJ_2A"]) / dssrs * 100);
                        drIs["QKDJ_2BL"] = SkqConvert.ToDecimal2(SkqConvert.ToDecimal(drIs["QKDJ_2B"]) / dssrs * 100);
                        drIs["QKDJ_2CL"] = SkqConvert.ToDecimal2(SkqConvert.ToDecimal(drIs["QKDJ_2C"]) / dssrs * 100);
                        drIs["QKDJ_3AL"] = SkqConvert.ToDecimal2(SkqConvert.ToDecimal(drIs["QKDJ_3A"]) / dssrs * 100);
                        drIs["QKDJ_3BL"] = SkqConvert.ToDecimal2(SkqConvert.ToDecimal(drIs["QKDJ_3B"]) / dssrs * 100);
                        drIs["QKDJ_3CL"] = SkqConvert.ToDecimal2(SkqConvert.ToDecimal(drIs["QKDJ_3C"]) / dssrs * 100);
                        drIs["QKDJ_QTL"] = SkqConvert.ToDecimal2(SkqConvert.ToDecimal(drIs["QKDJ_QT"]) / dssrs * 100);
                        // Average stay per operation, e.g. 30 total days over 4 operations gives
                        // 7.5 before ToDecimal1.
                        drIs["SSRJZYR"] = SkqConvert.ToDecimal1(SkqConvert.ToDecimal(drIs["ZYR_Z"]) / dssrs);
                        drIs["RJZYYLFY"] = SkqConvert.ToDecimal2(SkqConvert.ToDecimal(drIs["FY_Z"]) / dssrs);
                    }

                    // BZ gathers admission numbers as ",a,b"; the leading empty entry is skipped
                    // when the detail is rebuilt.
                    drIs["BZ"] = drIs["BZ"]?.ToString() + "," + drOne["XX_ZYH"]?.ToString();
                    BaClass.AddBz(ref drIs, SkqConvert.ToStr(drOne["XX_ZYH"]));
                    // Added once per counted slot, so a record with several counted slots is
                    // stored that many times.
                    _dtBakMx.Rows.Add(drOne.ItemArray);
                }
            }
            mbPg.PtValue(100);
            GridRef();
            SkqMess.Message("数据获取成功！");
        }
        /// <summary>
        /// 打印预览设置
        /// </summary>
        private void B打印_Click(object sender, EventArgs e)
        {
            // Prints what the grid currently shows after filtering. The template name joins the
            // table and mode, e.g. prt_TB_BLQSSCZZL疾病1.
            DataTable dt = ZnGeneral.FilterToDt(myC1FlexGrid1);
            if (dt.Rows.Count == 0)
            {
                SkqMess.Message("当前无记录打印,请查询后继续!");
                return;
            }
            MyC1GridClass.MyC1FlexGridSave(myC1FlexGrid1, _bsMain, this);
            ZnGeneral.PrintQx($"prt_{_strTable}{_strLx}1", new Hashtable(), dt, _strTable, "FrmTool1");
        }
        /// <summary>
        /// 表列设置
        /// </summary>
        private void B表列_Click(object sender, EventArgs e)
        {
            // Rebuilds the grid only when the column dialog is confirmed.
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
                GridRef(1);
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void myC1FlexGrid1_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // The first list holds count columns and the second holds rate and average columns, so
            // the two kinds are passed separately.
            MyC1GridClass.AddRowHj(myC1FlexGrid1,
                new[] { "SSBRS", "SSRCS", "QKDJ_1A", "QKDJ_1B", "QKDJ_1C", "QKDJ_2A", "QKDJ_2B", "QKDJ_2C", "QKDJ_3A", "QKDJ_3B", "QKDJ_3C", "QKDJ_QT", "MZFS_QS", "MZFS_ZGN", "MZFS_JB", "MZFS_FH", "MZFS_QT" },
                new[] { "SSRJZYR", "RJZYYLFY", "MZFS_QTL", "QKDJ_1AL", "QKDJ_1BL", "QKDJ_1CL", "QKDJ_2AL", "QKDJ_2BL", "QKDJ_2CL", "QKDJ_3AL", "QKDJ_3BL", "QKDJ_3CL" },
                true
                );
        }

        private void B帮助_Click(object sender, EventArgs e)
        {
            System.Text.StringBuilder strSb = new System.Text.StringBuilder();
            strSb.AppendLine("系统帮助:");
            strSb.AppendLine("");
            strSb.AppendLine("统计手术名称不为空的记录;");
            ZnGeneral.ShowTs(SkqConvert.ToStr(strSb));
        }

        private void myC1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            // The detail is rebuilt from the selected summary row's BZ list, and each number takes
            // the first matching record in _dtBakMx. With nothing selected the detail stays empty.
            _dtMx.Rows.Clear();
            var dr = (_bsMain.Current as DataRowView);
            if (dr != null)
            {
                var strZyhs = SkqConvert.ToStr(dr["BZ"]).Split(',');
                foreach (var s in strZyhs)
                {
                    if (string.IsNullOrEmpty(s)) continue;
                    var drss = _dtBakMx.Select($@"XX_ZYH='{s}'");
                    _dtMx.Rows.Add(drss[0].ItemArray);
                }
            }

            _bsMx.EndEdit();
        }

        private void B修改病历首页_Click(object sender, EventArgs e)
        {
            var dr = (_bsMx.Current as DataRowView);
            if (dr == null)
            {
                SkqMess.Message("请选择病人记录后继续!");
                return;
            }

            // Opens the selected record's front page modally by its upid, then disposes the form
            // once it closes.
            FrmB病案首页 frm = new FrmB病案首页("E", SkqConvert.ToStr(dr["upid"]));
            frm.ShowDialog();
            frm.Dispose();
            _bsMx.EndEdit();
        }

        private void B导出明细表_Click(object sender, EventArgs e)
        {
            MyC1GridClass.C1GridToExcel(myC1FlexGrid2);
        }

        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Each text change reapplies the detail filter through BaxxQuery.
            BaClass.BaxxQuery(toolStripTextBox1.Text, _bsMx);
        }

        private void B全部显示_Click(object sender, EventArgs e)
        {
            // Clearing the box raises TextChanged again before the filter is removed.
            toolStripTextBox1.Text = @"";
            _bsMx.RemoveFilter();
            toolStripTextBox1.Focus();
        }

        private void Tquery_TextChanged(object sender, EventArgs e)
        {
            // Filters the summary on the name and code columns.
            ZnGeneral.BsQueryAll(Tquery.Text, new[] { "MC", "BM" }, _bsMain);
        }

        private void B全部显示Main_Click(object sender, EventArgs e)
        {
            Tquery.Text = @"";
            _bsMain.RemoveFilter();
            Tquery.Focus();
        }

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ手术操作质量));
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.myComboBox1 = new ZnCommon.MyControl.MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B开始统计 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.B打印 = new System.Windows.Forms.ToolStripButton();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.B帮助 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.B返回 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.Tquery = new System.Windows.Forms.ToolStripTextBox();
            this.B全部显示Main = new System.Windows.Forms.ToolStripButton();
            this.myC1FlexGrid2 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.B修改病历首页 = new System.Windows.Forms.ToolStripButton();
            this.B导出明细表 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.B全部显示 = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.miniToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(336, 59);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(522, 137);
            this.miniToolStrip.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.myComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.myDateTime101);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(498, 30);
            this.panel1.TabIndex = 2;
            // 
            // myComboBox1
            // 
            this.myComboBox1.DropDownHeight = 300;
            this.myComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myComboBox1.FormattingEnabled = true;
            this.myComboBox1.IntegralHeight = false;
            this.myComboBox1.Location = new System.Drawing.Point(357, 2);
            this.myComboBox1.Name = "myComboBox1";
            this.myComboBox1.Size = new System.Drawing.Size(121, 25);
            this.myComboBox1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(324, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "科室";
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(11, 1);
            this.myDateTime101.MyCatpionText = "出院起止日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(309, 27);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 1;
            this.myDateTime101.Value = "2018-01-28～2018-01-28";
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.toolStrip1);
            this.myPanel1.Controls.Add(this.panel1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(954, 32);
            this.myPanel1.TabIndex = 18;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B开始统计,
            this.toolStripSeparator2,
            this.B打印,
            this.B表列,
            this.B帮助,
            this.toolStripSeparator3,
            this.B返回});
            this.toolStrip1.Location = new System.Drawing.Point(499, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(454, 30);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B开始统计
            // 
            this.B开始统计.Image = global::DaldeLin.Properties.Resources.jb914;
            this.B开始统计.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B开始统计.Margin = new System.Windows.Forms.Padding(5);
            this.B开始统计.Name = "B开始统计";
            this.B开始统计.Size = new System.Drawing.Size(94, 20);
            this.B开始统计.Text = "开始统计[&Q]";
            this.B开始统计.Click += new System.EventHandler(this.B开始统计_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // B打印
            // 
            this.B打印.Image = global::DaldeLin.Properties.Resources.jbprint;
            this.B打印.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B打印.Margin = new System.Windows.Forms.Padding(5);
            this.B打印.Name = "B打印";
            this.B打印.Size = new System.Drawing.Size(67, 20);
            this.B打印.Text = "打印[&P]";
            this.B打印.Click += new System.EventHandler(this.B打印_Click);
            // 
            // B表列
            // 
            this.B表列.Image = global::DaldeLin.Properties.Resources.jb988;
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(69, 20);
            this.B表列.Text = "表列[&G]";
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // B帮助
            // 
            this.B帮助.Image = global::DaldeLin.Properties.Resources.jbhelp;
            this.B帮助.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B帮助.Margin = new System.Windows.Forms.Padding(5);
            this.B帮助.Name = "B帮助";
            this.B帮助.Size = new System.Drawing.Size(69, 20);
            this.B帮助.Text = "帮助[&H]";
            this.B帮助.Click += new System.EventHandler(this.B帮助_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            // 
            // B返回
            // 
            this.B返回.Image = global::DaldeLin.Properties.Resources.exit;
            this.B返回.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回.Margin = new System.Windows.Forms.Padding(5);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(68, 20);
            this.B返回.Text = "返回[&X]";
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 32);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.myC1FlexGrid1);
            this.splitContainer2.Panel1.Controls.Add(this.toolStrip2);
            this.splitContainer2.Panel2.Controls.Add(this.myC1FlexGrid2);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip3);
            this.splitContainer2.Size = new System.Drawing.Size(954, 471);
            this.splitContainer2.SplitterDistance = 288;
            this.splitContainer2.TabIndex = 20;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 30);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(954, 258);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 1;
            this.myC1FlexGrid1.SelChange += new System.EventHandler(this.myC1FlexGrid1_SelChange);
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel3,
            this.Tquery,
            this.B全部显示Main});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(954, 30);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripLabel1.Size = new System.Drawing.Size(62, 26);
            this.toolStripLabel1.Text = "汇总表：";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripLabel3.Size = new System.Drawing.Size(74, 27);
            this.toolStripLabel3.Text = "智能检索：";
            // 
            // Tquery
            // 
            this.Tquery.Name = "Tquery";
            this.Tquery.Padding = new System.Windows.Forms.Padding(3);
            this.Tquery.Size = new System.Drawing.Size(135, 30);
            this.Tquery.TextChanged += new System.EventHandler(this.Tquery_TextChanged);
            // 
            // B全部显示Main
            // 
            this.B全部显示Main.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B全部显示Main.Image = ((System.Drawing.Image)(resources.GetObject("B全部显示Main.Image")));
            this.B全部显示Main.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B全部显示Main.Name = "B全部显示Main";
            this.B全部显示Main.Padding = new System.Windows.Forms.Padding(3);
            this.B全部显示Main.Size = new System.Drawing.Size(66, 27);
            this.B全部显示Main.Text = "全部显示";
            this.B全部显示Main.Click += new System.EventHandler(this.B全部显示Main_Click);
            // 
            // myC1FlexGrid2
            // 
            this.myC1FlexGrid2.AutoClipboard = true;
            this.myC1FlexGrid2.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid2.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid2.ColumnInfo = "1,1,0,0,0,100,Columns:";
            this.myC1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid2.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid2.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid2.Location = new System.Drawing.Point(0, 31);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 3;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid2.Size = new System.Drawing.Size(954, 148);
            this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 3;
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.toolStrip3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.B修改病历首页,
            this.B导出明细表,
            this.toolStripLabel5,
            this.toolStripTextBox1,
            this.B全部显示});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(954, 31);
            this.toolStrip3.TabIndex = 2;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripLabel2.Size = new System.Drawing.Size(62, 27);
            this.toolStripLabel2.Text = "明细表：";
            // 
            // B修改病历首页
            // 
            this.B修改病历首页.Image = global::DaldeLin.Properties.Resources.jb233;
            this.B修改病历首页.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B修改病历首页.Margin = new System.Windows.Forms.Padding(2);
            this.B修改病历首页.Name = "B修改病历首页";
            this.B修改病历首页.Padding = new System.Windows.Forms.Padding(3);
            this.B修改病历首页.Size = new System.Drawing.Size(106, 27);
            this.B修改病历首页.Text = "查看病历首页";
            this.B修改病历首页.Click += new System.EventHandler(this.B修改病历首页_Click);
            // 
            // B导出明细表
            // 
            this.B导出明细表.Image = global::DaldeLin.Properties.Resources.a00263;
            this.B导出明细表.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B导出明细表.Margin = new System.Windows.Forms.Padding(2);
            this.B导出明细表.Name = "B导出明细表";
            this.B导出明细表.Padding = new System.Windows.Forms.Padding(3);
            this.B导出明细表.Size = new System.Drawing.Size(94, 27);
            this.B导出明细表.Text = "导出明细表";
            this.B导出明细表.Click += new System.EventHandler(this.B导出明细表_Click);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripLabel5.Size = new System.Drawing.Size(74, 28);
            this.toolStripLabel5.Text = "智能检索：";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripTextBox1.Size = new System.Drawing.Size(135, 31);
            this.toolStripTextBox1.TextChanged += new System.EventHandler(this.toolStripTextBox1_TextChanged);
            // 
            // B全部显示
            // 
            this.B全部显示.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B全部显示.Image = ((System.Drawing.Image)(resources.GetObject("B全部显示.Image")));
            this.B全部显示.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B全部显示.Name = "B全部显示";
            this.B全部显示.Padding = new System.Windows.Forms.Padding(3);
            this.B全部显示.Size = new System.Drawing.Size(66, 28);
            this.B全部显示.Text = "全部显示";
            this.B全部显示.Click += new System.EventHandler(this.B全部显示_Click);
            // 
            // FrmQ手术操作质量
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(954, 503);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmQ手术操作质量";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "手术操作质量分析表";
            this.Load += new System.EventHandler(this.FrmQueryInfo_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.Panel panel1;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B开始统计;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton B打印;
        private System.Windows.Forms.ToolStripButton B表列;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton B返回;
        private System.Windows.Forms.ToolStripButton B帮助;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid2;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton B修改病历首页;
        private System.Windows.Forms.ToolStripButton B导出明细表;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripButton B全部显示;
        private ZnCommon.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox Tquery;
        private System.Windows.Forms.ToolStripButton B全部显示Main;
        #endregion
    }
}
