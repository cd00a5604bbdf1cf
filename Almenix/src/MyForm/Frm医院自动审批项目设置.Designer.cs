namespace Almenix.MyForm
{
    partial class Frm医院自动审批项目设置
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm医院自动审批项目设置));
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.B刷新 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.B新增 = new System.Windows.Forms.ToolStripButton();
            this.B修改 = new System.Windows.Forms.ToolStripButton();
            this.B删除 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.B返回 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B帮助 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1._dictSubTotal = null;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 31);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(708, 364);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 6;
            // 
            // B刷新
            // 
            this.B刷新.AutoToolTip = false;
            this.B刷新.Image = ((System.Drawing.Image)(resources.GetObject("B刷新.Image")));
            this.B刷新.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B刷新.Margin = new System.Windows.Forms.Padding(5);
            this.B刷新.MergeIndex = 1;
            this.B刷新.Name = "B刷新";
            this.B刷新.Size = new System.Drawing.Size(68, 21);
            this.B刷新.Text = "刷新[&R]";
            this.B刷新.Click += new System.EventHandler(this.B刷新_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // B新增
            // 
            this.B新增.AutoToolTip = false;
            this.B新增.Image = global::Almenix.Properties.Resources.a05896;
            this.B新增.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B新增.Margin = new System.Windows.Forms.Padding(5);
            this.B新增.Name = "B新增";
            this.B新增.RightToLeftAutoMirrorImage = true;
            this.B新增.Size = new System.Drawing.Size(68, 21);
            this.B新增.Text = "新增[&A]";
            this.B新增.Click += new System.EventHandler(this.B新增_Click);
            // 
            // B修改
            // 
            this.B修改.AutoToolTip = false;
            this.B修改.Image = global::Almenix.Properties.Resources.jb233;
            this.B修改.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B修改.Margin = new System.Windows.Forms.Padding(5);
            this.B修改.Name = "B修改";
            this.B修改.RightToLeftAutoMirrorImage = true;
            this.B修改.Size = new System.Drawing.Size(67, 21);
            this.B修改.Text = "修改[&E]";
            this.B修改.Click += new System.EventHandler(this.B修改_Click);
            // 
            // B删除
            // 
            this.B删除.AutoToolTip = false;
            this.B删除.Image = global::Almenix.Properties.Resources.jbno;
            this.B删除.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B删除.Margin = new System.Windows.Forms.Padding(5);
            this.B删除.Name = "B删除";
            this.B删除.RightToLeftAutoMirrorImage = true;
            this.B删除.Size = new System.Drawing.Size(69, 21);
            this.B删除.Text = "删除[&D]";
            this.B删除.Click += new System.EventHandler(this.B删除_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // B返回
            // 
            this.B返回.AutoToolTip = false;
            this.B返回.Image = ((System.Drawing.Image)(resources.GetObject("B返回.Image")));
            this.B返回.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回.Margin = new System.Windows.Forms.Padding(5);
            this.B返回.MergeIndex = 1;
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(68, 21);
            this.B返回.Text = "返回[&X]";
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B刷新,
            this.toolStripSeparator2,
            this.B新增,
            this.B修改,
            this.B删除,
            this.toolStripSeparator3,
            this.B帮助,
            this.B返回});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(708, 31);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B帮助
            // 
            this.B帮助.AutoToolTip = false;
            this.B帮助.Image = global::Almenix.Properties.Resources.a09896;
            this.B帮助.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B帮助.Margin = new System.Windows.Forms.Padding(5);
            this.B帮助.MergeIndex = 1;
            this.B帮助.Name = "B帮助";
            this.B帮助.Size = new System.Drawing.Size(69, 21);
            this.B帮助.Text = "帮助[&H]";
            this.B帮助.Click += new System.EventHandler(this.B帮助_Click);
            // 
            // Frm医院自动审批项目设置
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 395);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm医院自动审批项目设置";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "医院自动审批项目设置";
            this.Load += new System.EventHandler(this.Frm医院自动审批项目设置_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton B刷新;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton B新增;
        public System.Windows.Forms.ToolStripButton B修改;
        public System.Windows.Forms.ToolStripButton B删除;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton B返回;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B帮助;
    }
}
