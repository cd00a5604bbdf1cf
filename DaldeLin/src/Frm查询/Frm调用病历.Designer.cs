namespace DaldeLin.Frm查询
{
    partial class Frm调用病历
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm调用病历));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelEx3 = new ZnCommon.MyControl.MyPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.myButtonRzz1 = new ZnCommon.MyControl.MyButtonRzz();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myC1FlexGrid2 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.myTxWord1 = new TxTextControlWords.MyTxWord();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Tts = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bar1 = new System.Windows.Forms.ToolStrip();
            this.B开始查询 = new System.Windows.Forms.ToolStripButton();
            this.B调用追加病历 = new System.Windows.Forms.ToolStripDropDownButton();
            this.B调入单条病历 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.B调入所有病历 = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonItem10 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myDateTime191 = new ZnCommon.MyControl.MyDateTime19();
            this.comboBox2 = new ZnCommon.MyControl.MyComboBox();
            this.labelX12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEx3.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.bar1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "jbclose.ico");
            this.imageList1.Images.SetKeyName(1, "2.ico");
            this.imageList1.Images.SetKeyName(2, "00222.ico");
            this.imageList1.Images.SetKeyName(3, "ajb121.ico");
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.splitContainer1);
            this.panelEx3.Controls.Add(this.panel3);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1203, 708);
            this.panelEx3.TabIndex = 2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 35);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.myTxWord1);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(1203, 673);
            this.splitContainer1.SplitterDistance = 240;
            this.splitContainer1.TabIndex = 1;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.myC1FlexGrid1);
            this.splitContainer2.Panel1.Controls.Add(this.myPanel2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.myC1FlexGrid2);
            this.splitContainer2.Panel2.Controls.Add(this.myPanel1);
            this.splitContainer2.Size = new System.Drawing.Size(240, 673);
            this.splitContainer2.SplitterDistance = 321;
            this.splitContainer2.TabIndex = 1;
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
            this.myC1FlexGrid1.Language = ((C1.Util.Localization.Language)(20));
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 32);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(240, 289);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 2;
            this.myC1FlexGrid1.SelChange += new System.EventHandler(this.myC1FlexGrid1_Click);
            this.myC1FlexGrid1.Click += new System.EventHandler(this.myC1FlexGrid1_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.myButtonRzz1);
            this.myPanel2.Controls.Add(this.textBox1);
            this.myPanel2.Controls.Add(this.label3);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(240, 32);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.Text = "快捷筛选方式";
            // 
            // myButtonRzz1
            // 
            this.myButtonRzz1.AutoSize = true;
            this.myButtonRzz1.BackColor = System.Drawing.Color.Transparent;
            this.myButtonRzz1.FlatAppearance.BorderSize = 0;
            this.myButtonRzz1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButtonRzz1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButtonRzz1.Location = new System.Drawing.Point(187, 3);
            this.myButtonRzz1.Name = "myButtonRzz1";
            this.myButtonRzz1.Size = new System.Drawing.Size(42, 27);
            this.myButtonRzz1.TabIndex = 46;
            this.myButtonRzz1.Text = "全显";
            this.myButtonRzz1.UseVisualStyleBackColor = false;
            this.myButtonRzz1.Click += new System.EventHandler(this.myButtonRzz1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(70, 5);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(112, 23);
            this.textBox1.TabIndex = 45;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(10, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 44;
            this.label3.Text = "智能检索";
            // 
            // myC1FlexGrid2
            // 
            this.myC1FlexGrid2.AutoClipboard = true;
            this.myC1FlexGrid2.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid2.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid2.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid2.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid2.Language = ((C1.Util.Localization.Language)(20));
            this.myC1FlexGrid2.Location = new System.Drawing.Point(0, 28);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 3;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid2.Size = new System.Drawing.Size(240, 320);
            this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 5;
            this.myC1FlexGrid2.DoubleClick += new System.EventHandler(this.myC1FlexGrid2_DoubleClick);
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(240, 28);
            this.myPanel1.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(240, 28);
            this.label2.TabIndex = 46;
            this.label2.Text = "患者住院病历[双击调入]";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTxWord1
            // 
            this.myTxWord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.myTxWord1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTxWord1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myTxWord1.Location = new System.Drawing.Point(0, 28);
            this.myTxWord1.Name = "myTxWord1";
            this.myTxWord1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myTxWord1.Size = new System.Drawing.Size(959, 645);
            this.myTxWord1.TabIndex = 0;
            this.myTxWord1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Tts);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(959, 28);
            this.panel1.TabIndex = 2;
            // 
            // Tts
            // 
            this.Tts.AutoSize = true;
            this.Tts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tts.Location = new System.Drawing.Point(0, 0);
            this.Tts.Name = "Tts";
            this.Tts.Padding = new System.Windows.Forms.Padding(6);
            this.Tts.Size = new System.Drawing.Size(55, 29);
            this.Tts.TabIndex = 1;
            this.Tts.Text = "label3";
            this.Tts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.bar1);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1203, 35);
            this.panel3.TabIndex = 46;
            // 
            // bar1
            // 
            this.bar1.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.bar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B开始查询,
            this.B调用追加病历,
            this.buttonItem10});
            this.bar1.Location = new System.Drawing.Point(610, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(593, 34);
            this.bar1.Stretch = true;
            this.bar1.TabIndex = 9;
            this.bar1.Text = "bar1";
            // 
            // B开始查询
            // 
            this.B开始查询.Image = global::DaldeLin.Properties.Resources.jbcx;
            this.B开始查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B开始查询.Margin = new System.Windows.Forms.Padding(5);
            this.B开始查询.Name = "B开始查询";
            this.B开始查询.Size = new System.Drawing.Size(76, 24);
            this.B开始查询.Text = "开始查询";
            this.B开始查询.Click += new System.EventHandler(this.B开始查询_Click);
            // 
            // B调用追加病历
            // 
            this.B调用追加病历.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B调入单条病历,
            this.toolStripMenuItem1,
            this.B调入所有病历});
            this.B调用追加病历.Image = global::DaldeLin.Properties.Resources.jb590;
            this.B调用追加病历.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B调用追加病历.Margin = new System.Windows.Forms.Padding(5);
            this.B调用追加病历.Name = "B调用追加病历";
            this.B调用追加病历.Size = new System.Drawing.Size(109, 24);
            this.B调用追加病历.Text = "调用追加病历";
            // 
            // B调入单条病历
            // 
            this.B调入单条病历.Name = "B调入单条病历";
            this.B调入单条病历.Size = new System.Drawing.Size(148, 22);
            this.B调入单条病历.Text = "调入单条病历";
            this.B调入单条病历.Click += new System.EventHandler(this.B调入单条病历_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // B调入所有病历
            // 
            this.B调入所有病历.Name = "B调入所有病历";
            this.B调入所有病历.Size = new System.Drawing.Size(148, 22);
            this.B调入所有病历.Text = "调入所有病历";
            this.B调入所有病历.Click += new System.EventHandler(this.B调入所有病历_Click);
            // 
            // buttonItem10
            // 
            this.buttonItem10.Image = global::DaldeLin.Properties.Resources.exit;
            this.buttonItem10.Margin = new System.Windows.Forms.Padding(5);
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Size = new System.Drawing.Size(68, 24);
            this.buttonItem10.Text = "返回[&X]";
            this.buttonItem10.Click += new System.EventHandler(this.ButExit_Click);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.myDateTime191);
            this.panel2.Controls.Add(this.comboBox2);
            this.panel2.Controls.Add(this.labelX12);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(610, 34);
            this.panel2.TabIndex = 45;
            // 
            // myDateTime191
            // 
            this.myDateTime191.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime191.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime191.Location = new System.Drawing.Point(12, 4);
            this.myDateTime191.MyCatpionText = "入院起止日期";
            this.myDateTime191.Name = "myDateTime191";
            this.myDateTime191.Size = new System.Drawing.Size(424, 27);
            this.myDateTime191.StrRq = "今天";
            this.myDateTime191.TabIndex = 45;
            this.myDateTime191.Value = "2019-09-24 00:00:00～2019-09-24 23:59:59";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownHeight = 300;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.IntegralHeight = false;
            this.comboBox2.Location = new System.Drawing.Point(501, 5);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(103, 25);
            this.comboBox2.TabIndex = 43;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(442, 9);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(56, 17);
            this.labelX12.TabIndex = 44;
            this.labelX12.Text = "选择病室";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(0, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1203, 1);
            this.label1.TabIndex = 46;
            // 
            // Frm调用病历
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.ClientSize = new System.Drawing.Size(1203, 708);
            this.Controls.Add(this.panelEx3);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm调用病历";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看调用病历";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBlMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmBlMain_Load);
            this.panelEx3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.bar1.ResumeLayout(false);
            this.bar1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private ZnCommon.MyControl.MyPanel panelEx3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label labelX12;
        private ZnCommon.MyControl.MyComboBox comboBox2;
        private System.Windows.Forms.ToolStrip bar1;
        private System.Windows.Forms.ToolStripButton buttonItem10;
        private TxTextControlWords.MyTxWord myTxWord1;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private ZnCommon.MyControl.MyButtonRzz myButtonRzz1;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid2;
        private System.Windows.Forms.ToolStripButton B开始查询;
        private System.Windows.Forms.ToolStripDropDownButton B调用追加病历;
        private System.Windows.Forms.ToolStripMenuItem B调入单条病历;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem B调入所有病历;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label Tts;
        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.MyDateTime19 myDateTime191;
    }
}
