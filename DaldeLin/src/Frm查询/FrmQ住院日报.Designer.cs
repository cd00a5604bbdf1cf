namespace DaldeLin.Frm查询
{
    partial class FrmQ住院日报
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ住院日报));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.L日报日期 = new System.Windows.Forms.ListBox();
            this.myPanel3 = new ZnCommon.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.d年份 = new System.Windows.Forms.DateTimePicker();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B新增日报 = new System.Windows.Forms.ToolStripButton();
            this.B保存修改 = new System.Windows.Forms.ToolStripButton();
            this.B删除行 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.B打印 = new System.Windows.Forms.ToolStripButton();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.B返回 = new System.Windows.Forms.ToolStripButton();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.B删除日报 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.L日报日期);
            this.splitContainer1.Panel1.Controls.Add(this.myPanel3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.myC1FlexGrid1);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Size = new System.Drawing.Size(1059, 511);
            this.splitContainer1.SplitterDistance = 135;
            this.splitContainer1.TabIndex = 17;
            // 
            // L日报日期
            // 
            this.L日报日期.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L日报日期.FormattingEnabled = true;
            this.L日报日期.ItemHeight = 12;
            this.L日报日期.Location = new System.Drawing.Point(0, 32);
            this.L日报日期.Name = "L日报日期";
            this.L日报日期.Size = new System.Drawing.Size(135, 479);
            this.L日报日期.TabIndex = 1;
            this.L日报日期.SelectedIndexChanged += new System.EventHandler(this.L日报日期_SelectedIndexChanged);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.myPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel3.Controls.Add(this.label1);
            this.myPanel3.Controls.Add(this.d年份);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(135, 32);
            this.myPanel3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "选择年份";
            // 
            // d年份
            // 
            this.d年份.CustomFormat = "yyyy年";
            this.d年份.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.d年份.Location = new System.Drawing.Point(63, 6);
            this.d年份.Name = "d年份";
            this.d年份.ShowUpDown = true;
            this.d年份.Size = new System.Drawing.Size(63, 21);
            this.d年份.TabIndex = 0;
            this.d年份.ValueChanged += new System.EventHandler(this.d年份_ValueChanged);
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.myC1FlexGrid1.Size = new System.Drawing.Size(920, 480);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 1;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B新增日报,
            this.B保存修改,
            this.B删除行,
            this.toolStripSeparator2,
            this.B删除日报,
            this.toolStripSeparator1,
            this.B打印,
            this.B表列,
            this.toolStripSeparator3,
            this.B返回});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(920, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B新增日报
            // 
            this.B新增日报.Image = global::DaldeLin.Properties.Resources.jb914;
            this.B新增日报.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B新增日报.Margin = new System.Windows.Forms.Padding(5);
            this.B新增日报.Name = "B新增日报";
            this.B新增日报.Size = new System.Drawing.Size(92, 21);
            this.B新增日报.Text = "新增日报[&A]";
            this.B新增日报.Click += new System.EventHandler(this.B新增日报_Click);
            // 
            // B保存修改
            // 
            this.B保存修改.Image = global::DaldeLin.Properties.Resources.save1;
            this.B保存修改.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B保存修改.Margin = new System.Windows.Forms.Padding(5);
            this.B保存修改.Name = "B保存修改";
            this.B保存修改.Size = new System.Drawing.Size(91, 21);
            this.B保存修改.Text = "保存修改[&S]";
            this.B保存修改.Click += new System.EventHandler(this.B保存修改_Click);
            // 
            // B删除行
            // 
            this.B删除行.Image = global::DaldeLin.Properties.Resources.jbno;
            this.B删除行.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B删除行.Margin = new System.Windows.Forms.Padding(5);
            this.B删除行.Name = "B删除行";
            this.B删除行.Size = new System.Drawing.Size(81, 21);
            this.B删除行.Text = "删除行[&D]";
            this.B删除行.Click += new System.EventHandler(this.B删除行_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // B打印
            // 
            this.B打印.Image = global::DaldeLin.Properties.Resources.jbprint;
            this.B打印.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B打印.Margin = new System.Windows.Forms.Padding(5);
            this.B打印.Name = "B打印";
            this.B打印.Size = new System.Drawing.Size(67, 21);
            this.B打印.Text = "打印[&P]";
            this.B打印.Click += new System.EventHandler(this.B打印_Click);
            // 
            // B表列
            // 
            this.B表列.Image = global::DaldeLin.Properties.Resources.jb988;
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(69, 21);
            this.B表列.Text = "表列[&G]";
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // B返回
            // 
            this.B返回.Image = global::DaldeLin.Properties.Resources.exit;
            this.B返回.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回.Margin = new System.Windows.Forms.Padding(5);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(68, 21);
            this.B返回.Text = "返回[&X]";
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.miniToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(336, 59);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(522, 137);
            this.miniToolStrip.TabIndex = 0;
            // 
            // B删除日报
            // 
            this.B删除日报.Image = global::DaldeLin.Properties.Resources.jbno;
            this.B删除日报.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B删除日报.Margin = new System.Windows.Forms.Padding(5);
            this.B删除日报.Name = "B删除日报";
            this.B删除日报.Size = new System.Drawing.Size(76, 21);
            this.B删除日报.Text = "删除日报";
            this.B删除日报.Click += new System.EventHandler(this.B删除日报_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // FrmQ住院日报
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1059, 511);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmQ住院日报";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "住院日报";
            this.Load += new System.EventHandler(this.FrmQueryInfo_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B返回;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStripButton B表列;
        private ZnCommon.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker d年份;
        private System.Windows.Forms.ListBox L日报日期;
        private System.Windows.Forms.ToolStripButton B新增日报;
        private System.Windows.Forms.ToolStripButton B删除行;
        private System.Windows.Forms.ToolStripButton B打印;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton B保存修改;
        private System.Windows.Forms.ToolStripButton B删除日报;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
