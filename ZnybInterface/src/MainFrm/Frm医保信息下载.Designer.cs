namespace ZnybInterface.MainFrm
{
    partial class Frm医保信息下载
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B刷新 = new System.Windows.Forms.ToolStripButton();
            this.B下载 = new System.Windows.Forms.ToolStripButton();
            this.B退出 = new System.Windows.Forms.ToolStripButton();
            this.L记录数 = new System.Windows.Forms.ToolStripLabel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.B刷新, this.B下载, this.B退出, this.L记录数 });
            this.toolStrip1.Name = "toolStrip1";
            this.B刷新.Name = "B刷新";
            this.B刷新.Text = "刷新";
            this.B刷新.Click += new System.EventHandler(this.B刷新_Click);
            this.B下载.Name = "B下载";
            this.B下载.Text = "下载";
            this.B下载.Click += new System.EventHandler(this.B下载_Click);
            this.B退出.Name = "B退出";
            this.B退出.Text = "退出";
            this.B退出.Click += new System.EventHandler(this.B退出_Click);
            this.L记录数.Name = "L记录数";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Frm医保信息下载";
            this.Load += new System.EventHandler(this.Frm医保信息下载_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B刷新;
        private System.Windows.Forms.ToolStripButton B下载;
        private System.Windows.Forms.ToolStripButton B退出;
        private System.Windows.Forms.ToolStripLabel L记录数;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
