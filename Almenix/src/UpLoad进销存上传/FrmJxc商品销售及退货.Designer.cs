namespace Almenix.UpLoad进销存上传
{
    partial class FrmJxc商品销售及退货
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Almenix.UpLoad进销存上传.FrmJxc商品销售及退货));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.T获取数据 = new System.Windows.Forms.ToolStripButton();
            this.B开始上传 = new System.Windows.Forms.ToolStripButton();
            this.T追溯码 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.修改入库单号ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.B修改销售流水号 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.撤销上传ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.B删除多余记录 = new System.Windows.Forms.ToolStripMenuItem();
            this.T帮助 = new System.Windows.Forms.ToolStripButton();
            this.T返回 = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.myTextBoxButtonBsQuery1 = new ZnCommon.MyControl.MyTextBoxButtonBsQuery();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox2);
            this.panel1.Controls.Add(this.myDateTime101);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(416, 41);
            this.panel1.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(416, 1);
            this.label1.TabIndex = 26;
            this.label1.Text = "label1";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "门诊",
            "住院",
            "全部"});
            this.comboBox2.Location = new System.Drawing.Point(360, 8);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(50, 25);
            this.comboBox2.TabIndex = 25;
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(6, 6);
            this.myDateTime101.MyCatpionText = "发药日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(285, 29);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 21;
            this.myDateTime101.Value = "2025-09-13～2025-09-13";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "未上传",
            "已上传",
            "全部"});
            this.comboBox1.Location = new System.Drawing.Point(294, 8);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(60, 25);
            this.comboBox1.TabIndex = 19;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1._dictSubTotal = null;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataCsv;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 79);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(1129, 382);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 15;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            this.myC1FlexGrid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.myC1FlexGrid1_MouseDoubleClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1243, 41);
            this.panel2.TabIndex = 17;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.T获取数据,
            this.B开始上传,
            this.T追溯码,
            this.toolStripButton2,
            this.T帮助,
            this.T返回});
            this.toolStrip1.Location = new System.Drawing.Point(416, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(827, 41);
            this.toolStrip1.TabIndex = 17;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // T获取数据
            // 
            this.T获取数据.Image = global::Almenix.Properties.Resources.ajb121;
            this.T获取数据.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.T获取数据.Margin = new System.Windows.Forms.Padding(2);
            this.T获取数据.Name = "T获取数据";
            this.T获取数据.Padding = new System.Windows.Forms.Padding(2);
            this.T获取数据.Size = new System.Drawing.Size(80, 37);
            this.T获取数据.Text = "获取数据";
            this.T获取数据.Click += new System.EventHandler(this.B获取数据_Click);
            // 
            // B开始上传
            // 
            this.B开始上传.Image = global::Almenix.Properties.Resources.a06862;
            this.B开始上传.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B开始上传.Margin = new System.Windows.Forms.Padding(2);
            this.B开始上传.Name = "B开始上传";
            this.B开始上传.Padding = new System.Windows.Forms.Padding(2);
            this.B开始上传.Size = new System.Drawing.Size(80, 37);
            this.B开始上传.Text = "开始上传";
            this.B开始上传.Click += new System.EventHandler(this.B开始上传_Click);
            // 
            // T追溯码
            // 
            this.T追溯码.Image = global::Almenix.Properties.Resources.jb233;
            this.T追溯码.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.T追溯码.Margin = new System.Windows.Forms.Padding(2);
            this.T追溯码.Name = "T追溯码";
            this.T追溯码.Padding = new System.Windows.Forms.Padding(2);
            this.T追溯码.Size = new System.Drawing.Size(68, 37);
            this.T追溯码.Text = "追溯码";
            this.T追溯码.Click += new System.EventHandler(this.T追溯码_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改入库单号ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.B修改销售流水号,
            this.toolStripSeparator1,
            this.撤销上传ToolStripMenuItem,
            this.toolStripSeparator3,
            this.B删除多余记录});
            this.toolStripButton2.Image = global::Almenix.Properties.Resources.jb916;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(2);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripButton2.Size = new System.Drawing.Size(89, 37);
            this.toolStripButton2.Text = "辅助功能";
            // 
            // 修改入库单号ToolStripMenuItem
            // 
            this.修改入库单号ToolStripMenuItem.Name = "修改入库单号ToolStripMenuItem";
            this.修改入库单号ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.修改入库单号ToolStripMenuItem.Text = "修改入库单号";
            this.修改入库单号ToolStripMenuItem.Click += new System.EventHandler(this.B修改入库单号_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(157, 6);
            // 
            // B修改销售流水号
            // 
            this.B修改销售流水号.Name = "B修改销售流水号";
            this.B修改销售流水号.Size = new System.Drawing.Size(160, 22);
            this.B修改销售流水号.Text = "修改销售流水号";
            this.B修改销售流水号.Click += new System.EventHandler(this.B修改销售流水号_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // 撤销上传ToolStripMenuItem
            // 
            this.撤销上传ToolStripMenuItem.Name = "撤销上传ToolStripMenuItem";
            this.撤销上传ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.撤销上传ToolStripMenuItem.Text = "撤销上传";
            this.撤销上传ToolStripMenuItem.Click += new System.EventHandler(this.B撤销上传_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(157, 6);
            // 
            // B删除多余记录
            // 
            this.B删除多余记录.Name = "B删除多余记录";
            this.B删除多余记录.Size = new System.Drawing.Size(160, 22);
            this.B删除多余记录.Text = "删除多余记录";
            this.B删除多余记录.Click += new System.EventHandler(this.B删除多余记录_Click);
            // 
            // T帮助
            // 
            this.T帮助.Image = global::Almenix.Properties.Resources.a09896;
            this.T帮助.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.T帮助.Margin = new System.Windows.Forms.Padding(3);
            this.T帮助.Name = "T帮助";
            this.T帮助.Padding = new System.Windows.Forms.Padding(3);
            this.T帮助.Size = new System.Drawing.Size(58, 35);
            this.T帮助.Text = "帮助";
            this.T帮助.Click += new System.EventHandler(this.B帮助_Click);
            // 
            // T返回
            // 
            this.T返回.Image = global::Almenix.Properties.Resources.exit;
            this.T返回.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.T返回.Margin = new System.Windows.Forms.Padding(3);
            this.T返回.Name = "T返回";
            this.T返回.Padding = new System.Windows.Forms.Padding(3);
            this.T返回.Size = new System.Drawing.Size(58, 35);
            this.T返回.Text = "返回";
            this.T返回.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 17);
            this.label2.TabIndex = 28;
            this.label2.Text = "就诊(结算)ID";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel3.Controls.Add(this.myTextBoxButtonBsQuery1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1129, 79);
            this.panel3.TabIndex = 18;
            // 
            // myTextBoxButtonBsQuery1
            // 
            this.myTextBoxButtonBsQuery1._bs = null;
            this.myTextBoxButtonBsQuery1._c1grid = null;
            this.myTextBoxButtonBsQuery1._fiels = null;
            this.myTextBoxButtonBsQuery1._where = null;
            this.myTextBoxButtonBsQuery1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBoxButtonBsQuery1.ButtonText = "";
            this.myTextBoxButtonBsQuery1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBoxButtonBsQuery1.Location = new System.Drawing.Point(96, 49);
            this.myTextBoxButtonBsQuery1.Name = "myTextBoxButtonBsQuery1";
            this.myTextBoxButtonBsQuery1.Size = new System.Drawing.Size(231, 23);
            this.myTextBoxButtonBsQuery1.TabIndex = 29;
            this.myTextBoxButtonBsQuery1.TextBoxBackColor = System.Drawing.Color.White;
            this.myTextBoxButtonBsQuery1.TextBoxReadOnly = false;
            this.myTextBoxButtonBsQuery1.TextBoxText = "";
            this.myTextBoxButtonBsQuery1.TextBoxToolTipText = "";
            // 
            // FrmJxc商品销售及退货
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1129, 461);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmJxc商品销售及退货";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品销售上传";
            this.Load += new System.EventHandler(this.FrmJxc商品销售_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private readonly ZnDatabaseConnection.RunSqlCommon _runSql = new ZnDatabaseConnection.RunSqlCommon();
        private readonly System.Windows.Forms.BindingSource _bsMx = new System.Windows.Forms.BindingSource();
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBox1;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton T获取数据;
        private System.Windows.Forms.ToolStripButton B开始上传;
        private System.Windows.Forms.ToolStripButton T追溯码;
        private System.Windows.Forms.ToolStripButton T帮助;
        private System.Windows.Forms.ToolStripButton T返回;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem 修改入库单号ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 撤销上传ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem B修改销售流水号;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private ZnCommon.MyControl.MyTextBoxButtonBsQuery myTextBoxButtonBsQuery1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem B删除多余记录;
    }
}
