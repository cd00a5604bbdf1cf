namespace Almenix.My省飞检
{
    partial class Frm省飞检_河北衡水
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B生成数据 = new System.Windows.Forms.ToolStripButton();
            this.B导出数据 = new System.Windows.Forms.ToolStripButton();
            this.B返回系统 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.grid_SETTLE_ZY_DETAIL = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SETTLE_ZY_DETAIL)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(818, 61);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B生成数据,
            this.B导出数据,
            this.B返回系统});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // B生成数据
            // 
            this.B生成数据.Image = global::Almenix.Properties.Resources.a06862;
            this.B生成数据.Margin = new System.Windows.Forms.Padding(5);
            this.B生成数据.Name = "B生成数据";
            this.B生成数据.Size = new System.Drawing.Size(60, 51);
            this.B生成数据.Text = "生成数据";
            this.B生成数据.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B生成数据.Click += new System.EventHandler(this.B生成数据_Click);
            // 
            // B导出数据
            // 
            this.B导出数据.Image = global::Almenix.Properties.Resources.a00263;
            this.B导出数据.Margin = new System.Windows.Forms.Padding(5);
            this.B导出数据.Name = "B导出数据";
            this.B导出数据.Size = new System.Drawing.Size(60, 51);
            this.B导出数据.Text = "导出数据";
            this.B导出数据.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B导出数据.Click += new System.EventHandler(this.B导出数据_Click);
            // 
            // B返回系统
            // 
            this.B返回系统.Image = global::Almenix.Properties.Resources.exit;
            this.B返回系统.Margin = new System.Windows.Forms.Padding(5);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Size = new System.Drawing.Size(60, 51);
            this.B返回系统.Text = "返回系统";
            this.B返回系统.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.myDateTime101);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(246, 61);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(15, 9);
            this.label1.Name = "label1";
            this.label1.Text = "医保结算起止日期";
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.Location = new System.Drawing.Point(8, 30);
            this.myDateTime101.MyCatpionText = "";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(232, 27);
            this.myDateTime101.StrRq = "上月";
            // 
            // grid_SETTLE_ZY_DETAIL
            // 
            this.grid_SETTLE_ZY_DETAIL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_SETTLE_ZY_DETAIL.Name = "grid_SETTLE_ZY_DETAIL";
            // 
            // Frm省飞检_河北衡水
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(818, 511);
            this.Controls.Add(this.grid_SETTLE_ZY_DETAIL);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm省飞检_河北衡水";
            this.Text = "省飞检数据采集";
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SETTLE_ZY_DETAIL)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B生成数据;
        private System.Windows.Forms.ToolStripButton B导出数据;
        private System.Windows.Forms.ToolStripButton B返回系统;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private ZnCommon.MyControl.MyC1FlexGrid grid_SETTLE_ZY_DETAIL;
    }
}
