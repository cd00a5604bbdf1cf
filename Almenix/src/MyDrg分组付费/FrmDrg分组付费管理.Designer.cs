namespace Almenix.MyDrg分组付费
{
    partial class FrmDrg分组付费管理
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDrg分组付费管理));
            this.panel1 = new System.Windows.Forms.Panel();
            this.T定点机构编号 = new System.Windows.Forms.TextBox();
            this.DRG退出申请修改为无效 = new System.Windows.Forms.Button();
            this.DRG退出申请修改为有效 = new System.Windows.Forms.Button();
            this.DRG退出申请保存 = new System.Windows.Forms.Button();
            this.T有效标志 = new System.Windows.Forms.ComboBox();
            this.B查询 = new System.Windows.Forms.Button();
            this.T申请退出类型 = new System.Windows.Forms.ComboBox();
            this.T人员编号 = new System.Windows.Forms.TextBox();
            this.T结算ID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myTabControl1 = new ZnCommon.MyControl.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.B结算基金分项查询 = new System.Windows.Forms.Button();
            this.T人员编号1 = new System.Windows.Forms.TextBox();
            this.T结算ID1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.myC1FlexGrid2 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myC1FlexGrid3 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.T申请审核结算目录ID = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.B结算清单质控结果查询 = new System.Windows.Forms.Button();
            this.BDIP分组结果查询 = new System.Windows.Forms.Button();
            this.BDRG分组结果查询 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.myTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid3)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.T定点机构编号);
            this.panel1.Controls.Add(this.DRG退出申请修改为无效);
            this.panel1.Controls.Add(this.DRG退出申请修改为有效);
            this.panel1.Controls.Add(this.DRG退出申请保存);
            this.panel1.Controls.Add(this.T有效标志);
            this.panel1.Controls.Add(this.B查询);
            this.panel1.Controls.Add(this.T申请退出类型);
            this.panel1.Controls.Add(this.T人员编号);
            this.panel1.Controls.Add(this.T结算ID);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1037, 70);
            this.panel1.TabIndex = 0;
            // 
            // T定点机构编号
            // 
            this.T定点机构编号.Location = new System.Drawing.Point(794, 7);
            this.T定点机构编号.Name = "T定点机构编号";
            this.T定点机构编号.Size = new System.Drawing.Size(115, 23);
            this.T定点机构编号.TabIndex = 19;
            // 
            // DRG退出申请修改为无效
            // 
            this.DRG退出申请修改为无效.AutoSize = true;
            this.DRG退出申请修改为无效.Image = global::Almenix.Properties.Resources.a05896;
            this.DRG退出申请修改为无效.Location = new System.Drawing.Point(332, 37);
            this.DRG退出申请修改为无效.Name = "DRG退出申请修改为无效";
            this.DRG退出申请修改为无效.Size = new System.Drawing.Size(180, 27);
            this.DRG退出申请修改为无效.TabIndex = 17;
            this.DRG退出申请修改为无效.Text = "DRG退出申请修改为：无效";
            this.DRG退出申请修改为无效.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DRG退出申请修改为无效.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DRG退出申请修改为无效.UseVisualStyleBackColor = true;
            this.DRG退出申请修改为无效.Click += new System.EventHandler(this.DRG退出申请修改为无效_Click);
            // 
            // DRG退出申请修改为有效
            // 
            this.DRG退出申请修改为有效.AutoSize = true;
            this.DRG退出申请修改为有效.Image = global::Almenix.Properties.Resources.a05896;
            this.DRG退出申请修改为有效.Location = new System.Drawing.Point(146, 37);
            this.DRG退出申请修改为有效.Name = "DRG退出申请修改为有效";
            this.DRG退出申请修改为有效.Size = new System.Drawing.Size(180, 27);
            this.DRG退出申请修改为有效.TabIndex = 16;
            this.DRG退出申请修改为有效.Text = "DRG退出申请修改为：有效";
            this.DRG退出申请修改为有效.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DRG退出申请修改为有效.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DRG退出申请修改为有效.UseVisualStyleBackColor = true;
            this.DRG退出申请修改为有效.Click += new System.EventHandler(this.DRG退出申请修改为有效_Click);
            // 
            // DRG退出申请保存
            // 
            this.DRG退出申请保存.AutoSize = true;
            this.DRG退出申请保存.Image = global::Almenix.Properties.Resources.a05896;
            this.DRG退出申请保存.Location = new System.Drawing.Point(8, 37);
            this.DRG退出申请保存.Name = "DRG退出申请保存";
            this.DRG退出申请保存.Size = new System.Drawing.Size(132, 27);
            this.DRG退出申请保存.TabIndex = 15;
            this.DRG退出申请保存.Text = "DRG退出申请";
            this.DRG退出申请保存.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DRG退出申请保存.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DRG退出申请保存.UseVisualStyleBackColor = true;
            this.DRG退出申请保存.Click += new System.EventHandler(this.DRG退出申请保存_Click);
            // 
            // T有效标志
            // 
            this.T有效标志.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T有效标志.FormattingEnabled = true;
            this.T有效标志.Items.AddRange(new object[] {
            "",
            "1.有效",
            "0.无效"});
            this.T有效标志.Location = new System.Drawing.Point(647, 6);
            this.T有效标志.Name = "T有效标志";
            this.T有效标志.Size = new System.Drawing.Size(61, 25);
            this.T有效标志.TabIndex = 14;
            // 
            // B查询
            // 
            this.B查询.AutoSize = true;
            this.B查询.Image = global::Almenix.Properties.Resources.ajb121;
            this.B查询.Location = new System.Drawing.Point(912, 5);
            this.B查询.Name = "B查询";
            this.B查询.Size = new System.Drawing.Size(75, 27);
            this.B查询.TabIndex = 12;
            this.B查询.Text = "查询";
            this.B查询.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B查询.UseVisualStyleBackColor = true;
            this.B查询.Click += new System.EventHandler(this.B查询_Click);
            // 
            // T申请退出类型
            // 
            this.T申请退出类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T申请退出类型.FormattingEnabled = true;
            this.T申请退出类型.Location = new System.Drawing.Point(91, 6);
            this.T申请退出类型.Name = "T申请退出类型";
            this.T申请退出类型.Size = new System.Drawing.Size(81, 25);
            this.T申请退出类型.TabIndex = 9;
            // 
            // T人员编号
            // 
            this.T人员编号.Location = new System.Drawing.Point(234, 7);
            this.T人员编号.Name = "T人员编号";
            this.T人员编号.Size = new System.Drawing.Size(200, 23);
            this.T人员编号.TabIndex = 5;
            // 
            // T结算ID
            // 
            this.T结算ID.Location = new System.Drawing.Point(485, 7);
            this.T结算ID.Name = "T结算ID";
            this.T结算ID.Size = new System.Drawing.Size(100, 23);
            this.T结算ID.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(588, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 13;
            this.label1.Text = "有效标志";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "申请退出类型";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(437, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "结算ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(711, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 17);
            this.label4.TabIndex = 18;
            this.label4.Text = "定点机构编号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(175, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "人员编号";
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
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(3, 73);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(1037, 521);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 0;
            // 
            // myTabControl1
            // 
            this.myTabControl1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.myTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTabControl1.ItemSize = new System.Drawing.Size(132, 32);
            this.myTabControl1.Location = new System.Drawing.Point(0, 0);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(1051, 637);
            this.myTabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myC1FlexGrid1);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 36);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1043, 597);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "DRG申请退出管理";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1043, 604);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "DRG申请审核意见和预结算基金分项查询";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1037, 598);
            this.panel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel3.Controls.Add(this.T申请审核结算目录ID);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.B结算基金分项查询);
            this.panel3.Controls.Add(this.T人员编号1);
            this.panel3.Controls.Add(this.T结算ID1);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1037, 39);
            this.panel3.TabIndex = 1;
            // 
            // B结算基金分项查询
            // 
            this.B结算基金分项查询.AutoSize = true;
            this.B结算基金分项查询.Image = global::Almenix.Properties.Resources.ajb121;
            this.B结算基金分项查询.Location = new System.Drawing.Point(730, 6);
            this.B结算基金分项查询.Name = "B结算基金分项查询";
            this.B结算基金分项查询.Size = new System.Drawing.Size(75, 27);
            this.B结算基金分项查询.TabIndex = 12;
            this.B结算基金分项查询.Text = "查询";
            this.B结算基金分项查询.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B结算基金分项查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B结算基金分项查询.UseVisualStyleBackColor = true;
            this.B结算基金分项查询.Click += new System.EventHandler(this.B结算基金分项查询_Click);
            // 
            // T人员编号1
            // 
            this.T人员编号1.Location = new System.Drawing.Point(373, 8);
            this.T人员编号1.Name = "T人员编号1";
            this.T人员编号1.Size = new System.Drawing.Size(200, 23);
            this.T人员编号1.TabIndex = 5;
            // 
            // T结算ID1
            // 
            this.T结算ID1.Location = new System.Drawing.Point(626, 8);
            this.T结算ID1.Name = "T结算ID1";
            this.T结算ID1.Size = new System.Drawing.Size(100, 23);
            this.T结算ID1.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(577, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 17);
            this.label8.TabIndex = 2;
            this.label8.Text = "结算ID";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(313, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 17);
            this.label10.TabIndex = 4;
            this.label10.Text = "人员编号";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 39);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.myC1FlexGrid2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.myC1FlexGrid3);
            this.splitContainer1.Size = new System.Drawing.Size(1037, 559);
            this.splitContainer1.SplitterDistance = 520;
            this.splitContainer1.TabIndex = 2;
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
            this.myC1FlexGrid2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGrid2.Footers.Fixed = true;
            this.myC1FlexGrid2.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid2.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid2.Location = new System.Drawing.Point(0, 0);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 3;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.myC1FlexGrid2.Size = new System.Drawing.Size(520, 559);
            this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 1;
            // 
            // myC1FlexGrid3
            // 
            this.myC1FlexGrid3._dictSubTotal = null;
            this.myC1FlexGrid3.AutoClipboard = true;
            this.myC1FlexGrid3.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid3.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid3.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid3.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid3.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGrid3.Footers.Fixed = true;
            this.myC1FlexGrid3.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid3.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid3.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid3.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid3.Location = new System.Drawing.Point(0, 0);
            this.myC1FlexGrid3.Name = "myC1FlexGrid3";
            this.myC1FlexGrid3.Rows.Count = 3;
            this.myC1FlexGrid3.Rows.DefaultSize = 20;
            this.myC1FlexGrid3.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.myC1FlexGrid3.Size = new System.Drawing.Size(513, 559);
            this.myC1FlexGrid3.StyleInfo = resources.GetString("myC1FlexGrid3.StyleInfo");
            this.myC1FlexGrid3.TabIndex = 1;
            // 
            // T申请审核结算目录ID
            // 
            this.T申请审核结算目录ID.Location = new System.Drawing.Point(134, 8);
            this.T申请审核结算目录ID.Name = "T申请审核结算目录ID";
            this.T申请审核结算目录ID.Size = new System.Drawing.Size(175, 23);
            this.T申请审核结算目录ID.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 17);
            this.label6.TabIndex = 13;
            this.label6.Text = "申请审核结算目录ID";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.B结算清单质控结果查询);
            this.panel4.Controls.Add(this.BDIP分组结果查询);
            this.panel4.Controls.Add(this.BDRG分组结果查询);
            this.panel4.Location = new System.Drawing.Point(492, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(500, 33);
            this.panel4.TabIndex = 3;
            // 
            // B结算清单质控结果查询
            // 
            this.B结算清单质控结果查询.AutoSize = true;
            this.B结算清单质控结果查询.Image = global::Almenix.Properties.Resources.a05896;
            this.B结算清单质控结果查询.Location = new System.Drawing.Point(314, 4);
            this.B结算清单质控结果查询.Name = "B结算清单质控结果查询";
            this.B结算清单质控结果查询.Size = new System.Drawing.Size(167, 27);
            this.B结算清单质控结果查询.TabIndex = 20;
            this.B结算清单质控结果查询.Text = "结算清单质控结果查询";
            this.B结算清单质控结果查询.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B结算清单质控结果查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B结算清单质控结果查询.UseVisualStyleBackColor = true;
            this.B结算清单质控结果查询.Click += new System.EventHandler(this.B结算清单质控结果查询_Click);
            // 
            // BDIP分组结果查询
            // 
            this.BDIP分组结果查询.AutoSize = true;
            this.BDIP分组结果查询.Image = global::Almenix.Properties.Resources.a05896;
            this.BDIP分组结果查询.Location = new System.Drawing.Point(167, 4);
            this.BDIP分组结果查询.Name = "BDIP分组结果查询";
            this.BDIP分组结果查询.Size = new System.Drawing.Size(141, 27);
            this.BDIP分组结果查询.TabIndex = 19;
            this.BDIP分组结果查询.Text = "DIP分组结果查询";
            this.BDIP分组结果查询.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BDIP分组结果查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BDIP分组结果查询.UseVisualStyleBackColor = true;
            this.BDIP分组结果查询.Click += new System.EventHandler(this.BDIP分组结果查询_Click);
            // 
            // BDRG分组结果查询
            // 
            this.BDRG分组结果查询.AutoSize = true;
            this.BDRG分组结果查询.Image = global::Almenix.Properties.Resources.a05896;
            this.BDRG分组结果查询.Location = new System.Drawing.Point(20, 4);
            this.BDRG分组结果查询.Name = "BDRG分组结果查询";
            this.BDRG分组结果查询.Size = new System.Drawing.Size(141, 27);
            this.BDRG分组结果查询.TabIndex = 18;
            this.BDRG分组结果查询.Text = "DRG分组结果查询";
            this.BDRG分组结果查询.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BDRG分组结果查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BDRG分组结果查询.UseVisualStyleBackColor = true;
            this.BDRG分组结果查询.Click += new System.EventHandler(this.BDRG分组结果查询_Click);
            // 
            // FrmDrg分组付费管理
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1051, 637);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.myTabControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmDrg分组付费管理";
            this.Text = "Drg分组付费管理";
            this.Load += new System.EventHandler(this.FrmDrg管理_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.myTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid3)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button B查询;
        private System.Windows.Forms.ComboBox T申请退出类型;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox T人员编号;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox T结算ID;
        private System.Windows.Forms.Label label2;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private ZnCommon.MyControl.MyTabControl myTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox T有效标志;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button DRG退出申请修改为有效;
        private System.Windows.Forms.Button DRG退出申请保存;
        private System.Windows.Forms.Button DRG退出申请修改为无效;
        private System.Windows.Forms.TextBox T定点机构编号;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid2;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button B结算基金分项查询;
        private System.Windows.Forms.TextBox T人员编号1;
        private System.Windows.Forms.TextBox T结算ID1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox T申请审核结算目录ID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button B结算清单质控结果查询;
        private System.Windows.Forms.Button BDIP分组结果查询;
        private System.Windows.Forms.Button BDRG分组结果查询;
    }
}
