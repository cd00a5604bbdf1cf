using ZnCommon.MyControl;

namespace ZnybInhShanXiSheng.MyFrm
{
    partial class Frm门诊前台结算
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm门诊前台结算));
            this.panelEx1 = new ZnCommon.MyControl.MyPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B门诊结算 = new System.Windows.Forms.ToolStripButton();
            this.B返回 = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.T疾病名称 = new ZnCommon.MyControl.MyTextBoxButton();
            this.T门诊就诊号 = new ZnCommon.MyControl.MyTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.T医生 = new ZnCommon.MyControl.MyTextBox();
            this.T姓名 = new ZnCommon.MyControl.MyTextBox();
            this.lable111 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.T医保类型 = new ZnCommon.MyControl.MyComboBox();
            this.label2323 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.Tbxje = new ZnCommon.MyControl.MyTextNumBox();
            this.T出生日期 = new ZnCommon.MyControl.MyDateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.T身份证号 = new ZnCommon.MyControl.MyTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.T联系电话 = new ZnCommon.MyControl.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.T处方类型 = new ZnCommon.MyControl.MyComboBox();
            this.T中药剂数 = new ZnCommon.MyControl.MyNumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.T科室 = new ZnCommon.MyControl.MyTextBox();
            this.T疾病代码 = new ZnCommon.MyControl.MyTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.T身高 = new ZnCommon.MyControl.MyNumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.T体重 = new ZnCommon.MyControl.MyNumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.T怀孕天数 = new ZnCommon.MyControl.MyNumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.T肝功能不全 = new ZnCommon.MyControl.MyComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.T肾功能不全 = new ZnCommon.MyControl.MyComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.T是否哺乳 = new ZnCommon.MyControl.MyComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.T是否外伤 = new ZnCommon.MyControl.MyComboBox();
            this.T备注 = new ZnCommon.MyControl.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.T就诊日期 = new ZnCommon.MyControl.MyDateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.panelEx1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T中药剂数)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T身高)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T体重)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T怀孕天数)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(245)))));
            this.panelEx1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx1.Controls.Add(this.toolStrip1);
            this.panelEx1.Controls.Add(this.groupBox3);
            this.panelEx1.Controls.Add(this.groupBox2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(884, 561);
            this.panelEx1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B门诊结算,
            this.B返回});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 31);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B门诊结算
            // 
            this.B门诊结算.Image = ((System.Drawing.Image)(resources.GetObject("B门诊结算.Image")));
            this.B门诊结算.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B门诊结算.Margin = new System.Windows.Forms.Padding(5);
            this.B门诊结算.Name = "B门诊结算";
            this.B门诊结算.Size = new System.Drawing.Size(124, 21);
            this.B门诊结算.Text = "农合门诊信息上传";
            this.B门诊结算.Click += new System.EventHandler(this.B门诊结算_Click);
            // 
            // B返回
            // 
            this.B返回.Image = ((System.Drawing.Image)(resources.GetObject("B返回.Image")));
            this.B返回.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回.Margin = new System.Windows.Forms.Padding(5);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(68, 21);
            this.B返回.Text = "返回[&X]";
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.T就诊日期);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.T备注);
            this.groupBox3.Controls.Add(this.T医保类型);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.T是否外伤);
            this.groupBox3.Controls.Add(this.T是否哺乳);
            this.groupBox3.Controls.Add(this.T肾功能不全);
            this.groupBox3.Controls.Add(this.T肝功能不全);
            this.groupBox3.Controls.Add(this.T怀孕天数);
            this.groupBox3.Controls.Add(this.T体重);
            this.groupBox3.Controls.Add(this.T身高);
            this.groupBox3.Controls.Add(this.T疾病代码);
            this.groupBox3.Controls.Add(this.T科室);
            this.groupBox3.Controls.Add(this.T中药剂数);
            this.groupBox3.Controls.Add(this.T处方类型);
            this.groupBox3.Controls.Add(this.T联系电话);
            this.groupBox3.Controls.Add(this.T身份证号);
            this.groupBox3.Controls.Add(this.T出生日期);
            this.groupBox3.Controls.Add(this.Tbxje);
            this.groupBox3.Controls.Add(this.T疾病名称);
            this.groupBox3.Controls.Add(this.T门诊就诊号);
            this.groupBox3.Controls.Add(this.T医生);
            this.groupBox3.Controls.Add(this.T姓名);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label2323);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.lable111);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(12, 40);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(855, 180);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "单据信息";
            // 
            // T疾病名称
            // 
            this.T疾病名称.BackColor = System.Drawing.Color.Transparent;
            this.T疾病名称.ButtonText = "";
            this.T疾病名称.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T疾病名称.Location = new System.Drawing.Point(215, 144);
            this.T疾病名称.Name = "T疾病名称";
            this.T疾病名称.Size = new System.Drawing.Size(151, 23);
            this.T疾病名称.TabIndex = 18;
            this.T疾病名称.TextBoxBackColor = System.Drawing.Color.White;
            this.T疾病名称.TextBoxReadOnly = false;
            this.T疾病名称.TextBoxText = "";
            this.T疾病名称.TextBoxToolTipText = "";
            this.T疾病名称.ButtonClick += new ZnCommon.MyControl.MyTextBoxButton.ButtonClickEventHandler(this.B疾病代码_Click);
            // 
            // T门诊就诊号
            // 
            this.T门诊就诊号.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T门诊就诊号.Location = new System.Drawing.Point(69, 22);
            this.T门诊就诊号.Name = "T门诊就诊号";
            this.T门诊就诊号.ReadOnly = true;
            this.T门诊就诊号.Size = new System.Drawing.Size(140, 23);
            this.T门诊就诊号.TabIndex = 0;
            this.T门诊就诊号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 17);
            this.label11.TabIndex = 1294;
            this.label11.Text = "单 据 号";
            // 
            // T医生
            // 
            this.T医生.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T医生.Location = new System.Drawing.Point(428, 22);
            this.T医生.Name = "T医生";
            this.T医生.ReadOnly = true;
            this.T医生.Size = new System.Drawing.Size(95, 23);
            this.T医生.TabIndex = 2;
            this.T医生.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T姓名
            // 
            this.T姓名.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.T姓名.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T姓名.Location = new System.Drawing.Point(585, 22);
            this.T姓名.Name = "T姓名";
            this.T姓名.Size = new System.Drawing.Size(95, 23);
            this.T姓名.TabIndex = 3;
            // 
            // lable111
            // 
            this.lable111.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lable111.AutoSize = true;
            this.lable111.Location = new System.Drawing.Point(369, 25);
            this.lable111.Name = "lable111";
            this.lable111.Size = new System.Drawing.Size(56, 17);
            this.lable111.TabIndex = 1262;
            this.lable111.Text = "医生";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(526, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 1291;
            this.label6.Text = "患者姓名";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(212, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 17);
            this.label12.TabIndex = 4;
            this.label12.Text = "科室名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(11, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 1228;
            this.label1.Text = "医保类型";
            // 
            // T医保类型
            // 
            this.T医保类型.DropDownHeight = 300;
            this.T医保类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T医保类型.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T医保类型.FormattingEnabled = true;
            this.T医保类型.IntegralHeight = false;
            this.T医保类型.Items.AddRange(new object[] {
            "1.新农合",
            "2.居民医保",
            "3.健康卡",
            "4.职工医保"});
            this.T医保类型.Location = new System.Drawing.Point(69, 113);
            this.T医保类型.Name = "T医保类型";
            this.T医保类型.Size = new System.Drawing.Size(140, 25);
            this.T医保类型.TabIndex = 14;
            // 
            // label2323
            // 
            this.label2323.AutoSize = true;
            this.label2323.BackColor = System.Drawing.Color.Transparent;
            this.label2323.Location = new System.Drawing.Point(11, 147);
            this.label2323.Name = "label2323";
            this.label2323.Size = new System.Drawing.Size(56, 17);
            this.label2323.TabIndex = 1284;
            this.label2323.Text = "门诊诊断";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.myC1FlexGrid1);
            this.groupBox2.Location = new System.Drawing.Point(12, 228);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox2.Size = new System.Drawing.Size(861, 323);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "收费项目信息";
            // 
            // myC1FlexGrid1
            // 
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
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(6, 22);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(849, 295);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 5;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(706, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 1283;
            this.label2.Text = "报销金额";
            // 
            // Tbxje
            // 
            this.Tbxje.DecimalLength = 2;
            this.Tbxje.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tbxje.ForeColor = System.Drawing.Color.Black;
            this.Tbxje.Location = new System.Drawing.Point(707, 124);
            this.Tbxje.Name = "Tbxje";
            this.Tbxje.Size = new System.Drawing.Size(130, 39);
            this.Tbxje.TabIndex = 21;
            this.Tbxje.Text = "0.00";
            this.Tbxje.Version = "1.3";
            // 
            // T出生日期
            // 
            this.T出生日期.CalendarFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出生日期.CustomFormat = "yyyy-MM-dd";
            this.T出生日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.T出生日期.Location = new System.Drawing.Point(742, 22);
            this.T出生日期.Name = "T出生日期";
            this.T出生日期.ShowUpDown = true;
            this.T出生日期.Size = new System.Drawing.Size(95, 23);
            this.T出生日期.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(683, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 1302;
            this.label3.Text = "出生日期";
            // 
            // T身份证号
            // 
            this.T身份证号.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.T身份证号.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T身份证号.Location = new System.Drawing.Point(69, 52);
            this.T身份证号.Name = "T身份证号";
            this.T身份证号.Size = new System.Drawing.Size(140, 23);
            this.T身份证号.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 1304;
            this.label7.Text = "身份证号";
            // 
            // T联系电话
            // 
            this.T联系电话.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.T联系电话.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T联系电话.Location = new System.Drawing.Point(271, 52);
            this.T联系电话.Name = "T联系电话";
            this.T联系电话.Size = new System.Drawing.Size(95, 23);
            this.T联系电话.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(212, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 1306;
            this.label8.Text = "联系电话";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(11, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 17);
            this.label10.TabIndex = 1310;
            this.label10.Text = "处方类型";
            // 
            // T处方类型
            // 
            this.T处方类型.DropDownHeight = 300;
            this.T处方类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T处方类型.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T处方类型.FormattingEnabled = true;
            this.T处方类型.IntegralHeight = false;
            this.T处方类型.Items.AddRange(new object[] {
            "1.西药处方",
            "2.中药处方"});
            this.T处方类型.Location = new System.Drawing.Point(69, 82);
            this.T处方类型.Name = "T处方类型";
            this.T处方类型.Size = new System.Drawing.Size(140, 25);
            this.T处方类型.TabIndex = 10;
            this.T处方类型.SelectedIndexChanged += new System.EventHandler(this.T处方类型_SelectedIndexChanged);
            // 
            // T中药剂数
            // 
            this.T中药剂数.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中药剂数.Location = new System.Drawing.Point(271, 83);
            this.T中药剂数.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.T中药剂数.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.T中药剂数.Name = "T中药剂数";
            this.T中药剂数.Size = new System.Drawing.Size(95, 23);
            this.T中药剂数.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(212, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 17);
            this.label13.TabIndex = 1312;
            this.label13.Text = "中药剂数";
            // 
            // T科室
            // 
            this.T科室.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T科室.Location = new System.Drawing.Point(271, 22);
            this.T科室.Name = "T科室";
            this.T科室.ReadOnly = true;
            this.T科室.Size = new System.Drawing.Size(95, 23);
            this.T科室.TabIndex = 1;
            this.T科室.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T疾病代码
            // 
            this.T疾病代码.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T疾病代码.Location = new System.Drawing.Point(69, 144);
            this.T疾病代码.Name = "T疾病代码";
            this.T疾病代码.ReadOnly = true;
            this.T疾病代码.Size = new System.Drawing.Size(140, 23);
            this.T疾病代码.TabIndex = 19;
            this.T疾病代码.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(369, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 17);
            this.label14.TabIndex = 1316;
            this.label14.Text = "身高(CM)";
            // 
            // T身高
            // 
            this.T身高.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T身高.Location = new System.Drawing.Point(428, 52);
            this.T身高.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.T身高.Name = "T身高";
            this.T身高.Size = new System.Drawing.Size(95, 23);
            this.T身高.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(526, 55);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 17);
            this.label15.TabIndex = 1318;
            this.label15.Text = "体重(KG)";
            // 
            // T体重
            // 
            this.T体重.DecimalPlaces = 2;
            this.T体重.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T体重.Location = new System.Drawing.Point(585, 52);
            this.T体重.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.T体重.Name = "T体重";
            this.T体重.Size = new System.Drawing.Size(95, 23);
            this.T体重.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(369, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 1320;
            this.label4.Text = "怀孕天数";
            // 
            // T怀孕天数
            // 
            this.T怀孕天数.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T怀孕天数.Location = new System.Drawing.Point(428, 83);
            this.T怀孕天数.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.T怀孕天数.Name = "T怀孕天数";
            this.T怀孕天数.Size = new System.Drawing.Size(95, 23);
            this.T怀孕天数.TabIndex = 12;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(526, 86);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 17);
            this.label16.TabIndex = 1322;
            this.label16.Text = "肝功不全";
            // 
            // T肝功能不全
            // 
            this.T肝功能不全.DropDownHeight = 300;
            this.T肝功能不全.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T肝功能不全.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T肝功能不全.FormattingEnabled = true;
            this.T肝功能不全.IntegralHeight = false;
            this.T肝功能不全.Items.AddRange(new object[] {
            "2.否",
            "1.是"});
            this.T肝功能不全.Location = new System.Drawing.Point(585, 82);
            this.T肝功能不全.Name = "T肝功能不全";
            this.T肝功能不全.Size = new System.Drawing.Size(95, 25);
            this.T肝功能不全.TabIndex = 13;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(683, 55);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 17);
            this.label17.TabIndex = 1324;
            this.label17.Text = "肾功不全";
            // 
            // T肾功能不全
            // 
            this.T肾功能不全.DropDownHeight = 300;
            this.T肾功能不全.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T肾功能不全.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T肾功能不全.FormattingEnabled = true;
            this.T肾功能不全.IntegralHeight = false;
            this.T肾功能不全.Items.AddRange(new object[] {
            "2.否",
            "1.是"});
            this.T肾功能不全.Location = new System.Drawing.Point(742, 51);
            this.T肾功能不全.Name = "T肾功能不全";
            this.T肾功能不全.Size = new System.Drawing.Size(95, 25);
            this.T肾功能不全.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(212, 117);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 17);
            this.label18.TabIndex = 1326;
            this.label18.Text = "是否哺乳";
            // 
            // T是否哺乳
            // 
            this.T是否哺乳.DropDownHeight = 300;
            this.T是否哺乳.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T是否哺乳.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T是否哺乳.FormattingEnabled = true;
            this.T是否哺乳.IntegralHeight = false;
            this.T是否哺乳.Items.AddRange(new object[] {
            "2.否",
            "1.是"});
            this.T是否哺乳.Location = new System.Drawing.Point(271, 113);
            this.T是否哺乳.Name = "T是否哺乳";
            this.T是否哺乳.Size = new System.Drawing.Size(95, 25);
            this.T是否哺乳.TabIndex = 15;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(369, 117);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 17);
            this.label19.TabIndex = 1328;
            this.label19.Text = "是否外伤";
            // 
            // T是否外伤
            // 
            this.T是否外伤.DropDownHeight = 300;
            this.T是否外伤.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T是否外伤.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T是否外伤.FormattingEnabled = true;
            this.T是否外伤.IntegralHeight = false;
            this.T是否外伤.Items.AddRange(new object[] {
            "2.否",
            "1.是"});
            this.T是否外伤.Location = new System.Drawing.Point(428, 113);
            this.T是否外伤.Name = "T是否外伤";
            this.T是否外伤.Size = new System.Drawing.Size(95, 25);
            this.T是否外伤.TabIndex = 16;
            // 
            // T备注
            // 
            this.T备注.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T备注.Location = new System.Drawing.Point(428, 144);
            this.T备注.Name = "T备注";
            this.T备注.Size = new System.Drawing.Size(252, 23);
            this.T备注.TabIndex = 20;
            this.T备注.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(369, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 1330;
            this.label5.Text = "备　　注";
            // 
            // T就诊日期
            // 
            this.T就诊日期.CalendarFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T就诊日期.CustomFormat = "yyyy-MM-dd";
            this.T就诊日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.T就诊日期.Location = new System.Drawing.Point(585, 114);
            this.T就诊日期.Name = "T就诊日期";
            this.T就诊日期.ShowUpDown = true;
            this.T就诊日期.Size = new System.Drawing.Size(95, 23);
            this.T就诊日期.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(526, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 1332;
            this.label9.Text = "就诊日期";
            // 
            // Frm门诊前台结算
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(900, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm门诊前台结算";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "陕西省农合门诊结算系统";
            this.Load += new System.EventHandler(this.FrmDwrysetEditLoad);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T中药剂数)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T身高)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T体重)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T怀孕天数)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private ZnCommon.MyControl.MyPanel panelEx1;
		private System.Windows.Forms.Label label1;
        private MyComboBox T医保类型;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2323;
		private MyTextBox T医生;
        private System.Windows.Forms.Label lable111;
        private System.Windows.Forms.GroupBox groupBox2;
        private MyTextBox T姓名;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B门诊结算;
        private System.Windows.Forms.ToolStripButton B返回;
        private MyTextBox T门诊就诊号;
        private System.Windows.Forms.Label label11;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyTextBoxButton T疾病名称;
        private MyTextNumBox Tbxje;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private MyDateTimePicker T出生日期;
        private MyTextBox T联系电话;
        private System.Windows.Forms.Label label8;
        private MyTextBox T身份证号;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private MyComboBox T处方类型;
        private System.Windows.Forms.Label label13;
        private MyNumericUpDown T中药剂数;
        private MyTextBox T科室;
        private MyTextBox T疾病代码;
        private System.Windows.Forms.Label label15;
        private MyNumericUpDown T体重;
        private System.Windows.Forms.Label label14;
        private MyNumericUpDown T身高;
        private System.Windows.Forms.Label label4;
        private MyNumericUpDown T怀孕天数;
        private System.Windows.Forms.Label label16;
        private MyComboBox T肝功能不全;
        private System.Windows.Forms.Label label17;
        private MyComboBox T肾功能不全;
        private System.Windows.Forms.Label label19;
        private MyComboBox T是否外伤;
        private System.Windows.Forms.Label label18;
        private MyComboBox T是否哺乳;
        private MyDateTimePicker T就诊日期;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private MyTextBox T备注;
    }
}
