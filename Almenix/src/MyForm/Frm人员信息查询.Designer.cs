namespace Almenix.MyForm
{
    partial class Frm人员信息查询
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm人员信息查询));
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Tgend = new System.Windows.Forms.TextBox();
            this.Tcertno = new System.Windows.Forms.TextBox();
            this.Tage = new System.Windows.Forms.TextBox();
            this.Tbrdy = new System.Windows.Forms.TextBox();
            this.Tnaty = new System.Windows.Forms.TextBox();
            this.Tpsn_name = new System.Windows.Forms.TextBox();
            this.Tpsn_no = new System.Windows.Forms.TextBox();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.T证件类型 = new ZnCommon.MyControl.MyComboBox();
            this.t姓名 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Tmdtrt_cert_no = new System.Windows.Forms.TextBox();
            this.C就医凭证 = new ZnCommon.MyControl.MyComboBox();
            this.B查询 = new System.Windows.Forms.Button();
            this.B确定 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.myDateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.Bdyjc = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.C险种类型 = new ZnCommon.MyControl.MyComboBox();
            this.C医疗类别 = new ZnCommon.MyControl.MyComboBox();
            this.myPanel6 = new ZnCommon.MyControl.MyPanel();
            this.myC1FlexGrid3 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Tpsn_cert_type = new System.Windows.Forms.TextBox();
            this.tabControl1 = new ZnCommon.MyControl.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.myC1FlexGrid2 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.myC1FlexGrid4 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel3 = new ZnCommon.MyControl.MyPanel();
            this.B人员定点备案 = new System.Windows.Forms.Button();
            this.B人员定点备案撤销 = new System.Windows.Forms.Button();
            this.B定点信息查询 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.myComboBox3 = new ZnCommon.MyControl.MyComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myC1FlexGrid5 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B慢特病备案查询 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.B慢特病备案新增 = new System.Windows.Forms.ToolStripButton();
            this.B慢特病备案修改 = new System.Windows.Forms.ToolStripButton();
            this.B慢特病备案撤销 = new System.Windows.Forms.ToolStripButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.myC1FlexGrid6 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.N数据量 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.N当前页数 = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.B在院 = new System.Windows.Forms.Button();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.myC1FlexGrid7 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.B转院备案撤销 = new System.Windows.Forms.Button();
            this.B转院 = new System.Windows.Forms.Button();
            this.myDateTime102 = new ZnCommon.MyControl.MyDateTime10();
            this.label17 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Tpsn_mgtcode = new System.Windows.Forms.TextBox();
            this.TmedIns_wallet_balance = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.myPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid4)).BeginInit();
            this.myPanel3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid5)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid6)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.N数据量)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.N当前页数)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid7)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(11, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 10;
            this.label6.Text = "证件号码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(11, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "人员编号";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(263, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 17);
            this.label10.TabIndex = 18;
            this.label10.Text = "出生日期";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(263, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "证件类型";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(425, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 17);
            this.label9.TabIndex = 16;
            this.label9.Text = "民族";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(425, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 17);
            this.label7.TabIndex = 12;
            this.label7.Text = "姓名";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(563, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 17);
            this.label8.TabIndex = 14;
            this.label8.Text = "性别";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(713, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 17);
            this.label11.TabIndex = 20;
            this.label11.Text = "年龄";
            // 
            // Tgend
            // 
            this.Tgend.BackColor = System.Drawing.Color.White;
            this.Tgend.Location = new System.Drawing.Point(600, 23);
            this.Tgend.Name = "Tgend";
            this.Tgend.ReadOnly = true;
            this.Tgend.Size = new System.Drawing.Size(84, 23);
            this.Tgend.TabIndex = 3;
            // 
            // Tcertno
            // 
            this.Tcertno.BackColor = System.Drawing.Color.White;
            this.Tcertno.Location = new System.Drawing.Point(72, 23);
            this.Tcertno.Name = "Tcertno";
            this.Tcertno.ReadOnly = true;
            this.Tcertno.Size = new System.Drawing.Size(186, 23);
            this.Tcertno.TabIndex = 0;
            // 
            // Tage
            // 
            this.Tage.BackColor = System.Drawing.Color.White;
            this.Tage.Location = new System.Drawing.Point(750, 23);
            this.Tage.Name = "Tage";
            this.Tage.ReadOnly = true;
            this.Tage.Size = new System.Drawing.Size(84, 23);
            this.Tage.TabIndex = 4;
            // 
            // Tbrdy
            // 
            this.Tbrdy.BackColor = System.Drawing.Color.White;
            this.Tbrdy.Location = new System.Drawing.Point(324, 52);
            this.Tbrdy.Name = "Tbrdy";
            this.Tbrdy.ReadOnly = true;
            this.Tbrdy.Size = new System.Drawing.Size(96, 23);
            this.Tbrdy.TabIndex = 6;
            // 
            // Tnaty
            // 
            this.Tnaty.BackColor = System.Drawing.Color.White;
            this.Tnaty.Location = new System.Drawing.Point(462, 52);
            this.Tnaty.Name = "Tnaty";
            this.Tnaty.ReadOnly = true;
            this.Tnaty.Size = new System.Drawing.Size(84, 23);
            this.Tnaty.TabIndex = 7;
            // 
            // Tpsn_name
            // 
            this.Tpsn_name.BackColor = System.Drawing.Color.White;
            this.Tpsn_name.Location = new System.Drawing.Point(462, 23);
            this.Tpsn_name.Name = "Tpsn_name";
            this.Tpsn_name.ReadOnly = true;
            this.Tpsn_name.Size = new System.Drawing.Size(84, 23);
            this.Tpsn_name.TabIndex = 2;
            // 
            // Tpsn_no
            // 
            this.Tpsn_no.BackColor = System.Drawing.Color.White;
            this.Tpsn_no.Location = new System.Drawing.Point(72, 52);
            this.Tpsn_no.Name = "Tpsn_no";
            this.Tpsn_no.ReadOnly = true;
            this.Tpsn_no.Size = new System.Drawing.Size(186, 23);
            this.Tpsn_no.TabIndex = 5;
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myPanel1.Controls.Add(this.panel4);
            this.myPanel1.Controls.Add(this.C就医凭证);
            this.myPanel1.Controls.Add(this.B查询);
            this.myPanel1.Controls.Add(this.B确定);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(10, 10);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(853, 36);
            this.myPanel1.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.T证件类型);
            this.panel4.Controls.Add(this.t姓名);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.Tmdtrt_cert_no);
            this.panel4.Location = new System.Drawing.Point(187, -1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(447, 34);
            this.panel4.TabIndex = 1;
            // 
            // T证件类型
            // 
            this.T证件类型.DropDownHeight = 300;
            this.T证件类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T证件类型.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T证件类型.FormattingEnabled = true;
            this.T证件类型.IntegralHeight = false;
            this.T证件类型.Location = new System.Drawing.Point(5, 5);
            this.T证件类型.Name = "T证件类型";
            this.T证件类型.Size = new System.Drawing.Size(148, 25);
            this.T证件类型.TabIndex = 1;
            // 
            // t姓名
            // 
            this.t姓名.Location = new System.Drawing.Point(359, 6);
            this.t姓名.Name = "t姓名";
            this.t姓名.Size = new System.Drawing.Size(80, 23);
            this.t姓名.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(323, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "姓名";
            // 
            // Tmdtrt_cert_no
            // 
            this.Tmdtrt_cert_no.Location = new System.Drawing.Point(159, 6);
            this.Tmdtrt_cert_no.Name = "Tmdtrt_cert_no";
            this.Tmdtrt_cert_no.Size = new System.Drawing.Size(155, 23);
            this.Tmdtrt_cert_no.TabIndex = 0;
            // 
            // C就医凭证
            // 
            this.C就医凭证.DropDownHeight = 300;
            this.C就医凭证.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C就医凭证.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C就医凭证.FormattingEnabled = true;
            this.C就医凭证.IntegralHeight = false;
            this.C就医凭证.Location = new System.Drawing.Point(68, 4);
            this.C就医凭证.Name = "C就医凭证";
            this.C就医凭证.Size = new System.Drawing.Size(115, 25);
            this.C就医凭证.TabIndex = 0;
            this.C就医凭证.SelectedIndexChanged += new System.EventHandler(this.C就医凭证_SelectedIndexChanged);
            // 
            // B查询
            // 
            this.B查询.AutoSize = true;
            this.B查询.Image = ((System.Drawing.Image)(resources.GetObject("B查询.Image")));
            this.B查询.Location = new System.Drawing.Point(640, 3);
            this.B查询.Name = "B查询";
            this.B查询.Size = new System.Drawing.Size(103, 27);
            this.B查询.TabIndex = 2;
            this.B查询.Text = "读卡查询";
            this.B查询.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B查询.UseVisualStyleBackColor = true;
            this.B查询.Click += new System.EventHandler(this.B查询_Click);
            // 
            // B确定
            // 
            this.B确定.AutoSize = true;
            this.B确定.Image = ((System.Drawing.Image)(resources.GetObject("B确定.Image")));
            this.B确定.Location = new System.Drawing.Point(747, 3);
            this.B确定.Name = "B确定";
            this.B确定.Size = new System.Drawing.Size(86, 27);
            this.B确定.TabIndex = 3;
            this.B确定.Text = "确定";
            this.B确定.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B确定.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B确定.UseVisualStyleBackColor = true;
            this.B确定.Click += new System.EventHandler(this.B确定_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "就诊凭证";
            // 
            // myPanel2
            // 
            this.myPanel2.Controls.Add(this.myDateTimePicker1);
            this.myPanel2.Controls.Add(this.Bdyjc);
            this.myPanel2.Controls.Add(this.label13);
            this.myPanel2.Controls.Add(this.label14);
            this.myPanel2.Controls.Add(this.label12);
            this.myPanel2.Controls.Add(this.C险种类型);
            this.myPanel2.Controls.Add(this.C医疗类别);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(3, 3);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(839, 36);
            this.myPanel2.TabIndex = 6;
            // 
            // myDateTimePicker1
            // 
            this.myDateTimePicker1.CalendarFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTimePicker1.Checked = false;
            this.myDateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.myDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.myDateTimePicker1.Location = new System.Drawing.Point(577, 6);
            this.myDateTimePicker1.Name = "myDateTimePicker1";
            this.myDateTimePicker1.ShowUpDown = true;
            this.myDateTimePicker1.Size = new System.Drawing.Size(95, 23);
            this.myDateTimePicker1.TabIndex = 6;
            // 
            // Bdyjc
            // 
            this.Bdyjc.AutoSize = true;
            this.Bdyjc.Image = ((System.Drawing.Image)(resources.GetObject("Bdyjc.Image")));
            this.Bdyjc.Location = new System.Drawing.Point(688, 4);
            this.Bdyjc.Name = "Bdyjc";
            this.Bdyjc.Size = new System.Drawing.Size(89, 27);
            this.Bdyjc.TabIndex = 3;
            this.Bdyjc.Text = "待遇检查";
            this.Bdyjc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Bdyjc.UseVisualStyleBackColor = true;
            this.Bdyjc.Click += new System.EventHandler(this.Bdyjc_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(8, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 17);
            this.label13.TabIndex = 3;
            this.label13.Text = "险种类型";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(259, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 17);
            this.label14.TabIndex = 5;
            this.label14.Text = "医疗类别";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(491, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 17);
            this.label12.TabIndex = 2;
            this.label12.Text = "待遇开始时间";
            // 
            // C险种类型
            // 
            this.C险种类型.DropDownHeight = 300;
            this.C险种类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C险种类型.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C险种类型.FormattingEnabled = true;
            this.C险种类型.IntegralHeight = false;
            this.C险种类型.Location = new System.Drawing.Point(73, 5);
            this.C险种类型.Name = "C险种类型";
            this.C险种类型.Size = new System.Drawing.Size(179, 25);
            this.C险种类型.TabIndex = 1;
            // 
            // C医疗类别
            // 
            this.C医疗类别.DropDownHeight = 300;
            this.C医疗类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C医疗类别.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C医疗类别.FormattingEnabled = true;
            this.C医疗类别.IntegralHeight = false;
            this.C医疗类别.Location = new System.Drawing.Point(324, 5);
            this.C医疗类别.Name = "C医疗类别";
            this.C医疗类别.Size = new System.Drawing.Size(158, 25);
            this.C医疗类别.TabIndex = 4;
            // 
            // myPanel6
            // 
            this.myPanel6.Controls.Add(this.myC1FlexGrid3);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel6.Location = new System.Drawing.Point(3, 39);
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(839, 295);
            this.myPanel6.TabIndex = 8;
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
            this.myC1FlexGrid3.Language = ((C1.Util.Localization.Language)(20));
            this.myC1FlexGrid3.Location = new System.Drawing.Point(0, 0);
            this.myC1FlexGrid3.Name = "myC1FlexGrid3";
            this.myC1FlexGrid3.Rows.Count = 3;
            this.myC1FlexGrid3.Rows.DefaultSize = 20;
            this.myC1FlexGrid3.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid3.Size = new System.Drawing.Size(839, 295);
            this.myC1FlexGrid3.StyleInfo = resources.GetString("myC1FlexGrid3.StyleInfo");
            this.myC1FlexGrid3.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.groupBox1.Controls.Add(this.Tpsn_mgtcode);
            this.groupBox1.Controls.Add(this.TmedIns_wallet_balance);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.Tpsn_cert_type);
            this.groupBox1.Controls.Add(this.Tbrdy);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.Tcertno);
            this.groupBox1.Controls.Add(this.Tpsn_no);
            this.groupBox1.Controls.Add(this.Tgend);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Tage);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.Tpsn_name);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.Tnaty);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(853, 85);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // Tpsn_cert_type
            // 
            this.Tpsn_cert_type.BackColor = System.Drawing.Color.White;
            this.Tpsn_cert_type.Location = new System.Drawing.Point(324, 23);
            this.Tpsn_cert_type.Name = "Tpsn_cert_type";
            this.Tpsn_cert_type.ReadOnly = true;
            this.Tpsn_cert_type.Size = new System.Drawing.Size(96, 23);
            this.Tpsn_cert_type.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(125, 25);
            this.tabControl1.Location = new System.Drawing.Point(0, 85);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(853, 370);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(5);
            this.tabPage1.Size = new System.Drawing.Size(845, 337);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "参保信息";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.myC1FlexGrid2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(5, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(835, 174);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "参保信息";
            // 
            // myC1FlexGrid2
            // 
            this.myC1FlexGrid2._dictSubTotal = null;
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
            this.myC1FlexGrid2.Language = ((C1.Util.Localization.Language)(20));
            this.myC1FlexGrid2.Location = new System.Drawing.Point(3, 19);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 3;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid2.Size = new System.Drawing.Size(829, 152);
            this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 0;
            this.myC1FlexGrid2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.myC1FlexGrid2_MouseDoubleClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.myC1FlexGrid1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(5, 179);
            this.groupBox3.MaximumSize = new System.Drawing.Size(835, 153);
            this.groupBox3.MinimumSize = new System.Drawing.Size(835, 153);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox3.Size = new System.Drawing.Size(835, 153);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "身份信息";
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
            this.myC1FlexGrid1.Language = ((C1.Util.Localization.Language)(20));
            this.myC1FlexGrid1.Location = new System.Drawing.Point(5, 21);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(825, 127);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage2.Controls.Add(this.myPanel6);
            this.tabPage2.Controls.Add(this.myPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(845, 337);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "待遇检查";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage6.Controls.Add(this.myC1FlexGrid4);
            this.tabPage6.Controls.Add(this.myPanel3);
            this.tabPage6.Location = new System.Drawing.Point(4, 29);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(845, 337);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "人员定点信息";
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
            this.myC1FlexGrid4.Language = ((C1.Util.Localization.Language)(20));
            this.myC1FlexGrid4.Location = new System.Drawing.Point(3, 39);
            this.myC1FlexGrid4.Name = "myC1FlexGrid4";
            this.myC1FlexGrid4.Rows.Count = 3;
            this.myC1FlexGrid4.Rows.DefaultSize = 20;
            this.myC1FlexGrid4.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid4.Size = new System.Drawing.Size(839, 295);
            this.myC1FlexGrid4.StyleInfo = resources.GetString("myC1FlexGrid4.StyleInfo");
            this.myC1FlexGrid4.TabIndex = 7;
            // 
            // myPanel3
            // 
            this.myPanel3.Controls.Add(this.B人员定点备案);
            this.myPanel3.Controls.Add(this.B人员定点备案撤销);
            this.myPanel3.Controls.Add(this.B定点信息查询);
            this.myPanel3.Controls.Add(this.label15);
            this.myPanel3.Controls.Add(this.myComboBox3);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(3, 3);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(839, 36);
            this.myPanel3.TabIndex = 8;
            // 
            // B人员定点备案
            // 
            this.B人员定点备案.AutoSize = true;
            this.B人员定点备案.Image = global::Almenix.Properties.Resources.a05896;
            this.B人员定点备案.Location = new System.Drawing.Point(586, 4);
            this.B人员定点备案.Name = "B人员定点备案";
            this.B人员定点备案.Size = new System.Drawing.Size(118, 27);
            this.B人员定点备案.TabIndex = 17;
            this.B人员定点备案.Text = "人员定点备案";
            this.B人员定点备案.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B人员定点备案.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B人员定点备案.UseVisualStyleBackColor = true;
            this.B人员定点备案.Click += new System.EventHandler(this.B人员定点备案_Click);
            // 
            // B人员定点备案撤销
            // 
            this.B人员定点备案撤销.AutoSize = true;
            this.B人员定点备案撤销.Image = global::Almenix.Properties.Resources.jbno;
            this.B人员定点备案撤销.Location = new System.Drawing.Point(710, 4);
            this.B人员定点备案撤销.Name = "B人员定点备案撤销";
            this.B人员定点备案撤销.Size = new System.Drawing.Size(118, 27);
            this.B人员定点备案撤销.TabIndex = 16;
            this.B人员定点备案撤销.Text = "定点备案撤销";
            this.B人员定点备案撤销.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B人员定点备案撤销.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B人员定点备案撤销.UseVisualStyleBackColor = true;
            this.B人员定点备案撤销.Click += new System.EventHandler(this.B人员定点备案撤销_Click);
            // 
            // B定点信息查询
            // 
            this.B定点信息查询.AutoSize = true;
            this.B定点信息查询.Image = ((System.Drawing.Image)(resources.GetObject("B定点信息查询.Image")));
            this.B定点信息查询.Location = new System.Drawing.Point(293, 4);
            this.B定点信息查询.Name = "B定点信息查询";
            this.B定点信息查询.Size = new System.Drawing.Size(106, 27);
            this.B定点信息查询.TabIndex = 3;
            this.B定点信息查询.Text = "定点信息查询";
            this.B定点信息查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B定点信息查询.UseVisualStyleBackColor = true;
            this.B定点信息查询.Click += new System.EventHandler(this.B定点信息查询_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(8, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 17);
            this.label15.TabIndex = 3;
            this.label15.Text = "业务申请类型";
            // 
            // myComboBox3
            // 
            this.myComboBox3.DropDownHeight = 300;
            this.myComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myComboBox3.FormattingEnabled = true;
            this.myComboBox3.IntegralHeight = false;
            this.myComboBox3.Location = new System.Drawing.Point(94, 5);
            this.myComboBox3.Name = "myComboBox3";
            this.myComboBox3.Size = new System.Drawing.Size(190, 25);
            this.myComboBox3.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage3.Controls.Add(this.myC1FlexGrid5);
            this.tabPage3.Controls.Add(this.toolStrip1);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(845, 337);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "慢特病备案";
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
            this.myC1FlexGrid5.Language = ((C1.Util.Localization.Language)(20));
            this.myC1FlexGrid5.Location = new System.Drawing.Point(3, 34);
            this.myC1FlexGrid5.Name = "myC1FlexGrid5";
            this.myC1FlexGrid5.Rows.Count = 3;
            this.myC1FlexGrid5.Rows.DefaultSize = 20;
            this.myC1FlexGrid5.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid5.Size = new System.Drawing.Size(839, 300);
            this.myC1FlexGrid5.StyleInfo = resources.GetString("myC1FlexGrid5.StyleInfo");
            this.myC1FlexGrid5.TabIndex = 9;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B慢特病备案查询,
            this.toolStripSeparator1,
            this.B慢特病备案新增,
            this.B慢特病备案修改,
            this.B慢特病备案撤销});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(839, 31);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B慢特病备案查询
            // 
            this.B慢特病备案查询.Image = global::Almenix.Properties.Resources.ajb121;
            this.B慢特病备案查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B慢特病备案查询.Margin = new System.Windows.Forms.Padding(5);
            this.B慢特病备案查询.Name = "B慢特病备案查询";
            this.B慢特病备案查询.Size = new System.Drawing.Size(76, 21);
            this.B慢特病备案查询.Text = "备案查询";
            this.B慢特病备案查询.Click += new System.EventHandler(this.B慢特病备案查询_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // B慢特病备案新增
            // 
            this.B慢特病备案新增.Image = global::Almenix.Properties.Resources.a05896;
            this.B慢特病备案新增.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B慢特病备案新增.Margin = new System.Windows.Forms.Padding(5);
            this.B慢特病备案新增.Name = "B慢特病备案新增";
            this.B慢特病备案新增.Size = new System.Drawing.Size(112, 21);
            this.B慢特病备案新增.Text = "慢特病备案新增";
            this.B慢特病备案新增.Click += new System.EventHandler(this.B慢特病备案新增_Click);
            // 
            // B慢特病备案修改
            // 
            this.B慢特病备案修改.Image = global::Almenix.Properties.Resources.pencil;
            this.B慢特病备案修改.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B慢特病备案修改.Margin = new System.Windows.Forms.Padding(5);
            this.B慢特病备案修改.Name = "B慢特病备案修改";
            this.B慢特病备案修改.Size = new System.Drawing.Size(76, 21);
            this.B慢特病备案修改.Text = "备案修改";
            this.B慢特病备案修改.Click += new System.EventHandler(this.B慢特病备案修改_Click);
            // 
            // B慢特病备案撤销
            // 
            this.B慢特病备案撤销.Image = global::Almenix.Properties.Resources.jbno;
            this.B慢特病备案撤销.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B慢特病备案撤销.Margin = new System.Windows.Forms.Padding(5);
            this.B慢特病备案撤销.Name = "B慢特病备案撤销";
            this.B慢特病备案撤销.Size = new System.Drawing.Size(76, 21);
            this.B慢特病备案撤销.Text = "备案撤销";
            this.B慢特病备案撤销.Click += new System.EventHandler(this.B慢特病备案撤销_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage4.Controls.Add(this.myC1FlexGrid6);
            this.tabPage4.Controls.Add(this.panel2);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(845, 337);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "在院信息";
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
            this.myC1FlexGrid6.Language = ((C1.Util.Localization.Language)(20));
            this.myC1FlexGrid6.Location = new System.Drawing.Point(3, 39);
            this.myC1FlexGrid6.Name = "myC1FlexGrid6";
            this.myC1FlexGrid6.Rows.Count = 3;
            this.myC1FlexGrid6.Rows.DefaultSize = 20;
            this.myC1FlexGrid6.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid6.Size = new System.Drawing.Size(839, 295);
            this.myC1FlexGrid6.StyleInfo = resources.GetString("myC1FlexGrid6.StyleInfo");
            this.myC1FlexGrid6.TabIndex = 18;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.N数据量);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.N当前页数);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.B在院);
            this.panel2.Controls.Add(this.myDateTime101);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(839, 36);
            this.panel2.TabIndex = 19;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(7, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 17);
            this.label16.TabIndex = 101;
            this.label16.Text = "人员编号";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Location = new System.Drawing.Point(65, 6);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(168, 23);
            this.textBox1.TabIndex = 100;
            // 
            // N数据量
            // 
            this.N数据量.Location = new System.Drawing.Point(658, 6);
            this.N数据量.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.N数据量.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.N数据量.Name = "N数据量";
            this.N数据量.Size = new System.Drawing.Size(48, 23);
            this.N数据量.TabIndex = 99;
            this.N数据量.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(624, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.TabIndex = 98;
            this.label3.Text = "行数";
            // 
            // N当前页数
            // 
            this.N当前页数.Location = new System.Drawing.Point(570, 6);
            this.N当前页数.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.N当前页数.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.N当前页数.Name = "N当前页数";
            this.N当前页数.Size = new System.Drawing.Size(52, 23);
            this.N当前页数.TabIndex = 97;
            this.N当前页数.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(524, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 17);
            this.label18.TabIndex = 96;
            this.label18.Text = "当前页";
            // 
            // B在院
            // 
            this.B在院.AutoSize = true;
            this.B在院.Image = ((System.Drawing.Image)(resources.GetObject("B在院.Image")));
            this.B在院.Location = new System.Drawing.Point(708, 4);
            this.B在院.Name = "B在院";
            this.B在院.Size = new System.Drawing.Size(106, 27);
            this.B在院.TabIndex = 14;
            this.B在院.Text = "在院信息查询";
            this.B在院.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B在院.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B在院.UseVisualStyleBackColor = true;
            this.B在院.Click += new System.EventHandler(this.B在院_Click);
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(235, 4);
            this.myDateTime101.MyCatpionText = "起止日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(287, 27);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 13;
            this.myDateTime101.Value = "2025-06-12～2025-06-12";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage5.Controls.Add(this.myC1FlexGrid7);
            this.tabPage5.Controls.Add(this.panel3);
            this.tabPage5.Location = new System.Drawing.Point(4, 29);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(845, 337);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "转院信息";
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
            this.myC1FlexGrid7.Language = ((C1.Util.Localization.Language)(20));
            this.myC1FlexGrid7.Location = new System.Drawing.Point(3, 39);
            this.myC1FlexGrid7.Name = "myC1FlexGrid7";
            this.myC1FlexGrid7.Rows.Count = 3;
            this.myC1FlexGrid7.Rows.DefaultSize = 20;
            this.myC1FlexGrid7.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid7.Size = new System.Drawing.Size(839, 295);
            this.myC1FlexGrid7.StyleInfo = resources.GetString("myC1FlexGrid7.StyleInfo");
            this.myC1FlexGrid7.TabIndex = 20;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.B转院备案撤销);
            this.panel3.Controls.Add(this.B转院);
            this.panel3.Controls.Add(this.myDateTime102);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(839, 36);
            this.panel3.TabIndex = 21;
            // 
            // B转院备案撤销
            // 
            this.B转院备案撤销.AutoSize = true;
            this.B转院备案撤销.Image = global::Almenix.Properties.Resources.jbno;
            this.B转院备案撤销.Location = new System.Drawing.Point(710, 4);
            this.B转院备案撤销.Name = "B转院备案撤销";
            this.B转院备案撤销.Size = new System.Drawing.Size(118, 27);
            this.B转院备案撤销.TabIndex = 15;
            this.B转院备案撤销.Text = "转院备案撤销";
            this.B转院备案撤销.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B转院备案撤销.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B转院备案撤销.UseVisualStyleBackColor = true;
            this.B转院备案撤销.Click += new System.EventHandler(this.B转院备案撤销_Click);
            // 
            // B转院
            // 
            this.B转院.AutoSize = true;
            this.B转院.Image = ((System.Drawing.Image)(resources.GetObject("B转院.Image")));
            this.B转院.Location = new System.Drawing.Point(299, 4);
            this.B转院.Name = "B转院";
            this.B转院.Size = new System.Drawing.Size(118, 27);
            this.B转院.TabIndex = 14;
            this.B转院.Text = "转院信息查询";
            this.B转院.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B转院.UseVisualStyleBackColor = true;
            this.B转院.Click += new System.EventHandler(this.B转院_Click);
            // 
            // myDateTime102
            // 
            this.myDateTime102.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime102.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime102.Location = new System.Drawing.Point(9, 4);
            this.myDateTime102.MyCatpionText = "起止日期";
            this.myDateTime102.Name = "myDateTime102";
            this.myDateTime102.Size = new System.Drawing.Size(287, 27);
            this.myDateTime102.StrRq = "今天";
            this.myDateTime102.TabIndex = 13;
            this.myDateTime102.Value = "2025-06-12～2025-06-12";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(165, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 17);
            this.label17.TabIndex = 4;
            this.label17.Text = "对账类型";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(10, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(853, 455);
            this.panel1.TabIndex = 11;
            // 
            // Tpsn_mgtcode
            // 
            this.Tpsn_mgtcode.BackColor = System.Drawing.Color.White;
            this.Tpsn_mgtcode.Location = new System.Drawing.Point(600, 52);
            this.Tpsn_mgtcode.Name = "Tpsn_mgtcode";
            this.Tpsn_mgtcode.ReadOnly = true;
            this.Tpsn_mgtcode.Size = new System.Drawing.Size(84, 23);
            this.Tpsn_mgtcode.TabIndex = 8;
            // 
            // TmedIns_wallet_balance
            // 
            this.TmedIns_wallet_balance.BackColor = System.Drawing.Color.White;
            this.TmedIns_wallet_balance.Location = new System.Drawing.Point(750, 52);
            this.TmedIns_wallet_balance.Name = "TmedIns_wallet_balance";
            this.TmedIns_wallet_balance.ReadOnly = true;
            this.TmedIns_wallet_balance.Size = new System.Drawing.Size(84, 23);
            this.TmedIns_wallet_balance.TabIndex = 9;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(689, 55);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 17);
            this.label19.TabIndex = 24;
            this.label19.Text = "钱包余额";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(551, 55);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 17);
            this.label20.TabIndex = 23;
            this.label20.Text = "管理码";
            // 
            // Frm人员信息查询
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(873, 511);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm人员信息查询";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "参保人查询及备案";
            this.Load += new System.EventHandler(this.FrmCxcbrxx_Load);
            this.Shown += new System.EventHandler(this.Frm查询参保人信息_Shown);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid4)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid5)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid6)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.N数据量)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.N当前页数)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid7)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox Tmdtrt_cert_no;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button B查询;
        private System.Windows.Forms.Button B确定;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private ZnCommon.MyControl.MyComboBox C就医凭证;
        private System.Windows.Forms.TextBox Tpsn_no;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Tage;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Tbrdy;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox Tnaty;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Tgend;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Tpsn_name;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Tcertno;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid2;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button Bdyjc;
        private ZnCommon.MyControl.MyComboBox C险种类型;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private ZnCommon.MyControl.MyComboBox C医疗类别;
        private ZnCommon.MyControl.MyPanel myPanel6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker myDateTimePicker1;
        private ZnCommon.MyControl.MyTabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid4;
        private ZnCommon.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.Button B定点信息查询;
        private System.Windows.Forms.Label label15;
        private ZnCommon.MyControl.MyComboBox myComboBox3;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid5;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button B在院;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button B转院;
        private ZnCommon.MyControl.MyDateTime10 myDateTime102;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox t姓名;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Tpsn_cert_type;
        private ZnCommon.MyControl.MyComboBox T证件类型;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B慢特病备案新增;
        private System.Windows.Forms.ToolStripButton B慢特病备案修改;
        private System.Windows.Forms.ToolStripButton B慢特病备案撤销;
        private System.Windows.Forms.ToolStripButton B慢特病备案查询;
        private System.Windows.Forms.NumericUpDown N数据量;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown N当前页数;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button B转院备案撤销;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button B人员定点备案;
        private System.Windows.Forms.Button B人员定点备案撤销;
        private System.Windows.Forms.TextBox Tpsn_mgtcode;
        private System.Windows.Forms.TextBox TmedIns_wallet_balance;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
    }
}
