namespace MelmeTia.Frm
{
    partial class FrmCzdh
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCzdh));
            this.myTabControl1 = new ZnCommon.MyControl.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.myPanel1 = new System.Windows.Forms.Panel();
            this.TxtFocus = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.m9 = new znproc.MyContral.MyBottonTool();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.m182 = new znproc.MyContral.MyBottonTool();
            this.m13 = new znproc.MyContral.MyBottonTool();
            this.M76 = new znproc.MyContral.MyBottonTool();
            this.M11 = new znproc.MyContral.MyBottonTool();
            this.M470 = new znproc.MyContral.MyBottonTool();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myPanel2 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.m172 = new znproc.MyContral.MyBottonTool();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.m183 = new znproc.MyContral.MyBottonTool();
            this.m174 = new znproc.MyContral.MyBottonTool();
            this.m5 = new znproc.MyContral.MyBottonTool();
            this.n470 = new znproc.MyContral.MyBottonTool();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.n9 = new znproc.MyContral.MyBottonTool();
            this.m159 = new znproc.MyContral.MyBottonTool();
            this.n11 = new znproc.MyContral.MyBottonTool();
            this.n76 = new znproc.MyContral.MyBottonTool();
            this.label28 = new System.Windows.Forms.Label();
            this.m478 = new znproc.MyContral.MyBottonTool();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.n183 = new znproc.MyContral.MyBottonTool();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myPanel7 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.m184 = new znproc.MyContral.MyBottonTool();
            this.m485 = new znproc.MyContral.MyBottonTool();
            this.m71 = new znproc.MyContral.MyBottonTool();
            this.m70 = new znproc.MyContral.MyBottonTool();
            this.m95 = new znproc.MyContral.MyBottonTool();
            this.m486 = new znproc.MyContral.MyBottonTool();
            this.m68 = new znproc.MyContral.MyBottonTool();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.myPanel8 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.n688 = new znproc.MyContral.MyBottonTool();
            this.m166 = new znproc.MyContral.MyBottonTool();
            this.n172 = new znproc.MyContral.MyBottonTool();
            this.m22 = new znproc.MyContral.MyBottonTool();
            this.m143 = new znproc.MyContral.MyBottonTool();
            this.n456 = new znproc.MyContral.MyBottonTool();
            this.m170 = new znproc.MyContral.MyBottonTool();
            this.n68 = new znproc.MyContral.MyBottonTool();
            this.n174 = new znproc.MyContral.MyBottonTool();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.myPanel9 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.m127 = new znproc.MyContral.MyBottonTool();
            this.pictureBox46 = new System.Windows.Forms.PictureBox();
            this.pictureBox45 = new System.Windows.Forms.PictureBox();
            this.j456 = new znproc.MyContral.MyBottonTool();
            this.m459 = new znproc.MyContral.MyBottonTool();
            this.m462 = new znproc.MyContral.MyBottonTool();
            this.M153 = new znproc.MyContral.MyBottonTool();
            this.m151 = new znproc.MyContral.MyBottonTool();
            this.m154 = new znproc.MyContral.MyBottonTool();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.myTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).BeginInit();
            this.SuspendLayout();
            // 
            // myTabControl1
            // 
            this.myTabControl1.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.myTabControl1.Controls.Add(this.tabPage3);
            this.myTabControl1.Controls.Add(this.tabPage4);
            this.myTabControl1.Controls.Add(this.tabPage5);
            this.myTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTabControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTabControl1.ItemSize = new System.Drawing.Size(135, 25);
            this.myTabControl1.Location = new System.Drawing.Point(0, 0);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(862, 474);
            this.myTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.myTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(223, 237, 255);
            this.tabPage1.Controls.Add(this.myPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(854, 441);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "药房管理流程";
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = global::MelmeTia.Properties.Resources.softback;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.TxtFocus);
            this.myPanel1.Controls.Add(this.panel1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.ForeColor = System.Drawing.Color.Blue;
            this.myPanel1.Location = new System.Drawing.Point(3, 3);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(848, 435);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.SizeChanged += new System.EventHandler(this.myPanel1_SizeChanged);
            // 
            // TxtFocus
            // 
            this.TxtFocus.Location = new System.Drawing.Point(3000, 1);
            this.TxtFocus.Name = "TxtFocus";
            this.TxtFocus.Size = new System.Drawing.Size(38, 23);
            this.TxtFocus.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.m9);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.pictureBox38);
            this.panel1.Controls.Add(this.m182);
            this.panel1.Controls.Add(this.m13);
            this.panel1.Controls.Add(this.M76);
            this.panel1.Controls.Add(this.M11);
            this.panel1.Controls.Add(this.M470);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(38, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(555, 380);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = global::MelmeTia.Properties.Resources.A08;
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox5.Location = new System.Drawing.Point(99, 112);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(15, 35);
            this.pictureBox5.TabIndex = 28;
            this.pictureBox5.TabStop = false;
            // 
            // m9
            // 
            this.m9.BackColor = System.Drawing.Color.Transparent;
            this.m9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m9.Enabled = false;
            this.m9.FlatAppearance.BorderSize = 0;
            this.m9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m9.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m9.Image = global::MelmeTia.Properties.Resources.soft002;
            this.m9.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m9.Location = new System.Drawing.Point(66, 22);
            this.m9.Name = "m9";
            this.m9.Padding = new System.Windows.Forms.Padding(3);
            this.m9.Size = new System.Drawing.Size(80, 80);
            this.m9.TabIndex = 27;
            this.m9.Text = "药品资料";
            this.m9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m9.UseVisualStyleBackColor = false;
            this.m9.Click += new System.EventHandler(this.ButtonClick);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(555, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "药房管理流程";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Visible = false;
            // 
            // pictureBox38
            // 
            this.pictureBox38.BackgroundImage = global::MelmeTia.Properties.Resources.A09;
            this.pictureBox38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox38.Location = new System.Drawing.Point(275, 108);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new System.Drawing.Size(15, 35);
            this.pictureBox38.TabIndex = 26;
            this.pictureBox38.TabStop = false;
            // 
            // m182
            // 
            this.m182.BackColor = System.Drawing.Color.Transparent;
            this.m182.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m182.Enabled = false;
            this.m182.FlatAppearance.BorderSize = 0;
            this.m182.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m182.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m182.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m182.Image = global::MelmeTia.Properties.Resources.soft009;
            this.m182.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m182.Location = new System.Drawing.Point(242, 288);
            this.m182.Name = "m182";
            this.m182.Padding = new System.Windows.Forms.Padding(3);
            this.m182.Size = new System.Drawing.Size(80, 80);
            this.m182.TabIndex = 23;
            this.m182.Text = "药房调价";
            this.m182.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m182.UseVisualStyleBackColor = true;
            this.m182.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m13
            // 
            this.m13.BackColor = System.Drawing.Color.Transparent;
            this.m13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m13.Enabled = false;
            this.m13.FlatAppearance.BorderSize = 0;
            this.m13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m13.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m13.Image = global::MelmeTia.Properties.Resources.soft008;
            this.m13.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m13.Location = new System.Drawing.Point(242, 18);
            this.m13.Name = "m13";
            this.m13.Padding = new System.Windows.Forms.Padding(3);
            this.m13.Size = new System.Drawing.Size(80, 80);
            this.m13.TabIndex = 22;
            this.m13.Text = "药房盘点";
            this.m13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m13.UseVisualStyleBackColor = true;
            this.m13.Click += new System.EventHandler(this.ButtonClick);
            // 
            // M76
            // 
            this.M76.BackColor = System.Drawing.Color.Transparent;
            this.M76.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M76.Enabled = false;
            this.M76.FlatAppearance.BorderSize = 0;
            this.M76.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M76.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M76.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.M76.Image = global::MelmeTia.Properties.Resources.soft0071;
            this.M76.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.M76.Location = new System.Drawing.Point(416, 157);
            this.M76.Name = "M76";
            this.M76.Padding = new System.Windows.Forms.Padding(3);
            this.M76.Size = new System.Drawing.Size(80, 80);
            this.M76.TabIndex = 5;
            this.M76.Text = "药房出库";
            this.M76.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.M76.UseVisualStyleBackColor = true;
            this.M76.Click += new System.EventHandler(this.ButtonClick);
            // 
            // M11
            // 
            this.M11.BackColor = System.Drawing.Color.Transparent;
            this.M11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M11.Enabled = false;
            this.M11.FlatAppearance.BorderSize = 0;
            this.M11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M11.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.M11.Image = global::MelmeTia.Properties.Resources.soft0031;
            this.M11.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.M11.Location = new System.Drawing.Point(66, 157);
            this.M11.Name = "M11";
            this.M11.Padding = new System.Windows.Forms.Padding(3);
            this.M11.Size = new System.Drawing.Size(80, 80);
            this.M11.TabIndex = 3;
            this.M11.Text = "药房入库";
            this.M11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.M11.UseVisualStyleBackColor = true;
            this.M11.Click += new System.EventHandler(this.ButtonClick);
            // 
            // M470
            // 
            this.M470.BackColor = System.Drawing.Color.Transparent;
            this.M470.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M470.Enabled = false;
            this.M470.FlatAppearance.BorderSize = 0;
            this.M470.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M470.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M470.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.M470.Image = global::MelmeTia.Properties.Resources.soft006;
            this.M470.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.M470.Location = new System.Drawing.Point(241, 157);
            this.M470.Name = "M470";
            this.M470.Padding = new System.Windows.Forms.Padding(3);
            this.M470.Size = new System.Drawing.Size(80, 80);
            this.M470.TabIndex = 0;
            this.M470.Text = "药库查询";
            this.M470.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.M470.UseVisualStyleBackColor = true;
            this.M470.Click += new System.EventHandler(this.ButtonClick);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = global::MelmeTia.Properties.Resources.A08;
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox4.Location = new System.Drawing.Point(275, 243);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(15, 35);
            this.pictureBox4.TabIndex = 15;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(351, 190);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(35, 15);
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(176, 190);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(35, 15);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(223, 237, 255);
            this.tabPage2.Controls.Add(this.myPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(854, 441);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "药房药库管理流程";
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = global::MelmeTia.Properties.Resources.softback;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.textBox1);
            this.myPanel2.Controls.Add(this.panel2);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.ForeColor = System.Drawing.Color.Blue;
            this.myPanel2.Location = new System.Drawing.Point(3, 3);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(848, 435);
            this.myPanel2.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3000, 1);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(38, 23);
            this.textBox1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.pictureBox10);
            this.panel2.Controls.Add(this.pictureBox8);
            this.panel2.Controls.Add(this.pictureBox6);
            this.panel2.Controls.Add(this.m172);
            this.panel2.Controls.Add(this.pictureBox22);
            this.panel2.Controls.Add(this.m183);
            this.panel2.Controls.Add(this.m174);
            this.panel2.Controls.Add(this.m5);
            this.panel2.Controls.Add(this.n470);
            this.panel2.Controls.Add(this.pictureBox9);
            this.panel2.Controls.Add(this.pictureBox12);
            this.panel2.Controls.Add(this.n9);
            this.panel2.Controls.Add(this.m159);
            this.panel2.Controls.Add(this.n11);
            this.panel2.Controls.Add(this.n76);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.m478);
            this.panel2.Controls.Add(this.pictureBox7);
            this.panel2.Controls.Add(this.pictureBox17);
            this.panel2.Controls.Add(this.n183);
            this.panel2.Controls.Add(this.pictureBox16);
            this.panel2.Controls.Add(this.pictureBox13);
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(41, 18);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(555, 380);
            this.panel2.TabIndex = 1;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox10.Location = new System.Drawing.Point(259, 190);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(35, 15);
            this.pictureBox10.TabIndex = 51;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackgroundImage = global::MelmeTia.Properties.Resources.A08;
            this.pictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox8.Location = new System.Drawing.Point(496, 112);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(15, 35);
            this.pictureBox8.TabIndex = 50;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = global::MelmeTia.Properties.Resources.A08;
            this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox6.Location = new System.Drawing.Point(194, 112);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(15, 35);
            this.pictureBox6.TabIndex = 49;
            this.pictureBox6.TabStop = false;
            // 
            // m172
            // 
            this.m172.BackColor = System.Drawing.Color.Transparent;
            this.m172.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m172.Enabled = false;
            this.m172.FlatAppearance.BorderSize = 0;
            this.m172.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m172.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m172.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m172.Image = global::MelmeTia.Properties.Resources.soft012;
            this.m172.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m172.Location = new System.Drawing.Point(463, 22);
            this.m172.Name = "m172";
            this.m172.Padding = new System.Windows.Forms.Padding(3);
            this.m172.Size = new System.Drawing.Size(80, 80);
            this.m172.TabIndex = 2;
            this.m172.Text = "药房发药";
            this.m172.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m172.UseVisualStyleBackColor = true;
            this.m172.Click += new System.EventHandler(this.ButtonClick);
            // 
            // pictureBox22
            // 
            this.pictureBox22.BackgroundImage = global::MelmeTia.Properties.Resources.A08;
            this.pictureBox22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox22.Location = new System.Drawing.Point(345, 247);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(15, 35);
            this.pictureBox22.TabIndex = 46;
            this.pictureBox22.TabStop = false;
            // 
            // m183
            // 
            this.m183.BackColor = System.Drawing.Color.Transparent;
            this.m183.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m183.Enabled = false;
            this.m183.FlatAppearance.BorderSize = 0;
            this.m183.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m183.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m183.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m183.Image = global::MelmeTia.Properties.Resources.soft015;
            this.m183.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m183.Location = new System.Drawing.Point(463, 292);
            this.m183.Name = "m183";
            this.m183.Padding = new System.Windows.Forms.Padding(3);
            this.m183.Size = new System.Drawing.Size(80, 80);
            this.m183.TabIndex = 28;
            this.m183.Text = "药库出库";
            this.m183.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m183.UseVisualStyleBackColor = true;
            this.m183.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m174
            // 
            this.m174.BackColor = System.Drawing.Color.Transparent;
            this.m174.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m174.Enabled = false;
            this.m174.FlatAppearance.BorderSize = 0;
            this.m174.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m174.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m174.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m174.Image = global::MelmeTia.Properties.Resources.soft013;
            this.m174.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m174.Location = new System.Drawing.Point(463, 157);
            this.m174.Name = "m174";
            this.m174.Padding = new System.Windows.Forms.Padding(3);
            this.m174.Size = new System.Drawing.Size(80, 80);
            this.m174.TabIndex = 4;
            this.m174.Text = "患者退药";
            this.m174.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m174.UseVisualStyleBackColor = true;
            this.m174.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m5
            // 
            this.m5.BackColor = System.Drawing.Color.Transparent;
            this.m5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m5.Enabled = false;
            this.m5.FlatAppearance.BorderSize = 0;
            this.m5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m5.Image = global::MelmeTia.Properties.Resources.soft11;
            this.m5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m5.Location = new System.Drawing.Point(161, 157);
            this.m5.Name = "m5";
            this.m5.Padding = new System.Windows.Forms.Padding(3);
            this.m5.Size = new System.Drawing.Size(80, 80);
            this.m5.TabIndex = 1;
            this.m5.Text = "药房请领";
            this.m5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m5.UseVisualStyleBackColor = true;
            this.m5.Click += new System.EventHandler(this.ButtonClick);
            // 
            // n470
            // 
            this.n470.BackColor = System.Drawing.Color.Transparent;
            this.n470.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.n470.Enabled = false;
            this.n470.FlatAppearance.BorderSize = 0;
            this.n470.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.n470.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.n470.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.n470.Image = global::MelmeTia.Properties.Resources.soft0101;
            this.n470.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.n470.Location = new System.Drawing.Point(161, 22);
            this.n470.Name = "n470";
            this.n470.Padding = new System.Windows.Forms.Padding(3);
            this.n470.Size = new System.Drawing.Size(80, 80);
            this.n470.TabIndex = 0;
            this.n470.Text = "药房库存";
            this.n470.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.n470.UseVisualStyleBackColor = true;
            this.n470.Click += new System.EventHandler(this.ButtonClick);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox9.Location = new System.Drawing.Point(259, 55);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(35, 15);
            this.pictureBox9.TabIndex = 8;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox12.Location = new System.Drawing.Point(108, 55);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(35, 15);
            this.pictureBox12.TabIndex = 24;
            this.pictureBox12.TabStop = false;
            // 
            // n9
            // 
            this.n9.BackColor = System.Drawing.Color.Transparent;
            this.n9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.n9.Enabled = false;
            this.n9.FlatAppearance.BorderSize = 0;
            this.n9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.n9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.n9.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.n9.Image = global::MelmeTia.Properties.Resources.soft002;
            this.n9.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.n9.Location = new System.Drawing.Point(10, 157);
            this.n9.Name = "n9";
            this.n9.Padding = new System.Windows.Forms.Padding(3);
            this.n9.Size = new System.Drawing.Size(80, 80);
            this.n9.TabIndex = 45;
            this.n9.Text = "药品信息";
            this.n9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.n9.UseVisualStyleBackColor = true;
            this.n9.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m159
            // 
            this.m159.BackColor = System.Drawing.Color.Transparent;
            this.m159.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m159.Enabled = false;
            this.m159.FlatAppearance.BorderSize = 0;
            this.m159.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m159.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m159.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m159.Image = global::MelmeTia.Properties.Resources.soft014;
            this.m159.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m159.Location = new System.Drawing.Point(161, 292);
            this.m159.Name = "m159";
            this.m159.Padding = new System.Windows.Forms.Padding(3);
            this.m159.Size = new System.Drawing.Size(80, 80);
            this.m159.TabIndex = 26;
            this.m159.Text = "药库入库";
            this.m159.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m159.UseVisualStyleBackColor = true;
            this.m159.Click += new System.EventHandler(this.ButtonClick);
            // 
            // n11
            // 
            this.n11.BackColor = System.Drawing.Color.Transparent;
            this.n11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.n11.Enabled = false;
            this.n11.FlatAppearance.BorderSize = 0;
            this.n11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.n11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.n11.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.n11.Image = global::MelmeTia.Properties.Resources.soft0031;
            this.n11.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.n11.Location = new System.Drawing.Point(10, 22);
            this.n11.Name = "n11";
            this.n11.Padding = new System.Windows.Forms.Padding(3);
            this.n11.Size = new System.Drawing.Size(80, 80);
            this.n11.TabIndex = 3;
            this.n11.Text = "药房入库";
            this.n11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.n11.UseVisualStyleBackColor = true;
            this.n11.Click += new System.EventHandler(this.ButtonClick);
            // 
            // n76
            // 
            this.n76.BackColor = System.Drawing.Color.Transparent;
            this.n76.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.n76.Enabled = false;
            this.n76.FlatAppearance.BorderSize = 0;
            this.n76.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.n76.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.n76.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.n76.Image = global::MelmeTia.Properties.Resources.soft0071;
            this.n76.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.n76.Location = new System.Drawing.Point(312, 22);
            this.n76.Name = "n76";
            this.n76.Padding = new System.Windows.Forms.Padding(3);
            this.n76.Size = new System.Drawing.Size(80, 80);
            this.n76.TabIndex = 5;
            this.n76.Text = "药房出库";
            this.n76.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.n76.UseVisualStyleBackColor = true;
            this.n76.Click += new System.EventHandler(this.ButtonClick);
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.LightGray;
            this.label28.Dock = System.Windows.Forms.DockStyle.Top;
            this.label28.Location = new System.Drawing.Point(0, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(555, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "药库管理";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label28.Visible = false;
            // 
            // m478
            // 
            this.m478.BackColor = System.Drawing.Color.Transparent;
            this.m478.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m478.Enabled = false;
            this.m478.FlatAppearance.BorderSize = 0;
            this.m478.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m478.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m478.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m478.Image = global::MelmeTia.Properties.Resources.osft015;
            this.m478.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m478.Location = new System.Drawing.Point(312, 292);
            this.m478.Name = "m478";
            this.m478.Padding = new System.Windows.Forms.Padding(3);
            this.m478.Size = new System.Drawing.Size(80, 80);
            this.m478.TabIndex = 27;
            this.m478.Text = "药库库存";
            this.m478.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m478.UseVisualStyleBackColor = true;
            this.m478.Click += new System.EventHandler(this.ButtonClick);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox7.Location = new System.Drawing.Point(410, 55);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(35, 15);
            this.pictureBox7.TabIndex = 44;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.BackgroundImage = global::MelmeTia.Properties.Resources.A09;
            this.pictureBox17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox17.Location = new System.Drawing.Point(43, 112);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(15, 35);
            this.pictureBox17.TabIndex = 31;
            this.pictureBox17.TabStop = false;
            // 
            // n183
            // 
            this.n183.BackColor = System.Drawing.Color.Transparent;
            this.n183.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.n183.Enabled = false;
            this.n183.FlatAppearance.BorderSize = 0;
            this.n183.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.n183.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.n183.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.n183.Image = global::MelmeTia.Properties.Resources.soft009;
            this.n183.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.n183.Location = new System.Drawing.Point(312, 157);
            this.n183.Name = "n183";
            this.n183.Padding = new System.Windows.Forms.Padding(3);
            this.n183.Size = new System.Drawing.Size(80, 80);
            this.n183.TabIndex = 29;
            this.n183.Text = "药库调拨";
            this.n183.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.n183.UseVisualStyleBackColor = true;
            this.n183.Click += new System.EventHandler(this.ButtonClick);
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox16.Location = new System.Drawing.Point(259, 325);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(35, 15);
            this.pictureBox16.TabIndex = 33;
            this.pictureBox16.TabStop = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox13.Location = new System.Drawing.Point(410, 325);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(35, 15);
            this.pictureBox13.TabIndex = 48;
            this.pictureBox13.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.myPanel7);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(854, 441);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "电子处方流程";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // myPanel7
            // 
            this.myPanel7.BackgroundImage = global::MelmeTia.Properties.Resources.softback;
            this.myPanel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel7.Controls.Add(this.panel3);
            this.myPanel7.Controls.Add(this.textBox2);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel7.ForeColor = System.Drawing.Color.Blue;
            this.myPanel7.Location = new System.Drawing.Point(3, 3);
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new System.Drawing.Size(848, 435);
            this.myPanel7.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.m184);
            this.panel3.Controls.Add(this.m485);
            this.panel3.Controls.Add(this.m71);
            this.panel3.Controls.Add(this.m70);
            this.panel3.Controls.Add(this.m95);
            this.panel3.Controls.Add(this.m486);
            this.panel3.Controls.Add(this.m68);
            this.panel3.Controls.Add(this.pictureBox14);
            this.panel3.Controls.Add(this.pictureBox24);
            this.panel3.Controls.Add(this.pictureBox25);
            this.panel3.Controls.Add(this.pictureBox26);
            this.panel3.Controls.Add(this.pictureBox15);
            this.panel3.Controls.Add(this.pictureBox19);
            this.panel3.ForeColor = System.Drawing.Color.Black;
            this.panel3.Location = new System.Drawing.Point(22, 20);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(555, 380);
            this.panel3.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Silver;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(555, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "电子处方流程";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Visible = false;
            // 
            // m184
            // 
            this.m184.BackColor = System.Drawing.Color.Transparent;
            this.m184.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m184.Enabled = false;
            this.m184.FlatAppearance.BorderSize = 0;
            this.m184.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m184.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m184.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m184.Image = global::MelmeTia.Properties.Resources.soft021;
            this.m184.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m184.Location = new System.Drawing.Point(10, 291);
            this.m184.Name = "m184";
            this.m184.Padding = new System.Windows.Forms.Padding(3);
            this.m184.Size = new System.Drawing.Size(80, 80);
            this.m184.TabIndex = 19;
            this.m184.Text = "费用套餐";
            this.m184.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m184.UseVisualStyleBackColor = true;
            this.m184.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m485
            // 
            this.m485.BackColor = System.Drawing.Color.Transparent;
            this.m485.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m485.Enabled = false;
            this.m485.FlatAppearance.BorderSize = 0;
            this.m485.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m485.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m485.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m485.Image = global::MelmeTia.Properties.Resources.soft0201;
            this.m485.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m485.Location = new System.Drawing.Point(463, 152);
            this.m485.Name = "m485";
            this.m485.Padding = new System.Windows.Forms.Padding(3);
            this.m485.Size = new System.Drawing.Size(80, 80);
            this.m485.TabIndex = 5;
            this.m485.Text = "处方日志";
            this.m485.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m485.UseVisualStyleBackColor = true;
            this.m485.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m71
            // 
            this.m71.BackColor = System.Drawing.Color.Transparent;
            this.m71.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m71.Enabled = false;
            this.m71.FlatAppearance.BorderSize = 0;
            this.m71.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m71.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m71.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m71.Image = global::MelmeTia.Properties.Resources.soft019;
            this.m71.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m71.Location = new System.Drawing.Point(161, 152);
            this.m71.Name = "m71";
            this.m71.Padding = new System.Windows.Forms.Padding(3);
            this.m71.Size = new System.Drawing.Size(80, 80);
            this.m71.TabIndex = 5;
            this.m71.Text = "病历模板";
            this.m71.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m71.UseVisualStyleBackColor = true;
            this.m71.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m70
            // 
            this.m70.BackColor = System.Drawing.Color.Transparent;
            this.m70.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m70.Enabled = false;
            this.m70.FlatAppearance.BorderSize = 0;
            this.m70.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m70.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m70.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m70.Image = global::MelmeTia.Properties.Resources.soft018;
            this.m70.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m70.Location = new System.Drawing.Point(10, 152);
            this.m70.Name = "m70";
            this.m70.Padding = new System.Windows.Forms.Padding(3);
            this.m70.Size = new System.Drawing.Size(80, 80);
            this.m70.TabIndex = 3;
            this.m70.Text = "医生验方";
            this.m70.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m70.UseVisualStyleBackColor = true;
            this.m70.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m95
            // 
            this.m95.BackColor = System.Drawing.Color.Transparent;
            this.m95.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m95.Enabled = false;
            this.m95.FlatAppearance.BorderSize = 0;
            this.m95.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m95.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m95.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m95.Image = global::MelmeTia.Properties.Resources.soft017;
            this.m95.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m95.Location = new System.Drawing.Point(312, 22);
            this.m95.Name = "m95";
            this.m95.Padding = new System.Windows.Forms.Padding(3);
            this.m95.Size = new System.Drawing.Size(80, 80);
            this.m95.TabIndex = 2;
            this.m95.Text = "医学文书";
            this.m95.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m95.UseVisualStyleBackColor = true;
            this.m95.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m486
            // 
            this.m486.BackColor = System.Drawing.Color.Transparent;
            this.m486.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m486.Enabled = false;
            this.m486.FlatAppearance.BorderSize = 0;
            this.m486.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m486.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m486.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m486.Image = global::MelmeTia.Properties.Resources.soft015;
            this.m486.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m486.Location = new System.Drawing.Point(466, 291);
            this.m486.Name = "m486";
            this.m486.Padding = new System.Windows.Forms.Padding(3);
            this.m486.Size = new System.Drawing.Size(80, 80);
            this.m486.TabIndex = 1;
            this.m486.Text = "患者帐务";
            this.m486.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m486.UseVisualStyleBackColor = true;
            this.m486.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m68
            // 
            this.m68.BackColor = System.Drawing.Color.Transparent;
            this.m68.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m68.Enabled = false;
            this.m68.FlatAppearance.BorderSize = 0;
            this.m68.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m68.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m68.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m68.Image = global::MelmeTia.Properties.Resources.soft016;
            this.m68.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m68.Location = new System.Drawing.Point(312, 152);
            this.m68.Name = "m68";
            this.m68.Padding = new System.Windows.Forms.Padding(3);
            this.m68.Size = new System.Drawing.Size(80, 80);
            this.m68.TabIndex = 0;
            this.m68.Text = "医生处方";
            this.m68.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m68.UseVisualStyleBackColor = true;
            this.m68.Click += new System.EventHandler(this.ButtonClick);
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackgroundImage = global::MelmeTia.Properties.Resources.A08;
            this.pictureBox14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox14.Location = new System.Drawing.Point(496, 244);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(15, 35);
            this.pictureBox14.TabIndex = 34;
            this.pictureBox14.TabStop = false;
            // 
            // pictureBox24
            // 
            this.pictureBox24.BackgroundImage = global::MelmeTia.Properties.Resources.A09;
            this.pictureBox24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox24.Location = new System.Drawing.Point(40, 244);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(15, 35);
            this.pictureBox24.TabIndex = 28;
            this.pictureBox24.TabStop = false;
            // 
            // pictureBox25
            // 
            this.pictureBox25.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox25.Location = new System.Drawing.Point(108, 185);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(35, 15);
            this.pictureBox25.TabIndex = 26;
            this.pictureBox25.TabStop = false;
            // 
            // pictureBox26
            // 
            this.pictureBox26.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox26.Location = new System.Drawing.Point(259, 185);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(35, 15);
            this.pictureBox26.TabIndex = 24;
            this.pictureBox26.TabStop = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackgroundImage = global::MelmeTia.Properties.Resources.A09;
            this.pictureBox15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox15.Location = new System.Drawing.Point(345, 104);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(15, 35);
            this.pictureBox15.TabIndex = 15;
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox19
            // 
            this.pictureBox19.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox19.Location = new System.Drawing.Point(410, 185);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(35, 15);
            this.pictureBox19.TabIndex = 8;
            this.pictureBox19.TabStop = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(3000, 1);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(38, 23);
            this.textBox2.TabIndex = 2;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.myPanel8);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(854, 441);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "门诊管理流程";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // myPanel8
            // 
            this.myPanel8.BackgroundImage = global::MelmeTia.Properties.Resources.softback;
            this.myPanel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel8.Controls.Add(this.panel4);
            this.myPanel8.Controls.Add(this.textBox3);
            this.myPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel8.ForeColor = System.Drawing.Color.Blue;
            this.myPanel8.Location = new System.Drawing.Point(3, 3);
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(848, 435);
            this.myPanel8.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.n688);
            this.panel4.Controls.Add(this.m166);
            this.panel4.Controls.Add(this.n172);
            this.panel4.Controls.Add(this.m22);
            this.panel4.Controls.Add(this.m143);
            this.panel4.Controls.Add(this.n456);
            this.panel4.Controls.Add(this.m170);
            this.panel4.Controls.Add(this.n68);
            this.panel4.Controls.Add(this.n174);
            this.panel4.Controls.Add(this.pictureBox37);
            this.panel4.Controls.Add(this.pictureBox36);
            this.panel4.Controls.Add(this.pictureBox35);
            this.panel4.Controls.Add(this.pictureBox34);
            this.panel4.Controls.Add(this.pictureBox33);
            this.panel4.Controls.Add(this.pictureBox18);
            this.panel4.Controls.Add(this.pictureBox30);
            this.panel4.Controls.Add(this.pictureBox31);
            this.panel4.ForeColor = System.Drawing.Color.Black;
            this.panel4.Location = new System.Drawing.Point(26, 18);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(555, 380);
            this.panel4.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightGray;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(555, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "门诊管理流程";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Visible = false;
            // 
            // n688
            // 
            this.n688.BackColor = System.Drawing.Color.Transparent;
            this.n688.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.n688.Enabled = false;
            this.n688.FlatAppearance.BorderSize = 0;
            this.n688.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.n688.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.n688.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.n688.Image = global::MelmeTia.Properties.Resources.soft018;
            this.n688.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.n688.Location = new System.Drawing.Point(312, 22);
            this.n688.Name = "n688";
            this.n688.Padding = new System.Windows.Forms.Padding(3);
            this.n688.Size = new System.Drawing.Size(80, 80);
            this.n688.TabIndex = 38;
            this.n688.Text = "检验管理";
            this.n688.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.n688.UseVisualStyleBackColor = true;
            this.n688.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m166
            // 
            this.m166.BackColor = System.Drawing.Color.Transparent;
            this.m166.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m166.Enabled = false;
            this.m166.FlatAppearance.BorderSize = 0;
            this.m166.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m166.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m166.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m166.Image = global::MelmeTia.Properties.Resources.soft026;
            this.m166.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m166.Location = new System.Drawing.Point(161, 157);
            this.m166.Name = "m166";
            this.m166.Padding = new System.Windows.Forms.Padding(3);
            this.m166.Size = new System.Drawing.Size(80, 80);
            this.m166.TabIndex = 19;
            this.m166.Text = "门诊收费";
            this.m166.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m166.UseVisualStyleBackColor = true;
            this.m166.Click += new System.EventHandler(this.ButtonClick);
            // 
            // n172
            // 
            this.n172.BackColor = System.Drawing.Color.Transparent;
            this.n172.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.n172.Enabled = false;
            this.n172.FlatAppearance.BorderSize = 0;
            this.n172.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.n172.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.n172.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.n172.Image = global::MelmeTia.Properties.Resources.soft024;
            this.n172.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.n172.Location = new System.Drawing.Point(312, 157);
            this.n172.Name = "n172";
            this.n172.Padding = new System.Windows.Forms.Padding(3);
            this.n172.Size = new System.Drawing.Size(80, 80);
            this.n172.TabIndex = 5;
            this.n172.Text = "药房发药";
            this.n172.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.n172.UseVisualStyleBackColor = true;
            this.n172.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m22
            // 
            this.m22.BackColor = System.Drawing.Color.Transparent;
            this.m22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m22.Enabled = false;
            this.m22.FlatAppearance.BorderSize = 0;
            this.m22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m22.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m22.Image = global::MelmeTia.Properties.Resources.soft023;
            this.m22.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m22.Location = new System.Drawing.Point(10, 157);
            this.m22.Name = "m22";
            this.m22.Padding = new System.Windows.Forms.Padding(3);
            this.m22.Size = new System.Drawing.Size(80, 80);
            this.m22.TabIndex = 5;
            this.m22.Text = "门诊划价";
            this.m22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m22.UseVisualStyleBackColor = true;
            this.m22.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m143
            // 
            this.m143.BackColor = System.Drawing.Color.Transparent;
            this.m143.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m143.Enabled = false;
            this.m143.FlatAppearance.BorderSize = 0;
            this.m143.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m143.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m143.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m143.Image = global::MelmeTia.Properties.Resources.soft022;
            this.m143.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m143.Location = new System.Drawing.Point(10, 22);
            this.m143.Name = "m143";
            this.m143.Padding = new System.Windows.Forms.Padding(3);
            this.m143.Size = new System.Drawing.Size(80, 80);
            this.m143.TabIndex = 3;
            this.m143.Text = "门诊挂号";
            this.m143.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m143.UseVisualStyleBackColor = true;
            this.m143.Click += new System.EventHandler(this.ButtonClick);
            // 
            // n456
            // 
            this.n456.BackColor = System.Drawing.Color.Transparent;
            this.n456.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.n456.Enabled = false;
            this.n456.FlatAppearance.BorderSize = 0;
            this.n456.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.n456.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.n456.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.n456.Image = global::MelmeTia.Properties.Resources.soft025;
            this.n456.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.n456.Location = new System.Drawing.Point(463, 157);
            this.n456.Name = "n456";
            this.n456.Padding = new System.Windows.Forms.Padding(3);
            this.n456.Size = new System.Drawing.Size(80, 80);
            this.n456.TabIndex = 2;
            this.n456.Text = "门诊日结";
            this.n456.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.n456.UseVisualStyleBackColor = true;
            this.n456.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m170
            // 
            this.m170.BackColor = System.Drawing.Color.Transparent;
            this.m170.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m170.Enabled = false;
            this.m170.FlatAppearance.BorderSize = 0;
            this.m170.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m170.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m170.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m170.Image = global::MelmeTia.Properties.Resources.soft004;
            this.m170.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m170.Location = new System.Drawing.Point(161, 292);
            this.m170.Name = "m170";
            this.m170.Padding = new System.Windows.Forms.Padding(3);
            this.m170.Size = new System.Drawing.Size(80, 80);
            this.m170.TabIndex = 1;
            this.m170.Text = "门诊退费";
            this.m170.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m170.UseVisualStyleBackColor = true;
            this.m170.Click += new System.EventHandler(this.ButtonClick);
            // 
            // n68
            // 
            this.n68.BackColor = System.Drawing.Color.Transparent;
            this.n68.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.n68.Enabled = false;
            this.n68.FlatAppearance.BorderSize = 0;
            this.n68.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.n68.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.n68.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.n68.Image = global::MelmeTia.Properties.Resources.soft016;
            this.n68.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.n68.Location = new System.Drawing.Point(161, 22);
            this.n68.Name = "n68";
            this.n68.Padding = new System.Windows.Forms.Padding(3);
            this.n68.Size = new System.Drawing.Size(80, 80);
            this.n68.TabIndex = 0;
            this.n68.Text = "医生处方";
            this.n68.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.n68.UseVisualStyleBackColor = true;
            this.n68.Click += new System.EventHandler(this.ButtonClick);
            // 
            // n174
            // 
            this.n174.BackColor = System.Drawing.Color.Transparent;
            this.n174.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.n174.Enabled = false;
            this.n174.FlatAppearance.BorderSize = 0;
            this.n174.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.n174.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.n174.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.n174.Image = global::MelmeTia.Properties.Resources.soft027;
            this.n174.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.n174.Location = new System.Drawing.Point(312, 292);
            this.n174.Name = "n174";
            this.n174.Padding = new System.Windows.Forms.Padding(3);
            this.n174.Size = new System.Drawing.Size(80, 80);
            this.n174.TabIndex = 4;
            this.n174.Text = "患者退药";
            this.n174.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.n174.UseVisualStyleBackColor = true;
            this.n174.Click += new System.EventHandler(this.ButtonClick);
            // 
            // pictureBox37
            // 
            this.pictureBox37.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox37.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox37.Location = new System.Drawing.Point(108, 55);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new System.Drawing.Size(35, 15);
            this.pictureBox37.TabIndex = 50;
            this.pictureBox37.TabStop = false;
            // 
            // pictureBox36
            // 
            this.pictureBox36.BackgroundImage = global::MelmeTia.Properties.Resources.A09;
            this.pictureBox36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox36.Location = new System.Drawing.Point(345, 247);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new System.Drawing.Size(15, 35);
            this.pictureBox36.TabIndex = 47;
            this.pictureBox36.TabStop = false;
            // 
            // pictureBox35
            // 
            this.pictureBox35.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox35.Location = new System.Drawing.Point(259, 55);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new System.Drawing.Size(35, 15);
            this.pictureBox35.TabIndex = 45;
            this.pictureBox35.TabStop = false;
            // 
            // pictureBox34
            // 
            this.pictureBox34.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox34.Location = new System.Drawing.Point(259, 190);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(35, 15);
            this.pictureBox34.TabIndex = 43;
            this.pictureBox34.TabStop = false;
            // 
            // pictureBox33
            // 
            this.pictureBox33.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox33.Location = new System.Drawing.Point(410, 190);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(35, 15);
            this.pictureBox33.TabIndex = 41;
            this.pictureBox33.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackgroundImage = global::MelmeTia.Properties.Resources.A08;
            this.pictureBox18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox18.Location = new System.Drawing.Point(194, 112);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(15, 35);
            this.pictureBox18.TabIndex = 34;
            this.pictureBox18.TabStop = false;
            // 
            // pictureBox30
            // 
            this.pictureBox30.BackgroundImage = global::MelmeTia.Properties.Resources.A09;
            this.pictureBox30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox30.Location = new System.Drawing.Point(194, 247);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(15, 35);
            this.pictureBox30.TabIndex = 15;
            this.pictureBox30.TabStop = false;
            // 
            // pictureBox31
            // 
            this.pictureBox31.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox31.Location = new System.Drawing.Point(108, 190);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(35, 15);
            this.pictureBox31.TabIndex = 8;
            this.pictureBox31.TabStop = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(3000, 1);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(38, 23);
            this.textBox3.TabIndex = 2;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.myPanel9);
            this.tabPage5.Location = new System.Drawing.Point(4, 29);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(854, 441);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "住院管理流程";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // myPanel9
            // 
            this.myPanel9.BackgroundImage = global::MelmeTia.Properties.Resources.softback;
            this.myPanel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel9.Controls.Add(this.panel5);
            this.myPanel9.Controls.Add(this.textBox4);
            this.myPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel9.ForeColor = System.Drawing.Color.Blue;
            this.myPanel9.Location = new System.Drawing.Point(3, 3);
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Size = new System.Drawing.Size(848, 435);
            this.myPanel9.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.pictureBox27);
            this.panel5.Controls.Add(this.pictureBox23);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Controls.Add(this.m127);
            this.panel5.Controls.Add(this.pictureBox46);
            this.panel5.Controls.Add(this.pictureBox45);
            this.panel5.Controls.Add(this.j456);
            this.panel5.Controls.Add(this.m459);
            this.panel5.Controls.Add(this.m462);
            this.panel5.Controls.Add(this.M153);
            this.panel5.Controls.Add(this.m151);
            this.panel5.Controls.Add(this.m154);
            this.panel5.Controls.Add(this.pictureBox39);
            this.panel5.ForeColor = System.Drawing.Color.Black;
            this.panel5.Location = new System.Drawing.Point(5, 20);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(555, 380);
            this.panel5.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightGray;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(555, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "住院管理流程";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.Visible = false;
            // 
            // pictureBox27
            // 
            this.pictureBox27.BackgroundImage = global::MelmeTia.Properties.Resources.A08;
            this.pictureBox27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox27.Location = new System.Drawing.Point(496, 247);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(15, 35);
            this.pictureBox27.TabIndex = 75;
            this.pictureBox27.TabStop = false;
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackgroundImage = global::MelmeTia.Properties.Resources.A08;
            this.pictureBox23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox23.Location = new System.Drawing.Point(344, 247);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(15, 35);
            this.pictureBox23.TabIndex = 73;
            this.pictureBox23.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::MelmeTia.Properties.Resources.A09;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(194, 112);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(15, 35);
            this.pictureBox3.TabIndex = 70;
            this.pictureBox3.TabStop = false;
            // 
            // m127
            // 
            this.m127.BackColor = System.Drawing.Color.Transparent;
            this.m127.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m127.Enabled = false;
            this.m127.FlatAppearance.BorderSize = 0;
            this.m127.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m127.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m127.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m127.Image = global::MelmeTia.Properties.Resources.soft017;
            this.m127.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m127.Location = new System.Drawing.Point(161, 22);
            this.m127.Name = "m127";
            this.m127.Padding = new System.Windows.Forms.Padding(3);
            this.m127.Size = new System.Drawing.Size(80, 80);
            this.m127.TabIndex = 68;
            this.m127.Text = "住院病历";
            this.m127.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m127.UseVisualStyleBackColor = true;
            this.m127.Click += new System.EventHandler(this.ButtonClick);
            // 
            // pictureBox46
            // 
            this.pictureBox46.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox46.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox46.Location = new System.Drawing.Point(410, 190);
            this.pictureBox46.Name = "pictureBox46";
            this.pictureBox46.Size = new System.Drawing.Size(35, 15);
            this.pictureBox46.TabIndex = 58;
            this.pictureBox46.TabStop = false;
            // 
            // pictureBox45
            // 
            this.pictureBox45.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox45.Location = new System.Drawing.Point(259, 190);
            this.pictureBox45.Name = "pictureBox45";
            this.pictureBox45.Size = new System.Drawing.Size(35, 15);
            this.pictureBox45.TabIndex = 56;
            this.pictureBox45.TabStop = false;
            // 
            // j456
            // 
            this.j456.BackColor = System.Drawing.Color.Transparent;
            this.j456.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.j456.Enabled = false;
            this.j456.FlatAppearance.BorderSize = 0;
            this.j456.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.j456.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.j456.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.j456.Image = global::MelmeTia.Properties.Resources.soft026;
            this.j456.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.j456.Location = new System.Drawing.Point(314, 292);
            this.j456.Name = "j456";
            this.j456.Padding = new System.Windows.Forms.Padding(3);
            this.j456.Size = new System.Drawing.Size(80, 80);
            this.j456.TabIndex = 55;
            this.j456.Text = "住院日结";
            this.j456.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.j456.UseVisualStyleBackColor = true;
            this.j456.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m459
            // 
            this.m459.BackColor = System.Drawing.Color.Transparent;
            this.m459.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m459.Enabled = false;
            this.m459.FlatAppearance.BorderSize = 0;
            this.m459.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m459.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m459.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m459.Image = global::MelmeTia.Properties.Resources.soft016;
            this.m459.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m459.Location = new System.Drawing.Point(161, 157);
            this.m459.Name = "m459";
            this.m459.Padding = new System.Windows.Forms.Padding(3);
            this.m459.Size = new System.Drawing.Size(80, 80);
            this.m459.TabIndex = 19;
            this.m459.Text = "医嘱管理";
            this.m459.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m459.UseVisualStyleBackColor = true;
            this.m459.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m462
            // 
            this.m462.BackColor = System.Drawing.Color.Transparent;
            this.m462.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m462.Enabled = false;
            this.m462.FlatAppearance.BorderSize = 0;
            this.m462.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m462.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m462.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m462.Image = global::MelmeTia.Properties.Resources.osft030;
            this.m462.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m462.Location = new System.Drawing.Point(312, 157);
            this.m462.Name = "m462";
            this.m462.Padding = new System.Windows.Forms.Padding(3);
            this.m462.Size = new System.Drawing.Size(80, 80);
            this.m462.TabIndex = 5;
            this.m462.Text = "执行医嘱";
            this.m462.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m462.UseVisualStyleBackColor = true;
            this.m462.Click += new System.EventHandler(this.ButtonClick);
            // 
            // M153
            // 
            this.M153.BackColor = System.Drawing.Color.Transparent;
            this.M153.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M153.Enabled = false;
            this.M153.FlatAppearance.BorderSize = 0;
            this.M153.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M153.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M153.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.M153.Image = global::MelmeTia.Properties.Resources.soft002;
            this.M153.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.M153.Location = new System.Drawing.Point(463, 157);
            this.M153.Name = "M153";
            this.M153.Padding = new System.Windows.Forms.Padding(3);
            this.M153.Size = new System.Drawing.Size(80, 80);
            this.M153.TabIndex = 2;
            this.M153.Text = "费用记帐";
            this.M153.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.M153.UseVisualStyleBackColor = true;
            this.M153.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m151
            // 
            this.m151.BackColor = System.Drawing.Color.Transparent;
            this.m151.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m151.Enabled = false;
            this.m151.FlatAppearance.BorderSize = 0;
            this.m151.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m151.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m151.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m151.Image = global::MelmeTia.Properties.Resources.soft0221;
            this.m151.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m151.Location = new System.Drawing.Point(10, 157);
            this.m151.Name = "m151";
            this.m151.Padding = new System.Windows.Forms.Padding(3);
            this.m151.Size = new System.Drawing.Size(80, 80);
            this.m151.TabIndex = 0;
            this.m151.Text = "住院管理";
            this.m151.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m151.UseVisualStyleBackColor = true;
            this.m151.Click += new System.EventHandler(this.ButtonClick);
            // 
            // m154
            // 
            this.m154.BackColor = System.Drawing.Color.Transparent;
            this.m154.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m154.Enabled = false;
            this.m154.FlatAppearance.BorderSize = 0;
            this.m154.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m154.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m154.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.m154.Image = global::MelmeTia.Properties.Resources.soft004;
            this.m154.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m154.Location = new System.Drawing.Point(466, 292);
            this.m154.Name = "m154";
            this.m154.Padding = new System.Windows.Forms.Padding(3);
            this.m154.Size = new System.Drawing.Size(80, 80);
            this.m154.TabIndex = 4;
            this.m154.Text = "出院结算";
            this.m154.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m154.UseVisualStyleBackColor = true;
            this.m154.Click += new System.EventHandler(this.ButtonClick);
            // 
            // pictureBox39
            // 
            this.pictureBox39.BackgroundImage = global::MelmeTia.Properties.Resources.A07;
            this.pictureBox39.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox39.Location = new System.Drawing.Point(108, 190);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new System.Drawing.Size(35, 15);
            this.pictureBox39.TabIndex = 41;
            this.pictureBox39.TabStop = false;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(3000, 1);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(38, 23);
            this.textBox4.TabIndex = 2;
            // 
            // FrmCzdh
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(223, 237, 255);
            this.BackgroundImage = global::MelmeTia.Properties.Resources.softback;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(862, 474);
            this.Controls.Add(this.myTabControl1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCzdh";
            this.Text = "操作导航";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCzdh_FormClosing);
            this.Load += new System.EventHandler(this.FrmCzdh_Load);
            this.myTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.myPanel8.ResumeLayout(false);
            this.myPanel8.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.myPanel9.ResumeLayout(false);
            this.myPanel9.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZnCommon.MyControl.MyTabControl myTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel myPanel1;
        private System.Windows.Forms.Panel panel1;
        private znproc.MyContral.MyBottonTool M470;
        private System.Windows.Forms.TextBox TxtFocus;
        private znproc.MyContral.MyBottonTool M76;
        private znproc.MyContral.MyBottonTool M11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel myPanel2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox9;
        private znproc.MyContral.MyBottonTool n76;
        private znproc.MyContral.MyBottonTool m174;
        private znproc.MyContral.MyBottonTool n11;
        private znproc.MyContral.MyBottonTool m172;
        private znproc.MyContral.MyBottonTool m5;
        private znproc.MyContral.MyBottonTool n470;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox17;
        private znproc.MyContral.MyBottonTool n183;
        private znproc.MyContral.MyBottonTool m183;
        private znproc.MyContral.MyBottonTool m478;
        private znproc.MyContral.MyBottonTool m159;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel myPanel7;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox19;
        private znproc.MyContral.MyBottonTool m71;
        private znproc.MyContral.MyBottonTool m70;
        private znproc.MyContral.MyBottonTool m95;
        private znproc.MyContral.MyBottonTool m486;
        private znproc.MyContral.MyBottonTool m68;
        private znproc.MyContral.MyBottonTool m485;
        private System.Windows.Forms.PictureBox pictureBox22;
        private znproc.MyContral.MyBottonTool n9;
        private znproc.MyContral.MyBottonTool m184;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel myPanel8;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel myPanel9;
        private System.Windows.Forms.TextBox textBox4;
        private znproc.MyContral.MyBottonTool m182;
        private znproc.MyContral.MyBottonTool m13;
        private System.Windows.Forms.PictureBox pictureBox38;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox3;
        private znproc.MyContral.MyBottonTool m127;
        private System.Windows.Forms.PictureBox pictureBox46;
        private System.Windows.Forms.PictureBox pictureBox45;
        private znproc.MyContral.MyBottonTool j456;
        private znproc.MyContral.MyBottonTool m459;
        private znproc.MyContral.MyBottonTool m462;
        private znproc.MyContral.MyBottonTool M153;
        private znproc.MyContral.MyBottonTool m151;
        private znproc.MyContral.MyBottonTool m154;
        private System.Windows.Forms.PictureBox pictureBox39;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label5;
        private znproc.MyContral.MyBottonTool n688;
        private znproc.MyContral.MyBottonTool m166;
        private znproc.MyContral.MyBottonTool n172;
        private znproc.MyContral.MyBottonTool m22;
        private znproc.MyContral.MyBottonTool m143;
        private znproc.MyContral.MyBottonTool n456;
        private znproc.MyContral.MyBottonTool m170;
        private znproc.MyContral.MyBottonTool n68;
        private znproc.MyContral.MyBottonTool n174;
        private System.Windows.Forms.PictureBox pictureBox37;
        private System.Windows.Forms.PictureBox pictureBox36;
        private System.Windows.Forms.PictureBox pictureBox35;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox5;
        private znproc.MyContral.MyBottonTool m9;
    }
}
