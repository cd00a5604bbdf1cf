namespace Almenix.My省飞检
{
    partial class Frm省飞检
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm省飞检));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B生成数据 = new System.Windows.Forms.ToolStripButton();
            this.B导出数据 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.B返回系统 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.grid_SETTLE_ZY = new ZnCommon.MyControl.MyC1FlexGrid();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grid_SETTLE_ZY_DETAIL = new ZnCommon.MyControl.MyC1FlexGrid();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grid_SETTLE_MZ = new ZnCommon.MyControl.MyC1FlexGrid();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grid_SETTLE_MZ_DETAIL = new ZnCommon.MyControl.MyC1FlexGrid();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D = new ZnCommon.MyControl.MyC1FlexGrid();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D = new ZnCommon.MyControl.MyC1FlexGrid();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.grid_HIS_VS_YB_INVENTORY = new ZnCommon.MyControl.MyC1FlexGrid();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.grid_HIS_VS_YB_STORE = new ZnCommon.MyControl.MyC1FlexGrid();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.grid_HIS_VS_YB_DELIVER = new ZnCommon.MyControl.MyC1FlexGrid();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.grid_HIS_EQUIPMENT = new ZnCommon.MyControl.MyC1FlexGrid();
            this.B帮助 = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SETTLE_ZY)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SETTLE_ZY_DETAIL)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SETTLE_MZ)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SETTLE_MZ_DETAIL)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_MDCS_FUND_SETL_LIST_DIAG_D)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_MDCS_FUND_SETL_LIST_OPRN_D)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_HIS_VS_YB_INVENTORY)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_HIS_VS_YB_STORE)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_HIS_VS_YB_DELIVER)).BeginInit();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_HIS_EQUIPMENT)).BeginInit();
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
            this.panel1.Size = new System.Drawing.Size(818, 61);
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
            this.B帮助,
            this.toolStripSeparator1,
            this.B返回系统});
            this.toolStrip1.Location = new System.Drawing.Point(246, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(572, 61);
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
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.myDateTime101);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(246, 61);
            this.panel2.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(15, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "医保结算起止日期";
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(8, 30);
            this.myDateTime101.MyCatpionText = "";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(232, 27);
            this.myDateTime101.StrRq = "上月";
            this.myDateTime101.TabIndex = 4;
            this.myDateTime101.Value = "2025-04-01～2025-04-30";
            // 
            // grid_SETTLE_ZY
            // 
            this.grid_SETTLE_ZY._dictSubTotal = null;
            this.grid_SETTLE_ZY.AutoClipboard = true;
            this.grid_SETTLE_ZY.BackColor = System.Drawing.Color.White;
            this.grid_SETTLE_ZY.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.grid_SETTLE_ZY.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.grid_SETTLE_ZY.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.grid_SETTLE_ZY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_SETTLE_ZY.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_SETTLE_ZY.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_SETTLE_ZY.Footers.Fixed = true;
            this.grid_SETTLE_ZY.ForeColor = System.Drawing.Color.Black;
            this.grid_SETTLE_ZY.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_SETTLE_ZY.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.grid_SETTLE_ZY.Language = C1.Util.Localization.Language.Chinese;
            this.grid_SETTLE_ZY.Location = new System.Drawing.Point(3, 3);
            this.grid_SETTLE_ZY.Name = "grid_SETTLE_ZY";
            this.grid_SETTLE_ZY.Rows.Count = 3;
            this.grid_SETTLE_ZY.Rows.DefaultSize = 20;
            this.grid_SETTLE_ZY.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_SETTLE_ZY.Size = new System.Drawing.Size(804, 411);
            this.grid_SETTLE_ZY.StyleInfo = resources.GetString("grid_SETTLE_ZY.StyleInfo");
            this.grid_SETTLE_ZY.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(100, 25);
            this.tabControl1.Location = new System.Drawing.Point(0, 61);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(818, 450);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage1.Controls.Add(this.grid_SETTLE_ZY);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(810, 417);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "住院结算主单";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage2.Controls.Add(this.grid_SETTLE_ZY_DETAIL);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(810, 417);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "住院结算明细";
            // 
            // grid_SETTLE_ZY_DETAIL
            // 
            this.grid_SETTLE_ZY_DETAIL._dictSubTotal = null;
            this.grid_SETTLE_ZY_DETAIL.AutoClipboard = true;
            this.grid_SETTLE_ZY_DETAIL.BackColor = System.Drawing.Color.White;
            this.grid_SETTLE_ZY_DETAIL.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.grid_SETTLE_ZY_DETAIL.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.grid_SETTLE_ZY_DETAIL.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.grid_SETTLE_ZY_DETAIL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_SETTLE_ZY_DETAIL.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_SETTLE_ZY_DETAIL.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_SETTLE_ZY_DETAIL.Footers.Fixed = true;
            this.grid_SETTLE_ZY_DETAIL.ForeColor = System.Drawing.Color.Black;
            this.grid_SETTLE_ZY_DETAIL.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_SETTLE_ZY_DETAIL.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.grid_SETTLE_ZY_DETAIL.Language = C1.Util.Localization.Language.Chinese;
            this.grid_SETTLE_ZY_DETAIL.Location = new System.Drawing.Point(3, 3);
            this.grid_SETTLE_ZY_DETAIL.Name = "grid_SETTLE_ZY_DETAIL";
            this.grid_SETTLE_ZY_DETAIL.Rows.Count = 3;
            this.grid_SETTLE_ZY_DETAIL.Rows.DefaultSize = 20;
            this.grid_SETTLE_ZY_DETAIL.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_SETTLE_ZY_DETAIL.Size = new System.Drawing.Size(804, 411);
            this.grid_SETTLE_ZY_DETAIL.StyleInfo = resources.GetString("grid_SETTLE_ZY_DETAIL.StyleInfo");
            this.grid_SETTLE_ZY_DETAIL.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage3.Controls.Add(this.grid_SETTLE_MZ);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(810, 417);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "门诊结算主单";
            // 
            // grid_SETTLE_MZ
            // 
            this.grid_SETTLE_MZ._dictSubTotal = null;
            this.grid_SETTLE_MZ.AutoClipboard = true;
            this.grid_SETTLE_MZ.BackColor = System.Drawing.Color.White;
            this.grid_SETTLE_MZ.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.grid_SETTLE_MZ.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.grid_SETTLE_MZ.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.grid_SETTLE_MZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_SETTLE_MZ.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_SETTLE_MZ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_SETTLE_MZ.Footers.Fixed = true;
            this.grid_SETTLE_MZ.ForeColor = System.Drawing.Color.Black;
            this.grid_SETTLE_MZ.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_SETTLE_MZ.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.grid_SETTLE_MZ.Language = C1.Util.Localization.Language.Chinese;
            this.grid_SETTLE_MZ.Location = new System.Drawing.Point(3, 3);
            this.grid_SETTLE_MZ.Name = "grid_SETTLE_MZ";
            this.grid_SETTLE_MZ.Rows.Count = 3;
            this.grid_SETTLE_MZ.Rows.DefaultSize = 20;
            this.grid_SETTLE_MZ.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_SETTLE_MZ.Size = new System.Drawing.Size(804, 411);
            this.grid_SETTLE_MZ.StyleInfo = resources.GetString("grid_SETTLE_MZ.StyleInfo");
            this.grid_SETTLE_MZ.TabIndex = 3;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage4.Controls.Add(this.grid_SETTLE_MZ_DETAIL);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(810, 417);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "门诊结算明细";
            // 
            // grid_SETTLE_MZ_DETAIL
            // 
            this.grid_SETTLE_MZ_DETAIL._dictSubTotal = null;
            this.grid_SETTLE_MZ_DETAIL.AutoClipboard = true;
            this.grid_SETTLE_MZ_DETAIL.BackColor = System.Drawing.Color.White;
            this.grid_SETTLE_MZ_DETAIL.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.grid_SETTLE_MZ_DETAIL.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.grid_SETTLE_MZ_DETAIL.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.grid_SETTLE_MZ_DETAIL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_SETTLE_MZ_DETAIL.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_SETTLE_MZ_DETAIL.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_SETTLE_MZ_DETAIL.Footers.Fixed = true;
            this.grid_SETTLE_MZ_DETAIL.ForeColor = System.Drawing.Color.Black;
            this.grid_SETTLE_MZ_DETAIL.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_SETTLE_MZ_DETAIL.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.grid_SETTLE_MZ_DETAIL.Language = C1.Util.Localization.Language.Chinese;
            this.grid_SETTLE_MZ_DETAIL.Location = new System.Drawing.Point(3, 3);
            this.grid_SETTLE_MZ_DETAIL.Name = "grid_SETTLE_MZ_DETAIL";
            this.grid_SETTLE_MZ_DETAIL.Rows.Count = 3;
            this.grid_SETTLE_MZ_DETAIL.Rows.DefaultSize = 20;
            this.grid_SETTLE_MZ_DETAIL.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_SETTLE_MZ_DETAIL.Size = new System.Drawing.Size(804, 411);
            this.grid_SETTLE_MZ_DETAIL.StyleInfo = resources.GetString("grid_SETTLE_MZ_DETAIL.StyleInfo");
            this.grid_SETTLE_MZ_DETAIL.TabIndex = 4;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage5.Controls.Add(this.grid_MDCS_FUND_SETL_LIST_DIAG_D);
            this.tabPage5.Location = new System.Drawing.Point(4, 29);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(810, 417);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "结算清单诊断信息";
            // 
            // grid_MDCS_FUND_SETL_LIST_DIAG_D
            // 
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D._dictSubTotal = null;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.AutoClipboard = true;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.BackColor = System.Drawing.Color.White;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.Footers.Fixed = true;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.ForeColor = System.Drawing.Color.Black;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.Language = C1.Util.Localization.Language.Chinese;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.Location = new System.Drawing.Point(3, 3);
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.Name = "grid_MDCS_FUND_SETL_LIST_DIAG_D";
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.Rows.Count = 3;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.Rows.DefaultSize = 20;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.Size = new System.Drawing.Size(804, 411);
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.StyleInfo = resources.GetString("grid_MDCS_FUND_SETL_LIST_DIAG_D.StyleInfo");
            this.grid_MDCS_FUND_SETL_LIST_DIAG_D.TabIndex = 5;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage6.Controls.Add(this.grid_MDCS_FUND_SETL_LIST_OPRN_D);
            this.tabPage6.Location = new System.Drawing.Point(4, 29);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(810, 417);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "结算清单手术操作";
            // 
            // grid_MDCS_FUND_SETL_LIST_OPRN_D
            // 
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D._dictSubTotal = null;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.AutoClipboard = true;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.BackColor = System.Drawing.Color.White;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.Footers.Fixed = true;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.ForeColor = System.Drawing.Color.Black;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.Language = C1.Util.Localization.Language.Chinese;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.Location = new System.Drawing.Point(3, 3);
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.Name = "grid_MDCS_FUND_SETL_LIST_OPRN_D";
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.Rows.Count = 3;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.Rows.DefaultSize = 20;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.Size = new System.Drawing.Size(804, 411);
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.StyleInfo = resources.GetString("grid_MDCS_FUND_SETL_LIST_OPRN_D.StyleInfo");
            this.grid_MDCS_FUND_SETL_LIST_OPRN_D.TabIndex = 6;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage7.Controls.Add(this.grid_HIS_VS_YB_INVENTORY);
            this.tabPage7.Location = new System.Drawing.Point(4, 29);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(810, 417);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "物资库存表";
            // 
            // grid_HIS_VS_YB_INVENTORY
            // 
            this.grid_HIS_VS_YB_INVENTORY._dictSubTotal = null;
            this.grid_HIS_VS_YB_INVENTORY.AutoClipboard = true;
            this.grid_HIS_VS_YB_INVENTORY.BackColor = System.Drawing.Color.White;
            this.grid_HIS_VS_YB_INVENTORY.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.grid_HIS_VS_YB_INVENTORY.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.grid_HIS_VS_YB_INVENTORY.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.grid_HIS_VS_YB_INVENTORY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_HIS_VS_YB_INVENTORY.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_HIS_VS_YB_INVENTORY.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_HIS_VS_YB_INVENTORY.Footers.Fixed = true;
            this.grid_HIS_VS_YB_INVENTORY.ForeColor = System.Drawing.Color.Black;
            this.grid_HIS_VS_YB_INVENTORY.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_HIS_VS_YB_INVENTORY.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.grid_HIS_VS_YB_INVENTORY.Language = C1.Util.Localization.Language.Chinese;
            this.grid_HIS_VS_YB_INVENTORY.Location = new System.Drawing.Point(3, 3);
            this.grid_HIS_VS_YB_INVENTORY.Name = "grid_HIS_VS_YB_INVENTORY";
            this.grid_HIS_VS_YB_INVENTORY.Rows.Count = 3;
            this.grid_HIS_VS_YB_INVENTORY.Rows.DefaultSize = 20;
            this.grid_HIS_VS_YB_INVENTORY.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_HIS_VS_YB_INVENTORY.Size = new System.Drawing.Size(804, 411);
            this.grid_HIS_VS_YB_INVENTORY.StyleInfo = resources.GetString("grid_HIS_VS_YB_INVENTORY.StyleInfo");
            this.grid_HIS_VS_YB_INVENTORY.TabIndex = 7;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage8.Controls.Add(this.grid_HIS_VS_YB_STORE);
            this.tabPage8.Location = new System.Drawing.Point(4, 29);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(810, 417);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "出库明细表";
            // 
            // grid_HIS_VS_YB_STORE
            // 
            this.grid_HIS_VS_YB_STORE._dictSubTotal = null;
            this.grid_HIS_VS_YB_STORE.AutoClipboard = true;
            this.grid_HIS_VS_YB_STORE.BackColor = System.Drawing.Color.White;
            this.grid_HIS_VS_YB_STORE.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.grid_HIS_VS_YB_STORE.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.grid_HIS_VS_YB_STORE.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.grid_HIS_VS_YB_STORE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_HIS_VS_YB_STORE.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_HIS_VS_YB_STORE.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_HIS_VS_YB_STORE.Footers.Fixed = true;
            this.grid_HIS_VS_YB_STORE.ForeColor = System.Drawing.Color.Black;
            this.grid_HIS_VS_YB_STORE.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_HIS_VS_YB_STORE.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.grid_HIS_VS_YB_STORE.Language = C1.Util.Localization.Language.Chinese;
            this.grid_HIS_VS_YB_STORE.Location = new System.Drawing.Point(3, 3);
            this.grid_HIS_VS_YB_STORE.Name = "grid_HIS_VS_YB_STORE";
            this.grid_HIS_VS_YB_STORE.Rows.Count = 3;
            this.grid_HIS_VS_YB_STORE.Rows.DefaultSize = 20;
            this.grid_HIS_VS_YB_STORE.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_HIS_VS_YB_STORE.Size = new System.Drawing.Size(804, 411);
            this.grid_HIS_VS_YB_STORE.StyleInfo = resources.GetString("grid_HIS_VS_YB_STORE.StyleInfo");
            this.grid_HIS_VS_YB_STORE.TabIndex = 8;
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage9.Controls.Add(this.grid_HIS_VS_YB_DELIVER);
            this.tabPage9.Location = new System.Drawing.Point(4, 29);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(810, 417);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "入库明细表";
            // 
            // grid_HIS_VS_YB_DELIVER
            // 
            this.grid_HIS_VS_YB_DELIVER._dictSubTotal = null;
            this.grid_HIS_VS_YB_DELIVER.AutoClipboard = true;
            this.grid_HIS_VS_YB_DELIVER.BackColor = System.Drawing.Color.White;
            this.grid_HIS_VS_YB_DELIVER.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.grid_HIS_VS_YB_DELIVER.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.grid_HIS_VS_YB_DELIVER.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.grid_HIS_VS_YB_DELIVER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_HIS_VS_YB_DELIVER.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_HIS_VS_YB_DELIVER.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_HIS_VS_YB_DELIVER.Footers.Fixed = true;
            this.grid_HIS_VS_YB_DELIVER.ForeColor = System.Drawing.Color.Black;
            this.grid_HIS_VS_YB_DELIVER.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_HIS_VS_YB_DELIVER.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.grid_HIS_VS_YB_DELIVER.Language = C1.Util.Localization.Language.Chinese;
            this.grid_HIS_VS_YB_DELIVER.Location = new System.Drawing.Point(3, 3);
            this.grid_HIS_VS_YB_DELIVER.Name = "grid_HIS_VS_YB_DELIVER";
            this.grid_HIS_VS_YB_DELIVER.Rows.Count = 3;
            this.grid_HIS_VS_YB_DELIVER.Rows.DefaultSize = 20;
            this.grid_HIS_VS_YB_DELIVER.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_HIS_VS_YB_DELIVER.Size = new System.Drawing.Size(804, 411);
            this.grid_HIS_VS_YB_DELIVER.StyleInfo = resources.GetString("grid_HIS_VS_YB_DELIVER.StyleInfo");
            this.grid_HIS_VS_YB_DELIVER.TabIndex = 9;
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.tabPage10.Controls.Add(this.grid_HIS_EQUIPMENT);
            this.tabPage10.Location = new System.Drawing.Point(4, 29);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(810, 417);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "设备记录表";
            // 
            // grid_HIS_EQUIPMENT
            // 
            this.grid_HIS_EQUIPMENT._dictSubTotal = null;
            this.grid_HIS_EQUIPMENT.AutoClipboard = true;
            this.grid_HIS_EQUIPMENT.BackColor = System.Drawing.Color.White;
            this.grid_HIS_EQUIPMENT.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.grid_HIS_EQUIPMENT.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.grid_HIS_EQUIPMENT.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.grid_HIS_EQUIPMENT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_HIS_EQUIPMENT.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grid_HIS_EQUIPMENT.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid_HIS_EQUIPMENT.Footers.Fixed = true;
            this.grid_HIS_EQUIPMENT.ForeColor = System.Drawing.Color.Black;
            this.grid_HIS_EQUIPMENT.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_HIS_EQUIPMENT.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.grid_HIS_EQUIPMENT.Language = C1.Util.Localization.Language.Chinese;
            this.grid_HIS_EQUIPMENT.Location = new System.Drawing.Point(3, 3);
            this.grid_HIS_EQUIPMENT.Name = "grid_HIS_EQUIPMENT";
            this.grid_HIS_EQUIPMENT.Rows.Count = 3;
            this.grid_HIS_EQUIPMENT.Rows.DefaultSize = 20;
            this.grid_HIS_EQUIPMENT.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_HIS_EQUIPMENT.Size = new System.Drawing.Size(804, 411);
            this.grid_HIS_EQUIPMENT.StyleInfo = resources.GetString("grid_HIS_EQUIPMENT.StyleInfo");
            this.grid_HIS_EQUIPMENT.TabIndex = 10;
            // 
            // B帮助
            // 
            this.B帮助.Image = global::Almenix.Properties.Resources.a09896;
            this.B帮助.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B帮助.Margin = new System.Windows.Forms.Padding(5);
            this.B帮助.Name = "B帮助";
            this.B帮助.Size = new System.Drawing.Size(36, 51);
            this.B帮助.Text = "帮助";
            this.B帮助.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.B帮助.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B帮助.Click += new System.EventHandler(this.B帮助_Click);
            // 
            // Frm省飞检
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(818, 511);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm省飞检";
            this.Text = "省飞检数据采集";
            this.Load += new System.EventHandler(this.Frm省飞检_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SETTLE_ZY)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_SETTLE_ZY_DETAIL)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_SETTLE_MZ)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_SETTLE_MZ_DETAIL)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_MDCS_FUND_SETL_LIST_DIAG_D)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_MDCS_FUND_SETL_LIST_OPRN_D)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_HIS_VS_YB_INVENTORY)).EndInit();
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_HIS_VS_YB_STORE)).EndInit();
            this.tabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_HIS_VS_YB_DELIVER)).EndInit();
            this.tabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_HIS_EQUIPMENT)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private ZnCommon.MyControl.MyC1FlexGrid grid_SETTLE_ZY;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B生成数据;
        private System.Windows.Forms.ToolStripButton B导出数据;
        private System.Windows.Forms.ToolStripButton B返回系统;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.MyC1FlexGrid grid_SETTLE_ZY_DETAIL;
        private ZnCommon.MyControl.MyC1FlexGrid grid_SETTLE_MZ;
        private ZnCommon.MyControl.MyC1FlexGrid grid_SETTLE_MZ_DETAIL;
        private ZnCommon.MyControl.MyC1FlexGrid grid_MDCS_FUND_SETL_LIST_DIAG_D;
        private ZnCommon.MyControl.MyC1FlexGrid grid_MDCS_FUND_SETL_LIST_OPRN_D;
        private ZnCommon.MyControl.MyC1FlexGrid grid_HIS_VS_YB_INVENTORY;
        private ZnCommon.MyControl.MyC1FlexGrid grid_HIS_VS_YB_STORE;
        private ZnCommon.MyControl.MyC1FlexGrid grid_HIS_VS_YB_DELIVER;
        private ZnCommon.MyControl.MyC1FlexGrid grid_HIS_EQUIPMENT;
        private System.Windows.Forms.ToolStripButton B帮助;
    }
}
