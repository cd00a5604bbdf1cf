namespace DaldeLin.FrmBagl
{
    partial class Frm档案复印Edit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.T住院号 = new System.Windows.Forms.TextBox();
            this.B查询 = new ZnCommon.MyControl.ButtonLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.T姓名 = new ZnCommon.MyControl.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.T复印时间 = new ZnCommon.MyControl.MyDateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.T复印内容 = new ZnCommon.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.T复印人 = new ZnCommon.MyControl.MyTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.B返回 = new System.Windows.Forms.Button();
            this.B保存 = new System.Windows.Forms.Button();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.T住院号);
            this.myPanel1.Controls.Add(this.B查询);
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Controls.Add(this.T姓名);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Controls.Add(this.T复印时间);
            this.myPanel1.Controls.Add(this.label7);
            this.myPanel1.Controls.Add(this.T复印内容);
            this.myPanel1.Controls.Add(this.label3);
            this.myPanel1.Controls.Add(this.label16);
            this.myPanel1.Controls.Add(this.T复印人);
            this.myPanel1.Controls.Add(this.label6);
            this.myPanel1.Controls.Add(this.B返回);
            this.myPanel1.Controls.Add(this.B保存);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(485, 255);
            this.myPanel1.TabIndex = 0;
            // 
            // T住院号
            // 
            this.T住院号.Location = new System.Drawing.Point(95, 24);
            this.T住院号.Name = "T住院号";
            this.T住院号.Size = new System.Drawing.Size(117, 23);
            this.T住院号.TabIndex = 3;
            this.T住院号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.T住院号_KeyDown);
            // 
            // B查询
            // 
            this.B查询.BackColor = System.Drawing.Color.Transparent;
            this.B查询.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B查询.FlatAppearance.BorderSize = 0;
            this.B查询.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B查询.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.B查询.Image = global::DaldeLin.Properties.Resources.jbcx;
            this.B查询.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.B查询.Location = new System.Drawing.Point(211, 23);
            this.B查询.Name = "B查询";
            this.B查询.Size = new System.Drawing.Size(26, 23);
            this.B查询.TabIndex = 144;
            this.B查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B查询.UseVisualStyleBackColor = true;
            this.B查询.Click += new System.EventHandler(this.B查询_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(240, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 139;
            this.label2.Text = "患者姓名";
            // 
            // T姓名
            // 
            this.T姓名.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T姓名.Location = new System.Drawing.Point(299, 24);
            this.T姓名.Name = "T姓名";
            this.T姓名.ReadOnly = true;
            this.T姓名.Size = new System.Drawing.Size(147, 23);
            this.T姓名.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(35, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 17);
            this.label1.TabIndex = 137;
            this.label1.Text = "住 院 号";
            // 
            // T复印时间
            // 
            this.T复印时间.CalendarFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T复印时间.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.T复印时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.T复印时间.Location = new System.Drawing.Point(299, 56);
            this.T复印时间.Name = "T复印时间";
            this.T复印时间.ShowUpDown = true;
            this.T复印时间.Size = new System.Drawing.Size(147, 23);
            this.T复印时间.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(240, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 135;
            this.label7.Text = "复印时间";
            // 
            // T复印内容
            // 
            this.T复印内容.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T复印内容.Location = new System.Drawing.Point(95, 94);
            this.T复印内容.Multiline = true;
            this.T复印内容.Name = "T复印内容";
            this.T复印内容.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.T复印内容.Size = new System.Drawing.Size(351, 87);
            this.T复印内容.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(31, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 121;
            this.label3.Text = "复印内容";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(35, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 17);
            this.label16.TabIndex = 118;
            this.label16.Text = "复 印 人";
            // 
            // T复印人
            // 
            this.T复印人.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T复印人.Location = new System.Drawing.Point(95, 56);
            this.T复印人.Name = "T复印人";
            this.T复印人.Size = new System.Drawing.Size(117, 23);
            this.T复印人.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(31, 192);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(430, 1);
            this.label6.TabIndex = 85;
            // 
            // B返回
            // 
            this.B返回.AutoSize = true;
            this.B返回.Image = global::DaldeLin.Properties.Resources.exit;
            this.B返回.Location = new System.Drawing.Point(347, 207);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(97, 28);
            this.B返回.TabIndex = 8;
            this.B返回.Text = "返回[&X]";
            this.B返回.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B返回.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // B保存
            // 
            this.B保存.AutoSize = true;
            this.B保存.Image = global::DaldeLin.Properties.Resources.save1;
            this.B保存.Location = new System.Drawing.Point(223, 207);
            this.B保存.Name = "B保存";
            this.B保存.Size = new System.Drawing.Size(97, 28);
            this.B保存.TabIndex = 7;
            this.B保存.Text = "保存[&S]";
            this.B保存.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B保存.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B保存.UseVisualStyleBackColor = true;
            this.B保存.Click += new System.EventHandler(this.B保存_Click);
            // 
            // Frm档案复印Edit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(485, 255);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(501, 294);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(501, 294);
            this.Name = "Frm档案复印Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "档案复印";
            this.Load += new System.EventHandler(this.FrmHyglEditLoad);
            this.Shown += new System.EventHandler(this.FrmHyglEditShown);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ZnCommon.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Button B返回;
        private System.Windows.Forms.Button B保存;
        private System.Windows.Forms.Label label6;
        private ZnCommon.MyControl.MyTextBox T复印内容;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label16;
        private ZnCommon.MyControl.MyTextBox T复印人;
        private ZnCommon.MyControl.MyDateTimePicker T复印时间;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private ZnCommon.MyControl.MyTextBox T姓名;
        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.ButtonLabel B查询;
        private System.Windows.Forms.TextBox T住院号;
    }
}
