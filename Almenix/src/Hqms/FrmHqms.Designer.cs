namespace Almenix.Hqms
{
    partial class FrmHqms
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHqms));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B生成数据 = new System.Windows.Forms.ToolStripButton();
            this.B导出数据 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.B返回系统 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.C日期 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.TxtYymc = new ZnCommon.MyControl.MyTextBox();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.TxtYybh = new ZnCommon.MyControl.MyTextBox();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(974, 61);
            this.panel1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B生成数据,
            this.B导出数据,
            this.toolStripSeparator1,
            this.B返回系统});
            this.toolStrip1.Location = new System.Drawing.Point(414, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(560, 61);
            this.toolStrip1.TabIndex = 15;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B生成数据
            // 
            this.B生成数据.Image = global::Almenix.Properties.Resources.a06862;
            this.B生成数据.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B生成数据.Margin = new System.Windows.Forms.Padding(5);
            this.B生成数据.Name = "B生成数据";
            this.B生成数据.Size = new System.Drawing.Size(60, 51);
            this.B生成数据.Text = "生成数据";
            this.B生成数据.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.B生成数据.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B生成数据.Click += new System.EventHandler(this.B生成数据_Click);
            // 
            // B导出数据
            // 
            this.B导出数据.Image = global::Almenix.Properties.Resources.a00263;
            this.B导出数据.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B导出数据.Margin = new System.Windows.Forms.Padding(5);
            this.B导出数据.Name = "B导出数据";
            this.B导出数据.Size = new System.Drawing.Size(60, 51);
            this.B导出数据.Text = "导出数据";
            this.B导出数据.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.B导出数据.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B导出数据.Click += new System.EventHandler(this.B导出数据_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 61);
            // 
            // B返回系统
            // 
            this.B返回系统.Image = global::Almenix.Properties.Resources.exit;
            this.B返回系统.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回系统.Margin = new System.Windows.Forms.Padding(5);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Size = new System.Drawing.Size(60, 51);
            this.B返回系统.Text = "返回系统";
            this.B返回系统.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.B返回系统.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.C日期);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.TxtYymc);
            this.panel2.Controls.Add(this.myDateTime101);
            this.panel2.Controls.Add(this.TxtYybh);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(414, 61);
            this.panel2.TabIndex = 14;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "住院",
            "门诊"});
            this.comboBox1.Location = new System.Drawing.Point(10, 30);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(54, 25);
            this.comboBox1.TabIndex = 15;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // C日期
            // 
            this.C日期.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C日期.FormattingEnabled = true;
            this.C日期.Items.AddRange(new object[] {
            "结算起止日期",
            "出院起止日期"});
            this.C日期.Location = new System.Drawing.Point(68, 30);
            this.C日期.Name = "C日期";
            this.C日期.Size = new System.Drawing.Size(100, 25);
            this.C日期.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "医院编号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(173, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "医院名称";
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
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 61);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(974, 552);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 1;
            // 
            // TxtYymc
            // 
            this.TxtYymc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtYymc.Location = new System.Drawing.Point(233, 5);
            this.TxtYymc.Multiline = true;
            this.TxtYymc.Name = "TxtYymc";
            this.TxtYymc.Size = new System.Drawing.Size(164, 21);
            this.TxtYymc.TabIndex = 10;
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(170, 29);
            this.myDateTime101.MyCatpionText = "";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(230, 27);
            this.myDateTime101.StrRq = "上月";
            this.myDateTime101.TabIndex = 4;
            this.myDateTime101.Value = "2025-03-01～2025-03-31";
            // 
            // TxtYybh
            // 
            this.TxtYybh.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtYybh.Location = new System.Drawing.Point(68, 5);
            this.TxtYybh.Multiline = true;
            this.TxtYybh.Name = "TxtYybh";
            this.TxtYybh.Size = new System.Drawing.Size(100, 21);
            this.TxtYybh.TabIndex = 8;
            // 
            // FrmHqms
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(974, 613);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmHqms";
            this.Text = "医院质量监测系统（HQMS）";
            this.Load += new System.EventHandler(this.FrmHqms_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private ZnCommon.MyControl.MyTextBox TxtYymc;
        private ZnCommon.MyControl.MyTextBox TxtYybh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox C日期;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B生成数据;
        private System.Windows.Forms.ToolStripButton B导出数据;
        private System.Windows.Forms.ToolStripButton B返回系统;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
