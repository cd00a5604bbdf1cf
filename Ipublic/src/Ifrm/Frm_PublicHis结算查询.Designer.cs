namespace Ipublic.Ifrm
{
    partial class Frm_PublicHis结算查询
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
            this.B获取数据 = new System.Windows.Forms.ToolStripButton();
            this.B取消结算 = new System.Windows.Forms.ToolStripButton();
            this.B退出 = new System.Windows.Forms.ToolStripButton();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.B获取数据, this.B取消结算, this.B退出 });
            this.toolStrip1.Name = "toolStrip1";
            this.B获取数据.Name = "B获取数据";
            this.B获取数据.Text = "获取数据";
            this.B获取数据.Click += new System.EventHandler(this.B获取数据_Click);
            this.B取消结算.Name = "B取消结算";
            this.B取消结算.Text = "取消结算";
            this.B取消结算.Click += new System.EventHandler(this.B取消结算_Click);
            this.B退出.Name = "B退出";
            this.B退出.Text = "退出";
            this.B退出.Click += new System.EventHandler(this.B退出_Click);
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.ClientSize = new System.Drawing.Size(952, 488);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Frm_PublicHis结算查询";
            this.Text = "结算信息查询";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        protected System.Windows.Forms.ToolStripButton B获取数据;
        protected System.Windows.Forms.ToolStripButton B取消结算;
        private System.Windows.Forms.ToolStripButton B退出;
        protected ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
    }
}
