namespace DaldeLin.FrmBagl
{
    partial class Frm病案管理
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm病案管理));
            this.label1 = new System.Windows.Forms.Label();
            this.panelEx2 = new ZnCommon.MyControl.MyPanel();
            this.B全部显示 = new ZnCommon.MyControl.ButtonFrame();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.B获取数据 = new System.Windows.Forms.ToolStripButton();
            this.B查看病历 = new System.Windows.Forms.ToolStripButton();
            this.B病案封存 = new System.Windows.Forms.ToolStripButton();
            this.B病案解封 = new System.Windows.Forms.ToolStripButton();
            this.B修改上柜号 = new System.Windows.Forms.ToolStripButton();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.B返回 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.label2 = new System.Windows.Forms.Label();
            this.textQuvalue = new ZnCommon.MyControl.MyTextBox();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panelEx2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "智能检索";
            // 
            // panelEx2
            // 
            this.panelEx2.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.panelEx2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx2.Controls.Add(this.B全部显示);
            this.panelEx2.Controls.Add(this.panel1);
            this.panelEx2.Controls.Add(this.textQuvalue);
            this.panelEx2.Controls.Add(this.label1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1026, 96);
            this.panelEx2.TabIndex = 16;
            // 
            // B全部显示
            // 
            this.B全部显示.AutoSize = true;
            this.B全部显示.BackColor = System.Drawing.Color.Transparent;
            this.B全部显示.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B全部显示.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.B全部显示.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B全部显示.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B全部显示.Location = new System.Drawing.Point(273, 62);
            this.B全部显示.Name = "B全部显示";
            this.B全部显示.Size = new System.Drawing.Size(69, 29);
            this.B全部显示.TabIndex = 14;
            this.B全部显示.Text = "全部显示";
            this.B全部显示.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B全部显示.UseVisualStyleBackColor = false;
            this.B全部显示.Click += new System.EventHandler(this.butShowAll_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1026, 60);
            this.panel1.TabIndex = 13;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.B获取数据,
            this.B查看病历,
            this.B病案封存,
            this.B病案解封,
            this.B修改上柜号,
            this.B表列,
            this.B返回});
            this.toolStrip1.Location = new System.Drawing.Point(433, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(593, 60);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 60);
            // 
            // B获取数据
            // 
            this.B获取数据.Image = global::DaldeLin.Properties.Resources.jbcx;
            this.B获取数据.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B获取数据.Margin = new System.Windows.Forms.Padding(5);
            this.B获取数据.Name = "B获取数据";
            this.B获取数据.Size = new System.Drawing.Size(60, 50);
            this.B获取数据.Text = "获取数据";
            this.B获取数据.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.B获取数据.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B获取数据.Click += new System.EventHandler(this.B获取数据_Click);
            // 
            // B查看病历
            // 
            this.B查看病历.Image = global::DaldeLin.Properties.Resources.jbclose;
            this.B查看病历.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B查看病历.Margin = new System.Windows.Forms.Padding(5);
            this.B查看病历.Name = "B查看病历";
            this.B查看病历.Size = new System.Drawing.Size(60, 50);
            this.B查看病历.Text = "查看病历";
            this.B查看病历.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.B查看病历.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B查看病历.Click += new System.EventHandler(this.B查看病历_Click);
            // 
            // B病案封存
            // 
            this.B病案封存.Image = global::DaldeLin.Properties.Resources.jbok;
            this.B病案封存.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B病案封存.Margin = new System.Windows.Forms.Padding(5);
            this.B病案封存.Name = "B病案封存";
            this.B病案封存.Size = new System.Drawing.Size(60, 50);
            this.B病案封存.Text = "病案封存";
            this.B病案封存.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.B病案封存.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B病案封存.Click += new System.EventHandler(this.B病案封存_Click);
            // 
            // B病案解封
            // 
            this.B病案解封.Image = global::DaldeLin.Properties.Resources.jb233;
            this.B病案解封.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B病案解封.Margin = new System.Windows.Forms.Padding(5);
            this.B病案解封.Name = "B病案解封";
            this.B病案解封.Size = new System.Drawing.Size(60, 50);
            this.B病案解封.Text = "病案解封";
            this.B病案解封.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.B病案解封.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B病案解封.Click += new System.EventHandler(this.B病案解封_Click);
            // 
            // B修改上柜号
            // 
            this.B修改上柜号.Image = global::DaldeLin.Properties.Resources.jb916;
            this.B修改上柜号.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B修改上柜号.Margin = new System.Windows.Forms.Padding(5);
            this.B修改上柜号.Name = "B修改上柜号";
            this.B修改上柜号.Size = new System.Drawing.Size(72, 50);
            this.B修改上柜号.Text = "修改上柜号";
            this.B修改上柜号.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.B修改上柜号.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B修改上柜号.Click += new System.EventHandler(this.B修改上柜号_Click);
            // 
            // B表列
            // 
            this.B表列.Image = global::DaldeLin.Properties.Resources.jb988;
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(53, 50);
            this.B表列.Text = "表列[&G]";
            this.B表列.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.B表列.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // B返回
            // 
            this.B返回.Image = global::DaldeLin.Properties.Resources.exit;
            this.B返回.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回.Margin = new System.Windows.Forms.Padding(5);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(52, 50);
            this.B返回.Text = "返回[&X]";
            this.B返回.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.B返回.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B返回.Click += new System.EventHandler(this.返回_Click);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.checkBox2);
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.myDateTime101);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(433, 60);
            this.panel2.TabIndex = 1;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(350, 34);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(75, 21);
            this.checkBox2.TabIndex = 16;
            this.checkBox2.Text = "已封档案";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(350, 10);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(75, 21);
            this.checkBox1.TabIndex = 15;
            this.checkBox1.Text = "未封档案";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(9, 17);
            this.myDateTime101.MyCatpionText = "选择出院起止日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(333, 27);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 13;
            this.myDateTime101.Value = "2018-01-28～2018-01-28";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.ForeColor = System.Drawing.SystemColors.Window;
            this.label2.Location = new System.Drawing.Point(0, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(433, 1);
            this.label2.TabIndex = 0;
            // 
            // textQuvalue
            // 
            this.textQuvalue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textQuvalue.Location = new System.Drawing.Point(70, 65);
            this.textQuvalue.Name = "textQuvalue";
            this.textQuvalue.Size = new System.Drawing.Size(196, 23);
            this.textQuvalue.TabIndex = 4;
            this.textQuvalue.TextChanged += new System.EventHandler(this.textQuvalue_TextChanged);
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
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 96);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(1026, 453);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 17;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // Frm病案管理
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1026, 549);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panelEx2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm病案管理";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "病案管理";
            this.Load += new System.EventHandler(this.FrmQueryInfo_Load);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.MyPanel panelEx2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton B获取数据;
        private System.Windows.Forms.ToolStripButton B查看病历;
        private System.Windows.Forms.ToolStripButton B修改上柜号;
        private System.Windows.Forms.ToolStripButton B返回;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private ZnCommon.MyControl.ButtonFrame B全部显示;
        private System.Windows.Forms.ToolStripButton B表列;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton B病案封存;
        private System.Windows.Forms.ToolStripButton B病案解封;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
