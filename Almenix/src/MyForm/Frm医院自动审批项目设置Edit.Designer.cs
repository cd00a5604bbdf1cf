namespace Almenix.MyForm
{
    partial class Frm医院自动审批项目设置Edit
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
            this.TB医保项目编码 = new ZnCommon.MyControl.MyTextBoxButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.T医保项目名称 = new System.Windows.Forms.TextBox();
            this.THIS项目名称 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.THIS项目编码 = new System.Windows.Forms.TextBox();
            this.T医院审批次数 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.B确定 = new System.Windows.Forms.Button();
            this.B返回 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.T医院审批次数)).BeginInit();
            this.SuspendLayout();
            // 
            // TB医保项目编码
            // 
            this.TB医保项目编码.BackColor = System.Drawing.Color.Transparent;
            this.TB医保项目编码.ButtonText = "";
            this.TB医保项目编码.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TB医保项目编码.Location = new System.Drawing.Point(99, 12);
            this.TB医保项目编码.Name = "TB医保项目编码";
            this.TB医保项目编码.Size = new System.Drawing.Size(264, 23);
            this.TB医保项目编码.TabIndex = 0;
            this.TB医保项目编码.TextBoxBackColor = System.Drawing.Color.White;
            this.TB医保项目编码.TextBoxReadOnly = false;
            this.TB医保项目编码.TextBoxText = "";
            this.TB医保项目编码.TextBoxToolTipText = "";
            this.TB医保项目编码.ButtonClick += new ZnCommon.MyControl.MyTextBoxButton.ButtonClickEventHandler(this.TB医保项目编码_ButtonClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "医保项目编码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "医保项目名称";
            // 
            // T医保项目名称
            // 
            this.T医保项目名称.Location = new System.Drawing.Point(99, 43);
            this.T医保项目名称.Name = "T医保项目名称";
            this.T医保项目名称.Size = new System.Drawing.Size(264, 21);
            this.T医保项目名称.TabIndex = 4;
            // 
            // THIS项目名称
            // 
            this.THIS项目名称.Location = new System.Drawing.Point(99, 101);
            this.THIS项目名称.Name = "THIS项目名称";
            this.THIS项目名称.Size = new System.Drawing.Size(264, 21);
            this.THIS项目名称.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "HIS项目名称";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "HIS项目编码";
            // 
            // THIS项目编码
            // 
            this.THIS项目编码.Location = new System.Drawing.Point(99, 72);
            this.THIS项目编码.Name = "THIS项目编码";
            this.THIS项目编码.Size = new System.Drawing.Size(264, 21);
            this.THIS项目编码.TabIndex = 9;
            // 
            // T医院审批次数
            // 
            this.T医院审批次数.Location = new System.Drawing.Point(99, 130);
            this.T医院审批次数.Name = "T医院审批次数";
            this.T医院审批次数.Size = new System.Drawing.Size(264, 21);
            this.T医院审批次数.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "医院审批次数";
            // 
            // B确定
            // 
            this.B确定.Image = global::Almenix.Properties.Resources.jbok;
            this.B确定.Location = new System.Drawing.Point(170, 283);
            this.B确定.Name = "B确定";
            this.B确定.Size = new System.Drawing.Size(75, 25);
            this.B确定.TabIndex = 12;
            this.B确定.Text = "确定";
            this.B确定.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B确定.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B确定.UseVisualStyleBackColor = true;
            this.B确定.Click += new System.EventHandler(this.B确定_Click);
            // 
            // B返回
            // 
            this.B返回.Image = global::Almenix.Properties.Resources.jbno;
            this.B返回.Location = new System.Drawing.Point(255, 283);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(75, 25);
            this.B返回.TabIndex = 13;
            this.B返回.Text = "返回";
            this.B返回.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B返回.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label6.Location = new System.Drawing.Point(76, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(227, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "说明：1、每次都报销的项目，不用设置。";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label7.Location = new System.Drawing.Point(76, 201);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(197, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "\u3000\u3000\u3000\u3000比如：某项目使用了多次，";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label8.Location = new System.Drawing.Point(76, 237);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(185, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "\u3000\u3000\u3000\u3000只报销1次，则设置为1，";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label9.Location = new System.Drawing.Point(76, 183);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(299, 12);
            this.label9.TabIndex = 17;
            this.label9.Text = "\u3000\u3000\u30002、审批次数为0表示自费，≥0表示报销的次数。";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label10.Location = new System.Drawing.Point(76, 219);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(167, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "\u3000\u3000\u3000\u3000全部自费，设置为0，";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label11.Location = new System.Drawing.Point(76, 255);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(209, 12);
            this.label11.TabIndex = 19;
            this.label11.Text = "\u3000\u3000\u3000\u3000只报销2次，则设置为2......";
            // 
            // Frm医院自动审批项目设置Edit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(381, 322);
            this.ControlBox = false;
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.B返回);
            this.Controls.Add(this.B确定);
            this.Controls.Add(this.T医院审批次数);
            this.Controls.Add(this.THIS项目编码);
            this.Controls.Add(this.THIS项目名称);
            this.Controls.Add(this.T医保项目名称);
            this.Controls.Add(this.TB医保项目编码);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(397, 336);
            this.Name = "Frm医院自动审批项目设置Edit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自动审批项目";
            this.Load += new System.EventHandler(this.Frm医院自动审批项目设置Edit_Load);
            this.Shown += new System.EventHandler(this.Frm医院自动审批项目设置Edit_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.T医院审批次数)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZnCommon.MyControl.MyTextBoxButton TB医保项目编码;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox T医保项目名称;
        private System.Windows.Forms.TextBox THIS项目名称;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox THIS项目编码;
        private System.Windows.Forms.NumericUpDown T医院审批次数;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button B确定;
        private System.Windows.Forms.Button B返回;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
    }
}
