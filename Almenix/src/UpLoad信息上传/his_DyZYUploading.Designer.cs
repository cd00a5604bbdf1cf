namespace Almenix.UpLoad信息上传
{
    partial class Frm医保住院电子病历上传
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm医保住院电子病历上传));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B刷新数据 = new System.Windows.Forms.ToolStripButton();
            this.B开始上传 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.B入院评估信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.B病程记录 = new System.Windows.Forms.ToolStripMenuItem();
            this.B手术记录 = new System.Windows.Forms.ToolStripMenuItem();
            this.B病情抢救记录 = new System.Windows.Forms.ToolStripMenuItem();
            this.B死亡记录 = new System.Windows.Forms.ToolStripMenuItem();
            this.B出院小结 = new System.Windows.Forms.ToolStripMenuItem();
            this.B返回系统 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.Cup = new System.Windows.Forms.ComboBox();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(991, 36);
            this.panel1.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B刷新数据,
            this.B开始上传,
            this.toolStripButton3,
            this.B返回系统});
            this.toolStrip1.Location = new System.Drawing.Point(439, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(552, 36);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B刷新数据
            // 
            this.B刷新数据.Image = global::Almenix.Properties.Resources.arrow_refresh;
            this.B刷新数据.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B刷新数据.Margin = new System.Windows.Forms.Padding(3);
            this.B刷新数据.Name = "B刷新数据";
            this.B刷新数据.Padding = new System.Windows.Forms.Padding(3);
            this.B刷新数据.Size = new System.Drawing.Size(82, 30);
            this.B刷新数据.Text = "刷新数据";
            this.B刷新数据.Click += new System.EventHandler(this.B刷新_Click);
            // 
            // B开始上传
            // 
            this.B开始上传.Image = global::Almenix.Properties.Resources.database_green;
            this.B开始上传.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B开始上传.Margin = new System.Windows.Forms.Padding(3);
            this.B开始上传.Name = "B开始上传";
            this.B开始上传.Padding = new System.Windows.Forms.Padding(3);
            this.B开始上传.Size = new System.Drawing.Size(82, 30);
            this.B开始上传.Text = "开始上传";
            this.B开始上传.Click += new System.EventHandler(this.B开始上传_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B入院评估信息,
            this.B病程记录,
            this.B手术记录,
            this.B病情抢救记录,
            this.B死亡记录,
            this.B出院小结});
            this.toolStripButton3.Image = global::Almenix.Properties.Resources.a06862;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Margin = new System.Windows.Forms.Padding(3);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Padding = new System.Windows.Forms.Padding(3);
            this.toolStripButton3.Size = new System.Drawing.Size(91, 30);
            this.toolStripButton3.Text = "明细编辑";
            // 
            // B入院评估信息
            // 
            this.B入院评估信息.Name = "B入院评估信息";
            this.B入院评估信息.Size = new System.Drawing.Size(180, 22);
            this.B入院评估信息.Text = "入院评估信息";
            this.B入院评估信息.Click += new System.EventHandler(this.B入院评估信息_Click);
            // 
            // B病程记录
            // 
            this.B病程记录.Name = "B病程记录";
            this.B病程记录.Size = new System.Drawing.Size(180, 22);
            this.B病程记录.Text = "病程记录";
            this.B病程记录.Click += new System.EventHandler(this.B病程记录_Click);
            // 
            // B手术记录
            // 
            this.B手术记录.Name = "B手术记录";
            this.B手术记录.Size = new System.Drawing.Size(180, 22);
            this.B手术记录.Text = "手术记录";
            this.B手术记录.Click += new System.EventHandler(this.B手术记录_Click);
            // 
            // B病情抢救记录
            // 
            this.B病情抢救记录.Name = "B病情抢救记录";
            this.B病情抢救记录.Size = new System.Drawing.Size(180, 22);
            this.B病情抢救记录.Text = "病情抢救记录";
            this.B病情抢救记录.Click += new System.EventHandler(this.B病情抢救记录_Click);
            // 
            // B死亡记录
            // 
            this.B死亡记录.Name = "B死亡记录";
            this.B死亡记录.Size = new System.Drawing.Size(180, 22);
            this.B死亡记录.Text = "死亡记录";
            this.B死亡记录.Click += new System.EventHandler(this.B死亡记录_Click);
            // 
            // B出院小结
            // 
            this.B出院小结.Name = "B出院小结";
            this.B出院小结.Size = new System.Drawing.Size(180, 22);
            this.B出院小结.Text = "出院小结";
            this.B出院小结.Click += new System.EventHandler(this.B出院小结_Click);
            // 
            // B返回系统
            // 
            this.B返回系统.Image = global::Almenix.Properties.Resources.exit;
            this.B返回系统.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回系统.Margin = new System.Windows.Forms.Padding(3);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Padding = new System.Windows.Forms.Padding(3);
            this.B返回系统.Size = new System.Drawing.Size(82, 30);
            this.B返回系统.Text = "返回系统";
            this.B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.myDateTime101);
            this.panel2.Controls.Add(this.Cup);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(439, 36);
            this.panel2.TabIndex = 4;
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(10, 4);
            this.myDateTime101.MyCatpionText = "医保结算日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(311, 27);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 1;
            this.myDateTime101.Value = "2024-04-08～2024-04-08";
            // 
            // Cup
            // 
            this.Cup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cup.FormattingEnabled = true;
            this.Cup.Items.AddRange(new object[] {
            "未上传",
            "已上传",
            "全部"});
            this.Cup.Location = new System.Drawing.Point(327, 5);
            this.Cup.Name = "Cup";
            this.Cup.Size = new System.Drawing.Size(104, 25);
            this.Cup.TabIndex = 2;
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
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 36);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(991, 440);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 0;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // Frm医保住院电子病历上传
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(991, 476);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Frm医保住院电子病历上传";
            this.Text = "医保住院电子病历上传";
            this.Load += new System.EventHandler(this.Frm住院电子病历上传_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox Cup;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton B刷新数据;
        private System.Windows.Forms.ToolStripButton B开始上传;
        private System.Windows.Forms.ToolStripButton B返回系统;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem B入院评估信息;
        private System.Windows.Forms.ToolStripMenuItem B病程记录;
        private System.Windows.Forms.ToolStripMenuItem B手术记录;
        private System.Windows.Forms.ToolStripMenuItem B病情抢救记录;
        private System.Windows.Forms.ToolStripMenuItem B死亡记录;
        private System.Windows.Forms.ToolStripMenuItem B出院小结;
    }
}
