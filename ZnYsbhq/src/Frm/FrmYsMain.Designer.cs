namespace ZnYsbhq.Frm
{
    partial class FrmYsMain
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
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButAdd = new System.Windows.Forms.ToolStripButton();
            this.ButEdit = new System.Windows.Forms.ToolStripButton();
            this.ButDel = new System.Windows.Forms.ToolStripButton();
            this.ButLb = new System.Windows.Forms.ToolStripButton();
            this.ButExit = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.GridMx = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridMx)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::ZnYsbhq.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButAdd,
            this.ButEdit,
            this.ButDel,
            this.ButLb,
            this.ButExit});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // ButAdd
            // 
            this.ButAdd.Image = global::ZnYsbhq.Properties.Resources.jb914;
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Text = "新增";
            this.ButAdd.Click += new System.EventHandler(this.ButAdd_Click);
            // 
            // ButEdit
            // 
            this.ButEdit.Image = global::ZnYsbhq.Properties.Resources.jb233;
            this.ButEdit.Name = "ButEdit";
            this.ButEdit.Text = "修改";
            this.ButEdit.Click += new System.EventHandler(this.ButEdit_Click);
            // 
            // ButDel
            // 
            this.ButDel.Image = global::ZnYsbhq.Properties.Resources.jbno;
            this.ButDel.Name = "ButDel";
            this.ButDel.Text = "删除";
            this.ButDel.Click += new System.EventHandler(this.ButDel_Click);
            // 
            // ButLb
            // 
            this.ButLb.Image = global::ZnYsbhq.Properties.Resources.jbhelp;
            this.ButLb.Name = "ButLb";
            this.ButLb.Text = "类别设置";
            this.ButLb.Click += new System.EventHandler(this.ButLb_Click);
            // 
            // ButExit
            // 
            this.ButExit.Image = global::ZnYsbhq.Properties.Resources.exit;
            this.ButExit.Name = "ButExit";
            this.ButExit.Text = "退出";
            this.ButExit.Click += new System.EventHandler(this.ButExit_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel2.Controls.Add(this.GridMx);
            this.splitContainer1.Size = new System.Drawing.Size(800, 469);
            this.splitContainer1.SplitterDistance = 240;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Name = "treeView1";
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // imageList1
            // 
            this.imageList1.Images.Add(global::ZnYsbhq.Properties.Resources.tool);
            this.imageList1.Images.Add(global::ZnYsbhq.Properties.Resources.jb914);
            this.imageList1.Images.Add(global::ZnYsbhq.Properties.Resources.jb233);
            // 
            // GridMx
            // 
            this.GridMx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMx.Name = "GridMx";
            // 
            // FrmYsMain
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "FrmYsMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "隐私保护";
            this.Load += new System.EventHandler(this.FrmYsMain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridMx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ButAdd;
        private System.Windows.Forms.ToolStripButton ButEdit;
        private System.Windows.Forms.ToolStripButton ButDel;
        private System.Windows.Forms.ToolStripButton ButLb;
        private System.Windows.Forms.ToolStripButton ButExit;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private ZnCommon.MyControl.MyC1FlexGrid GridMx;
    }
}
