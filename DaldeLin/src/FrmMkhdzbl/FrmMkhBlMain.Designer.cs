namespace DaldeLin.FrmMkhdzbl
{
    partial class FrmMkhBlMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMkhBlMain));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelEx3 = new ZnCommon.MyControl.MyPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.gridZb = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.myTextBoxButton1 = new ZnCommon.MyControl.MyTextBoxButton();
            this.comboBox1 = new ZnCommon.MyControl.MyComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.myTextBoxButtonBsQuery1 = new ZnCommon.MyControl.MyTextBoxButtonBsQuery();
            this.label3 = new System.Windows.Forms.Label();
            this.panelEx2 = new ZnCommon.MyControl.MyPanel();
            this.labelX12 = new System.Windows.Forms.Label();
            this.comboBox2 = new ZnCommon.MyControl.MyComboBox();
            this.gridMx = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.myZyMkhBl1 = new znproc.MyContral.MyZyMkhBl.MyZyMkhBl();
            this.bar1 = new System.Windows.Forms.ToolStrip();
            this.B新增病历首页 = new System.Windows.Forms.ToolStripButton();
            this.B修改病历首页 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.B新增病历 = new System.Windows.Forms.ToolStripButton();
            this.butDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.B病案封存 = new System.Windows.Forms.ToolStripButton();
            this.ButRef = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonItem10 = new System.Windows.Forms.ToolStripButton();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridZb)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMx)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.bar1.SuspendLayout();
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
            this.panelEx3.Controls.Add(this.bar1);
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
            this.splitContainer1.Location = new System.Drawing.Point(0, 33);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.myZyMkhBl1);
            this.splitContainer1.Size = new System.Drawing.Size(1203, 675);
            this.splitContainer1.SplitterDistance = 330;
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
            this.splitContainer2.Panel1.Controls.Add(this.gridZb);
            this.splitContainer2.Panel1.Controls.Add(this.panel3);
            this.splitContainer2.Panel1.Controls.Add(this.panel2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.gridMx);
            this.splitContainer2.Panel2.Controls.Add(this.myPanel1);
            this.splitContainer2.Size = new System.Drawing.Size(330, 675);
            this.splitContainer2.SplitterDistance = 323;
            this.splitContainer2.TabIndex = 1;
            // 
            // gridZb
            // 
            this.gridZb._dictSubTotal = null;
            this.gridZb.AutoClipboard = true;
            this.gridZb.BackColor = System.Drawing.Color.White;
            this.gridZb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.gridZb.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.gridZb.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.gridZb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridZb.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridZb.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridZb.ForeColor = System.Drawing.Color.Black;
            this.gridZb.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.gridZb.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.gridZb.Language = C1.Util.Localization.Language.Chinese;
            this.gridZb.Location = new System.Drawing.Point(0, 96);
            this.gridZb.Name = "gridZb";
            this.gridZb.Rows.Count = 3;
            this.gridZb.Rows.DefaultSize = 20;
            this.gridZb.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridZb.Size = new System.Drawing.Size(330, 227);
            this.gridZb.StyleInfo = resources.GetString("gridZb.StyleInfo");
            this.gridZb.TabIndex = 2;
            this.gridZb.SelChange += new System.EventHandler(this.myC1FlexGrid1_Click);
            this.gridZb.Click += new System.EventHandler(this.myC1FlexGrid1_Click);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.panel3.Controls.Add(this.myTextBoxButton1);
            this.panel3.Controls.Add(this.comboBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 64);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(330, 32);
            this.panel3.TabIndex = 4;
            // 
            // myTextBoxButton1
            // 
            this.myTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBoxButton1.ButtonText = "";
            this.myTextBoxButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBoxButton1.Location = new System.Drawing.Point(91, 5);
            this.myTextBoxButton1.Name = "myTextBoxButton1";
            this.myTextBoxButton1.Size = new System.Drawing.Size(222, 23);
            this.myTextBoxButton1.TabIndex = 49;
            this.myTextBoxButton1.TextBoxBackColor = System.Drawing.Color.White;
            this.myTextBoxButton1.TextBoxReadOnly = false;
            this.myTextBoxButton1.TextBoxText = "";
            this.myTextBoxButton1.TextBoxToolTipText = "";
            this.myTextBoxButton1.ButtonClick += new ZnCommon.MyControl.MyTextBoxButton.ButtonClickEventHandler(this.B查询住院号_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBox1.DropDownHeight = 300;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.Items.AddRange(new object[] {
            "姓名",
            "住院号",
            "床位号"});
            this.comboBox1.Location = new System.Drawing.Point(10, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(77, 25);
            this.comboBox1.TabIndex = 48;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.myPanel2);
            this.panel2.Controls.Add(this.panelEx2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(330, 64);
            this.panel2.TabIndex = 3;
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.myTextBoxButtonBsQuery1);
            this.myPanel2.Controls.Add(this.label3);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 32);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(330, 32);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.Text = "快捷筛选方式";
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
            this.myTextBoxButtonBsQuery1.Location = new System.Drawing.Point(72, 4);
            this.myTextBoxButtonBsQuery1.Name = "myTextBoxButtonBsQuery1";
            this.myTextBoxButtonBsQuery1.Size = new System.Drawing.Size(241, 23);
            this.myTextBoxButtonBsQuery1.TabIndex = 47;
            this.myTextBoxButtonBsQuery1.TextBoxBackColor = System.Drawing.Color.White;
            this.myTextBoxButtonBsQuery1.TextBoxReadOnly = false;
            this.myTextBoxButtonBsQuery1.TextBoxText = "";
            this.myTextBoxButtonBsQuery1.TextBoxToolTipText = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(10, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 44;
            this.label3.Text = "智能检索";
            // 
            // panelEx2
            // 
            this.panelEx2.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.panelEx2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.comboBox2);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(330, 32);
            this.panelEx2.TabIndex = 0;
            this.panelEx2.Text = "快捷筛选方式";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(10, 8);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(56, 17);
            this.labelX12.TabIndex = 44;
            this.labelX12.Text = "选择科室";
            // 
            // comboBox2
            // 
            this.comboBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBox2.DropDownHeight = 300;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.IntegralHeight = false;
            this.comboBox2.Location = new System.Drawing.Point(72, 4);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(241, 25);
            this.comboBox2.TabIndex = 43;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // gridMx
            // 
            this.gridMx._dictSubTotal = null;
            this.gridMx.AutoClipboard = true;
            this.gridMx.BackColor = System.Drawing.Color.White;
            this.gridMx.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.gridMx.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.gridMx.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.gridMx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMx.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridMx.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridMx.ForeColor = System.Drawing.Color.Black;
            this.gridMx.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.gridMx.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.gridMx.Language = C1.Util.Localization.Language.Chinese;
            this.gridMx.Location = new System.Drawing.Point(0, 28);
            this.gridMx.Name = "gridMx";
            this.gridMx.Rows.Count = 3;
            this.gridMx.Rows.DefaultSize = 20;
            this.gridMx.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridMx.Size = new System.Drawing.Size(330, 320);
            this.gridMx.StyleInfo = resources.GetString("gridMx.StyleInfo");
            this.gridMx.TabIndex = 5;
            this.gridMx.Click += new System.EventHandler(this.gridMx_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(330, 28);
            this.myPanel1.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(330, 28);
            this.label2.TabIndex = 46;
            this.label2.Text = "患者住院病历[双击调入]";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myZyMkhBl1
            // 
            this.myZyMkhBl1._drYnDict = null;
            this.myZyMkhBl1._ynDictBm = null;
            this.myZyMkhBl1._zyh = null;
            this.myZyMkhBl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.myZyMkhBl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myZyMkhBl1.Location = new System.Drawing.Point(0, 0);
            this.myZyMkhBl1.Margin = new System.Windows.Forms.Padding(4);
            this.myZyMkhBl1.Name = "myZyMkhBl1";
            this.myZyMkhBl1.Size = new System.Drawing.Size(869, 675);
            this.myZyMkhBl1.TabIndex = 0;
            // 
            // bar1
            // 
            this.bar1.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.bar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B新增病历首页,
            this.B修改病历首页,
            this.toolStripSeparator1,
            this.B新增病历,
            this.butDelete,
            this.toolStripSeparator2,
            this.B病案封存,
            this.ButRef,
            this.toolStripSeparator3,
            this.buttonItem10});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1203, 33);
            this.bar1.Stretch = true;
            this.bar1.TabIndex = 9;
            this.bar1.Text = "bar1";
            // 
            // B新增病历首页
            // 
            this.B新增病历首页.Image = global::DaldeLin.Properties.Resources.jb914;
            this.B新增病历首页.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.B新增病历首页.Name = "B新增病历首页";
            this.B新增病历首页.Size = new System.Drawing.Size(100, 23);
            this.B新增病历首页.Text = "新增病历首页";
            this.B新增病历首页.Click += new System.EventHandler(this.B新增病历首页_Click);
            // 
            // B修改病历首页
            // 
            this.B修改病历首页.Image = global::DaldeLin.Properties.Resources.jb233;
            this.B修改病历首页.Margin = new System.Windows.Forms.Padding(5);
            this.B修改病历首页.Name = "B修改病历首页";
            this.B修改病历首页.Size = new System.Drawing.Size(100, 23);
            this.B修改病历首页.Text = "修改病历首页";
            this.B修改病历首页.Click += new System.EventHandler(this.B修改病历首页_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // B新增病历
            // 
            this.B新增病历.Image = global::DaldeLin.Properties.Resources.jb590;
            this.B新增病历.Margin = new System.Windows.Forms.Padding(5);
            this.B新增病历.Name = "B新增病历";
            this.B新增病历.Size = new System.Drawing.Size(76, 23);
            this.B新增病历.Text = "新增病历";
            this.B新增病历.Click += new System.EventHandler(this.B新增病历_Click);
            // 
            // butDelete
            // 
            this.butDelete.Image = global::DaldeLin.Properties.Resources.jbno;
            this.butDelete.Margin = new System.Windows.Forms.Padding(5);
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new System.Drawing.Size(76, 23);
            this.butDelete.Text = "删除病历";
            this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // B病案封存
            // 
            this.B病案封存.Image = global::DaldeLin.Properties.Resources.jbclose;
            this.B病案封存.Margin = new System.Windows.Forms.Padding(5);
            this.B病案封存.Name = "B病案封存";
            this.B病案封存.Size = new System.Drawing.Size(76, 23);
            this.B病案封存.Text = "病案封存";
            this.B病案封存.Click += new System.EventHandler(this.B病案封存_Click);
            // 
            // ButRef
            // 
            this.ButRef.Image = global::DaldeLin.Properties.Resources.jbcx;
            this.ButRef.Margin = new System.Windows.Forms.Padding(5);
            this.ButRef.Name = "ButRef";
            this.ButRef.Size = new System.Drawing.Size(68, 23);
            this.ButRef.Text = "刷新[&R]";
            this.ButRef.Click += new System.EventHandler(this.ButRef_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // buttonItem10
            // 
            this.buttonItem10.Image = global::DaldeLin.Properties.Resources.exit;
            this.buttonItem10.Margin = new System.Windows.Forms.Padding(5);
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Size = new System.Drawing.Size(68, 23);
            this.buttonItem10.Text = "返回[&X]";
            this.buttonItem10.Click += new System.EventHandler(this.ButExit_Click);
            // 
            // FrmMkhBlMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1203, 708);
            this.Controls.Add(this.panelEx3);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMkhBlMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "住院电子病历管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMkhBlMain_Load);
            this.Shown += new System.EventHandler(this.FrmMkhBlMain_Shown);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridZb)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMx)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.bar1.ResumeLayout(false);
            this.bar1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private ZnCommon.MyControl.MyPanel panelEx2;
        private ZnCommon.MyControl.MyPanel panelEx3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label labelX12;
        private ZnCommon.MyControl.MyComboBox comboBox2;
        private System.Windows.Forms.ToolStrip bar1;
        private System.Windows.Forms.ToolStripButton butDelete;
        private System.Windows.Forms.ToolStripButton buttonItem10;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton B新增病历;
        private System.Windows.Forms.ToolStripButton ButRef;
        private System.Windows.Forms.ToolStripButton B新增病历首页;
        private System.Windows.Forms.ToolStripButton B修改病历首页;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton B病案封存;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Label label3;
        private ZnCommon.MyControl.MyC1FlexGrid gridZb;
        private ZnCommon.MyControl.MyC1FlexGrid gridMx;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private ZnCommon.MyControl.MyComboBox comboBox1;
        private ZnCommon.MyControl.MyTextBoxButtonBsQuery myTextBoxButtonBsQuery1;
        private ZnCommon.MyControl.MyTextBoxButton myTextBoxButton1;
        private znproc.MyContral.MyZyMkhBl.MyZyMkhBl myZyMkhBl1;
    }
}
