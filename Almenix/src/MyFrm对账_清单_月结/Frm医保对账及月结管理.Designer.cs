using System.Windows.Forms;
using ZnCommon.MyControl;

namespace Almenix.MyFrm对账_清单_月结
{
    partial class Frm医保对账及月结管理
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm医保对账及月结管理));
            this.tabControl1 = new ZnCommon.MyControl.MyTabControl();
            this.tab医保费用对总账 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myTabControl1 = new ZnCommon.MyControl.MyTabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.label27 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.C经办人 = new System.Windows.Forms.ComboBox();
            this.t清算类别 = new System.Windows.Forms.ComboBox();
            this.t清算机构 = new System.Windows.Forms.ComboBox();
            this.t结算标识 = new System.Windows.Forms.ComboBox();
            this.t医疗类别 = new System.Windows.Forms.ComboBox();
            this.t险种类型 = new System.Windows.Forms.ComboBox();
            this.myTextBoxButtonBsQuery1 = new ZnCommon.MyControl.MyTextBoxButtonBsQuery();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myC1FlexGrid2 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.myC1FlexGrid9 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel9 = new System.Windows.Forms.Panel();
            this.check医疗类别 = new System.Windows.Forms.CheckBox();
            this.check清算类别 = new System.Windows.Forms.CheckBox();
            this.check险种类型 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.L地域 = new System.Windows.Forms.ToolStripLabel();
            this.C地域 = new System.Windows.Forms.ToolStripComboBox();
            this.B开始查询 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.B医保对总账 = new System.Windows.Forms.ToolStripButton();
            this.B一码付 = new System.Windows.Forms.ToolStripSplitButton();
            this.B结算信息 = new System.Windows.Forms.ToolStripButton();
            this.B打印 = new System.Windows.Forms.ToolStripDropDownButton();
            this.BB打印结算单 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.B打印对账汇总单 = new System.Windows.Forms.ToolStripMenuItem();
            this.B辅助功能 = new System.Windows.Forms.ToolStripDropDownButton();
            this.B取消门诊结算 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.B修改结算标识 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.删除结算明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.B本异地参保区划设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.B获取所有医保费用明细 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.B修改行政区划 = new System.Windows.Forms.ToolStripMenuItem();
            this.B返回系统 = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.tab医保费用对明细账 = new System.Windows.Forms.TabPage();
            this.myC1FlexGrid7 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.B医保费用对明细账 = new System.Windows.Forms.ToolStripSplitButton();
            this.B自定清算类别对明细账 = new System.Windows.Forms.ToolStripMenuItem();
            this.B异地医保对明细账 = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.B修复中心多_冲正 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.tab医保费用清单 = new System.Windows.Forms.TabPage();
            this.myC1FlexGrid3 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.B结算清单申请 = new System.Windows.Forms.ToolStripButton();
            this.B清单按月医保查询 = new System.Windows.Forms.ToolStripButton();
            this.B清单本地查询 = new System.Windows.Forms.ToolStripButton();
            this.B清单申请撤销 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.B清单打印 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.myDateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.tab医保费用月结算 = new System.Windows.Forms.TabPage();
            this.myTabControl2 = new ZnCommon.MyControl.MyTabControl();
            this.tab月结算申报 = new System.Windows.Forms.TabPage();
            this.myC1FlexGrid4 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel3 = new ZnCommon.MyControl.MyPanel();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.B月结算申请 = new System.Windows.Forms.ToolStripButton();
            this.B月结单查询 = new System.Windows.Forms.ToolStripButton();
            this.B月结单申请撤销 = new System.Windows.Forms.ToolStripButton();
            this.B月结单打印 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.myDateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.tab陕西月结申报查询 = new System.Windows.Forms.TabPage();
            this.myC1FlexGrid5 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel5 = new System.Windows.Forms.Panel();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.C清算类别 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.C清算方式 = new System.Windows.Forms.ComboBox();
            this.myPage2 = new ZnHisInterface.MyPage.MyPage();
            this.tab河北月结数据查询 = new System.Windows.Forms.TabPage();
            this.myC1FlexGrid6 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel7 = new System.Windows.Forms.Panel();
            this.myDateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.B河北月结明细查询 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.B河北月结核定完成状态 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.B河北月结数据确认和审核 = new System.Windows.Forms.Button();
            this.myPage3 = new ZnHisInterface.MyPage.MyPage();
            this.tab医保后台结算明细 = new System.Windows.Forms.TabPage();
            this.myC1FlexGrid8 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPage1 = new ZnHisInterface.MyPage.MyPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.T险种类型1 = new System.Windows.Forms.ComboBox();
            this.TSADFAFDA = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.T结算ID = new ZnCommon.MyControl.MyTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.T就诊ID = new ZnCommon.MyControl.MyTextBox();
            this.myDateTime103 = new ZnCommon.MyControl.MyDateTime10();
            this.myDateTime102 = new ZnCommon.MyControl.MyDateTime10();
            this.T医疗类别1 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.T人员编号 = new ZnCommon.MyControl.MyTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tab医保费用对总账.SuspendLayout();
            this.panel2.SuspendLayout();
            this.myTabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid9)).BeginInit();
            this.panel9.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tab医保费用对明细账.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid7)).BeginInit();
            this.toolStrip5.SuspendLayout();
            this.tab医保费用清单.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid3)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tab医保费用月结算.SuspendLayout();
            this.myTabControl2.SuspendLayout();
            this.tab月结算申报.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid4)).BeginInit();
            this.myPanel3.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tab陕西月结申报查询.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid5)).BeginInit();
            this.panel5.SuspendLayout();
            this.tab河北月结数据查询.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid6)).BeginInit();
            this.panel7.SuspendLayout();
            this.tab医保后台结算明细.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid8)).BeginInit();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabControl1.Controls.Add(this.tab医保费用对总账);
            this.tabControl1.Controls.Add(this.tab医保费用对明细账);
            this.tabControl1.Controls.Add(this.tab医保费用清单);
            this.tabControl1.Controls.Add(this.tab医保费用月结算);
            this.tabControl1.Controls.Add(this.tab医保后台结算明细);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(125, 25);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1207, 649);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 9;
            // 
            // tab医保费用对总账
            // 
            this.tab医保费用对总账.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tab医保费用对总账.Controls.Add(this.panel2);
            this.tab医保费用对总账.Location = new System.Drawing.Point(4, 29);
            this.tab医保费用对总账.Name = "tab医保费用对总账";
            this.tab医保费用对总账.Padding = new System.Windows.Forms.Padding(3);
            this.tab医保费用对总账.Size = new System.Drawing.Size(1199, 616);
            this.tab医保费用对总账.TabIndex = 0;
            this.tab医保费用对总账.Text = "医保费用对总账";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.myTabControl1);
            this.panel2.Controls.Add(this.myPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1193, 610);
            this.panel2.TabIndex = 0;
            // 
            // myTabControl1
            // 
            this.myTabControl1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.myTabControl1.Controls.Add(this.tabPage3);
            this.myTabControl1.Controls.Add(this.tabPage4);
            this.myTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTabControl1.ItemSize = new System.Drawing.Size(102, 25);
            this.myTabControl1.Location = new System.Drawing.Point(0, 34);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(1193, 576);
            this.myTabControl1.TabIndex = 29;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage3.Controls.Add(this.myC1FlexGrid1);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.panel6);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1185, 543);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "本地结算明细";
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1._dictSubTotal = null;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(3, 39);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(1179, 477);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 4;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label27.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label27.Location = new System.Drawing.Point(3, 516);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(1179, 24);
            this.label27.TabIndex = 9;
            this.label27.Text = "　结算标识：0：正常结算　1：取消结算　2：取消的原记录";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel6.Controls.Add(this.C经办人);
            this.panel6.Controls.Add(this.t清算类别);
            this.panel6.Controls.Add(this.t清算机构);
            this.panel6.Controls.Add(this.t结算标识);
            this.panel6.Controls.Add(this.t医疗类别);
            this.panel6.Controls.Add(this.t险种类型);
            this.panel6.Controls.Add(this.myTextBoxButtonBsQuery1);
            this.panel6.Controls.Add(this.label17);
            this.panel6.Controls.Add(this.label16);
            this.panel6.Controls.Add(this.label15);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.label14);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1179, 36);
            this.panel6.TabIndex = 7;
            // 
            // C经办人
            // 
            this.C经办人.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C经办人.FormattingEnabled = true;
            this.C经办人.Items.AddRange(new object[] {
            "正常",
            "作废",
            "全部"});
            this.C经办人.Location = new System.Drawing.Point(916, 5);
            this.C经办人.Name = "C经办人";
            this.C经办人.Size = new System.Drawing.Size(71, 25);
            this.C经办人.TabIndex = 38;
            this.C经办人.TextChanged += new System.EventHandler(this.combo_TextChange);
            // 
            // t清算类别
            // 
            this.t清算类别.FormattingEnabled = true;
            this.t清算类别.Items.AddRange(new object[] {
            "全部"});
            this.t清算类别.Location = new System.Drawing.Point(262, 5);
            this.t清算类别.Name = "t清算类别";
            this.t清算类别.Size = new System.Drawing.Size(67, 25);
            this.t清算类别.TabIndex = 37;
            this.t清算类别.TextChanged += new System.EventHandler(this.combo_TextChange);
            // 
            // t清算机构
            // 
            this.t清算机构.FormattingEnabled = true;
            this.t清算机构.Items.AddRange(new object[] {
            "全部"});
            this.t清算机构.Location = new System.Drawing.Point(788, 5);
            this.t清算机构.Name = "t清算机构";
            this.t清算机构.Size = new System.Drawing.Size(80, 25);
            this.t清算机构.TabIndex = 35;
            this.t清算机构.TextChanged += new System.EventHandler(this.combo_TextChange);
            // 
            // t结算标识
            // 
            this.t结算标识.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.t结算标识.FormattingEnabled = true;
            this.t结算标识.Items.AddRange(new object[] {
            "正常",
            "作废",
            "全部"});
            this.t结算标识.Location = new System.Drawing.Point(1049, 5);
            this.t结算标识.Name = "t结算标识";
            this.t结算标识.Size = new System.Drawing.Size(65, 25);
            this.t结算标识.TabIndex = 31;
            this.t结算标识.TextChanged += new System.EventHandler(this.combo_TextChange);
            // 
            // t医疗类别
            // 
            this.t医疗类别.FormattingEnabled = true;
            this.t医疗类别.Items.AddRange(new object[] {
            "全部"});
            this.t医疗类别.Location = new System.Drawing.Point(626, 5);
            this.t医疗类别.Name = "t医疗类别";
            this.t医疗类别.Size = new System.Drawing.Size(100, 25);
            this.t医疗类别.TabIndex = 29;
            this.t医疗类别.TextChanged += new System.EventHandler(this.combo_TextChange);
            // 
            // t险种类型
            // 
            this.t险种类型.FormattingEnabled = true;
            this.t险种类型.Items.AddRange(new object[] {
            "全部"});
            this.t险种类型.Location = new System.Drawing.Point(394, 5);
            this.t险种类型.Name = "t险种类型";
            this.t险种类型.Size = new System.Drawing.Size(170, 25);
            this.t险种类型.TabIndex = 27;
            this.t险种类型.TextChanged += new System.EventHandler(this.combo_TextChange);
            // 
            // myTextBoxButtonBsQuery1
            // 
            this.myTextBoxButtonBsQuery1._bs = null;
            this.myTextBoxButtonBsQuery1._c1grid = null;
            this.myTextBoxButtonBsQuery1._fiels = null;
            this.myTextBoxButtonBsQuery1._where = null;
            this.myTextBoxButtonBsQuery1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBoxButtonBsQuery1.ButtonText = "";
            this.myTextBoxButtonBsQuery1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBoxButtonBsQuery1.Location = new System.Drawing.Point(67, 6);
            this.myTextBoxButtonBsQuery1.Name = "myTextBoxButtonBsQuery1";
            this.myTextBoxButtonBsQuery1.Size = new System.Drawing.Size(133, 23);
            this.myTextBoxButtonBsQuery1.TabIndex = 25;
            this.myTextBoxButtonBsQuery1.TextBoxBackColor = System.Drawing.SystemColors.Window;
            this.myTextBoxButtonBsQuery1.TextBoxReadOnly = false;
            this.myTextBoxButtonBsQuery1.TextBoxText = "";
            this.myTextBoxButtonBsQuery1.TextBoxToolTipText = "";
            this.myTextBoxButtonBsQuery1.TextBoxChanged += new ZnCommon.MyControl.MyTextBoxButton.TextChangeHandler(this.myTextBoxButtonBsQuery1_TextBoxChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(729, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 17);
            this.label17.TabIndex = 36;
            this.label17.Text = "清算机构";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(203, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 17);
            this.label16.TabIndex = 34;
            this.label16.Text = "清算类别";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(990, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 17);
            this.label15.TabIndex = 32;
            this.label15.Text = "结算标识";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(567, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 17);
            this.label12.TabIndex = 30;
            this.label12.Text = "医疗类别";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(335, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 17);
            this.label14.TabIndex = 28;
            this.label14.Text = "险种类型";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 17);
            this.label11.TabIndex = 24;
            this.label11.Text = "智能检索";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(871, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 39;
            this.label3.Text = "经办人";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage4.Controls.Add(this.splitContainer1);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1185, 543);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "本地结算汇总";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(1179, 537);
            this.splitContainer1.SplitterDistance = 209;
            this.splitContainer1.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.myC1FlexGrid2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox1.Size = new System.Drawing.Size(1179, 209);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "医保对总账汇总";
            // 
            // myC1FlexGrid2
            // 
            this.myC1FlexGrid2._dictSubTotal = null;
            this.myC1FlexGrid2.AllowAddNew = true;
            this.myC1FlexGrid2.AutoClipboard = true;
            this.myC1FlexGrid2.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid2.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid2.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid2.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid2.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid2.Location = new System.Drawing.Point(10, 26);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 3;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid2.Size = new System.Drawing.Size(1159, 173);
            this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.myC1FlexGrid9);
            this.groupBox2.Controls.Add(this.panel9);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox2.Size = new System.Drawing.Size(1179, 324);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "医保结算有效数据分类汇总（未作废汇总）";
            // 
            // myC1FlexGrid9
            // 
            this.myC1FlexGrid9._dictSubTotal = null;
            this.myC1FlexGrid9.AllowAddNew = true;
            this.myC1FlexGrid9.AutoClipboard = true;
            this.myC1FlexGrid9.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid9.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid9.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid9.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid9.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid9.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid9.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid9.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid9.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid9.Location = new System.Drawing.Point(10, 58);
            this.myC1FlexGrid9.Name = "myC1FlexGrid9";
            this.myC1FlexGrid9.Rows.Count = 3;
            this.myC1FlexGrid9.Rows.DefaultSize = 20;
            this.myC1FlexGrid9.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid9.Size = new System.Drawing.Size(1159, 256);
            this.myC1FlexGrid9.StyleInfo = resources.GetString("myC1FlexGrid9.StyleInfo");
            this.myC1FlexGrid9.TabIndex = 5;
            this.myC1FlexGrid9.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid9_AfterDataRefresh);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.check医疗类别);
            this.panel9.Controls.Add(this.check清算类别);
            this.panel9.Controls.Add(this.check险种类型);
            this.panel9.Controls.Add(this.label8);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(10, 26);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1159, 32);
            this.panel9.TabIndex = 6;
            // 
            // check医疗类别
            // 
            this.check医疗类别.AutoSize = true;
            this.check医疗类别.Checked = true;
            this.check医疗类别.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check医疗类别.Location = new System.Drawing.Point(247, 6);
            this.check医疗类别.Name = "check医疗类别";
            this.check医疗类别.Size = new System.Drawing.Size(75, 21);
            this.check医疗类别.TabIndex = 4;
            this.check医疗类别.Text = "医疗类别";
            this.check医疗类别.UseVisualStyleBackColor = true;
            this.check医疗类别.CheckedChanged += new System.EventHandler(this.C有效数据汇总_CheckedChanged);
            // 
            // check清算类别
            // 
            this.check清算类别.AutoSize = true;
            this.check清算类别.Checked = true;
            this.check清算类别.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check清算类别.Location = new System.Drawing.Point(79, 6);
            this.check清算类别.Name = "check清算类别";
            this.check清算类别.Size = new System.Drawing.Size(75, 21);
            this.check清算类别.TabIndex = 3;
            this.check清算类别.Text = "清算类别";
            this.check清算类别.UseVisualStyleBackColor = true;
            this.check清算类别.CheckedChanged += new System.EventHandler(this.C有效数据汇总_CheckedChanged);
            // 
            // check险种类型
            // 
            this.check险种类型.AutoSize = true;
            this.check险种类型.Checked = true;
            this.check险种类型.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check险种类型.Location = new System.Drawing.Point(163, 6);
            this.check险种类型.Name = "check险种类型";
            this.check险种类型.Size = new System.Drawing.Size(75, 21);
            this.check险种类型.TabIndex = 2;
            this.check险种类型.Text = "险种类型";
            this.check险种类型.UseVisualStyleBackColor = true;
            this.check险种类型.CheckedChanged += new System.EventHandler(this.C有效数据汇总_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 0;
            this.label8.Text = "汇总选项";
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.myPanel1.Controls.Add(this.toolStrip1);
            this.myPanel1.Controls.Add(this.panel3);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(1193, 34);
            this.myPanel1.TabIndex = 28;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.L地域,
            this.C地域,
            this.B开始查询,
            this.toolStripSeparator1,
            this.B医保对总账,
            this.B一码付,
            this.B结算信息,
            this.B打印,
            this.B辅助功能,
            this.B返回系统});
            this.toolStrip1.Location = new System.Drawing.Point(322, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(871, 34);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // L地域
            // 
            this.L地域.Margin = new System.Windows.Forms.Padding(5);
            this.L地域.Name = "L地域";
            this.L地域.Size = new System.Drawing.Size(32, 24);
            this.L地域.Text = "地域";
            // 
            // C地域
            // 
            this.C地域.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C地域.Items.AddRange(new object[] {
            "本地",
            "异地"});
            this.C地域.Name = "C地域";
            this.C地域.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this.C地域.Size = new System.Drawing.Size(75, 34);
            // 
            // B开始查询
            // 
            this.B开始查询.Image = global::Almenix.Properties.Resources.ajb121;
            this.B开始查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B开始查询.Margin = new System.Windows.Forms.Padding(5);
            this.B开始查询.Name = "B开始查询";
            this.B开始查询.Size = new System.Drawing.Size(76, 24);
            this.B开始查询.Text = "开始查询";
            this.B开始查询.Click += new System.EventHandler(this.B开始查询_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 34);
            // 
            // B医保对总账
            // 
            this.B医保对总账.Image = global::Almenix.Properties.Resources.pencil;
            this.B医保对总账.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B医保对总账.Margin = new System.Windows.Forms.Padding(5);
            this.B医保对总账.Name = "B医保对总账";
            this.B医保对总账.Size = new System.Drawing.Size(88, 24);
            this.B医保对总账.Text = "医保对总账";
            this.B医保对总账.Click += new System.EventHandler(this.BB医保对总账_Click);
            // 
            // B一码付
            // 
            this.B一码付.Image = global::Almenix.Properties.Resources.a06862;
            this.B一码付.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B一码付.Margin = new System.Windows.Forms.Padding(5);
            this.B一码付.Name = "B一码付";
            this.B一码付.Size = new System.Drawing.Size(76, 24);
            this.B一码付.Text = "一码付";
            // 
            // B结算信息
            // 
            this.B结算信息.Image = global::Almenix.Properties.Resources.ajb1945;
            this.B结算信息.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B结算信息.Margin = new System.Windows.Forms.Padding(5);
            this.B结算信息.Name = "B结算信息";
            this.B结算信息.Size = new System.Drawing.Size(76, 24);
            this.B结算信息.Text = "结算信息";
            this.B结算信息.Click += new System.EventHandler(this.B结算信息_Click);
            // 
            // B打印
            // 
            this.B打印.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BB打印结算单,
            this.toolStripMenuItem4,
            this.B打印对账汇总单});
            this.B打印.Image = global::Almenix.Properties.Resources.jbprint;
            this.B打印.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B打印.Margin = new System.Windows.Forms.Padding(5);
            this.B打印.Name = "B打印";
            this.B打印.Size = new System.Drawing.Size(97, 24);
            this.B打印.Text = "打印结算单";
            // 
            // BB打印结算单
            // 
            this.BB打印结算单.Name = "BB打印结算单";
            this.BB打印结算单.Size = new System.Drawing.Size(160, 22);
            this.BB打印结算单.Text = "打印结算单";
            this.BB打印结算单.Click += new System.EventHandler(this.B打印结算单_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(157, 6);
            // 
            // B打印对账汇总单
            // 
            this.B打印对账汇总单.Name = "B打印对账汇总单";
            this.B打印对账汇总单.Size = new System.Drawing.Size(160, 22);
            this.B打印对账汇总单.Text = "打印对账汇总单";
            this.B打印对账汇总单.Click += new System.EventHandler(this.B打印对账汇总单_Click);
            // 
            // B辅助功能
            // 
            this.B辅助功能.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B取消门诊结算,
            this.toolStripMenuItem2,
            this.B修改结算标识,
            this.toolStripMenuItem1,
            this.删除结算明细ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.B本异地参保区划设置,
            this.toolStripMenuItem5,
            this.B获取所有医保费用明细,
            this.toolStripMenuItem6,
            this.B修改行政区划});
            this.B辅助功能.Image = global::Almenix.Properties.Resources.a05896;
            this.B辅助功能.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B辅助功能.Margin = new System.Windows.Forms.Padding(5);
            this.B辅助功能.Name = "B辅助功能";
            this.B辅助功能.Size = new System.Drawing.Size(85, 24);
            this.B辅助功能.Text = "辅助功能";
            // 
            // B取消门诊结算
            // 
            this.B取消门诊结算.Name = "B取消门诊结算";
            this.B取消门诊结算.Size = new System.Drawing.Size(228, 22);
            this.B取消门诊结算.Text = "取消门诊结算";
            this.B取消门诊结算.Click += new System.EventHandler(this.B取消结算_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(225, 6);
            // 
            // B修改结算标识
            // 
            this.B修改结算标识.Name = "B修改结算标识";
            this.B修改结算标识.Size = new System.Drawing.Size(228, 22);
            this.B修改结算标识.Text = "修改结算信息";
            this.B修改结算标识.Click += new System.EventHandler(this.B修改结算标识_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(225, 6);
            // 
            // 删除结算明细ToolStripMenuItem
            // 
            this.删除结算明细ToolStripMenuItem.Name = "删除结算明细ToolStripMenuItem";
            this.删除结算明细ToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.删除结算明细ToolStripMenuItem.Text = "删除结算明细";
            this.删除结算明细ToolStripMenuItem.Click += new System.EventHandler(this.B医疗机构多删除本地明细_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(225, 6);
            // 
            // B本异地参保区划设置
            // 
            this.B本异地参保区划设置.Name = "B本异地参保区划设置";
            this.B本异地参保区划设置.Size = new System.Drawing.Size(228, 22);
            this.B本异地参保区划设置.Text = "本(异)地医保参保地区划设置";
            this.B本异地参保区划设置.Click += new System.EventHandler(this.B本异地参保区划设置_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(225, 6);
            // 
            // B获取所有医保费用明细
            // 
            this.B获取所有医保费用明细.Name = "B获取所有医保费用明细";
            this.B获取所有医保费用明细.Size = new System.Drawing.Size(228, 22);
            this.B获取所有医保费用明细.Text = "获取所有医保费用明细";
            this.B获取所有医保费用明细.Click += new System.EventHandler(this.B获取所有医保费用明细_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(225, 6);
            // 
            // B修改行政区划
            // 
            this.B修改行政区划.Name = "B修改行政区划";
            this.B修改行政区划.Size = new System.Drawing.Size(228, 22);
            this.B修改行政区划.Text = "修改行政区划";
            this.B修改行政区划.Click += new System.EventHandler(this.B修改行政区划_Click);
            // 
            // B返回系统
            // 
            this.B返回系统.Image = global::Almenix.Properties.Resources.exit;
            this.B返回系统.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回系统.Margin = new System.Windows.Forms.Padding(5);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Padding = new System.Windows.Forms.Padding(5);
            this.B返回系统.Size = new System.Drawing.Size(86, 24);
            this.B返回系统.Text = "返回系统";
            this.B返回系统.Click += new System.EventHandler(this.B返回_Click);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.panel3.Controls.Add(this.myDateTime101);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(322, 34);
            this.panel3.TabIndex = 33;
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(7, 3);
            this.myDateTime101.MyCatpionText = "结算起止日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(312, 27);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 32;
            this.myDateTime101.Value = "2025-06-16～2025-06-16";
            // 
            // tab医保费用对明细账
            // 
            this.tab医保费用对明细账.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tab医保费用对明细账.Controls.Add(this.myC1FlexGrid7);
            this.tab医保费用对明细账.Controls.Add(this.toolStrip5);
            this.tab医保费用对明细账.Location = new System.Drawing.Point(4, 29);
            this.tab医保费用对明细账.Name = "tab医保费用对明细账";
            this.tab医保费用对明细账.Padding = new System.Windows.Forms.Padding(3);
            this.tab医保费用对明细账.Size = new System.Drawing.Size(1199, 616);
            this.tab医保费用对明细账.TabIndex = 3;
            this.tab医保费用对明细账.Text = "医保费用对明细账";
            // 
            // myC1FlexGrid7
            // 
            this.myC1FlexGrid7._dictSubTotal = null;
            this.myC1FlexGrid7.AutoClipboard = true;
            this.myC1FlexGrid7.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid7.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid7.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid7.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid7.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid7.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid7.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid7.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid7.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid7.Location = new System.Drawing.Point(3, 40);
            this.myC1FlexGrid7.Name = "myC1FlexGrid7";
            this.myC1FlexGrid7.Rows.Count = 3;
            this.myC1FlexGrid7.Rows.DefaultSize = 20;
            this.myC1FlexGrid7.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid7.Size = new System.Drawing.Size(1193, 573);
            this.myC1FlexGrid7.StyleInfo = resources.GetString("myC1FlexGrid7.StyleInfo");
            this.myC1FlexGrid7.TabIndex = 30;
            this.myC1FlexGrid7.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid7_OwnerDrawCell);
            // 
            // toolStrip5
            // 
            this.toolStrip5.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip5.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B医保费用对明细账,
            this.B异地医保对明细账,
            this.toolStripComboBox1,
            this.toolStripButton10,
            this.B修复中心多_冲正,
            this.toolStripSeparator4,
            this.toolStripButton11,
            this.toolStripButton12});
            this.toolStrip5.Location = new System.Drawing.Point(3, 3);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(1193, 37);
            this.toolStrip5.TabIndex = 29;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // B医保费用对明细账
            // 
            this.B医保费用对明细账.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B自定清算类别对明细账});
            this.B医保费用对明细账.Image = global::Almenix.Properties.Resources.a06862;
            this.B医保费用对明细账.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B医保费用对明细账.Margin = new System.Windows.Forms.Padding(3);
            this.B医保费用对明细账.Name = "B医保费用对明细账";
            this.B医保费用对明细账.Padding = new System.Windows.Forms.Padding(3);
            this.B医保费用对明细账.Size = new System.Drawing.Size(142, 31);
            this.B医保费用对明细账.Text = "医保费用对明细账";
            this.B医保费用对明细账.ButtonClick += new System.EventHandler(this.B医保对明细账_Click);
            // 
            // B自定清算类别对明细账
            // 
            this.B自定清算类别对明细账.Name = "B自定清算类别对明细账";
            this.B自定清算类别对明细账.Size = new System.Drawing.Size(196, 22);
            this.B自定清算类别对明细账.Text = "自定清算类别对明细账";
            this.B自定清算类别对明细账.Click += new System.EventHandler(this.B自定清算类别对明细账_Click);
            // 
            // B异地医保对明细账
            // 
            this.B异地医保对明细账.Image = global::Almenix.Properties.Resources.jb916;
            this.B异地医保对明细账.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B异地医保对明细账.Margin = new System.Windows.Forms.Padding(3);
            this.B异地医保对明细账.Name = "B异地医保对明细账";
            this.B异地医保对明细账.Padding = new System.Windows.Forms.Padding(3);
            this.B异地医保对明细账.Size = new System.Drawing.Size(130, 31);
            this.B异地医保对明细账.Text = "异地医保对明细账";
            this.B异地医保对明细账.Click += new System.EventHandler(this.B异地医保对明细账_Click);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "不平",
            "平",
            "全部"});
            this.toolStripComboBox1.Margin = new System.Windows.Forms.Padding(3);
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripComboBox1.Size = new System.Drawing.Size(75, 31);
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = global::Almenix.Properties.Resources.database_green;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Margin = new System.Windows.Forms.Padding(3);
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripButton10.Size = new System.Drawing.Size(214, 31);
            this.toolStripButton10.Text = "修复中心有his无（创建HIS结算）";
            this.toolStripButton10.Click += new System.EventHandler(this.B单条修正中心有his无_Click);
            // 
            // B修复中心多_冲正
            // 
            this.B修复中心多_冲正.Image = global::Almenix.Properties.Resources.database_green;
            this.B修复中心多_冲正.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B修复中心多_冲正.Margin = new System.Windows.Forms.Padding(3);
            this.B修复中心多_冲正.Name = "B修复中心多_冲正";
            this.B修复中心多_冲正.Padding = new System.Windows.Forms.Padding(3);
            this.B修复中心多_冲正.Size = new System.Drawing.Size(230, 31);
            this.B修复中心多_冲正.Text = "修复中心有his无（慎用：冲正交易）";
            this.B修复中心多_冲正.Click += new System.EventHandler(this.B冲正交易_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 37);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Image = global::Almenix.Properties.Resources.jb916;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Margin = new System.Windows.Forms.Padding(3);
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripButton11.Size = new System.Drawing.Size(226, 31);
            this.toolStripButton11.Text = "修复：中心无his有（删除HIS结算）";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Image = global::Almenix.Properties.Resources.exit;
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Margin = new System.Windows.Forms.Padding(3);
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripButton12.Size = new System.Drawing.Size(82, 31);
            this.toolStripButton12.Text = "返回系统";
            this.toolStripButton12.Click += new System.EventHandler(this.B返回_Click);
            // 
            // tab医保费用清单
            // 
            this.tab医保费用清单.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tab医保费用清单.Controls.Add(this.myC1FlexGrid3);
            this.tab医保费用清单.Controls.Add(this.myPanel2);
            this.tab医保费用清单.Location = new System.Drawing.Point(4, 29);
            this.tab医保费用清单.Name = "tab医保费用清单";
            this.tab医保费用清单.Padding = new System.Windows.Forms.Padding(3);
            this.tab医保费用清单.Size = new System.Drawing.Size(1199, 616);
            this.tab医保费用清单.TabIndex = 1;
            this.tab医保费用清单.Text = "医保费用清单";
            // 
            // myC1FlexGrid3
            // 
            this.myC1FlexGrid3._dictSubTotal = null;
            this.myC1FlexGrid3.AutoClipboard = true;
            this.myC1FlexGrid3.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid3.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid3.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid3.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid3.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid3.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid3.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid3.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid3.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid3.Location = new System.Drawing.Point(3, 37);
            this.myC1FlexGrid3.Name = "myC1FlexGrid3";
            this.myC1FlexGrid3.Rows.Count = 3;
            this.myC1FlexGrid3.Rows.DefaultSize = 20;
            this.myC1FlexGrid3.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid3.Size = new System.Drawing.Size(1193, 576);
            this.myC1FlexGrid3.StyleInfo = resources.GetString("myC1FlexGrid3.StyleInfo");
            this.myC1FlexGrid3.TabIndex = 7;
            this.myC1FlexGrid3.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid3_OwnerDrawCell);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.myPanel2.Controls.Add(this.toolStrip2);
            this.myPanel2.Controls.Add(this.panel4);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(3, 3);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(1193, 34);
            this.myPanel2.TabIndex = 29;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B结算清单申请,
            this.B清单按月医保查询,
            this.B清单本地查询,
            this.B清单申请撤销,
            this.toolStripSeparator3,
            this.B清单打印,
            this.toolStripButton7});
            this.toolStrip2.Location = new System.Drawing.Point(166, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1027, 34);
            this.toolStrip2.TabIndex = 29;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // B结算清单申请
            // 
            this.B结算清单申请.Image = global::Almenix.Properties.Resources.pencil;
            this.B结算清单申请.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B结算清单申请.Name = "B结算清单申请";
            this.B结算清单申请.Padding = new System.Windows.Forms.Padding(5);
            this.B结算清单申请.Size = new System.Drawing.Size(86, 31);
            this.B结算清单申请.Text = "清单申请";
            this.B结算清单申请.Click += new System.EventHandler(this.B结算清单申请_Click);
            // 
            // B清单按月医保查询
            // 
            this.B清单按月医保查询.Image = global::Almenix.Properties.Resources.ajb121;
            this.B清单按月医保查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B清单按月医保查询.Name = "B清单按月医保查询";
            this.B清单按月医保查询.Padding = new System.Windows.Forms.Padding(5);
            this.B清单按月医保查询.Size = new System.Drawing.Size(134, 31);
            this.B清单按月医保查询.Text = "清单按月医保查询";
            this.B清单按月医保查询.Click += new System.EventHandler(this.B清单按月医保查询_Click);
            // 
            // B清单本地查询
            // 
            this.B清单本地查询.Image = global::Almenix.Properties.Resources.ajb121;
            this.B清单本地查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B清单本地查询.Name = "B清单本地查询";
            this.B清单本地查询.Padding = new System.Windows.Forms.Padding(5);
            this.B清单本地查询.Size = new System.Drawing.Size(110, 31);
            this.B清单本地查询.Text = "清单本地查询";
            this.B清单本地查询.Click += new System.EventHandler(this.B清单本地查询_Click);
            // 
            // B清单申请撤销
            // 
            this.B清单申请撤销.Image = global::Almenix.Properties.Resources.jbno;
            this.B清单申请撤销.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B清单申请撤销.Name = "B清单申请撤销";
            this.B清单申请撤销.Padding = new System.Windows.Forms.Padding(5);
            this.B清单申请撤销.Size = new System.Drawing.Size(110, 31);
            this.B清单申请撤销.Text = "清单申请撤销";
            this.B清单申请撤销.Click += new System.EventHandler(this.B清单回退_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 34);
            // 
            // B清单打印
            // 
            this.B清单打印.Image = global::Almenix.Properties.Resources.jbprint;
            this.B清单打印.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B清单打印.Name = "B清单打印";
            this.B清单打印.Padding = new System.Windows.Forms.Padding(5);
            this.B清单打印.Size = new System.Drawing.Size(86, 31);
            this.B清单打印.Text = "清单打印";
            this.B清单打印.Click += new System.EventHandler(this.B清单打印_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::Almenix.Properties.Resources.exit;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton7.Size = new System.Drawing.Size(86, 31);
            this.toolStripButton7.Text = "返回系统";
            this.toolStripButton7.Click += new System.EventHandler(this.B返回_Click);
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.panel4.Controls.Add(this.myDateTimePicker1);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(166, 34);
            this.panel4.TabIndex = 33;
            // 
            // myDateTimePicker1
            // 
            this.myDateTimePicker1.CustomFormat = "yyyy年MM月";
            this.myDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.myDateTimePicker1.Location = new System.Drawing.Point(63, 5);
            this.myDateTimePicker1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myDateTimePicker1.Name = "myDateTimePicker1";
            this.myDateTimePicker1.ShowUpDown = true;
            this.myDateTimePicker1.Size = new System.Drawing.Size(95, 23);
            this.myDateTimePicker1.TabIndex = 120;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 18;
            this.label1.Text = "清单月份";
            // 
            // tab医保费用月结算
            // 
            this.tab医保费用月结算.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tab医保费用月结算.Controls.Add(this.myTabControl2);
            this.tab医保费用月结算.Location = new System.Drawing.Point(4, 29);
            this.tab医保费用月结算.Name = "tab医保费用月结算";
            this.tab医保费用月结算.Padding = new System.Windows.Forms.Padding(3);
            this.tab医保费用月结算.Size = new System.Drawing.Size(1199, 616);
            this.tab医保费用月结算.TabIndex = 2;
            this.tab医保费用月结算.Text = "医保费用月结算";
            // 
            // myTabControl2
            // 
            this.myTabControl2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.myTabControl2.Controls.Add(this.tab月结算申报);
            this.myTabControl2.Controls.Add(this.tab陕西月结申报查询);
            this.myTabControl2.Controls.Add(this.tab河北月结数据查询);
            this.myTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTabControl2.ItemSize = new System.Drawing.Size(73, 25);
            this.myTabControl2.Location = new System.Drawing.Point(3, 3);
            this.myTabControl2.Name = "myTabControl2";
            this.myTabControl2.SelectedIndex = 0;
            this.myTabControl2.Size = new System.Drawing.Size(1193, 610);
            this.myTabControl2.TabIndex = 33;
            // 
            // tab月结算申报
            // 
            this.tab月结算申报.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tab月结算申报.Controls.Add(this.myC1FlexGrid4);
            this.tab月结算申报.Controls.Add(this.myPanel3);
            this.tab月结算申报.Location = new System.Drawing.Point(4, 29);
            this.tab月结算申报.Name = "tab月结算申报";
            this.tab月结算申报.Padding = new System.Windows.Forms.Padding(3);
            this.tab月结算申报.Size = new System.Drawing.Size(1185, 577);
            this.tab月结算申报.TabIndex = 0;
            this.tab月结算申报.Text = "月结算申报";
            // 
            // myC1FlexGrid4
            // 
            this.myC1FlexGrid4._dictSubTotal = null;
            this.myC1FlexGrid4.AutoClipboard = true;
            this.myC1FlexGrid4.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid4.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid4.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid4.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid4.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid4.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid4.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid4.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid4.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid4.Location = new System.Drawing.Point(3, 37);
            this.myC1FlexGrid4.Name = "myC1FlexGrid4";
            this.myC1FlexGrid4.Rows.Count = 3;
            this.myC1FlexGrid4.Rows.DefaultSize = 20;
            this.myC1FlexGrid4.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid4.Size = new System.Drawing.Size(1179, 537);
            this.myC1FlexGrid4.StyleInfo = resources.GetString("myC1FlexGrid4.StyleInfo");
            this.myC1FlexGrid4.TabIndex = 30;
            this.myC1FlexGrid4.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid4_OwnerDrawCell);
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.myPanel3.Controls.Add(this.toolStrip3);
            this.myPanel3.Controls.Add(this.panel1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(3, 3);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(1179, 34);
            this.myPanel3.TabIndex = 31;
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B月结算申请,
            this.B月结单查询,
            this.B月结单申请撤销,
            this.B月结单打印,
            this.toolStripButton4});
            this.toolStrip3.Location = new System.Drawing.Point(169, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(1010, 34);
            this.toolStrip3.TabIndex = 29;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // B月结算申请
            // 
            this.B月结算申请.Image = global::Almenix.Properties.Resources.pencil;
            this.B月结算申请.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B月结算申请.Name = "B月结算申请";
            this.B月结算申请.Padding = new System.Windows.Forms.Padding(5);
            this.B月结算申请.Size = new System.Drawing.Size(98, 31);
            this.B月结算申请.Text = "月结算申请";
            this.B月结算申请.Click += new System.EventHandler(this.B月结算申请_Click);
            // 
            // B月结单查询
            // 
            this.B月结单查询.Image = global::Almenix.Properties.Resources.ajb121;
            this.B月结单查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B月结单查询.Name = "B月结单查询";
            this.B月结单查询.Padding = new System.Windows.Forms.Padding(5);
            this.B月结单查询.Size = new System.Drawing.Size(98, 31);
            this.B月结单查询.Text = "月结单查询";
            this.B月结单查询.Click += new System.EventHandler(this.B月结单查询_Click);
            // 
            // B月结单申请撤销
            // 
            this.B月结单申请撤销.Image = global::Almenix.Properties.Resources.jbno;
            this.B月结单申请撤销.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B月结单申请撤销.Name = "B月结单申请撤销";
            this.B月结单申请撤销.Padding = new System.Windows.Forms.Padding(5);
            this.B月结单申请撤销.Size = new System.Drawing.Size(122, 31);
            this.B月结单申请撤销.Text = "月结单申请撤销";
            this.B月结单申请撤销.Click += new System.EventHandler(this.B月结单申请撤销_Click);
            // 
            // B月结单打印
            // 
            this.B月结单打印.Image = global::Almenix.Properties.Resources.jbprint;
            this.B月结单打印.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B月结单打印.Name = "B月结单打印";
            this.B月结单打印.Padding = new System.Windows.Forms.Padding(5);
            this.B月结单打印.Size = new System.Drawing.Size(98, 31);
            this.B月结单打印.Text = "月结单打印";
            this.B月结单打印.Click += new System.EventHandler(this.B月结单查询打印_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::Almenix.Properties.Resources.exit;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton4.Size = new System.Drawing.Size(86, 31);
            this.toolStripButton4.Text = "返回系统";
            this.toolStripButton4.Click += new System.EventHandler(this.B返回_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.panel1.Controls.Add(this.myDateTimePicker2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(169, 34);
            this.panel1.TabIndex = 33;
            // 
            // myDateTimePicker2
            // 
            this.myDateTimePicker2.CustomFormat = "yyyy年MM月";
            this.myDateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.myDateTimePicker2.Location = new System.Drawing.Point(65, 5);
            this.myDateTimePicker2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myDateTimePicker2.Name = "myDateTimePicker2";
            this.myDateTimePicker2.ShowUpDown = true;
            this.myDateTimePicker2.Size = new System.Drawing.Size(95, 23);
            this.myDateTimePicker2.TabIndex = 119;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(7, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 18;
            this.label2.Text = "结算月份";
            // 
            // tab陕西月结申报查询
            // 
            this.tab陕西月结申报查询.Controls.Add(this.myC1FlexGrid5);
            this.tab陕西月结申报查询.Controls.Add(this.panel5);
            this.tab陕西月结申报查询.Controls.Add(this.myPage2);
            this.tab陕西月结申报查询.Location = new System.Drawing.Point(4, 26);
            this.tab陕西月结申报查询.Name = "tab陕西月结申报查询";
            this.tab陕西月结申报查询.Padding = new System.Windows.Forms.Padding(3);
            this.tab陕西月结申报查询.Size = new System.Drawing.Size(192, 70);
            this.tab陕西月结申报查询.TabIndex = 1;
            this.tab陕西月结申报查询.Text = "陕西月结申报查询";
            this.tab陕西月结申报查询.UseVisualStyleBackColor = true;
            // 
            // myC1FlexGrid5
            // 
            this.myC1FlexGrid5._dictSubTotal = null;
            this.myC1FlexGrid5.AutoClipboard = true;
            this.myC1FlexGrid5.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid5.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid5.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid5.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid5.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid5.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid5.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid5.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid5.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid5.Location = new System.Drawing.Point(3, 39);
            this.myC1FlexGrid5.Name = "myC1FlexGrid5";
            this.myC1FlexGrid5.Rows.Count = 3;
            this.myC1FlexGrid5.Rows.DefaultSize = 20;
            this.myC1FlexGrid5.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid5.Size = new System.Drawing.Size(186, 0);
            this.myC1FlexGrid5.StyleInfo = resources.GetString("myC1FlexGrid5.StyleInfo");
            this.myC1FlexGrid5.TabIndex = 33;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel5.Controls.Add(this.comboBox3);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.C清算类别);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.C清算方式);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(186, 36);
            this.panel5.TabIndex = 32;
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(476, 6);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(85, 25);
            this.comboBox3.TabIndex = 123;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(416, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 17);
            this.label19.TabIndex = 122;
            this.label19.Text = "参保区划";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(10, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 98;
            this.label6.Text = "清算类别";
            // 
            // C清算类别
            // 
            this.C清算类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C清算类别.FormattingEnabled = true;
            this.C清算类别.Location = new System.Drawing.Point(70, 6);
            this.C清算类别.Name = "C清算类别";
            this.C清算类别.Size = new System.Drawing.Size(95, 25);
            this.C清算类别.TabIndex = 99;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(169, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 100;
            this.label4.Text = "清算方式";
            // 
            // C清算方式
            // 
            this.C清算方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C清算方式.FormattingEnabled = true;
            this.C清算方式.Location = new System.Drawing.Point(229, 6);
            this.C清算方式.Name = "C清算方式";
            this.C清算方式.Size = new System.Drawing.Size(183, 25);
            this.C清算方式.TabIndex = 101;
            // 
            // myPage2
            // 
            this.myPage2._dataRefresh = null;
            this.myPage2._pageModel = null;
            this.myPage2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPage2.BackgroundImage")));
            this.myPage2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPage2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPage2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myPage2.Location = new System.Drawing.Point(3, 34);
            this.myPage2.Name = "myPage2";
            this.myPage2.Size = new System.Drawing.Size(186, 33);
            this.myPage2.TabIndex = 34;
            // 
            // tab河北月结数据查询
            // 
            this.tab河北月结数据查询.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tab河北月结数据查询.Controls.Add(this.myC1FlexGrid6);
            this.tab河北月结数据查询.Controls.Add(this.panel7);
            this.tab河北月结数据查询.Controls.Add(this.myPage3);
            this.tab河北月结数据查询.Location = new System.Drawing.Point(4, 26);
            this.tab河北月结数据查询.Name = "tab河北月结数据查询";
            this.tab河北月结数据查询.Padding = new System.Windows.Forms.Padding(3);
            this.tab河北月结数据查询.Size = new System.Drawing.Size(192, 70);
            this.tab河北月结数据查询.TabIndex = 2;
            this.tab河北月结数据查询.Text = "河北月结数据查询";
            // 
            // myC1FlexGrid6
            // 
            this.myC1FlexGrid6._dictSubTotal = null;
            this.myC1FlexGrid6.AutoClipboard = true;
            this.myC1FlexGrid6.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid6.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid6.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid6.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid6.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid6.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid6.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid6.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid6.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid6.Location = new System.Drawing.Point(3, 39);
            this.myC1FlexGrid6.Name = "myC1FlexGrid6";
            this.myC1FlexGrid6.Rows.Count = 3;
            this.myC1FlexGrid6.Rows.DefaultSize = 20;
            this.myC1FlexGrid6.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid6.Size = new System.Drawing.Size(186, 0);
            this.myC1FlexGrid6.StyleInfo = resources.GetString("myC1FlexGrid6.StyleInfo");
            this.myC1FlexGrid6.TabIndex = 35;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel7.Controls.Add(this.myDateTimePicker3);
            this.panel7.Controls.Add(this.B河北月结明细查询);
            this.panel7.Controls.Add(this.checkBox1);
            this.panel7.Controls.Add(this.textBox1);
            this.panel7.Controls.Add(this.label10);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.B河北月结核定完成状态);
            this.panel7.Controls.Add(this.comboBox1);
            this.panel7.Controls.Add(this.B河北月结数据确认和审核);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(186, 36);
            this.panel7.TabIndex = 34;
            // 
            // myDateTimePicker3
            // 
            this.myDateTimePicker3.CustomFormat = "yyyy年MM月";
            this.myDateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.myDateTimePicker3.Location = new System.Drawing.Point(62, 7);
            this.myDateTimePicker3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myDateTimePicker3.Name = "myDateTimePicker3";
            this.myDateTimePicker3.ShowUpDown = true;
            this.myDateTimePicker3.Size = new System.Drawing.Size(95, 23);
            this.myDateTimePicker3.TabIndex = 118;
            // 
            // B河北月结明细查询
            // 
            this.B河北月结明细查询.AutoSize = true;
            this.B河北月结明细查询.Location = new System.Drawing.Point(604, 5);
            this.B河北月结明细查询.Name = "B河北月结明细查询";
            this.B河北月结明细查询.Size = new System.Drawing.Size(128, 34);
            this.B河北月结明细查询.TabIndex = 117;
            this.B河北月结明细查询.Text = "月结明细查询";
            this.B河北月结明细查询.UseVisualStyleBackColor = true;
            this.B河北月结明细查询.Click += new System.EventHandler(this.B河北月结明细查询_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(514, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(75, 21);
            this.checkBox1.TabIndex = 116;
            this.checkBox1.Text = "数据有效";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(244, 7);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(110, 23);
            this.textBox1.TabIndex = 115;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(161, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 17);
            this.label10.TabIndex = 114;
            this.label10.Text = "清算经办机构";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(6, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 113;
            this.label7.Text = "结算月份";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(357, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 98;
            this.label5.Text = "支付地点";
            // 
            // B河北月结核定完成状态
            // 
            this.B河北月结核定完成状态.AutoSize = true;
            this.B河北月结核定完成状态.Location = new System.Drawing.Point(826, 5);
            this.B河北月结核定完成状态.Name = "B河北月结核定完成状态";
            this.B河北月结核定完成状态.Size = new System.Drawing.Size(164, 34);
            this.B河北月结核定完成状态.TabIndex = 111;
            this.B河北月结核定完成状态.Text = "月结核定完成状态";
            this.B河北月结核定完成状态.UseVisualStyleBackColor = true;
            this.B河北月结核定完成状态.Click += new System.EventHandler(this.B河北月结核定完成状态_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "2.医疗机构",
            "3.省内异地",
            "4.跨省异地"});
            this.comboBox1.Location = new System.Drawing.Point(416, 6);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(95, 25);
            this.comboBox1.TabIndex = 99;
            // 
            // B河北月结数据确认和审核
            // 
            this.B河北月结数据确认和审核.AutoSize = true;
            this.B河北月结数据确认和审核.Location = new System.Drawing.Point(697, 5);
            this.B河北月结数据确认和审核.Name = "B河北月结数据确认和审核";
            this.B河北月结数据确认和审核.Size = new System.Drawing.Size(182, 34);
            this.B河北月结数据确认和审核.TabIndex = 110;
            this.B河北月结数据确认和审核.Text = "月结数据确认和审核";
            this.B河北月结数据确认和审核.UseVisualStyleBackColor = true;
            this.B河北月结数据确认和审核.Click += new System.EventHandler(this.B河北月结数据确认和审核_Click);
            // 
            // myPage3
            // 
            this.myPage3._dataRefresh = null;
            this.myPage3._pageModel = null;
            this.myPage3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPage3.BackgroundImage")));
            this.myPage3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPage3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPage3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myPage3.Location = new System.Drawing.Point(3, 34);
            this.myPage3.Name = "myPage3";
            this.myPage3.Size = new System.Drawing.Size(186, 33);
            this.myPage3.TabIndex = 36;
            // 
            // tab医保后台结算明细
            // 
            this.tab医保后台结算明细.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tab医保后台结算明细.Controls.Add(this.myC1FlexGrid8);
            this.tab医保后台结算明细.Controls.Add(this.myPage1);
            this.tab医保后台结算明细.Controls.Add(this.panel8);
            this.tab医保后台结算明细.Location = new System.Drawing.Point(4, 29);
            this.tab医保后台结算明细.Name = "tab医保后台结算明细";
            this.tab医保后台结算明细.Padding = new System.Windows.Forms.Padding(3);
            this.tab医保后台结算明细.Size = new System.Drawing.Size(1199, 616);
            this.tab医保后台结算明细.TabIndex = 4;
            this.tab医保后台结算明细.Text = "医保后台结算明细";
            // 
            // myC1FlexGrid8
            // 
            this.myC1FlexGrid8._dictSubTotal = null;
            this.myC1FlexGrid8.AutoClipboard = true;
            this.myC1FlexGrid8.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid8.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid8.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid8.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid8.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGrid8.Footers.Fixed = true;
            this.myC1FlexGrid8.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid8.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid8.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid8.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid8.Location = new System.Drawing.Point(3, 74);
            this.myC1FlexGrid8.Name = "myC1FlexGrid8";
            this.myC1FlexGrid8.Rows.Count = 3;
            this.myC1FlexGrid8.Rows.DefaultSize = 20;
            this.myC1FlexGrid8.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.myC1FlexGrid8.Size = new System.Drawing.Size(1193, 506);
            this.myC1FlexGrid8.StyleInfo = resources.GetString("myC1FlexGrid8.StyleInfo");
            this.myC1FlexGrid8.TabIndex = 98;
            // 
            // myPage1
            // 
            this.myPage1._dataRefresh = null;
            this.myPage1._pageModel = null;
            this.myPage1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPage1.BackgroundImage")));
            this.myPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPage1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPage1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myPage1.Location = new System.Drawing.Point(3, 580);
            this.myPage1.Name = "myPage1";
            this.myPage1.Size = new System.Drawing.Size(1193, 33);
            this.myPage1.TabIndex = 99;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel8.Controls.Add(this.T险种类型1);
            this.panel8.Controls.Add(this.TSADFAFDA);
            this.panel8.Controls.Add(this.label26);
            this.panel8.Controls.Add(this.comboBox4);
            this.panel8.Controls.Add(this.label24);
            this.panel8.Controls.Add(this.T结算ID);
            this.panel8.Controls.Add(this.label20);
            this.panel8.Controls.Add(this.T就诊ID);
            this.panel8.Controls.Add(this.myDateTime103);
            this.panel8.Controls.Add(this.myDateTime102);
            this.panel8.Controls.Add(this.T医疗类别1);
            this.panel8.Controls.Add(this.label23);
            this.panel8.Controls.Add(this.T人员编号);
            this.panel8.Controls.Add(this.label22);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1193, 71);
            this.panel8.TabIndex = 97;
            // 
            // T险种类型1
            // 
            this.T险种类型1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T险种类型1.FormattingEnabled = true;
            this.T险种类型1.Location = new System.Drawing.Point(829, 6);
            this.T险种类型1.Name = "T险种类型1";
            this.T险种类型1.Size = new System.Drawing.Size(137, 25);
            this.T险种类型1.TabIndex = 109;
            // 
            // TSADFAFDA
            // 
            this.TSADFAFDA.AutoSize = true;
            this.TSADFAFDA.BackColor = System.Drawing.Color.Transparent;
            this.TSADFAFDA.Location = new System.Drawing.Point(768, 10);
            this.TSADFAFDA.Name = "TSADFAFDA";
            this.TSADFAFDA.Size = new System.Drawing.Size(56, 17);
            this.TSADFAFDA.TabIndex = 108;
            this.TSADFAFDA.Text = "险种类型";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(594, 42);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(44, 17);
            this.label26.TabIndex = 105;
            this.label26.Text = "本异地";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "",
            "1.本地",
            "2.异地"});
            this.comboBox4.Location = new System.Drawing.Point(644, 38);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(84, 25);
            this.comboBox4.TabIndex = 104;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(410, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(45, 17);
            this.label24.TabIndex = 103;
            this.label24.Text = "结算ID";
            // 
            // T结算ID
            // 
            this.T结算ID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T结算ID.Location = new System.Drawing.Point(460, 7);
            this.T结算ID.Name = "T结算ID";
            this.T结算ID.Size = new System.Drawing.Size(100, 23);
            this.T结算ID.TabIndex = 102;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(251, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(49, 17);
            this.label20.TabIndex = 101;
            this.label20.Text = " 就诊ID";
            // 
            // T就诊ID
            // 
            this.T就诊ID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T就诊ID.Location = new System.Drawing.Point(305, 7);
            this.T就诊ID.Name = "T就诊ID";
            this.T就诊ID.Size = new System.Drawing.Size(100, 23);
            this.T就诊ID.TabIndex = 100;
            // 
            // myDateTime103
            // 
            this.myDateTime103.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime103.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime103.Location = new System.Drawing.Point(306, 37);
            this.myDateTime103.MyCatpionText = "结算日期";
            this.myDateTime103.Name = "myDateTime103";
            this.myDateTime103.Size = new System.Drawing.Size(282, 27);
            this.myDateTime103.StrRq = "今天";
            this.myDateTime103.TabIndex = 99;
            this.myDateTime103.Value = "2025-06-16～2025-06-16";
            // 
            // myDateTime102
            // 
            this.myDateTime102.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime102.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime102.Location = new System.Drawing.Point(10, 37);
            this.myDateTime102.MyCatpionText = "入出院日期";
            this.myDateTime102.Name = "myDateTime102";
            this.myDateTime102.Size = new System.Drawing.Size(293, 27);
            this.myDateTime102.StrRq = "今天";
            this.myDateTime102.TabIndex = 98;
            this.myDateTime102.Value = "2025-06-16～2025-06-16";
            // 
            // T医疗类别1
            // 
            this.T医疗类别1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T医疗类别1.FormattingEnabled = true;
            this.T医疗类别1.Location = new System.Drawing.Point(626, 6);
            this.T医疗类别1.Name = "T医疗类别1";
            this.T医疗类别1.Size = new System.Drawing.Size(137, 25);
            this.T医疗类别1.TabIndex = 97;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(565, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(56, 17);
            this.label23.TabIndex = 80;
            this.label23.Text = "医疗类别";
            // 
            // T人员编号
            // 
            this.T人员编号.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T人员编号.Location = new System.Drawing.Point(74, 7);
            this.T人员编号.Name = "T人员编号";
            this.T人员编号.Size = new System.Drawing.Size(172, 23);
            this.T人员编号.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(17, 10);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 17);
            this.label22.TabIndex = 10;
            this.label22.Text = "人员编号";
            // 
            // Frm医保对账及月结管理
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1207, 649);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm医保对账及月结管理";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "医保对账及月结管理";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tab医保费用对总账.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.myTabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid9)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tab医保费用对明细账.ResumeLayout(false);
            this.tab医保费用对明细账.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid7)).EndInit();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.tab医保费用清单.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid3)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tab医保费用月结算.ResumeLayout(false);
            this.myTabControl2.ResumeLayout(false);
            this.tab月结算申报.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid4)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tab陕西月结申报查询.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid5)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tab河北月结数据查询.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid6)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tab医保后台结算明细.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid8)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
