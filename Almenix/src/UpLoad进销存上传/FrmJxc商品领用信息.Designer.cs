namespace Almenix.UpLoad进销存上传
{
    partial class FrmJxc商品领用信息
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJxc商品领用信息));
            myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            comboBox1 = new System.Windows.Forms.ComboBox();
            myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            panel2 = new System.Windows.Forms.Panel();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            T获取数据 = new System.Windows.Forms.ToolStripButton();
            T开始上传 = new System.Windows.Forms.ToolStripButton();
            T帮助 = new System.Windows.Forms.ToolStripButton();
            T返回 = new System.Windows.Forms.ToolStripButton();
            panel3 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)myC1FlexGrid1).BeginInit();
            panel2.SuspendLayout();
            toolStrip1.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1._dictSubTotal = null;
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Solid;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F);
            myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = C1.Util.Localization.Language.ChineseSimplified;
            myC1FlexGrid1.Location = new System.Drawing.Point(0, 41);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            // 
            // myC1FlexGrid1.Rows
            // 
            myC1FlexGrid1.Rows.Count = 3;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new System.Drawing.Size(952, 447);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 15;
            myC1FlexGrid1.OwnerDrawCell += myC1FlexGrid1_OwnerDrawCell;
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "未上传", "已上传", "全部" });
            comboBox1.Location = new System.Drawing.Point(300, 8);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(86, 25);
            comboBox1.TabIndex = 19;
            comboBox1.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
            // 
            // myDateTime101
            // 
            myDateTime101.BackColor = System.Drawing.Color.Transparent;
            myDateTime101.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myDateTime101.Location = new System.Drawing.Point(9, 6);
            myDateTime101.MyCatpionText = "单据日期";
            myDateTime101.Name = "myDateTime101";
            myDateTime101.Size = new System.Drawing.Size(285, 29);
            myDateTime101.StrRq = "今天";
            myDateTime101.TabIndex = 15;
            myDateTime101.Value = "2025-08-14～2025-08-14";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.Controls.Add(toolStrip1);
            panel2.Controls.Add(panel3);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(952, 41);
            panel2.TabIndex = 19;
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = Almenix.Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { T获取数据, T开始上传, T帮助, T返回 });
            toolStrip1.Location = new System.Drawing.Point(394, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(558, 41);
            toolStrip1.TabIndex = 17;
            toolStrip1.Text = "toolStrip1";
            // 
            // T获取数据
            // 
            T获取数据.Image = Almenix.Properties.Resources.ajb121;
            T获取数据.ImageTransparentColor = System.Drawing.Color.Magenta;
            T获取数据.Margin = new System.Windows.Forms.Padding(2);
            T获取数据.Name = "T获取数据";
            T获取数据.Padding = new System.Windows.Forms.Padding(2);
            T获取数据.Size = new System.Drawing.Size(80, 37);
            T获取数据.Text = "获取数据";
            T获取数据.Click += B获取数据_Click;
            // 
            // T开始上传
            // 
            T开始上传.Image = Almenix.Properties.Resources.a06862;
            T开始上传.ImageTransparentColor = System.Drawing.Color.Magenta;
            T开始上传.Margin = new System.Windows.Forms.Padding(2);
            T开始上传.Name = "T开始上传";
            T开始上传.Padding = new System.Windows.Forms.Padding(2);
            T开始上传.Size = new System.Drawing.Size(80, 37);
            T开始上传.Text = "开始上传";
            T开始上传.Click += B开始上传_Click;
            // 
            // T帮助
            // 
            T帮助.Image = Almenix.Properties.Resources.a09896;
            T帮助.ImageTransparentColor = System.Drawing.Color.Magenta;
            T帮助.Margin = new System.Windows.Forms.Padding(3);
            T帮助.Name = "T帮助";
            T帮助.Padding = new System.Windows.Forms.Padding(3);
            T帮助.Size = new System.Drawing.Size(58, 35);
            T帮助.Text = "帮助";
            T帮助.Click += T帮助_Click;
            // 
            // T返回
            // 
            T返回.Image = Almenix.Properties.Resources.exit;
            T返回.ImageTransparentColor = System.Drawing.Color.Magenta;
            T返回.Margin = new System.Windows.Forms.Padding(3);
            T返回.Name = "T返回";
            T返回.Padding = new System.Windows.Forms.Padding(3);
            T返回.Size = new System.Drawing.Size(58, 35);
            T返回.Text = "返回";
            T返回.Click += B返回系统_Click;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.FromArgb(223, 237, 255);
            panel3.BackgroundImage = Almenix.Properties.Resources.tool;
            panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel3.Controls.Add(label1);
            panel3.Controls.Add(comboBox1);
            panel3.Controls.Add(myDateTime101);
            panel3.Dock = System.Windows.Forms.DockStyle.Left;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(394, 41);
            panel3.TabIndex = 16;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.FromArgb(239, 241, 243);
            label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            label1.Location = new System.Drawing.Point(0, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(394, 1);
            label1.TabIndex = 26;
            label1.Text = "label1";
            // 
            // FrmJxc商品领用信息
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(952, 488);
            Controls.Add(myC1FlexGrid1);
            Controls.Add(panel2);
            Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FrmJxc商品领用信息";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "商品领用信息上传";
            Load += FrmJxc商品领用信息_Load;
            ((System.ComponentModel.ISupportInitialize)myC1FlexGrid1).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel3.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion
        private readonly ZnDatabaseConnection.RunSqlCommon _runsql = new ZnDatabaseConnection.RunSqlCommon();
        private System.Data.DataTable _dtMain;
        private readonly System.Windows.Forms.BindingSource _bsMain = new System.Windows.Forms.BindingSource();
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ComboBox comboBox1;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton T获取数据;
        private System.Windows.Forms.ToolStripButton T开始上传;
        private System.Windows.Forms.ToolStripButton T帮助;
        private System.Windows.Forms.ToolStripButton T返回;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
    }
}
