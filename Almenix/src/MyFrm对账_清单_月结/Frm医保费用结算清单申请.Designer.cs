namespace Almenix.MyFrm对账_清单_月结
{
    partial class Frm医保费用结算清单申请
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
            this.label1 = new System.Windows.Forms.Label();
            this.C清算类别 = new ZnCommon.MyControl.MyComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.T清算人次 = new System.Windows.Forms.NumericUpDown();
            this.T医疗费总额 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.T医保认可总额 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.T现金支付金额 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.T基金申报总额 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.T个人账户支出 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Bt清单申请 = new System.Windows.Forms.ToolStripButton();
            this.Bt返回 = new System.Windows.Forms.ToolStripButton();
            this.T清单年月 = new System.Windows.Forms.TextBox();
            this.T清算机构 = new ZnCommon.MyControl.MyComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.T清算人次)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T医疗费总额)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T医保认可总额)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T现金支付金额)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T基金申报总额)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T个人账户支出)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 18;
            this.label1.Text = "清算年月";
            // 
            // C清算类别
            // 
            this.C清算类别.DropDownHeight = 300;
            this.C清算类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C清算类别.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C清算类别.FormattingEnabled = true;
            this.C清算类别.IntegralHeight = false;
            this.C清算类别.Location = new System.Drawing.Point(105, 69);
            this.C清算类别.Name = "C清算类别";
            this.C清算类别.Size = new System.Drawing.Size(174, 25);
            this.C清算类别.TabIndex = 1;
            this.C清算类别.SelectedIndexChanged += new System.EventHandler(this.C清算类别_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 23;
            this.label3.Text = "清算类别";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 24;
            this.label2.Text = "清算人次";
            // 
            // T清算人次
            // 
            this.T清算人次.Location = new System.Drawing.Point(105, 130);
            this.T清算人次.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.T清算人次.Name = "T清算人次";
            this.T清算人次.Size = new System.Drawing.Size(174, 23);
            this.T清算人次.TabIndex = 3;
            // 
            // T医疗费总额
            // 
            this.T医疗费总额.DecimalPlaces = 2;
            this.T医疗费总额.Location = new System.Drawing.Point(105, 159);
            this.T医疗费总额.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.T医疗费总额.Name = "T医疗费总额";
            this.T医疗费总额.Size = new System.Drawing.Size(174, 23);
            this.T医疗费总额.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 162);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 26;
            this.label4.Text = "医疗费总额";
            // 
            // T医保认可总额
            // 
            this.T医保认可总额.DecimalPlaces = 2;
            this.T医保认可总额.Location = new System.Drawing.Point(105, 188);
            this.T医保认可总额.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.T医保认可总额.Name = "T医保认可总额";
            this.T医保认可总额.Size = new System.Drawing.Size(174, 23);
            this.T医保认可总额.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 17);
            this.label5.TabIndex = 28;
            this.label5.Text = "医保认可总额";
            // 
            // T现金支付金额
            // 
            this.T现金支付金额.DecimalPlaces = 2;
            this.T现金支付金额.Location = new System.Drawing.Point(105, 246);
            this.T现金支付金额.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.T现金支付金额.Name = "T现金支付金额";
            this.T现金支付金额.Size = new System.Drawing.Size(174, 23);
            this.T现金支付金额.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 249);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 17);
            this.label6.TabIndex = 32;
            this.label6.Text = "现金支付金额";
            // 
            // T基金申报总额
            // 
            this.T基金申报总额.DecimalPlaces = 2;
            this.T基金申报总额.Location = new System.Drawing.Point(105, 217);
            this.T基金申报总额.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.T基金申报总额.Name = "T基金申报总额";
            this.T基金申报总额.Size = new System.Drawing.Size(174, 23);
            this.T基金申报总额.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 220);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 17);
            this.label7.TabIndex = 30;
            this.label7.Text = "基金申报总额";
            // 
            // T个人账户支出
            // 
            this.T个人账户支出.DecimalPlaces = 2;
            this.T个人账户支出.Location = new System.Drawing.Point(105, 275);
            this.T个人账户支出.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.T个人账户支出.Name = "T个人账户支出";
            this.T个人账户支出.Size = new System.Drawing.Size(174, 23);
            this.T个人账户支出.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 278);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 17);
            this.label8.TabIndex = 34;
            this.label8.Text = "个人账户支出";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(43, 104);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 37;
            this.label9.Text = "清算机构";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Almenix.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Bt清单申请,
            this.Bt返回});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(305, 29);
            this.toolStrip1.TabIndex = 39;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Bt清单申请
            // 
            this.Bt清单申请.Image = global::Almenix.Properties.Resources.a05896;
            this.Bt清单申请.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Bt清单申请.Margin = new System.Windows.Forms.Padding(2);
            this.Bt清单申请.Name = "Bt清单申请";
            this.Bt清单申请.Padding = new System.Windows.Forms.Padding(2);
            this.Bt清单申请.Size = new System.Drawing.Size(80, 25);
            this.Bt清单申请.Text = "清单申请";
            this.Bt清单申请.Click += new System.EventHandler(this.B清单申请_Click);
            // 
            // Bt返回
            // 
            this.Bt返回.Image = global::Almenix.Properties.Resources.exit;
            this.Bt返回.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Bt返回.Margin = new System.Windows.Forms.Padding(2);
            this.Bt返回.Name = "Bt返回";
            this.Bt返回.Padding = new System.Windows.Forms.Padding(2);
            this.Bt返回.Size = new System.Drawing.Size(56, 25);
            this.Bt返回.Text = "返回";
            this.Bt返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // T清单年月
            // 
            this.T清单年月.Location = new System.Drawing.Point(105, 40);
            this.T清单年月.Name = "T清单年月";
            this.T清单年月.ReadOnly = true;
            this.T清单年月.Size = new System.Drawing.Size(174, 23);
            this.T清单年月.TabIndex = 0;
            // 
            // T清算机构
            // 
            this.T清算机构.DropDownHeight = 300;
            this.T清算机构.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T清算机构.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T清算机构.FormattingEnabled = true;
            this.T清算机构.IntegralHeight = false;
            this.T清算机构.Location = new System.Drawing.Point(105, 100);
            this.T清算机构.Name = "T清算机构";
            this.T清算机构.Size = new System.Drawing.Size(174, 25);
            this.T清算机构.TabIndex = 2;
            this.T清算机构.SelectedIndexChanged += new System.EventHandler(this.C清算类别_SelectedIndexChanged);
            // 
            // Frm医保费用结算清单申请
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(305, 311);
            this.ControlBox = false;
            this.Controls.Add(this.T清算机构);
            this.Controls.Add(this.T清单年月);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.T个人账户支出);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.T现金支付金额);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.T基金申报总额);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.T医保认可总额);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.T医疗费总额);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.T清算人次);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.C清算类别);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm医保费用结算清单申请";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "医保费用结算清单申请";
            this.Load += new System.EventHandler(this.Frm结算清单申请_Load);
            ((System.ComponentModel.ISupportInitialize)(this.T清算人次)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T医疗费总额)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T医保认可总额)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T现金支付金额)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T基金申报总额)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T个人账户支出)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.MyComboBox C清算类别;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown T清算人次;
        private System.Windows.Forms.NumericUpDown T医疗费总额;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown T医保认可总额;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown T现金支付金额;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown T基金申报总额;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown T个人账户支出;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Bt清单申请;
        private System.Windows.Forms.ToolStripButton Bt返回;
        private System.Windows.Forms.TextBox T清单年月;
        private ZnCommon.MyControl.MyComboBox T清算机构;
    }
}
