namespace DaldeLin.B护理记录
{
    partial class Frm护理体温单编辑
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
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.T入量 = new ZnCommon.MyControl.MyTextBox();
            this.comboBox1 = new ZnCommon.MyControl.MyComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.T身高 = new ZnCommon.MyControl.MyNumericUpDown();
            this.label57 = new System.Windows.Forms.Label();
            this.T体重 = new ZnCommon.MyControl.MyNumericUpDown();
            this.T血压2 = new ZnCommon.MyControl.MyTextBox();
            this.T产后日数 = new ZnCommon.MyControl.MyTextBox();
            this.T术后日数 = new ZnCommon.MyControl.MyTextBox();
            this.T住院日数 = new ZnCommon.MyControl.MyNumericUpDown();
            this.T血压1 = new ZnCommon.MyControl.MyTextBox();
            this.T特殊治疗 = new ZnCommon.MyControl.MyComboBox();
            this.T日期 = new ZnCommon.MyControl.MyDateTimePicker();
            this.T过敏试验 = new ZnCommon.MyControl.MyComboBox();
            this.T其他 = new ZnCommon.MyControl.MyTextBox();
            this.T当班护士 = new ZnCommon.MyControl.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.myPanel3 = new ZnCommon.MyControl.MyPanel();
            this.label31 = new System.Windows.Forms.Label();
            this.T事件6 = new ZnCommon.MyControl.MyComboBox();
            this.T事件5 = new ZnCommon.MyControl.MyComboBox();
            this.T事件4 = new ZnCommon.MyControl.MyComboBox();
            this.T事件3 = new ZnCommon.MyControl.MyComboBox();
            this.T事件2 = new ZnCommon.MyControl.MyComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.T事件1 = new ZnCommon.MyControl.MyComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.T物理降温06 = new ZnCommon.MyControl.MyTextNumBox();
            this.T物理降温05 = new ZnCommon.MyControl.MyTextNumBox();
            this.T物理降温04 = new ZnCommon.MyControl.MyTextNumBox();
            this.label25 = new System.Windows.Forms.Label();
            this.T物理降温01 = new ZnCommon.MyControl.MyTextNumBox();
            this.T物理降温03 = new ZnCommon.MyControl.MyTextNumBox();
            this.T物理降温02 = new ZnCommon.MyControl.MyTextNumBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.T呼吸6 = new ZnCommon.MyControl.MyTextNumBox();
            this.T肛表6 = new ZnCommon.MyControl.MyTextNumBox();
            this.T腋表6 = new ZnCommon.MyControl.MyTextNumBox();
            this.T口表6 = new ZnCommon.MyControl.MyTextNumBox();
            this.T心率6 = new ZnCommon.MyControl.MyTextNumBox();
            this.T脉搏6 = new ZnCommon.MyControl.MyTextNumBox();
            this.T呼吸5 = new ZnCommon.MyControl.MyTextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.T腋表5 = new ZnCommon.MyControl.MyTextNumBox();
            this.T肛表5 = new ZnCommon.MyControl.MyTextNumBox();
            this.T口表5 = new ZnCommon.MyControl.MyTextNumBox();
            this.T心率5 = new ZnCommon.MyControl.MyTextNumBox();
            this.T呼吸4 = new ZnCommon.MyControl.MyTextNumBox();
            this.T呼吸1 = new ZnCommon.MyControl.MyTextNumBox();
            this.T呼吸3 = new ZnCommon.MyControl.MyTextNumBox();
            this.T脉搏5 = new ZnCommon.MyControl.MyTextNumBox();
            this.label49 = new System.Windows.Forms.Label();
            this.T肛表4 = new ZnCommon.MyControl.MyTextNumBox();
            this.T呼吸2 = new ZnCommon.MyControl.MyTextNumBox();
            this.T脉搏4 = new ZnCommon.MyControl.MyTextNumBox();
            this.T腋表4 = new ZnCommon.MyControl.MyTextNumBox();
            this.T脉搏3 = new ZnCommon.MyControl.MyTextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.T口表4 = new ZnCommon.MyControl.MyTextNumBox();
            this.T脉搏2 = new ZnCommon.MyControl.MyTextNumBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.T心率4 = new ZnCommon.MyControl.MyTextNumBox();
            this.label37 = new System.Windows.Forms.Label();
            this.T心率2 = new ZnCommon.MyControl.MyTextNumBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.T肛表1 = new ZnCommon.MyControl.MyTextNumBox();
            this.T肛表3 = new ZnCommon.MyControl.MyTextNumBox();
            this.label42 = new System.Windows.Forms.Label();
            this.T口表2 = new ZnCommon.MyControl.MyTextNumBox();
            this.T腋表3 = new ZnCommon.MyControl.MyTextNumBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.T口表3 = new ZnCommon.MyControl.MyTextNumBox();
            this.label40 = new System.Windows.Forms.Label();
            this.T腋表2 = new ZnCommon.MyControl.MyTextNumBox();
            this.label39 = new System.Windows.Forms.Label();
            this.T腋表1 = new ZnCommon.MyControl.MyTextNumBox();
            this.T心率3 = new ZnCommon.MyControl.MyTextNumBox();
            this.label38 = new System.Windows.Forms.Label();
            this.T肛表2 = new ZnCommon.MyControl.MyTextNumBox();
            this.label35 = new System.Windows.Forms.Label();
            this.T口表1 = new ZnCommon.MyControl.MyTextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.T心率1 = new ZnCommon.MyControl.MyTextNumBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.T脉搏1 = new ZnCommon.MyControl.MyTextNumBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.T出量其他 = new ZnCommon.MyControl.MyTextBox();
            this.T出量大便 = new ZnCommon.MyControl.MyTextBox();
            this.T出量总量 = new ZnCommon.MyControl.MyTextBox();
            this.T出量尿量 = new ZnCommon.MyControl.MyTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.L患者信息 = new System.Windows.Forms.Label();
            this.B返回 = new System.Windows.Forms.Button();
            this.B保存 = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.T物理降温16 = new ZnCommon.MyControl.MyTextNumBox();
            this.T物理降温15 = new ZnCommon.MyControl.MyTextNumBox();
            this.T物理降温14 = new ZnCommon.MyControl.MyTextNumBox();
            this.T物理降温11 = new ZnCommon.MyControl.MyTextNumBox();
            this.T物理降温13 = new ZnCommon.MyControl.MyTextNumBox();
            this.T物理降温12 = new ZnCommon.MyControl.MyTextNumBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.myPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.T身高)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T体重)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T住院日数)).BeginInit();
            this.myPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.groupBox3);
            this.myPanel1.Controls.Add(this.comboBox1);
            this.myPanel1.Controls.Add(this.label56);
            this.myPanel1.Controls.Add(this.label15);
            this.myPanel1.Controls.Add(this.groupBox2);
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.groupBox1);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.B返回);
            this.myPanel1.Controls.Add(this.B保存);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(870, 539);
            this.myPanel1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.T入量);
            this.groupBox3.Location = new System.Drawing.Point(592, 42);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(113, 70);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "入量[ml]";
            // 
            // T入量
            // 
            this.T入量.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T入量.Location = new System.Drawing.Point(8, 34);
            this.T入量.Name = "T入量";
            this.T入量.Size = new System.Drawing.Size(97, 23);
            this.T入量.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownHeight = 300;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.Items.AddRange(new object[] {
            "0时",
            "1时",
            "2时",
            "3时"});
            this.comboBox1.Location = new System.Drawing.Point(109, 178);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(83, 25);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Location = new System.Drawing.Point(25, 182);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(80, 17);
            this.label56.TabIndex = 225;
            this.label56.Text = "开始时间设置";
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(592, 125);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(113, 47);
            this.label15.TabIndex = 210;
            this.label15.Text = "天数提醒";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.T身高);
            this.groupBox2.Controls.Add(this.label57);
            this.groupBox2.Controls.Add(this.T体重);
            this.groupBox2.Controls.Add(this.T血压2);
            this.groupBox2.Controls.Add(this.T产后日数);
            this.groupBox2.Controls.Add(this.T术后日数);
            this.groupBox2.Controls.Add(this.T住院日数);
            this.groupBox2.Controls.Add(this.T血压1);
            this.groupBox2.Controls.Add(this.T特殊治疗);
            this.groupBox2.Controls.Add(this.T日期);
            this.groupBox2.Controls.Add(this.T过敏试验);
            this.groupBox2.Controls.Add(this.T其他);
            this.groupBox2.Controls.Add(this.T当班护士);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Location = new System.Drawing.Point(16, 42);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(570, 131);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "基本信息";
            // 
            // T身高
            // 
            this.T身高.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T身高.Location = new System.Drawing.Point(356, 44);
            this.T身高.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.T身高.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.T身高.Name = "T身高";
            this.T身高.Size = new System.Drawing.Size(70, 23);
            this.T身高.TabIndex = 6;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Location = new System.Drawing.Point(297, 50);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(57, 17);
            this.label57.TabIndex = 207;
            this.label57.Text = "身高[cm]";
            // 
            // T体重
            // 
            this.T体重.DecimalPlaces = 2;
            this.T体重.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T体重.Location = new System.Drawing.Point(488, 47);
            this.T体重.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.T体重.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.T体重.Name = "T体重";
            this.T体重.Size = new System.Drawing.Size(70, 23);
            this.T体重.TabIndex = 7;
            // 
            // T血压2
            // 
            this.T血压2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T血压2.Location = new System.Drawing.Point(224, 47);
            this.T血压2.Name = "T血压2";
            this.T血压2.Size = new System.Drawing.Size(70, 23);
            this.T血压2.TabIndex = 5;
            // 
            // T产后日数
            // 
            this.T产后日数.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T产后日数.Location = new System.Drawing.Point(356, 19);
            this.T产后日数.Name = "T产后日数";
            this.T产后日数.Size = new System.Drawing.Size(70, 23);
            this.T产后日数.TabIndex = 2;
            // 
            // T术后日数
            // 
            this.T术后日数.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T术后日数.Location = new System.Drawing.Point(488, 19);
            this.T术后日数.Name = "T术后日数";
            this.T术后日数.Size = new System.Drawing.Size(70, 23);
            this.T术后日数.TabIndex = 3;
            // 
            // T住院日数
            // 
            this.T住院日数.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T住院日数.Location = new System.Drawing.Point(224, 19);
            this.T住院日数.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.T住院日数.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.T住院日数.Name = "T住院日数";
            this.T住院日数.Size = new System.Drawing.Size(70, 23);
            this.T住院日数.TabIndex = 1;
            // 
            // T血压1
            // 
            this.T血压1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T血压1.Location = new System.Drawing.Point(71, 47);
            this.T血压1.Name = "T血压1";
            this.T血压1.Size = new System.Drawing.Size(90, 23);
            this.T血压1.TabIndex = 4;
            // 
            // T特殊治疗
            // 
            this.T特殊治疗.DropDownHeight = 300;
            this.T特殊治疗.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T特殊治疗.FormattingEnabled = true;
            this.T特殊治疗.IntegralHeight = false;
            this.T特殊治疗.Location = new System.Drawing.Point(356, 74);
            this.T特殊治疗.Name = "T特殊治疗";
            this.T特殊治疗.Size = new System.Drawing.Size(202, 25);
            this.T特殊治疗.TabIndex = 9;
            // 
            // T日期
            // 
            this.T日期.CalendarFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T日期.CustomFormat = "yyyy-MM-dd";
            this.T日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.T日期.Location = new System.Drawing.Point(72, 19);
            this.T日期.Name = "T日期";
            this.T日期.ShowUpDown = true;
            this.T日期.Size = new System.Drawing.Size(90, 23);
            this.T日期.TabIndex = 0;
            this.T日期.ValueChanged += new System.EventHandler(this.T日期_ValueChanged);
            // 
            // T过敏试验
            // 
            this.T过敏试验.DropDownHeight = 300;
            this.T过敏试验.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T过敏试验.FormattingEnabled = true;
            this.T过敏试验.IntegralHeight = false;
            this.T过敏试验.Location = new System.Drawing.Point(71, 73);
            this.T过敏试验.Name = "T过敏试验";
            this.T过敏试验.Size = new System.Drawing.Size(223, 25);
            this.T过敏试验.TabIndex = 8;
            // 
            // T其他
            // 
            this.T其他.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T其他.Location = new System.Drawing.Point(71, 101);
            this.T其他.Name = "T其他";
            this.T其他.Size = new System.Drawing.Size(224, 23);
            this.T其他.TabIndex = 10;
            // 
            // T当班护士
            // 
            this.T当班护士.DropDownHeight = 300;
            this.T当班护士.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T当班护士.FormattingEnabled = true;
            this.T当班护士.IntegralHeight = false;
            this.T当班护士.Location = new System.Drawing.Point(356, 102);
            this.T当班护士.Name = "T当班护士";
            this.T当班护士.Size = new System.Drawing.Size(201, 25);
            this.T当班护士.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 138;
            this.label2.Text = "记录日期";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(13, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 140;
            this.label5.Text = "过敏试验";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(25, 51);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 17);
            this.label22.TabIndex = 148;
            this.label22.Text = "血压①";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(13, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 175;
            this.label9.Text = "其　　他";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(165, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 119;
            this.label3.Text = "住院日数";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(297, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 17);
            this.label17.TabIndex = 187;
            this.label17.Text = "产后日数";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.ForeColor = System.Drawing.Color.Blue;
            this.label32.Location = new System.Drawing.Point(297, 77);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(56, 17);
            this.label32.TabIndex = 199;
            this.label32.Text = "特殊治疗";
            this.label32.Click += new System.EventHandler(this.label32_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(429, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 17);
            this.label19.TabIndex = 142;
            this.label19.Text = "体重[kg]";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(297, 105);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 17);
            this.label10.TabIndex = 177;
            this.label10.Text = "当班护士";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(429, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 17);
            this.label18.TabIndex = 189;
            this.label18.Text = "术后日数";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Location = new System.Drawing.Point(162, 50);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(63, 17);
            this.label50.TabIndex = 205;
            this.label50.Text = "mmHg ②";
            // 
            // myPanel3
            // 
            this.myPanel3.Controls.Add(this.label34);
            this.myPanel3.Controls.Add(this.T物理降温16);
            this.myPanel3.Controls.Add(this.T物理降温15);
            this.myPanel3.Controls.Add(this.T物理降温14);
            this.myPanel3.Controls.Add(this.T物理降温11);
            this.myPanel3.Controls.Add(this.T物理降温13);
            this.myPanel3.Controls.Add(this.T物理降温12);
            this.myPanel3.Controls.Add(this.label31);
            this.myPanel3.Controls.Add(this.T事件6);
            this.myPanel3.Controls.Add(this.T事件5);
            this.myPanel3.Controls.Add(this.T事件4);
            this.myPanel3.Controls.Add(this.T事件3);
            this.myPanel3.Controls.Add(this.T事件2);
            this.myPanel3.Controls.Add(this.label58);
            this.myPanel3.Controls.Add(this.T事件1);
            this.myPanel3.Controls.Add(this.T物理降温06);
            this.myPanel3.Controls.Add(this.T物理降温05);
            this.myPanel3.Controls.Add(this.T物理降温04);
            this.myPanel3.Controls.Add(this.T物理降温01);
            this.myPanel3.Controls.Add(this.T物理降温03);
            this.myPanel3.Controls.Add(this.T物理降温02);
            this.myPanel3.Controls.Add(this.label29);
            this.myPanel3.Controls.Add(this.label23);
            this.myPanel3.Controls.Add(this.label55);
            this.myPanel3.Controls.Add(this.label54);
            this.myPanel3.Controls.Add(this.label53);
            this.myPanel3.Controls.Add(this.label52);
            this.myPanel3.Controls.Add(this.label51);
            this.myPanel3.Controls.Add(this.label16);
            this.myPanel3.Controls.Add(this.label6);
            this.myPanel3.Controls.Add(this.T呼吸6);
            this.myPanel3.Controls.Add(this.T肛表6);
            this.myPanel3.Controls.Add(this.T腋表6);
            this.myPanel3.Controls.Add(this.T口表6);
            this.myPanel3.Controls.Add(this.T心率6);
            this.myPanel3.Controls.Add(this.T脉搏6);
            this.myPanel3.Controls.Add(this.T呼吸5);
            this.myPanel3.Controls.Add(this.label1);
            this.myPanel3.Controls.Add(this.T腋表5);
            this.myPanel3.Controls.Add(this.T肛表5);
            this.myPanel3.Controls.Add(this.T口表5);
            this.myPanel3.Controls.Add(this.T心率5);
            this.myPanel3.Controls.Add(this.T呼吸4);
            this.myPanel3.Controls.Add(this.T呼吸1);
            this.myPanel3.Controls.Add(this.T呼吸3);
            this.myPanel3.Controls.Add(this.T脉搏5);
            this.myPanel3.Controls.Add(this.label49);
            this.myPanel3.Controls.Add(this.T肛表4);
            this.myPanel3.Controls.Add(this.T呼吸2);
            this.myPanel3.Controls.Add(this.T脉搏4);
            this.myPanel3.Controls.Add(this.T腋表4);
            this.myPanel3.Controls.Add(this.T脉搏3);
            this.myPanel3.Controls.Add(this.label4);
            this.myPanel3.Controls.Add(this.T口表4);
            this.myPanel3.Controls.Add(this.T脉搏2);
            this.myPanel3.Controls.Add(this.label48);
            this.myPanel3.Controls.Add(this.label47);
            this.myPanel3.Controls.Add(this.label45);
            this.myPanel3.Controls.Add(this.T心率4);
            this.myPanel3.Controls.Add(this.label37);
            this.myPanel3.Controls.Add(this.T心率2);
            this.myPanel3.Controls.Add(this.label44);
            this.myPanel3.Controls.Add(this.label43);
            this.myPanel3.Controls.Add(this.T肛表1);
            this.myPanel3.Controls.Add(this.T肛表3);
            this.myPanel3.Controls.Add(this.label42);
            this.myPanel3.Controls.Add(this.T口表2);
            this.myPanel3.Controls.Add(this.T腋表3);
            this.myPanel3.Controls.Add(this.label41);
            this.myPanel3.Controls.Add(this.label36);
            this.myPanel3.Controls.Add(this.T口表3);
            this.myPanel3.Controls.Add(this.label40);
            this.myPanel3.Controls.Add(this.T腋表2);
            this.myPanel3.Controls.Add(this.label39);
            this.myPanel3.Controls.Add(this.T腋表1);
            this.myPanel3.Controls.Add(this.T心率3);
            this.myPanel3.Controls.Add(this.label38);
            this.myPanel3.Controls.Add(this.T肛表2);
            this.myPanel3.Controls.Add(this.label35);
            this.myPanel3.Controls.Add(this.T口表1);
            this.myPanel3.Controls.Add(this.label7);
            this.myPanel3.Controls.Add(this.label8);
            this.myPanel3.Controls.Add(this.label11);
            this.myPanel3.Controls.Add(this.T心率1);
            this.myPanel3.Controls.Add(this.label12);
            this.myPanel3.Controls.Add(this.label33);
            this.myPanel3.Controls.Add(this.label13);
            this.myPanel3.Controls.Add(this.label14);
            this.myPanel3.Controls.Add(this.label21);
            this.myPanel3.Controls.Add(this.T脉搏1);
            this.myPanel3.Controls.Add(this.label20);
            this.myPanel3.Controls.Add(this.label25);
            this.myPanel3.Controls.Add(this.label62);
            this.myPanel3.Controls.Add(this.label61);
            this.myPanel3.Controls.Add(this.label60);
            this.myPanel3.Controls.Add(this.label59);
            this.myPanel3.Controls.Add(this.label46);
            this.myPanel3.Controls.Add(this.label27);
            this.myPanel3.Location = new System.Drawing.Point(16, 214);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(836, 262);
            this.myPanel3.TabIndex = 4;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label31.Location = new System.Drawing.Point(620, 44);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(205, 17);
            this.label31.TabIndex = 299;
            this.label31.Text = "[注：用|分隔；如：入院||九时四十分]";
            // 
            // T事件6
            // 
            this.T事件6.DropDownHeight = 300;
            this.T事件6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T事件6.FormattingEnabled = true;
            this.T事件6.IntegralHeight = false;
            this.T事件6.Location = new System.Drawing.Point(615, 233);
            this.T事件6.Name = "T事件6";
            this.T事件6.Size = new System.Drawing.Size(214, 25);
            this.T事件6.TabIndex = 53;
            // 
            // T事件5
            // 
            this.T事件5.DropDownHeight = 300;
            this.T事件5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T事件5.FormattingEnabled = true;
            this.T事件5.IntegralHeight = false;
            this.T事件5.Location = new System.Drawing.Point(615, 200);
            this.T事件5.Name = "T事件5";
            this.T事件5.Size = new System.Drawing.Size(214, 25);
            this.T事件5.TabIndex = 44;
            // 
            // T事件4
            // 
            this.T事件4.DropDownHeight = 300;
            this.T事件4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T事件4.FormattingEnabled = true;
            this.T事件4.IntegralHeight = false;
            this.T事件4.Location = new System.Drawing.Point(615, 169);
            this.T事件4.Name = "T事件4";
            this.T事件4.Size = new System.Drawing.Size(214, 25);
            this.T事件4.TabIndex = 35;
            // 
            // T事件3
            // 
            this.T事件3.DropDownHeight = 300;
            this.T事件3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T事件3.FormattingEnabled = true;
            this.T事件3.IntegralHeight = false;
            this.T事件3.Location = new System.Drawing.Point(615, 136);
            this.T事件3.Name = "T事件3";
            this.T事件3.Size = new System.Drawing.Size(214, 25);
            this.T事件3.TabIndex = 26;
            // 
            // T事件2
            // 
            this.T事件2.DropDownHeight = 300;
            this.T事件2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T事件2.FormattingEnabled = true;
            this.T事件2.IntegralHeight = false;
            this.T事件2.Location = new System.Drawing.Point(615, 104);
            this.T事件2.Name = "T事件2";
            this.T事件2.Size = new System.Drawing.Size(214, 25);
            this.T事件2.TabIndex = 17;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.ForeColor = System.Drawing.Color.Blue;
            this.label58.Location = new System.Drawing.Point(676, 10);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(92, 17);
            this.label58.TabIndex = 298;
            this.label58.Text = "事件内容及时间";
            this.label58.Click += new System.EventHandler(this.Label58_Click);
            // 
            // T事件1
            // 
            this.T事件1.DropDownHeight = 300;
            this.T事件1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T事件1.FormattingEnabled = true;
            this.T事件1.IntegralHeight = false;
            this.T事件1.Location = new System.Drawing.Point(615, 72);
            this.T事件1.Name = "T事件1";
            this.T事件1.Size = new System.Drawing.Size(214, 25);
            this.T事件1.TabIndex = 8;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(529, 44);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 17);
            this.label20.TabIndex = 294;
            this.label20.Text = "[℃]";
            // 
            // T物理降温06
            // 
            this.T物理降温06.DecimalLength = 1;
            this.T物理降温06.ForeColor = System.Drawing.Color.Black;
            this.T物理降温06.Location = new System.Drawing.Point(480, 234);
            this.T物理降温06.Name = "T物理降温06";
            this.T物理降温06.Size = new System.Drawing.Size(50, 23);
            this.T物理降温06.TabIndex = 51;
            this.T物理降温06.Text = "0.0";
            this.T物理降温06.Version = "1.3";
            // 
            // T物理降温05
            // 
            this.T物理降温05.DecimalLength = 1;
            this.T物理降温05.ForeColor = System.Drawing.Color.Black;
            this.T物理降温05.Location = new System.Drawing.Point(480, 201);
            this.T物理降温05.Name = "T物理降温05";
            this.T物理降温05.Size = new System.Drawing.Size(50, 23);
            this.T物理降温05.TabIndex = 42;
            this.T物理降温05.Text = "0.0";
            this.T物理降温05.Version = "1.3";
            // 
            // T物理降温04
            // 
            this.T物理降温04.DecimalLength = 1;
            this.T物理降温04.ForeColor = System.Drawing.Color.Black;
            this.T物理降温04.Location = new System.Drawing.Point(480, 169);
            this.T物理降温04.Name = "T物理降温04";
            this.T物理降温04.Size = new System.Drawing.Size(50, 23);
            this.T物理降温04.TabIndex = 33;
            this.T物理降温04.Text = "0.0";
            this.T物理降温04.Version = "1.3";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(515, 10);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(56, 17);
            this.label25.TabIndex = 293;
            this.label25.Text = "物理降温";
            // 
            // T物理降温01
            // 
            this.T物理降温01.DecimalLength = 1;
            this.T物理降温01.ForeColor = System.Drawing.Color.Black;
            this.T物理降温01.Location = new System.Drawing.Point(480, 73);
            this.T物理降温01.Name = "T物理降温01";
            this.T物理降温01.Size = new System.Drawing.Size(50, 23);
            this.T物理降温01.TabIndex = 6;
            this.T物理降温01.Text = "0.0";
            this.T物理降温01.Version = "1.3";
            // 
            // T物理降温03
            // 
            this.T物理降温03.DecimalLength = 1;
            this.T物理降温03.ForeColor = System.Drawing.Color.Black;
            this.T物理降温03.Location = new System.Drawing.Point(480, 137);
            this.T物理降温03.Name = "T物理降温03";
            this.T物理降温03.Size = new System.Drawing.Size(50, 23);
            this.T物理降温03.TabIndex = 24;
            this.T物理降温03.Text = "0.0";
            this.T物理降温03.Version = "1.3";
            // 
            // T物理降温02
            // 
            this.T物理降温02.DecimalLength = 1;
            this.T物理降温02.ForeColor = System.Drawing.Color.Black;
            this.T物理降温02.Location = new System.Drawing.Point(480, 105);
            this.T物理降温02.Name = "T物理降温02";
            this.T物理降温02.Size = new System.Drawing.Size(50, 23);
            this.T物理降温02.TabIndex = 15;
            this.T物理降温02.Text = "0.0";
            this.T物理降温02.Version = "1.3";
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label29.Location = new System.Drawing.Point(56, 36);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(800, 1);
            this.label29.TabIndex = 279;
            this.label29.Text = "时1";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label23.Location = new System.Drawing.Point(476, -14);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(1, 300);
            this.label23.TabIndex = 278;
            this.label23.Text = "时1";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label55.Location = new System.Drawing.Point(406, -14);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(1, 300);
            this.label55.TabIndex = 276;
            this.label55.Text = "时1";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(419, 44);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(45, 17);
            this.label54.TabIndex = 275;
            this.label54.Text = "[次/分]";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Location = new System.Drawing.Point(357, 44);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(28, 17);
            this.label53.TabIndex = 274;
            this.label53.Text = "[℃]";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Location = new System.Drawing.Point(288, 44);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(28, 17);
            this.label52.TabIndex = 273;
            this.label52.Text = "[℃]";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Location = new System.Drawing.Point(217, 44);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(28, 17);
            this.label51.TabIndex = 272;
            this.label51.Text = "[℃]";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(139, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 17);
            this.label16.TabIndex = 270;
            this.label16.Text = "[次/分]";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(69, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 17);
            this.label6.TabIndex = 269;
            this.label6.Text = "[次/分]";
            // 
            // T呼吸6
            // 
            this.T呼吸6.ForeColor = System.Drawing.Color.Black;
            this.T呼吸6.Location = new System.Drawing.Point(410, 234);
            this.T呼吸6.Name = "T呼吸6";
            this.T呼吸6.Size = new System.Drawing.Size(63, 23);
            this.T呼吸6.TabIndex = 50;
            this.T呼吸6.Version = "1.3";
            // 
            // T肛表6
            // 
            this.T肛表6.DecimalLength = 1;
            this.T肛表6.ForeColor = System.Drawing.Color.Black;
            this.T肛表6.Location = new System.Drawing.Point(340, 234);
            this.T肛表6.Name = "T肛表6";
            this.T肛表6.Size = new System.Drawing.Size(63, 23);
            this.T肛表6.TabIndex = 49;
            this.T肛表6.Text = "0.0";
            this.T肛表6.Version = "1.3";
            // 
            // T腋表6
            // 
            this.T腋表6.DecimalLength = 1;
            this.T腋表6.ForeColor = System.Drawing.Color.Black;
            this.T腋表6.Location = new System.Drawing.Point(270, 234);
            this.T腋表6.Name = "T腋表6";
            this.T腋表6.Size = new System.Drawing.Size(63, 23);
            this.T腋表6.TabIndex = 48;
            this.T腋表6.Text = "0.0";
            this.T腋表6.Version = "1.3";
            // 
            // T口表6
            // 
            this.T口表6.DecimalLength = 1;
            this.T口表6.ForeColor = System.Drawing.Color.Black;
            this.T口表6.Location = new System.Drawing.Point(200, 234);
            this.T口表6.Name = "T口表6";
            this.T口表6.Size = new System.Drawing.Size(63, 23);
            this.T口表6.TabIndex = 47;
            this.T口表6.Text = "0.0";
            this.T口表6.Version = "1.3";
            // 
            // T心率6
            // 
            this.T心率6.ForeColor = System.Drawing.Color.Black;
            this.T心率6.Location = new System.Drawing.Point(130, 234);
            this.T心率6.Name = "T心率6";
            this.T心率6.Size = new System.Drawing.Size(63, 23);
            this.T心率6.TabIndex = 46;
            this.T心率6.Version = "1.3";
            // 
            // T脉搏6
            // 
            this.T脉搏6.ForeColor = System.Drawing.Color.Black;
            this.T脉搏6.Location = new System.Drawing.Point(60, 234);
            this.T脉搏6.Name = "T脉搏6";
            this.T脉搏6.Size = new System.Drawing.Size(63, 23);
            this.T脉搏6.TabIndex = 45;
            this.T脉搏6.Version = "1.3";
            // 
            // T呼吸5
            // 
            this.T呼吸5.ForeColor = System.Drawing.Color.Black;
            this.T呼吸5.Location = new System.Drawing.Point(410, 201);
            this.T呼吸5.Name = "T呼吸5";
            this.T呼吸5.Size = new System.Drawing.Size(63, 23);
            this.T呼吸5.TabIndex = 41;
            this.T呼吸5.Version = "1.3";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(425, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 262;
            this.label1.Text = "呼吸";
            // 
            // T腋表5
            // 
            this.T腋表5.DecimalLength = 1;
            this.T腋表5.ForeColor = System.Drawing.Color.Black;
            this.T腋表5.Location = new System.Drawing.Point(270, 201);
            this.T腋表5.Name = "T腋表5";
            this.T腋表5.Size = new System.Drawing.Size(63, 23);
            this.T腋表5.TabIndex = 39;
            this.T腋表5.Text = "0.0";
            this.T腋表5.Version = "1.3";
            // 
            // T肛表5
            // 
            this.T肛表5.DecimalLength = 1;
            this.T肛表5.ForeColor = System.Drawing.Color.Black;
            this.T肛表5.Location = new System.Drawing.Point(340, 201);
            this.T肛表5.Name = "T肛表5";
            this.T肛表5.Size = new System.Drawing.Size(63, 23);
            this.T肛表5.TabIndex = 40;
            this.T肛表5.Text = "0.0";
            this.T肛表5.Version = "1.3";
            // 
            // T口表5
            // 
            this.T口表5.DecimalLength = 1;
            this.T口表5.ForeColor = System.Drawing.Color.Black;
            this.T口表5.Location = new System.Drawing.Point(200, 201);
            this.T口表5.Name = "T口表5";
            this.T口表5.Size = new System.Drawing.Size(63, 23);
            this.T口表5.TabIndex = 38;
            this.T口表5.Text = "0.0";
            this.T口表5.Version = "1.3";
            // 
            // T心率5
            // 
            this.T心率5.ForeColor = System.Drawing.Color.Black;
            this.T心率5.Location = new System.Drawing.Point(130, 201);
            this.T心率5.Name = "T心率5";
            this.T心率5.Size = new System.Drawing.Size(63, 23);
            this.T心率5.TabIndex = 37;
            this.T心率5.Version = "1.3";
            // 
            // T呼吸4
            // 
            this.T呼吸4.ForeColor = System.Drawing.Color.Black;
            this.T呼吸4.Location = new System.Drawing.Point(410, 169);
            this.T呼吸4.Name = "T呼吸4";
            this.T呼吸4.Size = new System.Drawing.Size(63, 23);
            this.T呼吸4.TabIndex = 32;
            this.T呼吸4.Version = "1.3";
            // 
            // T呼吸1
            // 
            this.T呼吸1.ForeColor = System.Drawing.Color.Black;
            this.T呼吸1.Location = new System.Drawing.Point(410, 73);
            this.T呼吸1.Name = "T呼吸1";
            this.T呼吸1.Size = new System.Drawing.Size(63, 23);
            this.T呼吸1.TabIndex = 5;
            this.T呼吸1.Version = "1.3";
            // 
            // T呼吸3
            // 
            this.T呼吸3.ForeColor = System.Drawing.Color.Black;
            this.T呼吸3.Location = new System.Drawing.Point(410, 137);
            this.T呼吸3.Name = "T呼吸3";
            this.T呼吸3.Size = new System.Drawing.Size(63, 23);
            this.T呼吸3.TabIndex = 23;
            this.T呼吸3.Version = "1.3";
            // 
            // T脉搏5
            // 
            this.T脉搏5.ForeColor = System.Drawing.Color.Black;
            this.T脉搏5.Location = new System.Drawing.Point(60, 201);
            this.T脉搏5.Name = "T脉搏5";
            this.T脉搏5.Size = new System.Drawing.Size(63, 23);
            this.T脉搏5.TabIndex = 36;
            this.T脉搏5.Version = "1.3";
            // 
            // label49
            // 
            this.label49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label49.Location = new System.Drawing.Point(55, -14);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(1, 300);
            this.label49.TabIndex = 257;
            this.label49.Text = "时1";
            // 
            // T肛表4
            // 
            this.T肛表4.DecimalLength = 1;
            this.T肛表4.ForeColor = System.Drawing.Color.Black;
            this.T肛表4.Location = new System.Drawing.Point(340, 169);
            this.T肛表4.Name = "T肛表4";
            this.T肛表4.Size = new System.Drawing.Size(63, 23);
            this.T肛表4.TabIndex = 31;
            this.T肛表4.Text = "0.0";
            this.T肛表4.Version = "1.3";
            // 
            // T呼吸2
            // 
            this.T呼吸2.ForeColor = System.Drawing.Color.Black;
            this.T呼吸2.Location = new System.Drawing.Point(410, 105);
            this.T呼吸2.Name = "T呼吸2";
            this.T呼吸2.Size = new System.Drawing.Size(63, 23);
            this.T呼吸2.TabIndex = 14;
            this.T呼吸2.Version = "1.3";
            // 
            // T脉搏4
            // 
            this.T脉搏4.ForeColor = System.Drawing.Color.Black;
            this.T脉搏4.Location = new System.Drawing.Point(60, 169);
            this.T脉搏4.Name = "T脉搏4";
            this.T脉搏4.Size = new System.Drawing.Size(63, 23);
            this.T脉搏4.TabIndex = 27;
            this.T脉搏4.Version = "1.3";
            // 
            // T腋表4
            // 
            this.T腋表4.DecimalLength = 1;
            this.T腋表4.ForeColor = System.Drawing.Color.Black;
            this.T腋表4.Location = new System.Drawing.Point(270, 169);
            this.T腋表4.Name = "T腋表4";
            this.T腋表4.Size = new System.Drawing.Size(63, 23);
            this.T腋表4.TabIndex = 30;
            this.T腋表4.Text = "0.0";
            this.T腋表4.Version = "1.3";
            // 
            // T脉搏3
            // 
            this.T脉搏3.ForeColor = System.Drawing.Color.Black;
            this.T脉搏3.Location = new System.Drawing.Point(60, 137);
            this.T脉搏3.Name = "T脉搏3";
            this.T脉搏3.Size = new System.Drawing.Size(63, 23);
            this.T脉搏3.TabIndex = 18;
            this.T脉搏3.Version = "1.3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(11, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 17);
            this.label4.TabIndex = 201;
            this.label4.Text = "名称";
            // 
            // T口表4
            // 
            this.T口表4.DecimalLength = 1;
            this.T口表4.ForeColor = System.Drawing.Color.Black;
            this.T口表4.Location = new System.Drawing.Point(200, 169);
            this.T口表4.Name = "T口表4";
            this.T口表4.Size = new System.Drawing.Size(63, 23);
            this.T口表4.TabIndex = 29;
            this.T口表4.Text = "0.0";
            this.T口表4.Version = "1.3";
            // 
            // T脉搏2
            // 
            this.T脉搏2.ForeColor = System.Drawing.Color.Black;
            this.T脉搏2.Location = new System.Drawing.Point(60, 105);
            this.T脉搏2.Name = "T脉搏2";
            this.T脉搏2.Size = new System.Drawing.Size(63, 23);
            this.T脉搏2.TabIndex = 9;
            this.T脉搏2.Version = "1.3";
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label48.Location = new System.Drawing.Point(336, -14);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(1, 300);
            this.label48.TabIndex = 260;
            this.label48.Text = "时1";
            // 
            // label47
            // 
            this.label47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label47.Location = new System.Drawing.Point(266, -14);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(1, 300);
            this.label47.TabIndex = 259;
            this.label47.Text = "时1";
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label45.Location = new System.Drawing.Point(196, -14);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(1, 300);
            this.label45.TabIndex = 257;
            this.label45.Text = "时1";
            // 
            // T心率4
            // 
            this.T心率4.ForeColor = System.Drawing.Color.Black;
            this.T心率4.Location = new System.Drawing.Point(130, 169);
            this.T心率4.Name = "T心率4";
            this.T心率4.Size = new System.Drawing.Size(63, 23);
            this.T心率4.TabIndex = 28;
            this.T心率4.Version = "1.3";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Location = new System.Drawing.Point(355, 10);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(32, 17);
            this.label37.TabIndex = 224;
            this.label37.Text = "肛表";
            // 
            // T心率2
            // 
            this.T心率2.ForeColor = System.Drawing.Color.Black;
            this.T心率2.Location = new System.Drawing.Point(130, 105);
            this.T心率2.Name = "T心率2";
            this.T心率2.Size = new System.Drawing.Size(63, 23);
            this.T心率2.TabIndex = 10;
            this.T心率2.Version = "1.3";
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label44.Location = new System.Drawing.Point(126, -14);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(1, 300);
            this.label44.TabIndex = 256;
            this.label44.Text = "时1";
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label43.Location = new System.Drawing.Point(-4, 228);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(850, 1);
            this.label43.TabIndex = 255;
            this.label43.Text = "时1";
            // 
            // T肛表1
            // 
            this.T肛表1.DecimalLength = 1;
            this.T肛表1.ForeColor = System.Drawing.Color.Black;
            this.T肛表1.Location = new System.Drawing.Point(340, 73);
            this.T肛表1.Name = "T肛表1";
            this.T肛表1.Size = new System.Drawing.Size(63, 23);
            this.T肛表1.TabIndex = 4;
            this.T肛表1.Text = "0.0";
            this.T肛表1.Version = "1.3";
            // 
            // T肛表3
            // 
            this.T肛表3.DecimalLength = 1;
            this.T肛表3.ForeColor = System.Drawing.Color.Black;
            this.T肛表3.Location = new System.Drawing.Point(340, 137);
            this.T肛表3.Name = "T肛表3";
            this.T肛表3.Size = new System.Drawing.Size(63, 23);
            this.T肛表3.TabIndex = 22;
            this.T肛表3.Text = "0.0";
            this.T肛表3.Version = "1.3";
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label42.Location = new System.Drawing.Point(-4, 196);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(850, 1);
            this.label42.TabIndex = 254;
            this.label42.Text = "时1";
            // 
            // T口表2
            // 
            this.T口表2.DecimalLength = 1;
            this.T口表2.ForeColor = System.Drawing.Color.Black;
            this.T口表2.Location = new System.Drawing.Point(200, 105);
            this.T口表2.Name = "T口表2";
            this.T口表2.Size = new System.Drawing.Size(63, 23);
            this.T口表2.TabIndex = 11;
            this.T口表2.Text = "0.0";
            this.T口表2.Version = "1.3";
            // 
            // T腋表3
            // 
            this.T腋表3.DecimalLength = 1;
            this.T腋表3.ForeColor = System.Drawing.Color.Black;
            this.T腋表3.Location = new System.Drawing.Point(270, 137);
            this.T腋表3.Name = "T腋表3";
            this.T腋表3.Size = new System.Drawing.Size(63, 23);
            this.T腋表3.TabIndex = 21;
            this.T腋表3.Text = "0.0";
            this.T腋表3.Version = "1.3";
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label41.Location = new System.Drawing.Point(-4, 164);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(850, 1);
            this.label41.TabIndex = 253;
            this.label41.Text = "时1";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Location = new System.Drawing.Point(215, 10);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(32, 17);
            this.label36.TabIndex = 222;
            this.label36.Text = "口表";
            // 
            // T口表3
            // 
            this.T口表3.DecimalLength = 1;
            this.T口表3.ForeColor = System.Drawing.Color.Black;
            this.T口表3.Location = new System.Drawing.Point(200, 137);
            this.T口表3.Name = "T口表3";
            this.T口表3.Size = new System.Drawing.Size(63, 23);
            this.T口表3.TabIndex = 20;
            this.T口表3.Text = "0.0";
            this.T口表3.Version = "1.3";
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label40.Location = new System.Drawing.Point(-4, 132);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(850, 1);
            this.label40.TabIndex = 252;
            this.label40.Text = "时1";
            // 
            // T腋表2
            // 
            this.T腋表2.DecimalLength = 1;
            this.T腋表2.ForeColor = System.Drawing.Color.Black;
            this.T腋表2.Location = new System.Drawing.Point(270, 105);
            this.T腋表2.Name = "T腋表2";
            this.T腋表2.Size = new System.Drawing.Size(63, 23);
            this.T腋表2.TabIndex = 12;
            this.T腋表2.Text = "0.0";
            this.T腋表2.Version = "1.3";
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label39.Location = new System.Drawing.Point(-4, 100);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(850, 1);
            this.label39.TabIndex = 251;
            this.label39.Text = "时1";
            // 
            // T腋表1
            // 
            this.T腋表1.DecimalLength = 1;
            this.T腋表1.ForeColor = System.Drawing.Color.Black;
            this.T腋表1.Location = new System.Drawing.Point(270, 73);
            this.T腋表1.Name = "T腋表1";
            this.T腋表1.Size = new System.Drawing.Size(63, 23);
            this.T腋表1.TabIndex = 3;
            this.T腋表1.Text = "0.0";
            this.T腋表1.Version = "1.3";
            // 
            // T心率3
            // 
            this.T心率3.ForeColor = System.Drawing.Color.Black;
            this.T心率3.Location = new System.Drawing.Point(130, 137);
            this.T心率3.Name = "T心率3";
            this.T心率3.Size = new System.Drawing.Size(63, 23);
            this.T心率3.TabIndex = 19;
            this.T心率3.Version = "1.3";
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label38.Location = new System.Drawing.Point(-4, 68);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(850, 1);
            this.label38.TabIndex = 250;
            this.label38.Text = "时1";
            // 
            // T肛表2
            // 
            this.T肛表2.DecimalLength = 1;
            this.T肛表2.ForeColor = System.Drawing.Color.Black;
            this.T肛表2.Location = new System.Drawing.Point(340, 105);
            this.T肛表2.Name = "T肛表2";
            this.T肛表2.Size = new System.Drawing.Size(63, 23);
            this.T肛表2.TabIndex = 13;
            this.T肛表2.Text = "0.0";
            this.T肛表2.Version = "1.3";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Location = new System.Drawing.Point(285, 10);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(32, 17);
            this.label35.TabIndex = 220;
            this.label35.Text = "腋表";
            // 
            // T口表1
            // 
            this.T口表1.DecimalLength = 1;
            this.T口表1.ForeColor = System.Drawing.Color.Black;
            this.T口表1.Location = new System.Drawing.Point(200, 73);
            this.T口表1.Name = "T口表1";
            this.T口表1.Size = new System.Drawing.Size(63, 23);
            this.T口表1.TabIndex = 2;
            this.T口表1.Text = "0.0";
            this.T口表1.Version = "1.3";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(14, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 17);
            this.label7.TabIndex = 202;
            this.label7.Text = "时1";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(14, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 17);
            this.label8.TabIndex = 203;
            this.label8.Text = "时2";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(14, 140);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(27, 17);
            this.label11.TabIndex = 204;
            this.label11.Text = "时3";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T心率1
            // 
            this.T心率1.ForeColor = System.Drawing.Color.Black;
            this.T心率1.Location = new System.Drawing.Point(130, 73);
            this.T心率1.Name = "T心率1";
            this.T心率1.Size = new System.Drawing.Size(63, 23);
            this.T心率1.TabIndex = 1;
            this.T心率1.Version = "1.3";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(14, 173);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(27, 17);
            this.label12.TabIndex = 205;
            this.label12.Text = "时4";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(145, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(32, 17);
            this.label33.TabIndex = 215;
            this.label33.Text = "心率";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(14, 204);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 17);
            this.label13.TabIndex = 206;
            this.label13.Text = "时5";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(14, 237);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(27, 17);
            this.label14.TabIndex = 207;
            this.label14.Text = "时6";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(75, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 17);
            this.label21.TabIndex = 209;
            this.label21.Text = "脉搏";
            // 
            // T脉搏1
            // 
            this.T脉搏1.ForeColor = System.Drawing.Color.Black;
            this.T脉搏1.Location = new System.Drawing.Point(60, 73);
            this.T脉搏1.Name = "T脉搏1";
            this.T脉搏1.Size = new System.Drawing.Size(63, 23);
            this.T脉搏1.TabIndex = 0;
            this.T脉搏1.Version = "1.3";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.T出量其他);
            this.groupBox1.Controls.Add(this.T出量大便);
            this.groupBox1.Controls.Add(this.T出量总量);
            this.groupBox1.Controls.Add(this.T出量尿量);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Location = new System.Drawing.Point(711, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(147, 131);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "出量";
            // 
            // T出量其他
            // 
            this.T出量其他.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出量其他.Location = new System.Drawing.Point(65, 73);
            this.T出量其他.Name = "T出量其他";
            this.T出量其他.Size = new System.Drawing.Size(70, 23);
            this.T出量其他.TabIndex = 2;
            // 
            // T出量大便
            // 
            this.T出量大便.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T出量大便.Location = new System.Drawing.Point(65, 20);
            this.T出量大便.Name = "T出量大便";
            this.T出量大便.Size = new System.Drawing.Size(70, 23);
            this.T出量大便.TabIndex = 0;
            // 
            // T出量总量
            // 
            this.T出量总量.ForeColor = System.Drawing.Color.Black;
            this.T出量总量.Location = new System.Drawing.Point(65, 98);
            this.T出量总量.Name = "T出量总量";
            this.T出量总量.Size = new System.Drawing.Size(70, 23);
            this.T出量总量.TabIndex = 3;
            this.T出量总量.Text = "";
            // 
            // T出量尿量
            // 
            this.T出量尿量.ForeColor = System.Drawing.Color.Black;
            this.T出量尿量.Location = new System.Drawing.Point(65, 47);
            this.T出量尿量.Name = "T出量尿量";
            this.T出量尿量.Size = new System.Drawing.Size(70, 23);
            this.T出量尿量.TabIndex = 1;
            this.T出量尿量.Text = "";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(9, 102);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(54, 17);
            this.label30.TabIndex = 205;
            this.label30.Text = "总量[ml]";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(9, 77);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(54, 17);
            this.label28.TabIndex = 202;
            this.label28.Text = "其他[ml]";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(9, 51);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(54, 17);
            this.label26.TabIndex = 199;
            this.label26.Text = "尿量[ml]";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(9, 25);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(52, 17);
            this.label24.TabIndex = 196;
            this.label24.Text = "大便[次]";
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.L患者信息);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(870, 32);
            this.myPanel2.TabIndex = 185;
            // 
            // L患者信息
            // 
            this.L患者信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L患者信息.Location = new System.Drawing.Point(0, 0);
            this.L患者信息.Name = "L患者信息";
            this.L患者信息.Size = new System.Drawing.Size(870, 32);
            this.L患者信息.TabIndex = 136;
            this.L患者信息.Text = "患者信息";
            this.L患者信息.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // B返回
            // 
            this.B返回.AutoSize = true;
            this.B返回.Image = global::DaldeLin.Properties.Resources.exit;
            this.B返回.Location = new System.Drawing.Point(677, 489);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(110, 32);
            this.B返回.TabIndex = 6;
            this.B返回.Text = "返回[&X]";
            this.B返回.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B返回.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // B保存
            // 
            this.B保存.AutoSize = true;
            this.B保存.Image = global::DaldeLin.Properties.Resources.save1;
            this.B保存.Location = new System.Drawing.Point(548, 489);
            this.B保存.Name = "B保存";
            this.B保存.Size = new System.Drawing.Size(110, 32);
            this.B保存.TabIndex = 5;
            this.B保存.Text = "保存[&S]";
            this.B保存.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B保存.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B保存.UseVisualStyleBackColor = true;
            this.B保存.Click += new System.EventHandler(this.B保存_Click);
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(178)))), ((int)(((byte)(227)))));
            this.label34.Location = new System.Drawing.Point(609, -13);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(1, 300);
            this.label34.TabIndex = 306;
            this.label34.Text = "时1";
            // 
            // T物理降温16
            // 
            this.T物理降温16.DecimalLength = 1;
            this.T物理降温16.ForeColor = System.Drawing.Color.Black;
            this.T物理降温16.Location = new System.Drawing.Point(556, 234);
            this.T物理降温16.Name = "T物理降温16";
            this.T物理降温16.Size = new System.Drawing.Size(50, 23);
            this.T物理降温16.TabIndex = 52;
            this.T物理降温16.Text = "0.0";
            this.T物理降温16.Version = "1.3";
            // 
            // T物理降温15
            // 
            this.T物理降温15.DecimalLength = 1;
            this.T物理降温15.ForeColor = System.Drawing.Color.Black;
            this.T物理降温15.Location = new System.Drawing.Point(556, 201);
            this.T物理降温15.Name = "T物理降温15";
            this.T物理降温15.Size = new System.Drawing.Size(50, 23);
            this.T物理降温15.TabIndex = 43;
            this.T物理降温15.Text = "0.0";
            this.T物理降温15.Version = "1.3";
            // 
            // T物理降温14
            // 
            this.T物理降温14.DecimalLength = 1;
            this.T物理降温14.ForeColor = System.Drawing.Color.Black;
            this.T物理降温14.Location = new System.Drawing.Point(556, 169);
            this.T物理降温14.Name = "T物理降温14";
            this.T物理降温14.Size = new System.Drawing.Size(50, 23);
            this.T物理降温14.TabIndex = 34;
            this.T物理降温14.Text = "0.0";
            this.T物理降温14.Version = "1.3";
            // 
            // T物理降温11
            // 
            this.T物理降温11.DecimalLength = 1;
            this.T物理降温11.ForeColor = System.Drawing.Color.Black;
            this.T物理降温11.Location = new System.Drawing.Point(556, 73);
            this.T物理降温11.Name = "T物理降温11";
            this.T物理降温11.Size = new System.Drawing.Size(50, 23);
            this.T物理降温11.TabIndex = 7;
            this.T物理降温11.Text = "0.0";
            this.T物理降温11.Version = "1.3";
            // 
            // T物理降温13
            // 
            this.T物理降温13.DecimalLength = 1;
            this.T物理降温13.ForeColor = System.Drawing.Color.Black;
            this.T物理降温13.Location = new System.Drawing.Point(556, 137);
            this.T物理降温13.Name = "T物理降温13";
            this.T物理降温13.Size = new System.Drawing.Size(50, 23);
            this.T物理降温13.TabIndex = 25;
            this.T物理降温13.Text = "0.0";
            this.T物理降温13.Version = "1.3";
            // 
            // T物理降温12
            // 
            this.T物理降温12.DecimalLength = 1;
            this.T物理降温12.ForeColor = System.Drawing.Color.Black;
            this.T物理降温12.Location = new System.Drawing.Point(556, 105);
            this.T物理降温12.Name = "T物理降温12";
            this.T物理降温12.Size = new System.Drawing.Size(50, 23);
            this.T物理降温12.TabIndex = 16;
            this.T物理降温12.Text = "0.0";
            this.T物理降温12.Version = "1.3";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(533, 76);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 17);
            this.label27.TabIndex = 307;
            this.label27.Text = "→";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Location = new System.Drawing.Point(533, 108);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(20, 17);
            this.label46.TabIndex = 308;
            this.label46.Text = "→";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.Location = new System.Drawing.Point(533, 140);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(20, 17);
            this.label59.TabIndex = 309;
            this.label59.Text = "→";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Location = new System.Drawing.Point(533, 172);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(20, 17);
            this.label60.TabIndex = 310;
            this.label60.Text = "→";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Location = new System.Drawing.Point(533, 203);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(20, 17);
            this.label61.TabIndex = 311;
            this.label61.Text = "→";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Location = new System.Drawing.Point(533, 236);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(20, 17);
            this.label62.TabIndex = 312;
            this.label62.Text = "→";
            // 
            // Frm护理体温单编辑
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(870, 539);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm护理体温单编辑";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "护理体温单编辑";
            this.Load += new System.EventHandler(this.FrmHyglEditLoad);
            this.Shown += new System.EventHandler(this.FrmHyglEditShown);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.T身高)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T体重)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T住院日数)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ZnCommon.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Button B返回;
        private System.Windows.Forms.Button B保存;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label L患者信息;
        private System.Windows.Forms.Label label10;
        private ZnCommon.MyControl.MyComboBox T当班护士;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private ZnCommon.MyControl.MyComboBox T过敏试验;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private ZnCommon.MyControl.MyDateTimePicker T日期;
        private ZnCommon.MyControl.MyTextBox T其他;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox1;
        private ZnCommon.MyControl.MyTextBox T出量总量;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private ZnCommon.MyControl.MyTextBox T出量尿量;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label24;
        private ZnCommon.MyControl.MyComboBox T特殊治疗;
        private System.Windows.Forms.Label label32;
        private ZnCommon.MyControl.MyTextNumBox T脉搏6;
        private ZnCommon.MyControl.MyTextNumBox T脉搏5;
        private ZnCommon.MyControl.MyTextNumBox T脉搏4;
        private ZnCommon.MyControl.MyTextNumBox T脉搏3;
        private ZnCommon.MyControl.MyTextNumBox T脉搏2;
        private ZnCommon.MyControl.MyTextNumBox T脉搏1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private ZnCommon.MyControl.MyTextNumBox T口表1;
        private ZnCommon.MyControl.MyTextNumBox T心率1;
        private System.Windows.Forms.Label label37;
        private ZnCommon.MyControl.MyTextNumBox T肛表1;
        private System.Windows.Forms.Label label36;
        private ZnCommon.MyControl.MyTextNumBox T腋表1;
        private ZnCommon.MyControl.MyTextNumBox T肛表6;
        private ZnCommon.MyControl.MyTextNumBox T腋表6;
        private ZnCommon.MyControl.MyTextNumBox T口表6;
        private ZnCommon.MyControl.MyTextNumBox T心率6;
        private ZnCommon.MyControl.MyTextNumBox T肛表5;
        private ZnCommon.MyControl.MyTextNumBox T腋表5;
        private ZnCommon.MyControl.MyTextNumBox T口表5;
        private ZnCommon.MyControl.MyTextNumBox T心率5;
        private ZnCommon.MyControl.MyTextNumBox T肛表4;
        private ZnCommon.MyControl.MyTextNumBox T腋表4;
        private ZnCommon.MyControl.MyTextNumBox T口表4;
        private ZnCommon.MyControl.MyTextNumBox T心率4;
        private ZnCommon.MyControl.MyTextNumBox T肛表3;
        private ZnCommon.MyControl.MyTextNumBox T腋表3;
        private ZnCommon.MyControl.MyTextNumBox T口表3;
        private ZnCommon.MyControl.MyTextNumBox T心率3;
        private ZnCommon.MyControl.MyTextNumBox T肛表2;
        private ZnCommon.MyControl.MyTextNumBox T腋表2;
        private ZnCommon.MyControl.MyTextNumBox T口表2;
        private ZnCommon.MyControl.MyTextNumBox T心率2;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private ZnCommon.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.GroupBox groupBox2;
        private ZnCommon.MyControl.MyTextNumBox T呼吸6;
        private ZnCommon.MyControl.MyTextNumBox T呼吸5;
        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.MyTextNumBox T呼吸4;
        private ZnCommon.MyControl.MyTextNumBox T呼吸1;
        private ZnCommon.MyControl.MyTextNumBox T呼吸3;
        private ZnCommon.MyControl.MyTextNumBox T呼吸2;
        private ZnCommon.MyControl.MyComboBox comboBox1;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label56;
        private ZnCommon.MyControl.MyTextBox T出量大便;
        private ZnCommon.MyControl.MyTextBox T血压1;
        private System.Windows.Forms.Label label45;
        private ZnCommon.MyControl.MyTextBox T出量其他;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label23;
        private ZnCommon.MyControl.MyNumericUpDown T住院日数;
        private ZnCommon.MyControl.MyTextBox T产后日数;
        private ZnCommon.MyControl.MyTextBox T术后日数;
        private ZnCommon.MyControl.MyNumericUpDown T体重;
        private ZnCommon.MyControl.MyTextBox T血压2;
        private System.Windows.Forms.Label label50;
        private ZnCommon.MyControl.MyTextBox T入量;
        private ZnCommon.MyControl.MyNumericUpDown T身高;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.GroupBox groupBox3;
        private ZnCommon.MyControl.MyComboBox T事件6;
        private ZnCommon.MyControl.MyComboBox T事件5;
        private ZnCommon.MyControl.MyComboBox T事件4;
        private ZnCommon.MyControl.MyComboBox T事件3;
        private ZnCommon.MyControl.MyComboBox T事件2;
        private System.Windows.Forms.Label label58;
        private ZnCommon.MyControl.MyComboBox T事件1;
        private System.Windows.Forms.Label label20;
        private ZnCommon.MyControl.MyTextNumBox T物理降温06;
        private ZnCommon.MyControl.MyTextNumBox T物理降温05;
        private ZnCommon.MyControl.MyTextNumBox T物理降温04;
        private System.Windows.Forms.Label label25;
        private ZnCommon.MyControl.MyTextNumBox T物理降温01;
        private ZnCommon.MyControl.MyTextNumBox T物理降温03;
        private ZnCommon.MyControl.MyTextNumBox T物理降温02;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label34;
        private ZnCommon.MyControl.MyTextNumBox T物理降温16;
        private ZnCommon.MyControl.MyTextNumBox T物理降温15;
        private ZnCommon.MyControl.MyTextNumBox T物理降温14;
        private ZnCommon.MyControl.MyTextNumBox T物理降温11;
        private ZnCommon.MyControl.MyTextNumBox T物理降温13;
        private ZnCommon.MyControl.MyTextNumBox T物理降温12;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label27;
    }
}
