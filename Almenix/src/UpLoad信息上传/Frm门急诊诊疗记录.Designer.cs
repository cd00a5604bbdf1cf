namespace Almenix.UpLoad信息上传
{
    partial class Frm门急诊诊疗记录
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm门急诊诊疗记录));
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.B修改为已上传 = new System.Windows.Forms.Button();
            this.B帮助 = new System.Windows.Forms.Button();
            this.B返回 = new System.Windows.Forms.Button();
            this.B刷新 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.B诊疗上传 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 40);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(887, 341);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 3;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.B修改为已上传);
            this.panel1.Controls.Add(this.B帮助);
            this.panel1.Controls.Add(this.B返回);
            this.panel1.Controls.Add(this.B刷新);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.myDateTime101);
            this.panel1.Controls.Add(this.B诊疗上传);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(887, 40);
            this.panel1.TabIndex = 4;
            // 
            // B修改为已上传
            // 
            this.B修改为已上传.AutoSize = true;
            this.B修改为已上传.Image = global::Almenix.Properties.Resources.jbok;
            this.B修改为已上传.Location = new System.Drawing.Point(560, 7);
            this.B修改为已上传.Margin = new System.Windows.Forms.Padding(2);
            this.B修改为已上传.Name = "B修改为已上传";
            this.B修改为已上传.Size = new System.Drawing.Size(106, 27);
            this.B修改为已上传.TabIndex = 6;
            this.B修改为已上传.Text = "修改上传标记";
            this.B修改为已上传.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B修改为已上传.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B修改为已上传.UseVisualStyleBackColor = true;
            this.B修改为已上传.Click += new System.EventHandler(this.B修改为已上传_Click);
            // 
            // B帮助
            // 
            this.B帮助.AutoSize = true;
            this.B帮助.Image = global::Almenix.Properties.Resources.a09896;
            this.B帮助.Location = new System.Drawing.Point(660, 7);
            this.B帮助.Margin = new System.Windows.Forms.Padding(2);
            this.B帮助.Name = "B帮助";
            this.B帮助.Size = new System.Drawing.Size(69, 27);
            this.B帮助.TabIndex = 5;
            this.B帮助.Text = "帮助";
            this.B帮助.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B帮助.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B帮助.UseVisualStyleBackColor = true;
            this.B帮助.Click += new System.EventHandler(this.B帮助_Click);
            // 
            // B返回
            // 
            this.B返回.AutoSize = true;
            this.B返回.Image = global::Almenix.Properties.Resources.exit;
            this.B返回.Location = new System.Drawing.Point(732, 7);
            this.B返回.Margin = new System.Windows.Forms.Padding(2);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(69, 27);
            this.B返回.TabIndex = 4;
            this.B返回.Text = "返回";
            this.B返回.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B返回.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // B刷新
            // 
            this.B刷新.AutoSize = true;
            this.B刷新.Image = ((System.Drawing.Image)(resources.GetObject("B刷新.Image")));
            this.B刷新.Location = new System.Drawing.Point(394, 7);
            this.B刷新.Margin = new System.Windows.Forms.Padding(2);
            this.B刷新.Name = "B刷新";
            this.B刷新.Size = new System.Drawing.Size(67, 27);
            this.B刷新.TabIndex = 3;
            this.B刷新.Text = "刷新";
            this.B刷新.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B刷新.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B刷新.UseVisualStyleBackColor = true;
            this.B刷新.Click += new System.EventHandler(this.B刷新_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "未上传",
            "已上传",
            "全部"});
            this.comboBox1.Location = new System.Drawing.Point(304, 8);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(83, 25);
            this.comboBox1.TabIndex = 2;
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
            this.myDateTime101.Value = "2023-11-26～2023-11-26";
            // 
            // B诊疗上传
            // 
            this.B诊疗上传.AutoSize = true;
            this.B诊疗上传.Image = ((System.Drawing.Image)(resources.GetObject("B诊疗上传.Image")));
            this.B诊疗上传.Location = new System.Drawing.Point(464, 7);
            this.B诊疗上传.Margin = new System.Windows.Forms.Padding(2);
            this.B诊疗上传.Name = "B诊疗上传";
            this.B诊疗上传.Size = new System.Drawing.Size(94, 27);
            this.B诊疗上传.TabIndex = 0;
            this.B诊疗上传.Text = "诊疗上传";
            this.B诊疗上传.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B诊疗上传.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B诊疗上传.UseVisualStyleBackColor = true;
            this.B诊疗上传.Click += new System.EventHandler(this.B诊疗上传_Click);
            // 
            // Frm门急诊诊疗记录
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(887, 381);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm门急诊诊疗记录";
            this.Text = "门急诊诊疗记录";
            this.Load += new System.EventHandler(this.Frm门急诊诊疗记录_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button B刷新;
        private System.Windows.Forms.ComboBox comboBox1;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private System.Windows.Forms.Button B诊疗上传;
        private System.Windows.Forms.Button B返回;
        private System.Windows.Forms.Button B帮助;
        private System.Windows.Forms.Button B修改为已上传;
    }
}
