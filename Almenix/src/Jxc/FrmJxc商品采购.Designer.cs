namespace Almenix.Jxc
{
    partial class FrmJxc商品采购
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJxc商品采购));
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.B开始上传 = new ZnCommon.MyControl.MyButtonRzz();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.B返回系统 = new ZnCommon.MyControl.MyButtonRzz();
            this.B获取数据 = new ZnCommon.MyControl.MyButtonRzz();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.myC1FlexGrid1.HsComboBox = null;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 40);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(952, 448);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 15;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.B开始上传);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.B返回系统);
            this.panel1.Controls.Add(this.B获取数据);
            this.panel1.Controls.Add(this.myDateTime101);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(952, 40);
            this.panel1.TabIndex = 16;
            // 
            // B开始上传
            // 
            this.B开始上传.AutoSize = true;
            this.B开始上传.BackColor = System.Drawing.Color.Transparent;
            this.B开始上传.FlatAppearance.BorderSize = 0;
            this.B开始上传.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B开始上传.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B开始上传.Image = global::Almenix.Properties.Resources.a06862;
            this.B开始上传.Location = new System.Drawing.Point(488, 6);
            this.B开始上传.Name = "B开始上传";
            this.B开始上传.Size = new System.Drawing.Size(82, 27);
            this.B开始上传.TabIndex = 20;
            this.B开始上传.Text = "开始上传";
            this.B开始上传.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B开始上传.UseVisualStyleBackColor = false;
            this.B开始上传.Click += new System.EventHandler(this.B开始上传_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "未上传",
            "已上传",
            "全部"});
            this.comboBox1.Location = new System.Drawing.Point(306, 7);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(86, 25);
            this.comboBox1.TabIndex = 19;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // B返回系统
            // 
            this.B返回系统.AutoSize = true;
            this.B返回系统.BackColor = System.Drawing.Color.Transparent;
            this.B返回系统.FlatAppearance.BorderSize = 0;
            this.B返回系统.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B返回系统.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B返回系统.Image = ((System.Drawing.Image)(resources.GetObject("B返回系统.Image")));
            this.B返回系统.Location = new System.Drawing.Point(577, 6);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Size = new System.Drawing.Size(82, 27);
            this.B返回系统.TabIndex = 18;
            this.B返回系统.Text = "返回系统";
            this.B返回系统.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B返回系统.UseVisualStyleBackColor = false;
            this.B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // B获取数据
            // 
            this.B获取数据.AutoSize = true;
            this.B获取数据.BackColor = System.Drawing.Color.Transparent;
            this.B获取数据.FlatAppearance.BorderSize = 0;
            this.B获取数据.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B获取数据.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B获取数据.Image = ((System.Drawing.Image)(resources.GetObject("B获取数据.Image")));
            this.B获取数据.Location = new System.Drawing.Point(399, 6);
            this.B获取数据.Name = "B获取数据";
            this.B获取数据.Size = new System.Drawing.Size(82, 27);
            this.B获取数据.TabIndex = 16;
            this.B获取数据.Text = "获取数据";
            this.B获取数据.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B获取数据.Click += new System.EventHandler(this.B获取数据_Click);
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(11, 5);
            this.myDateTime101.MyCatpionText = "单据日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(288, 29);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 15;
            this.myDateTime101.Value = "2021-05-10～2021-05-10";
            // 
            // FrmJxc商品采购
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(952, 488);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmJxc商品采购";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品采购";
            this.Load += new System.EventHandler(this.FrmJxc商品采购_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Panel panel1;
        private ZnCommon.MyControl.MyButtonRzz B返回系统;
        private ZnCommon.MyControl.MyButtonRzz B获取数据;
        private System.Windows.Forms.ComboBox comboBox1;
        private ZnCommon.MyControl.MyButtonRzz B开始上传;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
    }
}
