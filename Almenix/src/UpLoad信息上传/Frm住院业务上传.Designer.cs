namespace Almenix.UpLoad信息上传
{
    partial class Frm住院业务上传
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm住院业务上传));
            this.panel1 = new System.Windows.Forms.Panel();
            this.B明细审核事前分析服务 = new System.Windows.Forms.Button();
            this.B医嘱上传 = new System.Windows.Forms.Button();
            this.B刷新 = new System.Windows.Forms.Button();
            this.Cup = new System.Windows.Forms.ComboBox();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.B病案首页上传 = new System.Windows.Forms.Button();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.B明细审核事中分析服务 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.B明细审核事中分析服务);
            this.panel1.Controls.Add(this.B明细审核事前分析服务);
            this.panel1.Controls.Add(this.B医嘱上传);
            this.panel1.Controls.Add(this.B刷新);
            this.panel1.Controls.Add(this.Cup);
            this.panel1.Controls.Add(this.myDateTime101);
            this.panel1.Controls.Add(this.B病案首页上传);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1327, 40);
            this.panel1.TabIndex = 2;
            // 
            // B明细审核事前分析服务
            // 
            this.B明细审核事前分析服务.AutoSize = true;
            this.B明细审核事前分析服务.Image = global::Almenix.Properties.Resources.c0602;
            this.B明细审核事前分析服务.Location = new System.Drawing.Point(703, 5);
            this.B明细审核事前分析服务.Margin = new System.Windows.Forms.Padding(2);
            this.B明细审核事前分析服务.Name = "B明细审核事前分析服务";
            this.B明细审核事前分析服务.Size = new System.Drawing.Size(154, 30);
            this.B明细审核事前分析服务.TabIndex = 10;
            this.B明细审核事前分析服务.Text = "明细审核事前分析服务";
            this.B明细审核事前分析服务.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B明细审核事前分析服务.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B明细审核事前分析服务.UseVisualStyleBackColor = true;
            this.B明细审核事前分析服务.Click += new System.EventHandler(this.B明细审核事前分析服务_Click);
            // 
            // B医嘱上传
            // 
            this.B医嘱上传.AutoSize = true;
            this.B医嘱上传.Image = global::Almenix.Properties.Resources.c0602;
            this.B医嘱上传.Location = new System.Drawing.Point(614, 5);
            this.B医嘱上传.Margin = new System.Windows.Forms.Padding(2);
            this.B医嘱上传.Name = "B医嘱上传";
            this.B医嘱上传.Size = new System.Drawing.Size(82, 30);
            this.B医嘱上传.TabIndex = 4;
            this.B医嘱上传.Text = "医嘱上传";
            this.B医嘱上传.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B医嘱上传.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B医嘱上传.UseVisualStyleBackColor = true;
            this.B医嘱上传.Click += new System.EventHandler(this.B医嘱上传_Click);
            // 
            // B刷新
            // 
            this.B刷新.AutoSize = true;
            this.B刷新.Image = ((System.Drawing.Image)(resources.GetObject("B刷新.Image")));
            this.B刷新.Location = new System.Drawing.Point(418, 5);
            this.B刷新.Margin = new System.Windows.Forms.Padding(2);
            this.B刷新.Name = "B刷新";
            this.B刷新.Size = new System.Drawing.Size(76, 30);
            this.B刷新.TabIndex = 3;
            this.B刷新.Text = "刷新";
            this.B刷新.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B刷新.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B刷新.UseVisualStyleBackColor = true;
            this.B刷新.Click += new System.EventHandler(this.B刷新_Click);
            // 
            // Cup
            // 
            this.Cup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cup.FormattingEnabled = true;
            this.Cup.Items.AddRange(new object[] {
            "未上传",
            "已上传",
            "全部"});
            this.Cup.Location = new System.Drawing.Point(307, 8);
            this.Cup.Name = "Cup";
            this.Cup.Size = new System.Drawing.Size(104, 25);
            this.Cup.TabIndex = 2;
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(10, 7);
            this.myDateTime101.MyCatpionText = "出院日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(290, 27);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 1;
            this.myDateTime101.Value = "2021-09-24～2021-09-24";
            // 
            // B病案首页上传
            // 
            this.B病案首页上传.AutoSize = true;
            this.B病案首页上传.Image = global::Almenix.Properties.Resources.c0602;
            this.B病案首页上传.Location = new System.Drawing.Point(501, 5);
            this.B病案首页上传.Margin = new System.Windows.Forms.Padding(2);
            this.B病案首页上传.Name = "B病案首页上传";
            this.B病案首页上传.Size = new System.Drawing.Size(106, 30);
            this.B病案首页上传.TabIndex = 0;
            this.B病案首页上传.Text = "病案首页上传";
            this.B病案首页上传.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B病案首页上传.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B病案首页上传.UseVisualStyleBackColor = true;
            this.B病案首页上传.Click += new System.EventHandler(this.B开始上传_Click);
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Fixed3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 40);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(1327, 558);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 0;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // B明细审核事中分析服务
            // 
            this.B明细审核事中分析服务.AutoSize = true;
            this.B明细审核事中分析服务.Image = global::Almenix.Properties.Resources.c0602;
            this.B明细审核事中分析服务.Location = new System.Drawing.Point(864, 5);
            this.B明细审核事中分析服务.Margin = new System.Windows.Forms.Padding(2);
            this.B明细审核事中分析服务.Name = "B明细审核事中分析服务";
            this.B明细审核事中分析服务.Size = new System.Drawing.Size(154, 30);
            this.B明细审核事中分析服务.TabIndex = 11;
            this.B明细审核事中分析服务.Text = "明细审核事中分析服务";
            this.B明细审核事中分析服务.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B明细审核事中分析服务.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B明细审核事中分析服务.UseVisualStyleBackColor = true;
            this.B明细审核事中分析服务.Click += new System.EventHandler(this.B明细审核事中分析服务_Click);
            // 
            // Frm住院业务上传
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1327, 598);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Frm住院业务上传";
            this.Text = "住院病案首页信息";
            this.Load += new System.EventHandler(this.Frm住院业务上传_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button B病案首页上传;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox Cup;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Button B刷新;
        private System.Windows.Forms.Button B医嘱上传;
        private System.Windows.Forms.Button B明细审核事前分析服务;
        private System.Windows.Forms.Button B明细审核事中分析服务;
    }
}
