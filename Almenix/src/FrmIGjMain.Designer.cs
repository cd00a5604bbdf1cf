namespace Almenix
{
    partial class FrmIGjMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIGjMain));
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.LabSydw = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TxtFwq = new System.Windows.Forms.ToolStripStatusLabel();
            this.LabDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.ToolMain = new System.Windows.Forms.ToolStrip();
            this.B住院医保管理 = new System.Windows.Forms.ToolStripButton();
            this.B医保对账查询 = new System.Windows.Forms.ToolStripButton();
            this.B医疗保障基金结算清单 = new System.Windows.Forms.ToolStripButton();
            this.B电子病历上传 = new System.Windows.Forms.ToolStripButton();
            this.B处方流转 = new System.Windows.Forms.ToolStripButton();
            this.BHQMS导出 = new System.Windows.Forms.ToolStripButton();
            this.BDIP导出 = new System.Windows.Forms.ToolStripButton();
            this.B省飞检数据采集 = new System.Windows.Forms.ToolStripButton();
            this.B即时结算 = new System.Windows.Forms.ToolStripButton();
            this.Bline1 = new System.Windows.Forms.ToolStripSeparator();
            this.B下载对码 = new System.Windows.Forms.ToolStripDropDownButton();
            this.B医保编码字典下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.B西药中成药目录下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.B中药饮片目录下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.B医疗机构制剂目录下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.B医疗服务项目目录下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.B医用耗材目录下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.B双通道药品下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.B疾病与诊断目录下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.B中医疾病目录下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.B中医证候目录下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.B手术操作目录下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.B门诊慢特病种目录下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.B按病种付费病种目录下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.B日间手术治疗病种目录下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.B肿瘤形态学目录下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.B中药配方颗粒目录下载 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.B医保数据导入Excel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.B医保收费项目对码 = new System.Windows.Forms.ToolStripMenuItem();
            this.B医保查询 = new System.Windows.Forms.ToolStripDropDownButton();
            this.B参保人员信息查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.B定点医药机构查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.B修改医保密码 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.B医保目录信息查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.B医疗目录与医保目录匹配信息查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.B医药机构目录匹配信息查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.B医保目录限价信息查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.B医保目录先自付比例信息查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.B医保服务个人查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.B医保支付资格及考核查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.B信息上传 = new System.Windows.Forms.ToolStripDropDownButton();
            this.B科室信息上传 = new System.Windows.Forms.ToolStripMenuItem();
            this.B商品进销存上传 = new System.Windows.Forms.ToolStripMenuItem();
            this.B库存盘点上传 = new System.Windows.Forms.ToolStripMenuItem();
            this.B商品库存变更 = new System.Windows.Forms.ToolStripMenuItem();
            this.T商品采购上传 = new System.Windows.Forms.ToolStripMenuItem();
            this.T商品采购退货上传 = new System.Windows.Forms.ToolStripMenuItem();
            this.T商品销售上传 = new System.Windows.Forms.ToolStripMenuItem();
            this.T商品销售退货上传 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.T商品信息删除上传 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.B商品采购信息查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.B商品库存信息查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.B商品库存变更记录查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.B商品销售信息查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.B入库商品追溯信息查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.B商品销售追溯信息查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.B其他信息上传 = new System.Windows.Forms.ToolStripMenuItem();
            this.B自费病人上传 = new System.Windows.Forms.ToolStripMenuItem();
            this.B门急诊诊疗记录 = new System.Windows.Forms.ToolStripMenuItem();
            this.B住院业务上传 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.B医保配置修改 = new System.Windows.Forms.ToolStripMenuItem();
            this.B医保所在省市设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.Bline2 = new System.Windows.Forms.ToolStripSeparator();
            this.B帮助 = new System.Windows.Forms.ToolStripButton();
            this.B退出系统 = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1.SuspendLayout();
            this.ToolMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LabSydw,
            this.toolStripStatusLabel1,
            this.TxtFwq,
            this.LabDate});
            this.statusStrip1.Location = new System.Drawing.Point(0, 533);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1081, 26);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // LabSydw
            // 
            this.LabSydw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LabSydw.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.LabSydw.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabSydw.Name = "LabSydw";
            this.LabSydw.Size = new System.Drawing.Size(60, 21);
            this.LabSydw.Text = "使用单位";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(922, 21);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // TxtFwq
            // 
            this.TxtFwq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TxtFwq.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.TxtFwq.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.TxtFwq.Name = "TxtFwq";
            this.TxtFwq.Size = new System.Drawing.Size(48, 21);
            this.TxtFwq.Text = "服务器";
            // 
            // LabDate
            // 
            this.LabDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LabDate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.LabDate.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabDate.Name = "LabDate";
            this.LabDate.Size = new System.Drawing.Size(36, 21);
            this.LabDate.Text = "日期";
            // 
            // dockPanel1
            // 
            this.dockPanel1.AllowEndUserDocking = false;
            this.dockPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.DockBackColor = System.Drawing.Color.Transparent;
            this.dockPanel1.Location = new System.Drawing.Point(0, 51);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(1081, 482);
            dockPanelGradient1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            dockPanelGradient1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            autoHideStripSkin1.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            tabGradient2.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient2.StartColor = System.Drawing.Color.White;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            dockPanelGradient2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.Color.White;
            tabGradient3.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient3.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            dockPaneStripSkin1.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.dockPanel1.Theme = new DockPanelTheme.PlainTheme();
            this.dockPanel1.Theme.Skin.AutoHideStripSkin = dockPanelSkin1.AutoHideStripSkin;
            this.dockPanel1.Theme.Skin.DockPaneStripSkin = dockPanelSkin1.DockPaneStripSkin;
            this.dockPanel1.TabIndex = 13;
            // 
            // ToolMain
            // 
            this.ToolMain.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.ToolMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B住院医保管理,
            this.B医保对账查询,
            this.B医疗保障基金结算清单,
            this.B电子病历上传,
            this.B处方流转,
            this.BHQMS导出,
            this.BDIP导出,
            this.B省飞检数据采集,
            this.B即时结算,
            this.Bline1,
            this.B下载对码,
            this.B医保查询,
            this.B信息上传,
            this.Bline2,
            this.B帮助,
            this.B退出系统});
            this.ToolMain.Location = new System.Drawing.Point(0, 0);
            this.ToolMain.Name = "ToolMain";
            this.ToolMain.Size = new System.Drawing.Size(1081, 51);
            this.ToolMain.TabIndex = 16;
            this.ToolMain.Text = "toolStrip1";
            // 
            // B住院医保管理
            // 
            this.B住院医保管理.Image = global::Almenix.Properties.Resources.pencil;
            this.B住院医保管理.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B住院医保管理.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.B住院医保管理.Name = "B住院医保管理";
            this.B住院医保管理.Padding = new System.Windows.Forms.Padding(2);
            this.B住院医保管理.Size = new System.Drawing.Size(64, 41);
            this.B住院医保管理.Text = "住院医保";
            this.B住院医保管理.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B住院医保管理.Click += new System.EventHandler(this.B住院医保管理_Click);
            // 
            // B医保对账查询
            // 
            this.B医保对账查询.Image = global::Almenix.Properties.Resources.ajb121;
            this.B医保对账查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B医保对账查询.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.B医保对账查询.Name = "B医保对账查询";
            this.B医保对账查询.Padding = new System.Windows.Forms.Padding(2);
            this.B医保对账查询.Size = new System.Drawing.Size(76, 41);
            this.B医保对账查询.Text = "对账及月结";
            this.B医保对账查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B医保对账查询.Click += new System.EventHandler(this.B医保对账查询_Click);
            // 
            // B医疗保障基金结算清单
            // 
            this.B医疗保障基金结算清单.Image = global::Almenix.Properties.Resources.a06862;
            this.B医疗保障基金结算清单.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B医疗保障基金结算清单.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.B医疗保障基金结算清单.Name = "B医疗保障基金结算清单";
            this.B医疗保障基金结算清单.Padding = new System.Windows.Forms.Padding(2);
            this.B医疗保障基金结算清单.Size = new System.Drawing.Size(64, 41);
            this.B医疗保障基金结算清单.Text = "结算清单";
            this.B医疗保障基金结算清单.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B医疗保障基金结算清单.Click += new System.EventHandler(this.B医疗保障基金结算清单_Click);
            // 
            // B电子病历上传
            // 
            this.B电子病历上传.Image = global::Almenix.Properties.Resources.a00177;
            this.B电子病历上传.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B电子病历上传.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.B电子病历上传.Name = "B电子病历上传";
            this.B电子病历上传.Padding = new System.Windows.Forms.Padding(2);
            this.B电子病历上传.Size = new System.Drawing.Size(64, 41);
            this.B电子病历上传.Text = "病历上传";
            this.B电子病历上传.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B电子病历上传.Click += new System.EventHandler(this.B电子病历上传_Click);
            // 
            // B处方流转
            // 
            this.B处方流转.Image = global::Almenix.Properties.Resources.jb916;
            this.B处方流转.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B处方流转.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.B处方流转.Name = "B处方流转";
            this.B处方流转.Padding = new System.Windows.Forms.Padding(2);
            this.B处方流转.Size = new System.Drawing.Size(64, 41);
            this.B处方流转.Text = "处方流转";
            this.B处方流转.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B处方流转.Click += new System.EventHandler(this.B电子处方流转_Click);
            // 
            // BHQMS导出
            // 
            this.BHQMS导出.Image = global::Almenix.Properties.Resources.a00263;
            this.BHQMS导出.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BHQMS导出.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.BHQMS导出.Name = "BHQMS导出";
            this.BHQMS导出.Padding = new System.Windows.Forms.Padding(2);
            this.BHQMS导出.Size = new System.Drawing.Size(78, 41);
            this.BHQMS导出.Text = "HQMS导出";
            this.BHQMS导出.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BHQMS导出.Click += new System.EventHandler(this.BHQMS导出_Click);
            // 
            // BDIP导出
            // 
            this.BDIP导出.Image = global::Almenix.Properties.Resources.a00263;
            this.BDIP导出.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BDIP导出.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.BDIP导出.Name = "BDIP导出";
            this.BDIP导出.Padding = new System.Windows.Forms.Padding(2);
            this.BDIP导出.Size = new System.Drawing.Size(60, 41);
            this.BDIP导出.Text = "DIP导出";
            this.BDIP导出.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BDIP导出.Click += new System.EventHandler(this.BDIP导出_Click);
            // 
            // B省飞检数据采集
            // 
            this.B省飞检数据采集.Image = global::Almenix.Properties.Resources.a00263;
            this.B省飞检数据采集.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B省飞检数据采集.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.B省飞检数据采集.Name = "B省飞检数据采集";
            this.B省飞检数据采集.Padding = new System.Windows.Forms.Padding(2);
            this.B省飞检数据采集.Size = new System.Drawing.Size(76, 41);
            this.B省飞检数据采集.Text = "省飞检数据";
            this.B省飞检数据采集.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B省飞检数据采集.Click += new System.EventHandler(this.B省飞检数据采集_Click);
            // 
            // B即时结算
            // 
            this.B即时结算.Image = global::Almenix.Properties.Resources.jb233;
            this.B即时结算.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B即时结算.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.B即时结算.Name = "B即时结算";
            this.B即时结算.Padding = new System.Windows.Forms.Padding(2);
            this.B即时结算.Size = new System.Drawing.Size(64, 41);
            this.B即时结算.Text = "即时结算";
            this.B即时结算.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B即时结算.Click += new System.EventHandler(this.B即时结算_Click);
            // 
            // Bline1
            // 
            this.Bline1.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.Bline1.Name = "Bline1";
            this.Bline1.Size = new System.Drawing.Size(6, 41);
            // 
            // B下载对码
            // 
            this.B下载对码.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B医保编码字典下载,
            this.toolStripMenuItem2,
            this.B西药中成药目录下载,
            this.B中药饮片目录下载,
            this.B医疗机构制剂目录下载,
            this.B医疗服务项目目录下载,
            this.B医用耗材目录下载,
            this.B双通道药品下载,
            this.toolStripMenuItem3,
            this.B疾病与诊断目录下载,
            this.B中医疾病目录下载,
            this.B中医证候目录下载,
            this.B手术操作目录下载,
            this.B门诊慢特病种目录下载,
            this.B按病种付费病种目录下载,
            this.B日间手术治疗病种目录下载,
            this.B肿瘤形态学目录下载,
            this.B中药配方颗粒目录下载,
            this.toolStripMenuItem5,
            this.B医保数据导入Excel,
            this.toolStripSeparator1,
            this.B医保收费项目对码});
            this.B下载对码.Image = global::Almenix.Properties.Resources.database_green;
            this.B下载对码.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B下载对码.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.B下载对码.Name = "B下载对码";
            this.B下载对码.Padding = new System.Windows.Forms.Padding(2);
            this.B下载对码.Size = new System.Drawing.Size(73, 41);
            this.B下载对码.Text = "下载对码";
            this.B下载对码.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // B医保编码字典下载
            // 
            this.B医保编码字典下载.Name = "B医保编码字典下载";
            this.B医保编码字典下载.Size = new System.Drawing.Size(220, 22);
            this.B医保编码字典下载.Text = "医保编码字典下载";
            this.B医保编码字典下载.Click += new System.EventHandler(this.B医保编码字典下载_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(217, 6);
            // 
            // B西药中成药目录下载
            // 
            this.B西药中成药目录下载.Name = "B西药中成药目录下载";
            this.B西药中成药目录下载.Size = new System.Drawing.Size(220, 22);
            this.B西药中成药目录下载.Text = "西药中成药目录下载";
            this.B西药中成药目录下载.Click += new System.EventHandler(this.B西药中成药目录下载_Click);
            // 
            // B中药饮片目录下载
            // 
            this.B中药饮片目录下载.Name = "B中药饮片目录下载";
            this.B中药饮片目录下载.Size = new System.Drawing.Size(220, 22);
            this.B中药饮片目录下载.Text = "中药饮片目录下载";
            this.B中药饮片目录下载.Click += new System.EventHandler(this.B中药饮片目录下载_Click);
            // 
            // B医疗机构制剂目录下载
            // 
            this.B医疗机构制剂目录下载.Name = "B医疗机构制剂目录下载";
            this.B医疗机构制剂目录下载.Size = new System.Drawing.Size(220, 22);
            this.B医疗机构制剂目录下载.Text = "医疗机构制剂目录下载";
            this.B医疗机构制剂目录下载.Click += new System.EventHandler(this.B医疗机构制剂目录下载_Click);
            // 
            // B医疗服务项目目录下载
            // 
            this.B医疗服务项目目录下载.Name = "B医疗服务项目目录下载";
            this.B医疗服务项目目录下载.Size = new System.Drawing.Size(220, 22);
            this.B医疗服务项目目录下载.Text = "医疗服务项目目录下载";
            this.B医疗服务项目目录下载.Click += new System.EventHandler(this.B医疗服务项目目录下载_Click);
            // 
            // B医用耗材目录下载
            // 
            this.B医用耗材目录下载.Name = "B医用耗材目录下载";
            this.B医用耗材目录下载.Size = new System.Drawing.Size(220, 22);
            this.B医用耗材目录下载.Text = "医用耗材目录下载";
            this.B医用耗材目录下载.Click += new System.EventHandler(this.B医用耗材目录下载_Click);
            // 
            // B双通道药品下载
            // 
            this.B双通道药品下载.Name = "B双通道药品下载";
            this.B双通道药品下载.Size = new System.Drawing.Size(220, 22);
            this.B双通道药品下载.Text = "双通道药品下载";
            this.B双通道药品下载.Click += new System.EventHandler(this.B双通道药品下载_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(217, 6);
            // 
            // B疾病与诊断目录下载
            // 
            this.B疾病与诊断目录下载.Name = "B疾病与诊断目录下载";
            this.B疾病与诊断目录下载.Size = new System.Drawing.Size(220, 22);
            this.B疾病与诊断目录下载.Text = "疾病与诊断目录下载";
            this.B疾病与诊断目录下载.Click += new System.EventHandler(this.B疾病与诊断目录下载_Click);
            // 
            // B中医疾病目录下载
            // 
            this.B中医疾病目录下载.Name = "B中医疾病目录下载";
            this.B中医疾病目录下载.Size = new System.Drawing.Size(220, 22);
            this.B中医疾病目录下载.Text = "中医疾病目录下载";
            this.B中医疾病目录下载.Click += new System.EventHandler(this.B中医疾病目录下载_Click);
            // 
            // B中医证候目录下载
            // 
            this.B中医证候目录下载.Name = "B中医证候目录下载";
            this.B中医证候目录下载.Size = new System.Drawing.Size(220, 22);
            this.B中医证候目录下载.Text = "中医证候目录下载";
            this.B中医证候目录下载.Click += new System.EventHandler(this.B中医证候目录下载_Click);
            // 
            // B手术操作目录下载
            // 
            this.B手术操作目录下载.Name = "B手术操作目录下载";
            this.B手术操作目录下载.Size = new System.Drawing.Size(220, 22);
            this.B手术操作目录下载.Text = "手术操作目录下载";
            this.B手术操作目录下载.Click += new System.EventHandler(this.B手术操作目录下载_Click);
            // 
            // B门诊慢特病种目录下载
            // 
            this.B门诊慢特病种目录下载.Name = "B门诊慢特病种目录下载";
            this.B门诊慢特病种目录下载.Size = new System.Drawing.Size(220, 22);
            this.B门诊慢特病种目录下载.Text = "门诊慢特病种目录下载";
            this.B门诊慢特病种目录下载.Click += new System.EventHandler(this.B门诊慢特病种目录下载_Click);
            // 
            // B按病种付费病种目录下载
            // 
            this.B按病种付费病种目录下载.Name = "B按病种付费病种目录下载";
            this.B按病种付费病种目录下载.Size = new System.Drawing.Size(220, 22);
            this.B按病种付费病种目录下载.Text = "按病种付费病种目录下载";
            this.B按病种付费病种目录下载.Click += new System.EventHandler(this.B按病种付费病种目录下载_Click);
            // 
            // B日间手术治疗病种目录下载
            // 
            this.B日间手术治疗病种目录下载.Name = "B日间手术治疗病种目录下载";
            this.B日间手术治疗病种目录下载.Size = new System.Drawing.Size(220, 22);
            this.B日间手术治疗病种目录下载.Text = "日间手术治疗病种目录下载";
            this.B日间手术治疗病种目录下载.Click += new System.EventHandler(this.B日间手术治疗病种目录下载_Click);
            // 
            // B肿瘤形态学目录下载
            // 
            this.B肿瘤形态学目录下载.Name = "B肿瘤形态学目录下载";
            this.B肿瘤形态学目录下载.Size = new System.Drawing.Size(220, 22);
            this.B肿瘤形态学目录下载.Text = "肿瘤形态学目录下载";
            this.B肿瘤形态学目录下载.Click += new System.EventHandler(this.B肿瘤形态学目录下载_Click_1);
            // 
            // B中药配方颗粒目录下载
            // 
            this.B中药配方颗粒目录下载.Name = "B中药配方颗粒目录下载";
            this.B中药配方颗粒目录下载.Size = new System.Drawing.Size(220, 22);
            this.B中药配方颗粒目录下载.Text = "中药配方颗粒目录下载";
            this.B中药配方颗粒目录下载.Click += new System.EventHandler(this.B中药配方颗粒目录下载_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(217, 6);
            // 
            // B医保数据导入Excel
            // 
            this.B医保数据导入Excel.Name = "B医保数据导入Excel";
            this.B医保数据导入Excel.Size = new System.Drawing.Size(220, 22);
            this.B医保数据导入Excel.Text = "医保三大目录数据导入";
            this.B医保数据导入Excel.Click += new System.EventHandler(this.B医保数据导入Excel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
            // 
            // B医保收费项目对码
            // 
            this.B医保收费项目对码.Name = "B医保收费项目对码";
            this.B医保收费项目对码.Size = new System.Drawing.Size(220, 22);
            this.B医保收费项目对码.Text = "医保收费项目对码";
            this.B医保收费项目对码.Click += new System.EventHandler(this.B医保收费项目对码_Click);
            // 
            // B医保查询
            // 
            this.B医保查询.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B参保人员信息查询,
            this.B定点医药机构查询,
            this.B修改医保密码,
            this.toolStripMenuItem4,
            this.B医保目录信息查询,
            this.B医疗目录与医保目录匹配信息查询,
            this.B医药机构目录匹配信息查询,
            this.B医保目录限价信息查询,
            this.B医保目录先自付比例信息查询,
            this.toolStripMenuItem1,
            this.B医保服务个人查询,
            this.B医保支付资格及考核查询});
            this.B医保查询.Image = global::Almenix.Properties.Resources.ajb1945;
            this.B医保查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B医保查询.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.B医保查询.Name = "B医保查询";
            this.B医保查询.Padding = new System.Windows.Forms.Padding(2);
            this.B医保查询.Size = new System.Drawing.Size(73, 41);
            this.B医保查询.Text = "医保查询";
            this.B医保查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // B参保人员信息查询
            // 
            this.B参保人员信息查询.Name = "B参保人员信息查询";
            this.B参保人员信息查询.Size = new System.Drawing.Size(256, 22);
            this.B参保人员信息查询.Text = "参保人查询及备案";
            this.B参保人员信息查询.Click += new System.EventHandler(this.B参保人员信息查询_Click);
            // 
            // B定点医药机构查询
            // 
            this.B定点医药机构查询.Name = "B定点医药机构查询";
            this.B定点医药机构查询.Size = new System.Drawing.Size(256, 22);
            this.B定点医药机构查询.Text = "定点医药机构查询";
            this.B定点医药机构查询.Click += new System.EventHandler(this.B定点医药机构查询_Click);
            // 
            // B修改医保密码
            // 
            this.B修改医保密码.Name = "B修改医保密码";
            this.B修改医保密码.Size = new System.Drawing.Size(256, 22);
            this.B修改医保密码.Text = "修改医保卡密码";
            this.B修改医保密码.Click += new System.EventHandler(this.B修改医保密码_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(253, 6);
            // 
            // B医保目录信息查询
            // 
            this.B医保目录信息查询.Name = "B医保目录信息查询";
            this.B医保目录信息查询.Size = new System.Drawing.Size(256, 22);
            this.B医保目录信息查询.Text = "医保目录信息查询";
            this.B医保目录信息查询.Click += new System.EventHandler(this.B医保目录信息查询_Click);
            // 
            // B医疗目录与医保目录匹配信息查询
            // 
            this.B医疗目录与医保目录匹配信息查询.Name = "B医疗目录与医保目录匹配信息查询";
            this.B医疗目录与医保目录匹配信息查询.Size = new System.Drawing.Size(256, 22);
            this.B医疗目录与医保目录匹配信息查询.Text = "医疗目录与医保目录匹配信息查询";
            this.B医疗目录与医保目录匹配信息查询.Click += new System.EventHandler(this.B医疗目录与医保目录匹配信息查询_Click);
            // 
            // B医药机构目录匹配信息查询
            // 
            this.B医药机构目录匹配信息查询.Name = "B医药机构目录匹配信息查询";
            this.B医药机构目录匹配信息查询.Size = new System.Drawing.Size(256, 22);
            this.B医药机构目录匹配信息查询.Text = "医药机构目录匹配信息查询";
            this.B医药机构目录匹配信息查询.Click += new System.EventHandler(this.B医药机构目录匹配信息查询_Click);
            // 
            // B医保目录限价信息查询
            // 
            this.B医保目录限价信息查询.Name = "B医保目录限价信息查询";
            this.B医保目录限价信息查询.Size = new System.Drawing.Size(256, 22);
            this.B医保目录限价信息查询.Text = "医保目录限价信息查询";
            this.B医保目录限价信息查询.Click += new System.EventHandler(this.B医保目录限价信息查询_Click);
            // 
            // B医保目录先自付比例信息查询
            // 
            this.B医保目录先自付比例信息查询.Name = "B医保目录先自付比例信息查询";
            this.B医保目录先自付比例信息查询.Size = new System.Drawing.Size(256, 22);
            this.B医保目录先自付比例信息查询.Text = "医保目录先自付比例信息查询";
            this.B医保目录先自付比例信息查询.Click += new System.EventHandler(this.B医保目录先自付比例信息查询_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(253, 6);
            // 
            // B医保服务个人查询
            // 
            this.B医保服务个人查询.Name = "B医保服务个人查询";
            this.B医保服务个人查询.Size = new System.Drawing.Size(256, 22);
            this.B医保服务个人查询.Text = "医保服务个人查询";
            this.B医保服务个人查询.Click += new System.EventHandler(this.B医保服务个人查询_Click);
            // 
            // B医保支付资格及考核查询
            // 
            this.B医保支付资格及考核查询.Name = "B医保支付资格及考核查询";
            this.B医保支付资格及考核查询.Size = new System.Drawing.Size(256, 22);
            this.B医保支付资格及考核查询.Text = "医保支付资格及考核查询";
            this.B医保支付资格及考核查询.Click += new System.EventHandler(this.B医保支付资格及考核查询_Click);
            // 
            // B信息上传
            // 
            this.B信息上传.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B科室信息上传,
            this.B商品进销存上传,
            this.B其他信息上传,
            this.toolStripMenuItem6,
            this.B医保配置修改,
            this.B医保所在省市设置});
            this.B信息上传.Image = global::Almenix.Properties.Resources.c06021;
            this.B信息上传.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B信息上传.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.B信息上传.Name = "B信息上传";
            this.B信息上传.Padding = new System.Windows.Forms.Padding(2);
            this.B信息上传.Size = new System.Drawing.Size(73, 41);
            this.B信息上传.Text = "信息上传";
            this.B信息上传.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // B科室信息上传
            // 
            this.B科室信息上传.Name = "B科室信息上传";
            this.B科室信息上传.Size = new System.Drawing.Size(184, 22);
            this.B科室信息上传.Text = "科室及医执人员管理";
            this.B科室信息上传.Click += new System.EventHandler(this.B科室信息上传_Click_1);
            // 
            // B商品进销存上传
            // 
            this.B商品进销存上传.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B库存盘点上传,
            this.B商品库存变更,
            this.T商品采购上传,
            this.T商品采购退货上传,
            this.T商品销售上传,
            this.T商品销售退货上传,
            this.toolStripMenuItem7,
            this.T商品信息删除上传,
            this.toolStripSeparator4,
            this.B商品采购信息查询,
            this.B商品库存信息查询,
            this.B商品库存变更记录查询,
            this.B商品销售信息查询,
            this.B入库商品追溯信息查询,
            this.B商品销售追溯信息查询});
            this.B商品进销存上传.Name = "B商品进销存上传";
            this.B商品进销存上传.Size = new System.Drawing.Size(184, 22);
            this.B商品进销存上传.Text = "商品进销存上传";
            // 
            // B库存盘点上传
            // 
            this.B库存盘点上传.Name = "B库存盘点上传";
            this.B库存盘点上传.Size = new System.Drawing.Size(196, 22);
            this.B库存盘点上传.Text = "商品盘存上传";
            this.B库存盘点上传.Click += new System.EventHandler(this.B库存盘点上传_Click);
            // 
            // B商品库存变更
            // 
            this.B商品库存变更.Name = "B商品库存变更";
            this.B商品库存变更.Size = new System.Drawing.Size(196, 22);
            this.B商品库存变更.Text = "商品库存变更上传";
            this.B商品库存变更.Click += new System.EventHandler(this.B商品库存变更_Click);
            // 
            // T商品采购上传
            // 
            this.T商品采购上传.Name = "T商品采购上传";
            this.T商品采购上传.Size = new System.Drawing.Size(196, 22);
            this.T商品采购上传.Text = "商品采购上传";
            this.T商品采购上传.Click += new System.EventHandler(this.B商品采购上传_Click);
            // 
            // T商品采购退货上传
            // 
            this.T商品采购退货上传.Name = "T商品采购退货上传";
            this.T商品采购退货上传.Size = new System.Drawing.Size(196, 22);
            this.T商品采购退货上传.Text = "商品采购退货上传";
            this.T商品采购退货上传.Click += new System.EventHandler(this.B商品采购退货上传_Click);
            // 
            // T商品销售上传
            // 
            this.T商品销售上传.Name = "T商品销售上传";
            this.T商品销售上传.Size = new System.Drawing.Size(196, 22);
            this.T商品销售上传.Text = "商品销售上传";
            this.T商品销售上传.Click += new System.EventHandler(this.B商品销售上传_Click);
            // 
            // T商品销售退货上传
            // 
            this.T商品销售退货上传.Name = "T商品销售退货上传";
            this.T商品销售退货上传.Size = new System.Drawing.Size(196, 22);
            this.T商品销售退货上传.Text = "商品销售退货上传";
            this.T商品销售退货上传.Click += new System.EventHandler(this.B商品销售退货上传_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(193, 6);
            // 
            // T商品信息删除上传
            // 
            this.T商品信息删除上传.Name = "T商品信息删除上传";
            this.T商品信息删除上传.Size = new System.Drawing.Size(196, 22);
            this.T商品信息删除上传.Text = "商品信息删除";
            this.T商品信息删除上传.Click += new System.EventHandler(this.B商品信息删除_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(193, 6);
            // 
            // B商品采购信息查询
            // 
            this.B商品采购信息查询.Name = "B商品采购信息查询";
            this.B商品采购信息查询.Size = new System.Drawing.Size(196, 22);
            this.B商品采购信息查询.Text = "商品采购信息查询";
            this.B商品采购信息查询.Click += new System.EventHandler(this.B商品采购信息查询_Click);
            // 
            // B商品库存信息查询
            // 
            this.B商品库存信息查询.Name = "B商品库存信息查询";
            this.B商品库存信息查询.Size = new System.Drawing.Size(196, 22);
            this.B商品库存信息查询.Text = "商品库存信息查询";
            this.B商品库存信息查询.Click += new System.EventHandler(this.B商品库存信息查询_Click);
            // 
            // B商品库存变更记录查询
            // 
            this.B商品库存变更记录查询.Name = "B商品库存变更记录查询";
            this.B商品库存变更记录查询.Size = new System.Drawing.Size(196, 22);
            this.B商品库存变更记录查询.Text = "商品库存变更记录查询";
            this.B商品库存变更记录查询.Click += new System.EventHandler(this.B商品库存变更记录查询_Click);
            // 
            // B商品销售信息查询
            // 
            this.B商品销售信息查询.Name = "B商品销售信息查询";
            this.B商品销售信息查询.Size = new System.Drawing.Size(196, 22);
            this.B商品销售信息查询.Text = "商品销售信息查询";
            this.B商品销售信息查询.Click += new System.EventHandler(this.B商品销售信息查询_Click);
            // 
            // B入库商品追溯信息查询
            // 
            this.B入库商品追溯信息查询.Name = "B入库商品追溯信息查询";
            this.B入库商品追溯信息查询.Size = new System.Drawing.Size(196, 22);
            this.B入库商品追溯信息查询.Text = "入库商品追溯信息查询";
            this.B入库商品追溯信息查询.Click += new System.EventHandler(this.B入库商品追溯信息查询_Click);
            // 
            // B商品销售追溯信息查询
            // 
            this.B商品销售追溯信息查询.Name = "B商品销售追溯信息查询";
            this.B商品销售追溯信息查询.Size = new System.Drawing.Size(196, 22);
            this.B商品销售追溯信息查询.Text = "商品销售追溯信息查询";
            this.B商品销售追溯信息查询.Click += new System.EventHandler(this.B商品销售追溯信息查询_Click);
            // 
            // B其他信息上传
            // 
            this.B其他信息上传.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B自费病人上传,
            this.B门急诊诊疗记录,
            this.B住院业务上传});
            this.B其他信息上传.Name = "B其他信息上传";
            this.B其他信息上传.Size = new System.Drawing.Size(184, 22);
            this.B其他信息上传.Text = "其他信息上传";
            // 
            // B自费病人上传
            // 
            this.B自费病人上传.Name = "B自费病人上传";
            this.B自费病人上传.Size = new System.Drawing.Size(160, 22);
            this.B自费病人上传.Text = "自费病人上传";
            this.B自费病人上传.Click += new System.EventHandler(this.自费病人上传ToolStripMenuItem_Click);
            // 
            // B门急诊诊疗记录
            // 
            this.B门急诊诊疗记录.Name = "B门急诊诊疗记录";
            this.B门急诊诊疗记录.Size = new System.Drawing.Size(160, 22);
            this.B门急诊诊疗记录.Text = "门急诊诊疗记录";
            this.B门急诊诊疗记录.Click += new System.EventHandler(this.B门急诊诊疗记录_Click);
            // 
            // B住院业务上传
            // 
            this.B住院业务上传.Name = "B住院业务上传";
            this.B住院业务上传.Size = new System.Drawing.Size(160, 22);
            this.B住院业务上传.Text = "住院业务上传";
            this.B住院业务上传.Click += new System.EventHandler(this.T住院业务上传_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(181, 6);
            // 
            // B医保配置修改
            // 
            this.B医保配置修改.Name = "B医保配置修改";
            this.B医保配置修改.Size = new System.Drawing.Size(184, 22);
            this.B医保配置修改.Text = "医保配置修改";
            this.B医保配置修改.Click += new System.EventHandler(this.B医保配置修改_Click);
            // 
            // B医保所在省市设置
            // 
            this.B医保所在省市设置.Name = "B医保所在省市设置";
            this.B医保所在省市设置.Size = new System.Drawing.Size(184, 22);
            this.B医保所在省市设置.Text = "医保所在省市设置";
            this.B医保所在省市设置.Click += new System.EventHandler(this.B医保所在省市设置_Click);
            // 
            // Bline2
            // 
            this.Bline2.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.Bline2.Name = "Bline2";
            this.Bline2.Size = new System.Drawing.Size(6, 41);
            // 
            // B帮助
            // 
            this.B帮助.Image = global::Almenix.Properties.Resources.a098961;
            this.B帮助.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B帮助.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.B帮助.Name = "B帮助";
            this.B帮助.Padding = new System.Windows.Forms.Padding(2);
            this.B帮助.Size = new System.Drawing.Size(40, 41);
            this.B帮助.Text = "帮助";
            this.B帮助.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B帮助.Click += new System.EventHandler(this.B帮助_Click);
            // 
            // B退出系统
            // 
            this.B退出系统.Image = global::Almenix.Properties.Resources.exit;
            this.B退出系统.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B退出系统.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.B退出系统.Name = "B退出系统";
            this.B退出系统.Padding = new System.Windows.Forms.Padding(2);
            this.B退出系统.Size = new System.Drawing.Size(64, 41);
            this.B退出系统.Text = "退出系统";
            this.B退出系统.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B退出系统.Click += new System.EventHandler(this.B退出系统_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 3600000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmIGjMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1081, 559);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.ToolMain);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FrmIGjMain";
            this.Text = "医疗保险结算管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmIgzMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmIGjMain_Load);
            this.Shown += new System.EventHandler(this.FrmIGjMain_Shown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ToolMain.ResumeLayout(false);
            this.ToolMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LabSydw;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel LabDate;
        public WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        private System.Windows.Forms.ToolStripStatusLabel TxtFwq;
        private System.Windows.Forms.ToolStripSeparator Bline2;
        private System.Windows.Forms.ToolStripButton B退出系统;
        public System.Windows.Forms.ToolStripButton B住院医保管理;
        public System.Windows.Forms.ToolStripDropDownButton B信息上传;
        public System.Windows.Forms.ToolStripSeparator Bline1;
        public System.Windows.Forms.ToolStripButton B医保对账查询;
        public System.Windows.Forms.ToolStripDropDownButton B下载对码;
        public System.Windows.Forms.ToolStrip ToolMain;
        private System.Windows.Forms.ToolStripMenuItem B医保编码字典下载;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem B西药中成药目录下载;
        private System.Windows.Forms.ToolStripMenuItem B中药饮片目录下载;
        private System.Windows.Forms.ToolStripMenuItem B医疗机构制剂目录下载;
        private System.Windows.Forms.ToolStripMenuItem B医疗服务项目目录下载;
        private System.Windows.Forms.ToolStripMenuItem B医用耗材目录下载;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem B疾病与诊断目录下载;
        private System.Windows.Forms.ToolStripMenuItem B手术操作目录下载;
        private System.Windows.Forms.ToolStripMenuItem B门诊慢特病种目录下载;
        private System.Windows.Forms.ToolStripMenuItem B按病种付费病种目录下载;
        private System.Windows.Forms.ToolStripMenuItem B日间手术治疗病种目录下载;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem B医保目录信息查询;
        private System.Windows.Forms.ToolStripMenuItem B医疗目录与医保目录匹配信息查询;
        private System.Windows.Forms.ToolStripMenuItem B医药机构目录匹配信息查询;
        private System.Windows.Forms.ToolStripMenuItem B医保目录限价信息查询;
        private System.Windows.Forms.ToolStripMenuItem B医保目录先自付比例信息查询;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem B医保收费项目对码;
        public System.Windows.Forms.ToolStripDropDownButton B医保查询;
        private System.Windows.Forms.ToolStripMenuItem B参保人员信息查询;
        private System.Windows.Forms.ToolStripMenuItem B定点医药机构查询;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem B医保服务个人查询;
        public System.Windows.Forms.ToolStripButton B医疗保障基金结算清单;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem B医保配置修改;
        public System.Windows.Forms.ToolStripButton BDIP导出;
        public System.Windows.Forms.ToolStripMenuItem B修改医保密码;
        private System.Windows.Forms.ToolStripMenuItem B库存盘点上传;
        private System.Windows.Forms.ToolStripMenuItem T商品采购上传;
        private System.Windows.Forms.ToolStripMenuItem T商品采购退货上传;
        private System.Windows.Forms.ToolStripMenuItem T商品销售上传;
        private System.Windows.Forms.ToolStripMenuItem T商品销售退货上传;
        private System.Windows.Forms.ToolStripMenuItem T商品信息删除上传;
        private System.Windows.Forms.ToolStripMenuItem B中医疾病目录下载;
        private System.Windows.Forms.ToolStripMenuItem B中医证候目录下载;
        private System.Windows.Forms.ToolStripMenuItem B科室信息上传;
        private System.Windows.Forms.ToolStripMenuItem B医保数据导入Excel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem B商品库存变更;
        private System.Windows.Forms.ToolStripMenuItem B其他信息上传;
        private System.Windows.Forms.ToolStripMenuItem B自费病人上传;
        private System.Windows.Forms.ToolStripMenuItem B门急诊诊疗记录;
        private System.Windows.Forms.ToolStripMenuItem B住院业务上传;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripButton B处方流转;
        public System.Windows.Forms.ToolStripButton B电子病历上传;
        private System.Windows.Forms.ToolStripMenuItem B入库商品追溯信息查询;
        private System.Windows.Forms.ToolStripMenuItem B商品销售追溯信息查询;
        private System.Windows.Forms.ToolStripMenuItem B商品库存信息查询;
        private System.Windows.Forms.ToolStripMenuItem B商品库存变更记录查询;
        private System.Windows.Forms.ToolStripMenuItem B商品采购信息查询;
        private System.Windows.Forms.ToolStripMenuItem B商品销售信息查询;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        public System.Windows.Forms.ToolStripMenuItem B商品进销存上传;
        private System.Windows.Forms.ToolStripMenuItem B肿瘤形态学目录下载;
        private System.Windows.Forms.ToolStripMenuItem B中药配方颗粒目录下载;
        private System.Windows.Forms.ToolStripMenuItem B医保支付资格及考核查询;
        private System.Windows.Forms.ToolStripMenuItem B医保所在省市设置;
        private System.Windows.Forms.ToolStripMenuItem B双通道药品下载;
        private System.Windows.Forms.ToolStripButton B帮助;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripButton BHQMS导出;
        public System.Windows.Forms.ToolStripButton B省飞检数据采集;
        public System.Windows.Forms.ToolStripButton B即时结算;
    }
}
