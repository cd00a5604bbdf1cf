using ZnCpzzjGlxt.MyControl;

namespace ZnCpzzjGlxt.MyFrm
{
    partial class FrmMzgh 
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lghfzxx = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Pbottom.SuspendLayout();
            this.Pcaption.SuspendLayout();
            this.pZf.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ltime
            // 
            this.Ltime.Location = new System.Drawing.Point(797, 0);
            // 
            // Bok
            // 
            this.Bok.Click += new System.EventHandler(this.Bok_Click);
            // 
            // Lcaption
            // 
            this.Lcaption.Size = new System.Drawing.Size(259, 103);
            // 
            // Pbottom
            // 
            this.Pbottom.Location = new System.Drawing.Point(20, 468);
            this.Pbottom.Size = new System.Drawing.Size(1017, 140);
            // 
            // Pcaption
            // 
            this.Pcaption.Size = new System.Drawing.Size(1017, 125);
            // 
            // RadZfZfb
            // 
            this.RadZfZfb.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(168)))), ((int)(((byte)(242)))));
            this.RadZfZfb.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(168)))), ((int)(((byte)(242)))));
            // 
            // RadZfwx
            // 
            this.RadZfwx.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(173)))), ((int)(((byte)(25)))));
            this.RadZfwx.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(173)))), ((int)(((byte)(25)))));
            this.RadZfwx.Location = new System.Drawing.Point(15, 17);
            // 
            // Ltodaydate
            // 
            this.Ltodaydate.Location = new System.Drawing.Point(259, 0);
            this.Ltodaydate.Text = "2018.11.28 星期三";
            // 
            // LmainLineTop
            // 
            this.LmainLineTop.Size = new System.Drawing.Size(1017, 2);
            // 
            // LmainLineBottim
            // 
            this.LmainLineBottim.Size = new System.Drawing.Size(1017, 2);
            // 
            // Lghfzxx
            // 
            this.Lghfzxx.BackColor = System.Drawing.Color.Transparent;
            this.Lghfzxx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lghfzxx.Font = new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lghfzxx.ForeColor = System.Drawing.Color.Teal;
            this.Lghfzxx.Location = new System.Drawing.Point(0, 0);
            this.Lghfzxx.Name = "Lghfzxx";
            this.Lghfzxx.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.Lghfzxx.Size = new System.Drawing.Size(1017, 70);
            this.Lghfzxx.TabIndex = 3;
            this.Lghfzxx.Text = "患者信息";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(20, 145);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Lghfzxx);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1017, 323);
            this.splitContainer1.SplitterDistance = 70;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 5;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panel2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer2.Size = new System.Drawing.Size(1017, 252);
            this.splitContainer2.SplitterDistance = 238;
            this.splitContainer2.SplitterWidth = 30;
            this.splitContainer2.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(238, 252);
            this.panel2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(749, 252);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmMzgh
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1057, 628);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmMzgh";
            this.Opacity = 1D;
            this.Load += new System.EventHandler(this.FrmGhgl_Load);
            this.Shown += new System.EventHandler(this.FrmGhgl_Shown);
            this.Controls.SetChildIndex(this.Pcaption, 0);
            this.Controls.SetChildIndex(this.Pbottom, 0);
            this.Controls.SetChildIndex(this.Lerrormess, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Pbottom.ResumeLayout(false);
            this.Pcaption.ResumeLayout(false);
            this.pZf.ResumeLayout(false);
            this.pZf.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label Lghfzxx;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer timer1;
    }
}
