namespace Almenix.MyForm
{
    partial class Frm业务2_住院费用上传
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm业务2_住院费用上传));
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B刷新 = new System.Windows.Forms.ToolStripButton();
            this.B费用上传 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.B医院审批 = new System.Windows.Forms.ToolStripDropDownButton();
            this.B审批通过 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.B审批不通过 = new System.Windows.Forms.ToolStripMenuItem();
            this.B医院自动审批项目设置 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.B帮助 = new System.Windows.Forms.ToolStripButton();
            this.B返回 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rad异地 = new System.Windows.Forms.RadioButton();
            this.rad本地 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1._dictSubTotal = null;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 32);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(869, 402);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 4;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B刷新,
            this.B费用上传,
            this.toolStripSeparator2,
            this.B医院审批,
            this.B医院自动审批项目设置,
            this.toolStripSeparator1,
            this.B帮助,
            this.B返回,
            this.toolStripSeparator3,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(118, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(751, 32);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B刷新
            // 
            this.B刷新.AutoToolTip = false;
            this.B刷新.Image = ((System.Drawing.Image)(resources.GetObject("B刷新.Image")));
            this.B刷新.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B刷新.Margin = new System.Windows.Forms.Padding(5);
            this.B刷新.MergeIndex = 1;
            this.B刷新.Name = "B刷新";
            this.B刷新.Size = new System.Drawing.Size(68, 22);
            this.B刷新.Text = "刷新[&R]";
            this.B刷新.Click += new System.EventHandler(this.B刷新_Click);
            // 
            // B费用上传
            // 
            this.B费用上传.AutoToolTip = false;
            this.B费用上传.Image = ((System.Drawing.Image)(resources.GetObject("B费用上传.Image")));
            this.B费用上传.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B费用上传.Margin = new System.Windows.Forms.Padding(5);
            this.B费用上传.Name = "B费用上传";
            this.B费用上传.RightToLeftAutoMirrorImage = true;
            this.B费用上传.Size = new System.Drawing.Size(91, 22);
            this.B费用上传.Text = "费用上传[&S]";
            this.B费用上传.Click += new System.EventHandler(this.B费用上传_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
            // 
            // B医院审批
            // 
            this.B医院审批.AutoToolTip = false;
            this.B医院审批.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B审批通过,
            this.toolStripMenuItem1,
            this.B审批不通过});
            this.B医院审批.Image = global::Almenix.Properties.Resources.a06862;
            this.B医院审批.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B医院审批.Margin = new System.Windows.Forms.Padding(5);
            this.B医院审批.Name = "B医院审批";
            this.B医院审批.RightToLeftAutoMirrorImage = true;
            this.B医院审批.Size = new System.Drawing.Size(85, 22);
            this.B医院审批.Text = "医院审批";
            // 
            // B审批通过
            // 
            this.B审批通过.Name = "B审批通过";
            this.B审批通过.Size = new System.Drawing.Size(168, 22);
            this.B审批通过.Text = "审批通过(医保)";
            this.B审批通过.Click += new System.EventHandler(this.B审批通过_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(165, 6);
            // 
            // B审批不通过
            // 
            this.B审批不通过.Name = "B审批不通过";
            this.B审批不通过.Size = new System.Drawing.Size(168, 22);
            this.B审批不通过.Text = "审批不通过(自费)";
            this.B审批不通过.Click += new System.EventHandler(this.B审批不通过_Click);
            // 
            // B医院自动审批项目设置
            // 
            this.B医院自动审批项目设置.AutoToolTip = false;
            this.B医院自动审批项目设置.Image = global::Almenix.Properties.Resources.jb233;
            this.B医院自动审批项目设置.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B医院自动审批项目设置.Margin = new System.Windows.Forms.Padding(5);
            this.B医院自动审批项目设置.Name = "B医院自动审批项目设置";
            this.B医院自动审批项目设置.RightToLeftAutoMirrorImage = true;
            this.B医院自动审批项目设置.Size = new System.Drawing.Size(148, 22);
            this.B医院自动审批项目设置.Text = "医院自动审批项目设置";
            this.B医院自动审批项目设置.Click += new System.EventHandler(this.B医院自动审批项目设置_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // B帮助
            // 
            this.B帮助.AutoToolTip = false;
            this.B帮助.Image = global::Almenix.Properties.Resources.a09896;
            this.B帮助.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B帮助.Margin = new System.Windows.Forms.Padding(5);
            this.B帮助.MergeIndex = 1;
            this.B帮助.Name = "B帮助";
            this.B帮助.Size = new System.Drawing.Size(69, 22);
            this.B帮助.Text = "帮助[&H]";
            this.B帮助.Click += new System.EventHandler(this.B帮助_Click);
            // 
            // B返回
            // 
            this.B返回.AutoToolTip = false;
            this.B返回.Image = ((System.Drawing.Image)(resources.GetObject("B返回.Image")));
            this.B返回.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回.Margin = new System.Windows.Forms.Padding(5);
            this.B返回.MergeIndex = 1;
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(68, 22);
            this.B返回.Text = "返回[&X]";
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(104, 22);
            this.toolStripLabel1.Text = "医院审批项目数：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(869, 32);
            this.panel1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.rad异地);
            this.panel2.Controls.Add(this.rad本地);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(118, 32);
            this.panel2.TabIndex = 0;
            // 
            // rad异地
            // 
            this.rad异地.AutoSize = true;
            this.rad异地.BackColor = System.Drawing.Color.Transparent;
            this.rad异地.Location = new System.Drawing.Point(61, 5);
            this.rad异地.Name = "rad异地";
            this.rad异地.Size = new System.Drawing.Size(50, 21);
            this.rad异地.TabIndex = 1;
            this.rad异地.Text = "异地";
            this.rad异地.UseVisualStyleBackColor = false;
            this.rad异地.Click += new System.EventHandler(this.rad异地_Click);
            // 
            // rad本地
            // 
            this.rad本地.AutoSize = true;
            this.rad本地.BackColor = System.Drawing.Color.Transparent;
            this.rad本地.Checked = true;
            this.rad本地.Location = new System.Drawing.Point(6, 5);
            this.rad本地.Name = "rad本地";
            this.rad本地.Size = new System.Drawing.Size(50, 21);
            this.rad本地.TabIndex = 0;
            this.rad本地.TabStop = true;
            this.rad本地.Text = "本地";
            this.rad本地.UseVisualStyleBackColor = false;
            this.rad本地.Click += new System.EventHandler(this.rad本地_Click);
            // 
            // Frm业务2_住院费用上传
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(245)))));
            this.ClientSize = new System.Drawing.Size(869, 434);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "Frm业务2_住院费用上传";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "住院费用上传";
            this.Load += new System.EventHandler(this.FrmZyYzzb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.ToolStripButton B费用上传;
        public ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B刷新;
        private System.Windows.Forms.ToolStripButton B返回;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton B医院自动审批项目设置;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.ToolStripDropDownButton B医院审批;
        private System.Windows.Forms.ToolStripMenuItem B审批通过;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem B审批不通过;
        private System.Windows.Forms.ToolStripButton B帮助;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rad异地;
        private System.Windows.Forms.RadioButton rad本地;
        #endregion
    }
}
