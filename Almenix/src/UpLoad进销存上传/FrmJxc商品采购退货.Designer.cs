namespace Almenix.UpLoad进销存上传
{
    partial class FrmJxc商品采购退货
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJxc商品采购退货));
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.T获取数据 = new System.Windows.Forms.ToolStripButton();
            this.T开始上传 = new System.Windows.Forms.ToolStripButton();
            this.T修改上传标记 = new System.Windows.Forms.ToolStripButton();
            this.T帮助 = new System.Windows.Forms.ToolStripButton();
            this.T返回 = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.myButtonRzz1 = new ZnCommon.MyControl.MyButtonRzz();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1._dictSubTotal = null;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.ExcludeHeader;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 41);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(952, 447);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 15;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "未上传",
            "已上传",
            "全部"});
            this.comboBox1.Location = new System.Drawing.Point(301, 8);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(86, 25);
            this.comboBox1.TabIndex = 19;
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(8, 6);
            this.myDateTime101.MyCatpionText = "单据日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(285, 29);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 15;
            this.myDateTime101.Value = "2025-08-14～2025-08-14";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(952, 41);
            this.panel2.TabIndex = 19;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.T获取数据,
            this.T开始上传,
            this.T修改上传标记,
            this.T帮助,
            this.T返回});
            this.toolStrip1.Location = new System.Drawing.Point(394, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(558, 41);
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
            // T开始上传
            // 
            this.T开始上传.Image = global::Almenix.Properties.Resources.a06862;
            this.T开始上传.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.T开始上传.Margin = new System.Windows.Forms.Padding(2);
            this.T开始上传.Name = "T开始上传";
            this.T开始上传.Padding = new System.Windows.Forms.Padding(2);
            this.T开始上传.Size = new System.Drawing.Size(80, 37);
            this.T开始上传.Text = "开始上传";
            this.T开始上传.Click += new System.EventHandler(this.B开始上传_Click);
            // 
            // T修改上传标记
            // 
            this.T修改上传标记.Image = global::Almenix.Properties.Resources.jb233;
            this.T修改上传标记.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.T修改上传标记.Margin = new System.Windows.Forms.Padding(2);
            this.T修改上传标记.Name = "T修改上传标记";
            this.T修改上传标记.Padding = new System.Windows.Forms.Padding(2);
            this.T修改上传标记.Size = new System.Drawing.Size(104, 37);
            this.T修改上传标记.Text = "修改上传标记";
            this.T修改上传标记.Visible = false;
            this.T修改上传标记.Click += new System.EventHandler(this.B修改为已上传_Click);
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
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel3.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.myDateTime101);
            this.panel3.Controls.Add(this.comboBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(394, 41);
            this.panel3.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(394, 1);
            this.label1.TabIndex = 26;
            this.label1.Text = "label1";
            // 
            // myButtonRzz1
            // 
            this.myButtonRzz1.AutoSize = true;
            this.myButtonRzz1.BackColor = System.Drawing.Color.Transparent;
            this.myButtonRzz1.FlatAppearance.BorderSize = 0;
            this.myButtonRzz1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButtonRzz1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButtonRzz1.Image = ((System.Drawing.Image)(resources.GetObject("myButtonRzz1.Image")));
            this.myButtonRzz1.Location = new System.Drawing.Point(186, -101);
            this.myButtonRzz1.Name = "myButtonRzz1";
            this.myButtonRzz1.Size = new System.Drawing.Size(82, 27);
            this.myButtonRzz1.TabIndex = 16;
            this.myButtonRzz1.Text = "获取数据";
            this.myButtonRzz1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myButtonRzz1.UseVisualStyleBackColor = false;
            this.myButtonRzz1.Click += new System.EventHandler(this.B获取数据_Click);
            // 
            // FrmJxc商品采购退货
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(952, 488);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.myButtonRzz1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmJxc商品采购退货";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品采购退货上传";
            this.Load += new System.EventHandler(this.FrmJxc商品采购退货_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ComboBox comboBox1;
        private ZnCommon.MyControl.MyButtonRzz myButtonRzz1;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton T获取数据;
        private System.Windows.Forms.ToolStripButton T开始上传;
        private System.Windows.Forms.ToolStripButton T修改上传标记;
        private System.Windows.Forms.ToolStripButton T帮助;
        private System.Windows.Forms.ToolStripButton T返回;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
    }
}
