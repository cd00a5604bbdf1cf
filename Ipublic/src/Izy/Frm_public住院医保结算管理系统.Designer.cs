namespace Ipublic.Izy
{
    partial class Frm_public住院医保结算管理系统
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_public住院医保结算管理系统));
            this.panel1 = new System.Windows.Forms.Panel();
            this.Tquery = new ZnCommon.MyControl.MyTextBoxButtonBsQuery();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.BT1刷新数据 = new System.Windows.Forms.ToolStripButton();
            this.BT2入院办理 = new System.Windows.Forms.ToolStripDropDownButton();
            this.BT21入院登记 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT22入院办理线 = new System.Windows.Forms.ToolStripSeparator();
            this.BT23入院登记修改 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT24入院办理线 = new System.Windows.Forms.ToolStripSeparator();
            this.BT25取消入院登记 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT3费用上传 = new System.Windows.Forms.ToolStripDropDownButton();
            this.BT31费用上传 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT32费用上传线 = new System.Windows.Forms.ToolStripSeparator();
            this.BT33取消上传费用 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT4出院办理 = new System.Windows.Forms.ToolStripDropDownButton();
            this.BT41出院办理 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT42出院办理线 = new System.Windows.Forms.ToolStripSeparator();
            this.BT43取消出院办理 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT5补偿结算 = new System.Windows.Forms.ToolStripDropDownButton();
            this.BT51补偿结算 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT52补偿结算线 = new System.Windows.Forms.ToolStripSeparator();
            this.BT53打印结算单 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT54补偿结算线 = new System.Windows.Forms.ToolStripSeparator();
            this.BT55取消补偿结算 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT6辅助功能 = new System.Windows.Forms.ToolStripDropDownButton();
            this.BT61修改就诊编号 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT62辅助功能线 = new System.Windows.Forms.ToolStripSeparator();
            this.BT63修改结算编号 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT64辅助功能线 = new System.Windows.Forms.ToolStripSeparator();
            this.BT65附加功能1 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT66附加功能2 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT67附加功能3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.B入出院诊断编辑 = new System.Windows.Forms.ToolStripMenuItem();
            this.BT7返回 = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.BT68附加功能4 = new System.Windows.Forms.ToolStripMenuItem();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Tquery);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 65);
            this.panel1.TabIndex = 3;
            // 
            // Tquery
            // 
            this.Tquery._bs = null;
            this.Tquery._c1grid = null;
            this.Tquery._fiels = null;
            this.Tquery._where = null;
            this.Tquery.BackColor = System.Drawing.Color.Transparent;
            this.Tquery.ButtonText = "";
            this.Tquery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Tquery.Location = new System.Drawing.Point(81, 36);
            this.Tquery.Name = "Tquery";
            this.Tquery.Size = new System.Drawing.Size(231, 23);
            this.Tquery.TabIndex = 5;
            this.Tquery.TextBoxBackColor = System.Drawing.Color.White;
            this.Tquery.TextBoxReadOnly = false;
            this.Tquery.TextBoxText = "";
            this.Tquery.TextBoxToolTipText = "";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BT1刷新数据,
            this.BT2入院办理,
            this.BT3费用上传,
            this.BT4出院办理,
            this.BT5补偿结算,
            this.BT6辅助功能,
            this.BT7返回});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(700, 31);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // BT1刷新数据
            // 
            this.BT1刷新数据.AutoToolTip = false;
            this.BT1刷新数据.Image = ((System.Drawing.Image)(resources.GetObject("BT1刷新数据.Image")));
            this.BT1刷新数据.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BT1刷新数据.Margin = new System.Windows.Forms.Padding(5);
            this.BT1刷新数据.MergeIndex = 1;
            this.BT1刷新数据.Name = "BT1刷新数据";
            this.BT1刷新数据.Size = new System.Drawing.Size(76, 21);
            this.BT1刷新数据.Text = "刷新数据";
            this.BT1刷新数据.Click += new System.EventHandler(this.B刷新_Click);
            // 
            // BT2入院办理
            // 
            this.BT2入院办理.AutoToolTip = false;
            this.BT2入院办理.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BT21入院登记,
            this.BT22入院办理线,
            this.BT23入院登记修改,
            this.BT24入院办理线,
            this.BT25取消入院登记});
            this.BT2入院办理.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BT2入院办理.Margin = new System.Windows.Forms.Padding(5);
            this.BT2入院办理.MergeIndex = 1;
            this.BT2入院办理.Name = "BT2入院办理";
            this.BT2入院办理.Size = new System.Drawing.Size(69, 21);
            this.BT2入院办理.Text = "入院办理";
            // 
            // BT21入院登记
            // 
            this.BT21入院登记.Name = "BT21入院登记";
            this.BT21入院登记.Size = new System.Drawing.Size(148, 22);
            this.BT21入院登记.Text = "入院登记";
            this.BT21入院登记.Click += new System.EventHandler(this.B入院办理_Click);
            // 
            // BT22入院办理线
            // 
            this.BT22入院办理线.Name = "BT22入院办理线";
            this.BT22入院办理线.Size = new System.Drawing.Size(145, 6);
            // 
            // BT23入院登记修改
            // 
            this.BT23入院登记修改.Name = "BT23入院登记修改";
            this.BT23入院登记修改.Size = new System.Drawing.Size(148, 22);
            this.BT23入院登记修改.Text = "入院登记修改";
            this.BT23入院登记修改.Click += new System.EventHandler(this.B入院办理修改_Click);
            // 
            // BT24入院办理线
            // 
            this.BT24入院办理线.Name = "BT24入院办理线";
            this.BT24入院办理线.Size = new System.Drawing.Size(145, 6);
            // 
            // BT25取消入院登记
            // 
            this.BT25取消入院登记.Name = "BT25取消入院登记";
            this.BT25取消入院登记.Size = new System.Drawing.Size(148, 22);
            this.BT25取消入院登记.Text = "取消入院登记";
            this.BT25取消入院登记.Click += new System.EventHandler(this.B取消入院办理_Click);
            // 
            // BT3费用上传
            // 
            this.BT3费用上传.AutoToolTip = false;
            this.BT3费用上传.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BT31费用上传,
            this.BT32费用上传线,
            this.BT33取消上传费用});
            this.BT3费用上传.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BT3费用上传.Margin = new System.Windows.Forms.Padding(5);
            this.BT3费用上传.MergeIndex = 1;
            this.BT3费用上传.Name = "BT3费用上传";
            this.BT3费用上传.Size = new System.Drawing.Size(69, 21);
            this.BT3费用上传.Text = "费用上传";
            // 
            // BT31费用上传
            // 
            this.BT31费用上传.Name = "BT31费用上传";
            this.BT31费用上传.Size = new System.Drawing.Size(148, 22);
            this.BT31费用上传.Text = "费用上传";
            this.BT31费用上传.Click += new System.EventHandler(this.B费用上传_Click);
            // 
            // BT32费用上传线
            // 
            this.BT32费用上传线.Name = "BT32费用上传线";
            this.BT32费用上传线.Size = new System.Drawing.Size(145, 6);
            // 
            // BT33取消上传费用
            // 
            this.BT33取消上传费用.Name = "BT33取消上传费用";
            this.BT33取消上传费用.Size = new System.Drawing.Size(148, 22);
            this.BT33取消上传费用.Text = "取消上传费用";
            this.BT33取消上传费用.Click += new System.EventHandler(this.B取消上传费用_Click);
            // 
            // BT4出院办理
            // 
            this.BT4出院办理.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BT41出院办理,
            this.BT42出院办理线,
            this.BT43取消出院办理});
            this.BT4出院办理.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BT4出院办理.Margin = new System.Windows.Forms.Padding(5);
            this.BT4出院办理.Name = "BT4出院办理";
            this.BT4出院办理.Size = new System.Drawing.Size(69, 21);
            this.BT4出院办理.Text = "出院办理";
            // 
            // BT41出院办理
            // 
            this.BT41出院办理.Name = "BT41出院办理";
            this.BT41出院办理.Size = new System.Drawing.Size(148, 22);
            this.BT41出院办理.Text = "出院办理";
            this.BT41出院办理.Click += new System.EventHandler(this.B出院办理_Click);
            // 
            // BT42出院办理线
            // 
            this.BT42出院办理线.Name = "BT42出院办理线";
            this.BT42出院办理线.Size = new System.Drawing.Size(145, 6);
            // 
            // BT43取消出院办理
            // 
            this.BT43取消出院办理.Name = "BT43取消出院办理";
            this.BT43取消出院办理.Size = new System.Drawing.Size(148, 22);
            this.BT43取消出院办理.Text = "取消出院办理";
            this.BT43取消出院办理.Click += new System.EventHandler(this.B取消出院办理_Click);
            // 
            // BT5补偿结算
            // 
            this.BT5补偿结算.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BT51补偿结算,
            this.BT52补偿结算线,
            this.BT53打印结算单,
            this.BT54补偿结算线,
            this.BT55取消补偿结算});
            this.BT5补偿结算.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BT5补偿结算.Margin = new System.Windows.Forms.Padding(5);
            this.BT5补偿结算.Name = "BT5补偿结算";
            this.BT5补偿结算.Size = new System.Drawing.Size(69, 21);
            this.BT5补偿结算.Text = "补偿结算";
            // 
            // BT51补偿结算
            // 
            this.BT51补偿结算.Name = "BT51补偿结算";
            this.BT51补偿结算.Size = new System.Drawing.Size(148, 22);
            this.BT51补偿结算.Text = "补偿结算";
            this.BT51补偿结算.Click += new System.EventHandler(this.B补偿结算_Click);
            // 
            // BT52补偿结算线
            // 
            this.BT52补偿结算线.Name = "BT52补偿结算线";
            this.BT52补偿结算线.Size = new System.Drawing.Size(145, 6);
            // 
            // BT53打印结算单
            // 
            this.BT53打印结算单.Name = "BT53打印结算单";
            this.BT53打印结算单.Size = new System.Drawing.Size(148, 22);
            this.BT53打印结算单.Text = "打印结算单";
            this.BT53打印结算单.Click += new System.EventHandler(this.B打印结算单_Click);
            // 
            // BT54补偿结算线
            // 
            this.BT54补偿结算线.Name = "BT54补偿结算线";
            this.BT54补偿结算线.Size = new System.Drawing.Size(145, 6);
            // 
            // BT55取消补偿结算
            // 
            this.BT55取消补偿结算.Name = "BT55取消补偿结算";
            this.BT55取消补偿结算.Size = new System.Drawing.Size(148, 22);
            this.BT55取消补偿结算.Text = "取消补偿结算";
            this.BT55取消补偿结算.Click += new System.EventHandler(this.B取消补偿结算_Click);
            // 
            // BT6辅助功能
            // 
            this.BT6辅助功能.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BT61修改就诊编号,
            this.BT62辅助功能线,
            this.BT63修改结算编号,
            this.BT64辅助功能线,
            this.BT65附加功能1,
            this.BT66附加功能2,
            this.BT67附加功能3,
            this.BT68附加功能4,
            this.toolStripMenuItem1,
            this.B入出院诊断编辑});
            this.BT6辅助功能.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BT6辅助功能.Margin = new System.Windows.Forms.Padding(5);
            this.BT6辅助功能.Name = "BT6辅助功能";
            this.BT6辅助功能.Size = new System.Drawing.Size(69, 21);
            this.BT6辅助功能.Text = "辅助功能";
            // 
            // BT61修改就诊编号
            // 
            this.BT61修改就诊编号.Name = "BT61修改就诊编号";
            this.BT61修改就诊编号.Size = new System.Drawing.Size(180, 22);
            this.BT61修改就诊编号.Text = "修改就诊编号";
            this.BT61修改就诊编号.Click += new System.EventHandler(this.B修改就诊编号_Click);
            // 
            // BT62辅助功能线
            // 
            this.BT62辅助功能线.Name = "BT62辅助功能线";
            this.BT62辅助功能线.Size = new System.Drawing.Size(177, 6);
            // 
            // BT63修改结算编号
            // 
            this.BT63修改结算编号.Name = "BT63修改结算编号";
            this.BT63修改结算编号.RightToLeftAutoMirrorImage = true;
            this.BT63修改结算编号.Size = new System.Drawing.Size(180, 22);
            this.BT63修改结算编号.Text = "修改结算编号";
            this.BT63修改结算编号.Click += new System.EventHandler(this.B修改结算编号_Click);
            // 
            // BT64辅助功能线
            // 
            this.BT64辅助功能线.Name = "BT64辅助功能线";
            this.BT64辅助功能线.Size = new System.Drawing.Size(177, 6);
            this.BT64辅助功能线.Visible = false;
            // 
            // BT65附加功能1
            // 
            this.BT65附加功能1.Name = "BT65附加功能1";
            this.BT65附加功能1.Size = new System.Drawing.Size(180, 22);
            this.BT65附加功能1.Text = "附加功能1";
            this.BT65附加功能1.Visible = false;
            this.BT65附加功能1.Click += new System.EventHandler(this.ToolFj1_Click);
            // 
            // BT66附加功能2
            // 
            this.BT66附加功能2.Name = "BT66附加功能2";
            this.BT66附加功能2.Size = new System.Drawing.Size(180, 22);
            this.BT66附加功能2.Text = "附加功能2";
            this.BT66附加功能2.Visible = false;
            this.BT66附加功能2.Click += new System.EventHandler(this.ToolFj2_Click);
            // 
            // BT67附加功能3
            // 
            this.BT67附加功能3.Name = "BT67附加功能3";
            this.BT67附加功能3.Size = new System.Drawing.Size(180, 22);
            this.BT67附加功能3.Text = "附加功能3";
            this.BT67附加功能3.Visible = false;
            this.BT67附加功能3.Click += new System.EventHandler(this.ToolFj3_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // B入出院诊断编辑
            // 
            this.B入出院诊断编辑.Name = "B入出院诊断编辑";
            this.B入出院诊断编辑.Size = new System.Drawing.Size(180, 22);
            this.B入出院诊断编辑.Text = "入出院诊断编辑";
            this.B入出院诊断编辑.Click += new System.EventHandler(this.B入出院诊断编辑_Click);
            // 
            // BT7返回
            // 
            this.BT7返回.AutoToolTip = false;
            this.BT7返回.Image = ((System.Drawing.Image)(resources.GetObject("BT7返回.Image")));
            this.BT7返回.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BT7返回.Margin = new System.Windows.Forms.Padding(5);
            this.BT7返回.MergeIndex = 1;
            this.BT7返回.Name = "BT7返回";
            this.BT7返回.Size = new System.Drawing.Size(68, 21);
            this.BT7返回.Text = "返回[&X]";
            this.BT7返回.Click += new System.EventHandler(this.ButExit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(18, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "智能检索";
            // 
            // BT68附加功能4
            // 
            this.BT68附加功能4.Name = "BT68附加功能4";
            this.BT68附加功能4.Size = new System.Drawing.Size(180, 22);
            this.BT68附加功能4.Text = "附加功能4";
            this.BT68附加功能4.Visible = false;
            this.BT68附加功能4.Click += new System.EventHandler(this.BT68附加功能4_Click);
            // 
            // myC1FlexGrid1
            // 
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
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 65);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(700, 554);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 2;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // Frm_public住院医保结算管理系统
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 619);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_public住院医保结算管理系统";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "医保住院结算管理系统";
            this.Load += new System.EventHandler(this.FrmZydj_Load);
            this.Shown += new System.EventHandler(this.FrmZydj_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripButton BT7返回;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        public System.Windows.Forms.ToolStripMenuItem BT25取消入院登记;
        public System.Windows.Forms.ToolStripDropDownButton BT2入院办理;
        public System.Windows.Forms.ToolStripSeparator BT24入院办理线;
        public System.Windows.Forms.ToolStripDropDownButton BT4出院办理;
        public System.Windows.Forms.ToolStripSeparator BT54补偿结算线;
        public System.Windows.Forms.ToolStripMenuItem BT53打印结算单;
        public System.Windows.Forms.ToolStripSeparator BT64辅助功能线;
        public System.Windows.Forms.ToolStripMenuItem BT65附加功能1;
        public System.Windows.Forms.ToolStripMenuItem BT66附加功能2;
        public System.Windows.Forms.ToolStripMenuItem BT67附加功能3;
        public System.Windows.Forms.ToolStripMenuItem BT23入院登记修改;
        public System.Windows.Forms.ToolStripMenuItem BT21入院登记;
        public System.Windows.Forms.ToolStripMenuItem BT31费用上传;
        public System.Windows.Forms.ToolStripMenuItem BT33取消上传费用;
        public System.Windows.Forms.ToolStripButton BT1刷新数据;
        public System.Windows.Forms.ToolStripMenuItem BT41出院办理;
        public System.Windows.Forms.ToolStripMenuItem BT43取消出院办理;
        public System.Windows.Forms.ToolStripDropDownButton BT5补偿结算;
        public System.Windows.Forms.ToolStripMenuItem BT51补偿结算;
        public System.Windows.Forms.ToolStripMenuItem BT55取消补偿结算;
        public System.Windows.Forms.ToolStripDropDownButton BT6辅助功能;
        public System.Windows.Forms.ToolStripMenuItem BT61修改就诊编号;
        public System.Windows.Forms.ToolStripMenuItem BT63修改结算编号;
        public System.Windows.Forms.ToolStripSeparator BT22入院办理线;
        public System.Windows.Forms.ToolStripSeparator BT32费用上传线;
        public System.Windows.Forms.ToolStripSeparator BT52补偿结算线;
        public System.Windows.Forms.ToolStripSeparator BT42出院办理线;
        public System.Windows.Forms.ToolStripSeparator BT62辅助功能线;
        private ZnCommon.MyControl.MyTextBoxButtonBsQuery Tquery;
        public System.Windows.Forms.ToolStripDropDownButton BT3费用上传;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem B入出院诊断编辑;
        public System.Windows.Forms.ToolStripMenuItem BT68附加功能4;
    }
}
