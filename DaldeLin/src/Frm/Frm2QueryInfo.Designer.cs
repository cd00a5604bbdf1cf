namespace DaldeLin.Frm
{
    partial class Frm2QueryInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZnCommon.MyControl.MyComboBox comQukey;
        private ZnCommon.MyControl.MyTextBox textQuvalue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butQuery;
        private System.Windows.Forms.Button butPrint;
        private System.Windows.Forms.Button butExit;
        private System.Windows.Forms.RadioButton radFuzzy;
        private System.Windows.Forms.RadioButton radPrecise;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labTs;
        private ZnCommon.MyControl.MyDataGridView dgvBlfzxx1;
        private ZnCommon.MyControl.MyPanel panelEx3;
        private ZnCommon.MyControl.MyPanel panelEx1;
        private ZnCommon.MyControl.MyPanel panelEx2;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private ZnCommon.MyControl.MyDateTime19 myDateTime191;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm2QueryInfo));
            this.dgvBlfzxx1 = new ZnCommon.MyControl.MyDataGridView();
            this.comQukey = new ZnCommon.MyControl.MyComboBox();
            this.textQuvalue = new ZnCommon.MyControl.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radFuzzy = new System.Windows.Forms.RadioButton();
            this.radPrecise = new System.Windows.Forms.RadioButton();
            this.panelEx3 = new ZnCommon.MyControl.MyPanel();
            this.butExit = new System.Windows.Forms.Button();
            this.labTs = new System.Windows.Forms.Label();
            this.butQuery = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.butPrint = new System.Windows.Forms.Button();
            this.panelEx1 = new ZnCommon.MyControl.MyPanel();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.panelEx2 = new ZnCommon.MyControl.MyPanel();
            this.myDateTime191 = new ZnCommon.MyControl.MyDateTime19();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBlfzxx1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBlfzxx1
            // 
            this.dgvBlfzxx1.AllowUserToAddRows = false;
            this.dgvBlfzxx1.AllowUserToDeleteRows = false;
            this.dgvBlfzxx1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvBlfzxx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBlfzxx1.BackgroundColor = System.Drawing.Color.White;
            this.dgvBlfzxx1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBlfzxx1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBlfzxx1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBlfzxx1.ColumnHeadersHeight = 20;
            this.dgvBlfzxx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBlfzxx1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBlfzxx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBlfzxx1.EnableHeadersVisualStyles = false;
            this.dgvBlfzxx1.IsDataRow = false;
            this.dgvBlfzxx1.Location = new System.Drawing.Point(0, 80);
            this.dgvBlfzxx1.Name = "dgvBlfzxx1";
            this.dgvBlfzxx1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBlfzxx1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvBlfzxx1.RowHeadersWidth = 40;
            this.dgvBlfzxx1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.dgvBlfzxx1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvBlfzxx1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvBlfzxx1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            this.dgvBlfzxx1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvBlfzxx1.RowTemplate.Height = 23;
            this.dgvBlfzxx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBlfzxx1.ShowCellToolTips = false;
            this.dgvBlfzxx1.Size = new System.Drawing.Size(907, 386);
            this.dgvBlfzxx1.TabIndex = 15;
            // 
            // comQukey
            // 
            this.comQukey.DropDownHeight = 156;
            this.comQukey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comQukey.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comQukey.FormattingEnabled = true;
            this.comQukey.IntegralHeight = false;
            this.comQukey.Items.AddRange(new object[] {
            "病案号",
            "住院号",
            "姓名",
            "姓名音码",
            "性别",
            "床位号",
            "医疗付款方式",
            "医疗证号",
            "出生地",
            "工作单位及地址",
            "联系人姓名",
            "入院科别",
            "出院科别",
            "入院情况",
            "门诊医生",
            "门(急)诊诊断"});
            this.comQukey.Location = new System.Drawing.Point(94, 37);
            this.comQukey.Name = "comQukey";
            this.comQukey.Size = new System.Drawing.Size(104, 25);
            this.comQukey.TabIndex = 3;
            this.comQukey.SelectedIndexChanged += new System.EventHandler(this.comQukey_SelectedIndexChanged);
            // 
            // textQuvalue
            // 
            this.textQuvalue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textQuvalue.Location = new System.Drawing.Point(207, 37);
            this.textQuvalue.Name = "textQuvalue";
            this.textQuvalue.Size = new System.Drawing.Size(200, 23);
            this.textQuvalue.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "选择查询项目";
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.radFuzzy);
            this.groupBox1.Controls.Add(this.radPrecise);
            this.groupBox1.Location = new System.Drawing.Point(413, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(69, 59);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // radFuzzy
            // 
            this.radFuzzy.AutoSize = true;
            this.radFuzzy.Checked = true;
            this.radFuzzy.Location = new System.Drawing.Point(12, 9);
            this.radFuzzy.Name = "radFuzzy";
            this.radFuzzy.Size = new System.Drawing.Size(50, 21);
            this.radFuzzy.TabIndex = 10;
            this.radFuzzy.TabStop = true;
            this.radFuzzy.Text = "模糊";
            this.radFuzzy.UseVisualStyleBackColor = true;
            // 
            // radPrecise
            // 
            this.radPrecise.AutoSize = true;
            this.radPrecise.Location = new System.Drawing.Point(12, 30);
            this.radPrecise.Name = "radPrecise";
            this.radPrecise.Size = new System.Drawing.Size(50, 21);
            this.radPrecise.TabIndex = 11;
            this.radPrecise.Text = "精确";
            this.radPrecise.UseVisualStyleBackColor = true;
            // 
            // panelEx3
            // 
            this.panelEx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx3.BackgroundImage")));
            this.panelEx3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx3.Controls.Add(this.butExit);
            this.panelEx3.Controls.Add(this.labTs);
            this.panelEx3.Controls.Add(this.butQuery);
            this.panelEx3.Controls.Add(this.label2);
            this.panelEx3.Controls.Add(this.butPrint);
            this.panelEx3.Location = new System.Drawing.Point(502, 4);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(304, 70);
            this.panelEx3.TabIndex = 15;
            // 
            // butExit
            // 
            this.butExit.AutoSize = true;
            this.butExit.Image = global::DaldeLin.Properties.Resources.exit;
            this.butExit.Location = new System.Drawing.Point(203, 5);
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(69, 28);
            this.butExit.TabIndex = 9;
            this.butExit.Text = "返回";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butExit.UseVisualStyleBackColor = true;
            this.butExit.Click += new System.EventHandler(this.butExit_Click);
            // 
            // labTs
            // 
            this.labTs.AutoSize = true;
            this.labTs.BackColor = System.Drawing.Color.Transparent;
            this.labTs.Location = new System.Drawing.Point(105, 47);
            this.labTs.Name = "labTs";
            this.labTs.Size = new System.Drawing.Size(32, 17);
            this.labTs.TabIndex = 11;
            this.labTs.Text = "共有";
            // 
            // butQuery
            // 
            this.butQuery.AutoSize = true;
            this.butQuery.Image = global::DaldeLin.Properties.Resources.jbcx;
            this.butQuery.Location = new System.Drawing.Point(23, 5);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(69, 28);
            this.butQuery.TabIndex = 6;
            this.butQuery.Text = "查询";
            this.butQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butQuery.UseVisualStyleBackColor = true;
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Location = new System.Drawing.Point(10, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(280, 1);
            this.label2.TabIndex = 10;
            // 
            // butPrint
            // 
            this.butPrint.AutoSize = true;
            this.butPrint.Image = global::DaldeLin.Properties.Resources.jbprint;
            this.butPrint.Location = new System.Drawing.Point(113, 5);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(69, 28);
            this.butPrint.TabIndex = 8;
            this.butPrint.Text = "打印";
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.panelEx1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx1.Controls.Add(this.dgvBlfzxx1);
            this.panelEx1.Controls.Add(this.myPanel1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(907, 466);
            this.panelEx1.TabIndex = 16;
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.panelEx2);
            this.myPanel1.Controls.Add(this.panelEx3);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(907, 80);
            this.myPanel1.TabIndex = 16;
            // 
            // panelEx2
            // 
            this.panelEx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx2.BackgroundImage")));
            this.panelEx2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx2.Controls.Add(this.myDateTime191);
            this.panelEx2.Controls.Add(this.comQukey);
            this.panelEx2.Controls.Add(this.groupBox1);
            this.panelEx2.Controls.Add(this.textQuvalue);
            this.panelEx2.Controls.Add(this.label1);
            this.panelEx2.Location = new System.Drawing.Point(3, 4);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(493, 70);
            this.panelEx2.TabIndex = 14;
            // 
            // myDateTime191
            // 
            this.myDateTime191.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime191.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime191.Location = new System.Drawing.Point(9, 6);
            this.myDateTime191.Name = "myDateTime191";
            this.myDateTime191.Size = new System.Drawing.Size(398, 27);
            this.myDateTime191.StrRq = "今天";
            this.myDateTime191.TabIndex = 13;
            this.myDateTime191.Value = "2018-01-28 00:00:00～2018-01-28 23:59:59";
            // 
            // Frm2QueryInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(907, 466);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm2QueryInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "患者基本信息统计查询(按出院日期)";
            this.Load += new System.EventHandler(this.FrmQueryInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBlfzxx1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
