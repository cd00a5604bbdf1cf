namespace ZnCpzzjGlxt.MyFrm
{
    partial class FrmControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button Bexit;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Panel pZf;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Bexit = new System.Windows.Forms.Button();
            this.Ltime = new System.Windows.Forms.Label();
            this.Bok = new System.Windows.Forms.Button();
            this.Lcaption = new System.Windows.Forms.Label();
            this.Pbottom = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pZf = new System.Windows.Forms.Panel();
            this.RadZfwx = new System.Windows.Forms.RadioButton();
            this.RadZfZfb = new System.Windows.Forms.RadioButton();
            this.LmainLineBottim = new System.Windows.Forms.Label();
            this.Pcaption = new System.Windows.Forms.Panel();
            this.Ltodaydate = new System.Windows.Forms.Label();
            this.LmainLineTop = new System.Windows.Forms.Label();
            this.Lerrormess = new ZnCpzzjGlxt.MyControl.MyErrorTs();
            this.Pbottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pZf.SuspendLayout();
            this.Pcaption.SuspendLayout();
            this.SuspendLayout();
            // 
            // Bexit
            // 
            this.Bexit.BackColor = System.Drawing.Color.Transparent;
            this.Bexit.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.Button5;
            this.Bexit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Bexit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bexit.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Bexit.ForeColor = System.Drawing.Color.White;
            this.Bexit.Location = new System.Drawing.Point(298, 17);
            this.Bexit.Name = "Bexit";
            this.Bexit.Size = new System.Drawing.Size(219, 98);
            this.Bexit.TabIndex = 0;
            this.Bexit.Text = "返　回";
            this.Bexit.UseVisualStyleBackColor = false;
            this.Bexit.Click += new System.EventHandler(this.Bexit_Click);
            // 
            // Ltime
            // 
            this.Ltime.BackColor = System.Drawing.Color.Transparent;
            this.Ltime.Dock = System.Windows.Forms.DockStyle.Right;
            this.Ltime.Font = new System.Drawing.Font("黑体", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ltime.ForeColor = System.Drawing.Color.Red;
            this.Ltime.Location = new System.Drawing.Point(1020, 0);
            this.Ltime.Name = "Ltime";
            this.Ltime.Size = new System.Drawing.Size(220, 103);
            this.Ltime.TabIndex = 1;
            this.Ltime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Bok
            // 
            this.Bok.BackColor = System.Drawing.Color.Transparent;
            this.Bok.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.Button4;
            this.Bok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Bok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bok.Font = new System.Drawing.Font("微软雅黑", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Bok.ForeColor = System.Drawing.Color.White;
            this.Bok.Location = new System.Drawing.Point(33, 17);
            this.Bok.Name = "Bok";
            this.Bok.Size = new System.Drawing.Size(219, 98);
            this.Bok.TabIndex = 2;
            this.Bok.Text = "自定按钮";
            this.Bok.UseVisualStyleBackColor = false;
            this.Bok.Visible = false;
            // 
            // Lcaption
            // 
            this.Lcaption.BackColor = System.Drawing.Color.Transparent;
            this.Lcaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lcaption.Font = new System.Drawing.Font("微软雅黑", 48F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lcaption.ForeColor = System.Drawing.Color.Green;
            this.Lcaption.Location = new System.Drawing.Point(0, 0);
            this.Lcaption.Name = "Lcaption";
            this.Lcaption.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.Lcaption.Size = new System.Drawing.Size(482, 103);
            this.Lcaption.TabIndex = 8;
            this.Lcaption.Text = "标题";
            this.Lcaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pbottom
            // 
            this.Pbottom.BackColor = System.Drawing.Color.Transparent;
            this.Pbottom.Controls.Add(this.panel1);
            this.Pbottom.Controls.Add(this.pZf);
            this.Pbottom.Controls.Add(this.LmainLineBottim);
            this.Pbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pbottom.Location = new System.Drawing.Point(20, 464);
            this.Pbottom.Name = "Pbottom";
            this.Pbottom.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.Pbottom.Size = new System.Drawing.Size(1240, 140);
            this.Pbottom.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Bok);
            this.panel1.Controls.Add(this.Bexit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(701, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(539, 118);
            this.panel1.TabIndex = 4;
            // 
            // pZf
            // 
            this.pZf.Controls.Add(this.RadZfwx);
            this.pZf.Controls.Add(this.RadZfZfb);
            this.pZf.Dock = System.Windows.Forms.DockStyle.Left;
            this.pZf.Location = new System.Drawing.Point(0, 22);
            this.pZf.Name = "pZf";
            this.pZf.Size = new System.Drawing.Size(590, 118);
            this.pZf.TabIndex = 3;
            this.pZf.Visible = false;
            // 
            // RadZfwx
            // 
            this.RadZfwx.Appearance = System.Windows.Forms.Appearance.Button;
            this.RadZfwx.AutoSize = true;
            this.RadZfwx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RadZfwx.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(173)))), ((int)(((byte)(25)))));
            this.RadZfwx.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(173)))), ((int)(((byte)(25)))));
            this.RadZfwx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RadZfwx.Image = global::ZnCpzzjGlxt.Properties.Resources.ZF_WX;
            this.RadZfwx.Location = new System.Drawing.Point(311, 17);
            this.RadZfwx.Name = "RadZfwx";
            this.RadZfwx.Padding = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.RadZfwx.Size = new System.Drawing.Size(248, 98);
            this.RadZfwx.TabIndex = 1;
            this.RadZfwx.UseVisualStyleBackColor = true;
            this.RadZfwx.CheckedChanged += new System.EventHandler(this.RadZfwx_CheckedChanged);
            // 
            // RadZfZfb
            // 
            this.RadZfZfb.Appearance = System.Windows.Forms.Appearance.Button;
            this.RadZfZfb.AutoSize = true;
            this.RadZfZfb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RadZfZfb.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(168)))), ((int)(((byte)(242)))));
            this.RadZfZfb.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(168)))), ((int)(((byte)(242)))));
            this.RadZfZfb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RadZfZfb.Image = global::ZnCpzzjGlxt.Properties.Resources.ZF_ZFB;
            this.RadZfZfb.Location = new System.Drawing.Point(15, 17);
            this.RadZfZfb.Name = "RadZfZfb";
            this.RadZfZfb.Padding = new System.Windows.Forms.Padding(10, 20, 10, 20);
            this.RadZfZfb.Size = new System.Drawing.Size(278, 98);
            this.RadZfZfb.TabIndex = 0;
            this.RadZfZfb.UseVisualStyleBackColor = true;
            this.RadZfZfb.CheckedChanged += new System.EventHandler(this.RadZfZfb_CheckedChanged);
            // 
            // LmainLineBottim
            // 
            this.LmainLineBottim.BackColor = System.Drawing.Color.Green;
            this.LmainLineBottim.Dock = System.Windows.Forms.DockStyle.Top;
            this.LmainLineBottim.Font = new System.Drawing.Font("微软雅黑", 48F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LmainLineBottim.ForeColor = System.Drawing.Color.Green;
            this.LmainLineBottim.Location = new System.Drawing.Point(0, 20);
            this.LmainLineBottim.Name = "LmainLineBottim";
            this.LmainLineBottim.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.LmainLineBottim.Size = new System.Drawing.Size(1240, 2);
            this.LmainLineBottim.TabIndex = 11;
            this.LmainLineBottim.Text = "标题";
            this.LmainLineBottim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pcaption
            // 
            this.Pcaption.BackColor = System.Drawing.Color.Transparent;
            this.Pcaption.Controls.Add(this.Lcaption);
            this.Pcaption.Controls.Add(this.Ltodaydate);
            this.Pcaption.Controls.Add(this.Ltime);
            this.Pcaption.Controls.Add(this.LmainLineTop);
            this.Pcaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pcaption.Location = new System.Drawing.Point(20, 20);
            this.Pcaption.Name = "Pcaption";
            this.Pcaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.Pcaption.Size = new System.Drawing.Size(1240, 125);
            this.Pcaption.TabIndex = 10;
            // 
            // Ltodaydate
            // 
            this.Ltodaydate.BackColor = System.Drawing.Color.Transparent;
            this.Ltodaydate.Dock = System.Windows.Forms.DockStyle.Right;
            this.Ltodaydate.Font = new System.Drawing.Font("黑体", 38F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ltodaydate.ForeColor = System.Drawing.Color.Teal;
            this.Ltodaydate.Location = new System.Drawing.Point(482, 0);
            this.Ltodaydate.Name = "Ltodaydate";
            this.Ltodaydate.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.Ltodaydate.Size = new System.Drawing.Size(538, 103);
            this.Ltodaydate.TabIndex = 9;
            this.Ltodaydate.Text = "2018.11.27 星期二";
            this.Ltodaydate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LmainLineTop
            // 
            this.LmainLineTop.BackColor = System.Drawing.Color.Green;
            this.LmainLineTop.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LmainLineTop.Font = new System.Drawing.Font("微软雅黑", 48F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LmainLineTop.ForeColor = System.Drawing.Color.Green;
            this.LmainLineTop.Location = new System.Drawing.Point(0, 103);
            this.LmainLineTop.Name = "LmainLineTop";
            this.LmainLineTop.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.LmainLineTop.Size = new System.Drawing.Size(1240, 2);
            this.LmainLineTop.TabIndex = 10;
            this.LmainLineTop.Text = "标题";
            this.LmainLineTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lerrormess
            // 
            this.Lerrormess._mess = "";
            this.Lerrormess.BackColor = System.Drawing.Color.Red;
            this.Lerrormess.Location = new System.Drawing.Point(584, 224);
            this.Lerrormess.Name = "Lerrormess";
            this.Lerrormess.Size = new System.Drawing.Size(107, 147);
            this.Lerrormess.TabIndex = 11;
            this.Lerrormess.Visible = false;
            // 
            // FrmControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.BACK1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1280, 624);
            this.Controls.Add(this.Lerrormess);
            this.Controls.Add(this.Pcaption);
            this.Controls.Add(this.Pbottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmControl";
            this.Opacity = 0D;
            this.Padding = new System.Windows.Forms.Padding(20);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmGhgl";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmControl_Load);
            this.Shown += new System.EventHandler(this.FrmControl_Shown);
            this.Pbottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pZf.ResumeLayout(false);
            this.pZf.PerformLayout();
            this.Pcaption.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label Ltime;
        public System.Windows.Forms.Button Bok;
        public System.Windows.Forms.Label Lcaption;
        public MyControl.MyErrorTs Lerrormess;
        public System.Windows.Forms.Panel Pbottom;
        public System.Windows.Forms.Panel Pcaption;
        public System.Windows.Forms.RadioButton RadZfZfb;
        public System.Windows.Forms.RadioButton RadZfwx;
        public System.Windows.Forms.Label Ltodaydate;
        public System.Windows.Forms.Label LmainLineTop;
        public System.Windows.Forms.Label LmainLineBottim;
    }
}
