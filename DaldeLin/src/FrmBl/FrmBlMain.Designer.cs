namespace DaldeLin.FrmBl
{
    partial class FrmBlMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBlMain));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelEx3 = new ZnCommon.MyControl.MyPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.myTextBoxButton1 = new ZnCommon.MyControl.MyTextBoxButton();
            this.comboBox1 = new ZnCommon.MyControl.MyComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myPanel2 = new ZnCommon.MyControl.MyPanel();
            this.B本医师 = new System.Windows.Forms.Button();
            this.B全部 = new System.Windows.Forms.Button();
            this.myTextBoxButtonBsQuery1 = new ZnCommon.MyControl.MyTextBoxButtonBsQuery();
            this.label3 = new System.Windows.Forms.Label();
            this.panelEx2 = new ZnCommon.MyControl.MyPanel();
            this.labelX12 = new System.Windows.Forms.Label();
            this.comboBox2 = new ZnCommon.MyControl.MyComboBox();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.myTxWord1 = new TxTextControlWords.MyTxWord();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Tts = new System.Windows.Forms.Label();
            this.bar1 = new System.Windows.Forms.ToolStrip();
            this.B新增病历首页 = new System.Windows.Forms.ToolStripButton();
            this.B修改病历首页 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.B新增病历 = new System.Windows.Forms.ToolStripButton();
            this.B修改标题 = new System.Windows.Forms.ToolStripButton();
            this.butDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.B病案封存 = new System.Windows.Forms.ToolStripButton();
            this.ButRef = new System.Windows.Forms.ToolStripButton();
            this.B调病历 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.buttonItem10 = new System.Windows.Forms.ToolStripButton();
            this.myC1FlexGrid2 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.bar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).BeginInit();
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
            this.panelEx3.Size = new System.Drawing.Size(1120, 894);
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
            this.splitContainer1.Panel2.Controls.Add(this.myTxWord1);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(1120, 861);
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
            this.splitContainer2.Panel1.Controls.Add(this.myC1FlexGrid1);
            this.splitContainer2.Panel1.Controls.Add(this.panel3);
            this.splitContainer2.Panel1.Controls.Add(this.panel2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.myC1FlexGrid2);
            this.splitContainer2.Panel2.Controls.Add(this.myPanel1);
            this.splitContainer2.Size = new System.Drawing.Size(330, 861);
            this.splitContainer2.SplitterDistance = 509;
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
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 104);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(330, 405);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 2;
            this.myC1FlexGrid1.SelChange += new System.EventHandler(this.MyC1FlexGrid1_SelChange);
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.MyC1FlexGrid1_AfterDataRefresh);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.panel3.Controls.Add(this.myTextBoxButton1);
            this.panel3.Controls.Add(this.comboBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 72);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(330, 32);
            this.panel3.TabIndex = 4;
            // 
            // myTextBoxButton1
            // 
            this.myTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBoxButton1.ButtonText = "";
            this.myTextBoxButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBoxButton1.Location = new System.Drawing.Point(89, 5);
            this.myTextBoxButton1.Name = "myTextBoxButton1";
            this.myTextBoxButton1.Size = new System.Drawing.Size(227, 23);
            this.myTextBoxButton1.TabIndex = 49;
            this.myTextBoxButton1.TextBoxBackColor = System.Drawing.Color.White;
            this.myTextBoxButton1.TextBoxReadOnly = false;
            this.myTextBoxButton1.TextBoxText = "";
            this.myTextBoxButton1.TextBoxToolTipText = "";
            this.myTextBoxButton1.ButtonClick += new ZnCommon.MyControl.MyTextBoxButton.ButtonClickEventHandler(this.B查询住院号_Click);
            // 
            // comboBox1
            // 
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
            this.panel2.Size = new System.Drawing.Size(330, 72);
            this.panel2.TabIndex = 3;
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel2.Controls.Add(this.B本医师);
            this.myPanel2.Controls.Add(this.B全部);
            this.myPanel2.Controls.Add(this.myTextBoxButtonBsQuery1);
            this.myPanel2.Controls.Add(this.label3);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 36);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(330, 36);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.Text = "快捷筛选方式";
            // 
            // B本医师
            // 
            this.B本医师.AutoSize = true;
            this.B本医师.Location = new System.Drawing.Point(252, 3);
            this.B本医师.Name = "B本医师";
            this.B本医师.Size = new System.Drawing.Size(64, 30);
            this.B本医师.TabIndex = 49;
            this.B本医师.Text = "本医师";
            this.B本医师.UseVisualStyleBackColor = true;
            this.B本医师.Click += new System.EventHandler(this.B本医师_Click);
            // 
            // B全部
            // 
            this.B全部.AutoSize = true;
            this.B全部.Location = new System.Drawing.Point(201, 3);
            this.B全部.Name = "B全部";
            this.B全部.Size = new System.Drawing.Size(49, 30);
            this.B全部.TabIndex = 48;
            this.B全部.Text = "全部";
            this.B全部.UseVisualStyleBackColor = true;
            this.B全部.Click += new System.EventHandler(this.B全部_Click);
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
            this.myTextBoxButtonBsQuery1.Location = new System.Drawing.Point(72, 7);
            this.myTextBoxButtonBsQuery1.Name = "myTextBoxButtonBsQuery1";
            this.myTextBoxButtonBsQuery1.Size = new System.Drawing.Size(120, 23);
            this.myTextBoxButtonBsQuery1.TabIndex = 47;
            this.myTextBoxButtonBsQuery1.TextBoxBackColor = System.Drawing.Color.White;
            this.myTextBoxButtonBsQuery1.TextBoxReadOnly = false;
            this.myTextBoxButtonBsQuery1.TextBoxText = "";
            this.myTextBoxButtonBsQuery1.TextBoxToolTipText = "";
            this.myTextBoxButtonBsQuery1.TextBoxChanged += new ZnCommon.MyControl.MyTextBoxButton.TextChangeHandler(this.MyTextBoxButtonBsQuery1_TextBoxChanged_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(10, 10);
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
            this.panelEx2.Size = new System.Drawing.Size(330, 36);
            this.panelEx2.TabIndex = 0;
            this.panelEx2.Text = "快捷筛选方式";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(10, 9);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(56, 17);
            this.labelX12.TabIndex = 44;
            this.labelX12.Text = "选择科室";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownHeight = 300;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.IntegralHeight = false;
            this.comboBox2.Location = new System.Drawing.Point(72, 5);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(244, 25);
            this.comboBox2.TabIndex = 43;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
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
            // myTxWord1
            // 
            this.myTxWord1.AllowDrop = true;
            this.myTxWord1.BackColor = System.Drawing.Color.FromArgb(223, 237, 255);
            this.myTxWord1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTxWord1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTxWord1.Location = new System.Drawing.Point(0, 30);
            this.myTxWord1.Margin = new System.Windows.Forms.Padding(3, 16, 3, 16);
            this.myTxWord1.Name = "myTxWord1";
            this.myTxWord1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myTxWord1.Size = new System.Drawing.Size(786, 831);
            this.myTxWord1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Tts);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(786, 30);
            this.panel1.TabIndex = 2;
            // 
            // Tts
            // 
            this.Tts.BackColor = System.Drawing.Color.White;
            this.Tts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tts.Location = new System.Drawing.Point(0, 0);
            this.Tts.Name = "Tts";
            this.Tts.Padding = new System.Windows.Forms.Padding(6);
            this.Tts.Size = new System.Drawing.Size(786, 30);
            this.Tts.TabIndex = 1;
            this.Tts.Text = "患者信息";
            this.Tts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.B修改标题,
            this.butDelete,
            this.toolStripSeparator2,
            this.B病案封存,
            this.ButRef,
            this.B调病历,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.buttonItem10});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1120, 33);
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
            // B修改标题
            // 
            this.B修改标题.Image = global::DaldeLin.Properties.Resources.jb916;
            this.B修改标题.Margin = new System.Windows.Forms.Padding(5);
            this.B修改标题.Name = "B修改标题";
            this.B修改标题.Size = new System.Drawing.Size(76, 23);
            this.B修改标题.Text = "修改标题";
            this.B修改标题.Click += new System.EventHandler(this.B修改标题_Click);
            // 
            // butDelete
            // 
            this.butDelete.Image = global::DaldeLin.Properties.Resources.jbno;
            this.butDelete.Margin = new System.Windows.Forms.Padding(5);
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new System.Drawing.Size(52, 23);
            this.butDelete.Text = "删除";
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
            this.ButRef.Image = global::DaldeLin.Properties.Resources.load;
            this.ButRef.Margin = new System.Windows.Forms.Padding(5);
            this.ButRef.Name = "ButRef";
            this.ButRef.Size = new System.Drawing.Size(68, 23);
            this.ButRef.Text = "刷新[&R]";
            this.ButRef.Click += new System.EventHandler(this.ButRef_Click);
            // 
            // B调病历
            // 
            this.B调病历.Image = global::DaldeLin.Properties.Resources.a07386;
            this.B调病历.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B调病历.Name = "B调病历";
            this.B调病历.Size = new System.Drawing.Size(64, 30);
            this.B调病历.Text = "调病历";
            this.B调病历.Click += new System.EventHandler(this.B调病历_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::DaldeLin.Properties.Resources.jbhelp;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(69, 23);
            this.toolStripButton1.Text = "帮助[&H]";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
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
            // myC1FlexGrid2
            // 
            this.myC1FlexGrid2._dictSubTotal = null;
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
            this.myC1FlexGrid2.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid2.Location = new System.Drawing.Point(0, 28);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 3;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid2.Size = new System.Drawing.Size(330, 320);
            this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 5;
            this.myC1FlexGrid2.DoubleClick += new System.EventHandler(this.myC1FlexGrid2_DoubleClick);
            // 
            // FrmBlMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(223, 237, 255);
            this.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1120, 894);
            this.Controls.Add(this.panelEx3);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmBlMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "住院电子病历管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBlMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBlMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmBlMain_Load);
            this.Shown += new System.EventHandler(this.FrmBlMain_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.bar1.ResumeLayout(false);
            this.bar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).EndInit();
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
        private System.Windows.Forms.ToolStripButton B修改标题;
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
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Label Tts;
        private System.Windows.Forms.Panel panel1;
        private ZnCommon.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Label label3;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton B调病历;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private ZnCommon.MyControl.MyComboBox comboBox1;
        private ZnCommon.MyControl.MyTextBoxButtonBsQuery myTextBoxButtonBsQuery1;
        private ZnCommon.MyControl.MyTextBoxButton myTextBoxButton1;
        private TxTextControlWords.MyTxWord myTxWord1;
        private System.Windows.Forms.Button B本医师;
        private System.Windows.Forms.Button B全部;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid2;
    }
}
