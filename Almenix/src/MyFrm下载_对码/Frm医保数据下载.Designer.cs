namespace Almenix.MyFrm下载_对码
{
    partial class Frm医保数据下载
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
            this.L字典类型 = new System.Windows.Forms.ToolStripLabel();
            this.T字典类型 = new System.Windows.Forms.ToolStripTextBox();
            this.B下载数据 = new System.Windows.Forms.ToolStripButton();
            this.B返回系统 = new System.Windows.Forms.ToolStripButton();
            this.L记录数 = new System.Windows.Forms.ToolStripLabel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.L字典类型,
            this.T字典类型,
            this.B下载数据,
            this.B返回系统,
            this.L记录数});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(763, 35);
            this.toolStrip1.TabIndex = 0;
            // 
            // L字典类型
            // 
            this.L字典类型.Name = "L字典类型";
            this.L字典类型.Text = "字典类型";
            // 
            // T字典类型
            // 
            this.T字典类型.Name = "T字典类型";
            this.T字典类型.Size = new System.Drawing.Size(120, 35);
            // 
            // B下载数据
            // 
            this.B下载数据.Image = global::Almenix.Properties.Resources.arrow_refresh;
            this.B下载数据.Margin = new System.Windows.Forms.Padding(5);
            this.B下载数据.Name = "B下载数据";
            this.B下载数据.Text = "下载数据";
            this.B下载数据.Click += new System.EventHandler(this.B下载数据_Click);
            // 
            // B返回系统
            // 
            this.B返回系统.Image = global::Almenix.Properties.Resources.exit;
            this.B返回系统.Margin = new System.Windows.Forms.Padding(5);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Text = "返回系统";
            this.B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // L记录数
            // 
            this.L记录数.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.L记录数.Name = "L记录数";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 35);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(763, 453);
            this.dataGridView1.TabIndex = 1;
            // 
            // Frm医保数据下载
            // 
            this.ClientSize = new System.Drawing.Size(763, 488);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm医保数据下载";
            this.Text = "医保数据下载";
            this.Load += new System.EventHandler(this.Frm医保数据下载_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel L字典类型;
        private System.Windows.Forms.ToolStripTextBox T字典类型;
        private System.Windows.Forms.ToolStripButton B下载数据;
        private System.Windows.Forms.ToolStripButton B返回系统;
        private System.Windows.Forms.ToolStripLabel L记录数;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
