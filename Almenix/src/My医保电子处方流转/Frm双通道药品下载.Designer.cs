namespace Almenix.My医保电子处方流转
{
    partial class Frm双通道药品下载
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm双通道药品下载));
            this.myPanel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B下载数据 = new System.Windows.Forms.ToolStripButton();
            this.B返回系统 = new System.Windows.Forms.ToolStripButton();
            this.myC1FlexGridPage1 = new ZnCommon.MyControl.MyC1FlexGridPage();
            this.myPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.toolStrip1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(763, 35);
            this.myPanel1.TabIndex = 17;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B下载数据,
            this.B返回系统});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(763, 35);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B下载数据
            // 
            this.B下载数据.Image = global::Almenix.Properties.Resources.arrow_refresh;
            this.B下载数据.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B下载数据.Margin = new System.Windows.Forms.Padding(5);
            this.B下载数据.Name = "B下载数据";
            this.B下载数据.Size = new System.Drawing.Size(100, 25);
            this.B下载数据.Text = "下载全部数据";
            this.B下载数据.Click += new System.EventHandler(this.B下载数据_Click);
            // 
            // B返回系统
            // 
            this.B返回系统.Image = global::Almenix.Properties.Resources.exit;
            this.B返回系统.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回系统.Margin = new System.Windows.Forms.Padding(5);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Size = new System.Drawing.Size(76, 25);
            this.B返回系统.Text = "返回系统";
            this.B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // myC1FlexGridPage1
            // 
            this.myC1FlexGridPage1._skqPageInputModel = null;
            this.myC1FlexGridPage1._skqPageOut = null;
            this.myC1FlexGridPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.myC1FlexGridPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGridPage1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGridPage1.Location = new System.Drawing.Point(0, 35);
            this.myC1FlexGridPage1.Name = "myC1FlexGridPage1";
            this.myC1FlexGridPage1.Size = new System.Drawing.Size(763, 453);
            this.myC1FlexGridPage1.TabIndex = 19;
            // 
            // Frm双通道药品下载
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(763, 488);
            this.Controls.Add(this.myC1FlexGridPage1);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm双通道药品下载";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "双通道药品下载";
            this.Load += new System.EventHandler(this.Frm双通道药品下载_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B下载数据;
        private System.Windows.Forms.ToolStripButton B返回系统;
        private System.Windows.Forms.Panel myPanel1;
        private ZnCommon.MyControl.MyC1FlexGridPage myC1FlexGridPage1;
    }
}
