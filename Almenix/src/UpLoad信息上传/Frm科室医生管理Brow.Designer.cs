namespace Almenix.UpLoad信息上传
{
    partial class Frm科室医生管理Brow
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm科室医生管理Brow));
            this.myTabControl1 = new ZnCommon.MyControl.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B刷新科室数据 = new System.Windows.Forms.ToolStripButton();
            this.B新增科室 = new System.Windows.Forms.ToolStripButton();
            this.B修改科室 = new System.Windows.Forms.ToolStripButton();
            this.B删除科室 = new System.Windows.Forms.ToolStripButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myC1FlexGrid2 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.B获取医执人员 = new System.Windows.Forms.ToolStripButton();
            this.myTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myTabControl1
            // 
            this.myTabControl1.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.myTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTabControl1.ItemSize = new System.Drawing.Size(155, 25);
            this.myTabControl1.Location = new System.Drawing.Point(0, 0);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(983, 568);
            this.myTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.myTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myC1FlexGrid1);
            this.tabPage1.Controls.Add(this.toolStrip1);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(975, 535);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "科室管理";
            this.tabPage1.UseVisualStyleBackColor = true;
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
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGrid1.Footers.Fixed = true;
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(3, 36);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(969, 496);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B刷新科室数据,
            this.B新增科室,
            this.B修改科室,
            this.B删除科室});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(969, 33);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B刷新科室数据
            // 
            this.B刷新科室数据.Image = global::Almenix.Properties.Resources.arrow_refresh;
            this.B刷新科室数据.Margin = new System.Windows.Forms.Padding(3);
            this.B刷新科室数据.MergeIndex = 3;
            this.B刷新科室数据.Name = "B刷新科室数据";
            this.B刷新科室数据.Padding = new System.Windows.Forms.Padding(3);
            this.B刷新科室数据.Size = new System.Drawing.Size(106, 27);
            this.B刷新科室数据.Text = "刷新科室数据";
            this.B刷新科室数据.Click += new System.EventHandler(this.B刷新科室数据_Click);
            // 
            // B新增科室
            // 
            this.B新增科室.Image = global::Almenix.Properties.Resources.a05896;
            this.B新增科室.Margin = new System.Windows.Forms.Padding(3);
            this.B新增科室.MergeIndex = 3;
            this.B新增科室.Name = "B新增科室";
            this.B新增科室.Padding = new System.Windows.Forms.Padding(3);
            this.B新增科室.Size = new System.Drawing.Size(82, 27);
            this.B新增科室.Text = "新增科室";
            this.B新增科室.Click += new System.EventHandler(this.B新增科室_Click);
            // 
            // B修改科室
            // 
            this.B修改科室.Image = global::Almenix.Properties.Resources.jb233;
            this.B修改科室.Margin = new System.Windows.Forms.Padding(3);
            this.B修改科室.MergeIndex = 3;
            this.B修改科室.Name = "B修改科室";
            this.B修改科室.Padding = new System.Windows.Forms.Padding(3);
            this.B修改科室.Size = new System.Drawing.Size(82, 27);
            this.B修改科室.Text = "修改科室";
            this.B修改科室.Click += new System.EventHandler(this.B修改科室_Click);
            // 
            // B删除科室
            // 
            this.B删除科室.Image = global::Almenix.Properties.Resources.jbno;
            this.B删除科室.Margin = new System.Windows.Forms.Padding(3);
            this.B删除科室.MergeIndex = 3;
            this.B删除科室.Name = "B删除科室";
            this.B删除科室.Padding = new System.Windows.Forms.Padding(3);
            this.B删除科室.Size = new System.Drawing.Size(82, 27);
            this.B删除科室.Text = "删除科室";
            this.B删除科室.Click += new System.EventHandler(this.B删除科室_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.myC1FlexGrid2);
            this.tabPage2.Controls.Add(this.toolStrip2);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(975, 535);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "医执人员信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // myC1FlexGrid2
            // 
            this.myC1FlexGrid2._dictSubTotal = null;
            this.myC1FlexGrid2.AutoClipboard = true;
            this.myC1FlexGrid2.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid2.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid2.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGrid2.Footers.Fixed = true;
            this.myC1FlexGrid2.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid2.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid2.Location = new System.Drawing.Point(3, 36);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 3;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.myC1FlexGrid2.Size = new System.Drawing.Size(969, 496);
            this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 3;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B获取医执人员});
            this.toolStrip2.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(969, 33);
            this.toolStrip2.TabIndex = 2;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // B获取医执人员
            // 
            this.B获取医执人员.Image = global::Almenix.Properties.Resources.arrow_refresh;
            this.B获取医执人员.Margin = new System.Windows.Forms.Padding(3);
            this.B获取医执人员.MergeIndex = 3;
            this.B获取医执人员.Name = "B获取医执人员";
            this.B获取医执人员.Padding = new System.Windows.Forms.Padding(3);
            this.B获取医执人员.Size = new System.Drawing.Size(106, 27);
            this.B获取医执人员.Text = "获取医执人员";
            this.B获取医执人员.Click += new System.EventHandler(this.B获取医执人员_Click);
            // 
            // Frm科室医生管理Brow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 568);
            this.Controls.Add(this.myTabControl1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm科室医生管理Brow";
            this.Text = "科室医生管理";
            this.Load += new System.EventHandler(this.Frm科室医生管理_Load);
            this.myTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
