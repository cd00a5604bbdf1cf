namespace ZnybInterface.MainFrm
{
    partial class FrmYbsfxmdm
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
            this.L项目查询 = new System.Windows.Forms.ToolStripLabel();
            this.T项目查询 = new System.Windows.Forms.ToolStripTextBox();
            this.L医保查询 = new System.Windows.Forms.ToolStripLabel();
            this.T医保查询 = new System.Windows.Forms.ToolStripTextBox();
            this.B对码 = new System.Windows.Forms.ToolStripButton();
            this.B取消对码 = new System.Windows.Forms.ToolStripButton();
            this.B退出 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.L项目查询, this.T项目查询, this.L医保查询, this.T医保查询, this.B对码, this.B取消对码, this.B退出 });
            this.toolStrip1.Name = "toolStrip1";
            this.L项目查询.Text = "医院项目";
            this.T项目查询.Name = "T项目查询";
            this.T项目查询.TextChanged += new System.EventHandler(this.T项目查询_TextChanged);
            this.L医保查询.Text = "医保目录";
            this.T医保查询.Name = "T医保查询";
            this.T医保查询.TextChanged += new System.EventHandler(this.T医保查询_TextChanged);
            this.B对码.Name = "B对码";
            this.B对码.Text = "对码";
            this.B对码.Click += new System.EventHandler(this.B对码_Click);
            this.B取消对码.Name = "B取消对码";
            this.B取消对码.Text = "取消对码";
            this.B取消对码.Click += new System.EventHandler(this.B取消对码_Click);
            this.B退出.Name = "B退出";
            this.B退出.Text = "退出";
            this.B退出.Click += new System.EventHandler(this.B退出_Click);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView2);
            this.splitContainer1.SplitterDistance = 280;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((s, e) => this.B对码_Click(s, e));
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmYbsfxmdm";
            this.Text = "医保收费项目对码";
            this.Load += new System.EventHandler(this.FrmYbsfxmdm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel L项目查询;
        private System.Windows.Forms.ToolStripTextBox T项目查询;
        private System.Windows.Forms.ToolStripLabel L医保查询;
        private System.Windows.Forms.ToolStripTextBox T医保查询;
        private System.Windows.Forms.ToolStripButton B对码;
        private System.Windows.Forms.ToolStripButton B取消对码;
        private System.Windows.Forms.ToolStripButton B退出;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView2;
    }
}
