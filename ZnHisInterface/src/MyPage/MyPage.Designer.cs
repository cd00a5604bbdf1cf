namespace ZnHisInterface.MyPage
{
    partial class MyPage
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
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TpageNnum = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.TpageSize = new System.Windows.Forms.ComboBox();
            this.B首页 = new ZnCommon.MyControl.MyButtonRzz();
            this.B刷新数据 = new ZnCommon.MyControl.MyButtonRzz();
            this.B尾页 = new ZnCommon.MyControl.MyButtonRzz();
            this.B上一页 = new ZnCommon.MyControl.MyButtonRzz();
            this.B下一页 = new ZnCommon.MyControl.MyButtonRzz();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TpageNnum)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "每页 ";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.TpageNnum);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.TpageSize);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.B首页);
            this.panel1.Controls.Add(this.B刷新数据);
            this.panel1.Controls.Add(this.B尾页);
            this.panel1.Controls.Add(this.B上一页);
            this.panel1.Controls.Add(this.B下一页);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(146, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(448, 33);
            this.panel1.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(272, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 17);
            this.label5.TabIndex = 13;
            this.label5.Text = " 页";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(110, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 17);
            this.label4.TabIndex = 12;
            this.label4.Text = " 条";
            // 
            // TpageNnum
            // 
            this.TpageNnum.Location = new System.Drawing.Point(212, 5);
            this.TpageNnum.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.TpageNnum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TpageNnum.Name = "TpageNnum";
            this.TpageNnum.Size = new System.Drawing.Size(60, 23);
            this.TpageNnum.TabIndex = 11;
            this.TpageNnum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TpageNnum.ValueChanged += new System.EventHandler(this.TpageNnum_ValueChanged);
            this.TpageNnum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TpageSize_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(188, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 17);
            this.label3.TabIndex = 10;
            this.label3.Text = "第 ";
            // 
            // TpageSize
            // 
            this.TpageSize.FormattingEnabled = true;
            this.TpageSize.Items.AddRange(new object[] {
            "50",
            "100",
            "200",
            "300",
            "500",
            "1000"});
            this.TpageSize.Location = new System.Drawing.Point(40, 4);
            this.TpageSize.Name = "TpageSize";
            this.TpageSize.Size = new System.Drawing.Size(70, 25);
            this.TpageSize.TabIndex = 9;
            this.TpageSize.SelectedIndexChanged += new System.EventHandler(this.TpageSize_SelectedIndexChanged);
            this.TpageSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TpageSize_KeyPress);
            // 
            // B首页
            // 
            this.B首页.AutoSize = true;
            this.B首页.BackColor = System.Drawing.Color.Transparent;
            this.B首页.FlatAppearance.BorderSize = 0;
            this.B首页.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B首页.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B首页.Image = global::ZnCommon.Properties.Resources.a09700;
            this.B首页.Location = new System.Drawing.Point(134, 3);
            this.B首页.Name = "B首页";
            this.B首页.Size = new System.Drawing.Size(27, 27);
            this.B首页.TabIndex = 3;
            this.B首页.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B首页.UseVisualStyleBackColor = false;
            this.B首页.Click += new System.EventHandler(this.B首页_Click);
            // 
            // B刷新数据
            // 
            this.B刷新数据.AutoSize = true;
            this.B刷新数据.BackColor = System.Drawing.Color.Transparent;
            this.B刷新数据.FlatAppearance.BorderSize = 0;
            this.B刷新数据.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B刷新数据.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B刷新数据.Image = global::ZnCommon.Properties.Resources.load;
            this.B刷新数据.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B刷新数据.Location = new System.Drawing.Point(354, 3);
            this.B刷新数据.Name = "B刷新数据";
            this.B刷新数据.Size = new System.Drawing.Size(82, 27);
            this.B刷新数据.TabIndex = 7;
            this.B刷新数据.Text = "开始查询";
            this.B刷新数据.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B刷新数据.UseVisualStyleBackColor = false;
            this.B刷新数据.Click += new System.EventHandler(this.B刷新数据_Click);
            // 
            // B尾页
            // 
            this.B尾页.AutoSize = true;
            this.B尾页.BackColor = System.Drawing.Color.Transparent;
            this.B尾页.FlatAppearance.BorderSize = 0;
            this.B尾页.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B尾页.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B尾页.Image = global::ZnCommon.Properties.Resources.a09701;
            this.B尾页.Location = new System.Drawing.Point(323, 3);
            this.B尾页.Name = "B尾页";
            this.B尾页.Size = new System.Drawing.Size(27, 27);
            this.B尾页.TabIndex = 4;
            this.B尾页.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B尾页.UseVisualStyleBackColor = false;
            this.B尾页.Click += new System.EventHandler(this.B尾页_Click);
            // 
            // B上一页
            // 
            this.B上一页.AutoSize = true;
            this.B上一页.BackColor = System.Drawing.Color.Transparent;
            this.B上一页.FlatAppearance.BorderSize = 0;
            this.B上一页.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B上一页.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B上一页.Image = global::ZnCommon.Properties.Resources.a09703;
            this.B上一页.Location = new System.Drawing.Point(161, 3);
            this.B上一页.Name = "B上一页";
            this.B上一页.Size = new System.Drawing.Size(27, 27);
            this.B上一页.TabIndex = 6;
            this.B上一页.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B上一页.UseVisualStyleBackColor = false;
            this.B上一页.Click += new System.EventHandler(this.B上一页_Click);
            // 
            // B下一页
            // 
            this.B下一页.AutoSize = true;
            this.B下一页.BackColor = System.Drawing.Color.Transparent;
            this.B下一页.FlatAppearance.BorderSize = 0;
            this.B下一页.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B下一页.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B下一页.Image = global::ZnCommon.Properties.Resources.a09702;
            this.B下一页.Location = new System.Drawing.Point(296, 3);
            this.B下一页.Name = "B下一页";
            this.B下一页.Size = new System.Drawing.Size(27, 27);
            this.B下一页.TabIndex = 5;
            this.B下一页.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B下一页.UseVisualStyleBackColor = false;
            this.B下一页.Click += new System.EventHandler(this.B下一页_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.label2.Size = new System.Drawing.Size(146, 25);
            this.label2.TabIndex = 10;
            this.label2.Text = "　共 0 条记录（共 0 页）";
            // 
            // MyPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::ZnCommon.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MyPage";
            this.Size = new System.Drawing.Size(594, 33);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TpageNnum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZnCommon.MyControl.MyButtonRzz B首页;
        private ZnCommon.MyControl.MyButtonRzz B尾页;
        private ZnCommon.MyControl.MyButtonRzz B下一页;
        private ZnCommon.MyControl.MyButtonRzz B上一页;
        private ZnCommon.MyControl.MyButtonRzz B刷新数据;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox TpageSize;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown TpageNnum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
    }
}
