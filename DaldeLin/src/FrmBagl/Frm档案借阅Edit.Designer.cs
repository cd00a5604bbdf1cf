namespace DaldeLin.FrmBagl
{
    partial class Frm档案借阅Edit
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.T住院号 = new System.Windows.Forms.TextBox();
            this.B查询 = new ZnCommon.MyControl.ButtonLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.T患者姓名 = new ZnCommon.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.T归还时间 = new ZnCommon.MyControl.MyDateTimePicker();
            this.T归还 = new System.Windows.Forms.CheckBox();
            this.T承还时间 = new ZnCommon.MyControl.MyDateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.labelX6 = new System.Windows.Forms.Label();
            this.T借阅时间 = new ZnCommon.MyControl.MyDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.T联系电话 = new ZnCommon.MyControl.MyTextBox();
            this.T借阅原由 = new ZnCommon.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.T借阅人 = new ZnCommon.MyControl.MyTextBox();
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
            this.myPanel1.Controls.Add(this.T患者姓名);
            this.myPanel1.Controls.Add(this.T归还时间);
            this.myPanel1.Controls.Add(this.T归还);
            this.myPanel1.Controls.Add(this.T承还时间);
            this.myPanel1.Controls.Add(this.T借阅时间);
            this.myPanel1.Controls.Add(this.T联系电话);
            this.myPanel1.Controls.Add(this.T借阅原由);
            this.myPanel1.Controls.Add(this.T借阅人);
            this.myPanel1.Controls.Add(this.label6);
            this.myPanel1.Controls.Add(this.B返回);
            this.myPanel1.Controls.Add(this.B保存);
            this.myPanel1.Controls.Add(this.label4);
            this.myPanel1.Controls.Add(this.labelX6);
            this.myPanel1.Controls.Add(this.label13);
            this.myPanel1.Controls.Add(this.label3);
            this.myPanel1.Controls.Add(this.label16);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Controls.Add(this.label7);
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(496, 236);
            this.myPanel1.TabIndex = 0;
            // 
            // T住院号
            // 
            this.T住院号.Location = new System.Drawing.Point(88, 18);
            this.T住院号.Name = "T住院号";
            this.T住院号.Size = new System.Drawing.Size(110, 23);
            this.T住院号.TabIndex = 1;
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
            this.B查询.Location = new System.Drawing.Point(204, 17);
            this.B查询.Name = "B查询";
            this.B查询.Size = new System.Drawing.Size(26, 23);
            this.B查询.TabIndex = 1151;
            this.B查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B查询.UseVisualStyleBackColor = true;
            this.B查询.Click += new System.EventHandler(this.B查询_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(246, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 1150;
            this.label1.Text = "患者姓名";
            // 
            // T患者姓名
            // 
            this.T患者姓名.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T患者姓名.Location = new System.Drawing.Point(306, 18);
            this.T患者姓名.Name = "T患者姓名";
            this.T患者姓名.ReadOnly = true;
            this.T患者姓名.Size = new System.Drawing.Size(142, 23);
            this.T患者姓名.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(28, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 17);
            this.label4.TabIndex = 1149;
            this.label4.Text = "住 院 号";
            // 
            // T归还时间
            // 
            this.T归还时间.CalendarFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T归还时间.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.T归还时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.T归还时间.Location = new System.Drawing.Point(88, 114);
            this.T归还时间.Name = "T归还时间";
            this.T归还时间.ShowUpDown = true;
            this.T归还时间.Size = new System.Drawing.Size(142, 23);
            this.T归还时间.TabIndex = 6;
            // 
            // T归还
            // 
            this.T归还.AutoSize = true;
            this.T归还.Location = new System.Drawing.Point(306, 116);
            this.T归还.Name = "T归还";
            this.T归还.Size = new System.Drawing.Size(99, 21);
            this.T归还.TabIndex = 7;
            this.T归还.Text = "病案是否归还";
            this.T归还.UseVisualStyleBackColor = true;
            // 
            // T承还时间
            // 
            this.T承还时间.CalendarFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T承还时间.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.T承还时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.T承还时间.Location = new System.Drawing.Point(306, 82);
            this.T承还时间.Name = "T承还时间";
            this.T承还时间.ShowUpDown = true;
            this.T承还时间.Size = new System.Drawing.Size(142, 23);
            this.T承还时间.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(246, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 135;
            this.label7.Text = "承还时间";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(28, 118);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(56, 17);
            this.labelX6.TabIndex = 134;
            this.labelX6.Text = "归还时间";
            // 
            // T借阅时间
            // 
            this.T借阅时间.CalendarFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T借阅时间.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.T借阅时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.T借阅时间.Location = new System.Drawing.Point(306, 50);
            this.T借阅时间.Name = "T借阅时间";
            this.T借阅时间.ShowUpDown = true;
            this.T借阅时间.Size = new System.Drawing.Size(142, 23);
            this.T借阅时间.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(28, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 17);
            this.label13.TabIndex = 130;
            this.label13.Text = "联系电话";
            // 
            // T联系电话
            // 
            this.T联系电话.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T联系电话.Location = new System.Drawing.Point(88, 82);
            this.T联系电话.Name = "T联系电话";
            this.T联系电话.Size = new System.Drawing.Size(142, 23);
            this.T联系电话.TabIndex = 4;
            // 
            // T借阅原由
            // 
            this.T借阅原由.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T借阅原由.Location = new System.Drawing.Point(88, 146);
            this.T借阅原由.Name = "T借阅原由";
            this.T借阅原由.Size = new System.Drawing.Size(360, 23);
            this.T借阅原由.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(28, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 121;
            this.label3.Text = "借阅原由";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(246, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 120;
            this.label2.Text = "借阅时间";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(28, 54);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 17);
            this.label16.TabIndex = 118;
            this.label16.Text = "借 阅 人";
            // 
            // T借阅人
            // 
            this.T借阅人.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T借阅人.Location = new System.Drawing.Point(88, 50);
            this.T借阅人.Name = "T借阅人";
            this.T借阅人.Size = new System.Drawing.Size(142, 23);
            this.T借阅人.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(15, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(450, 1);
            this.label6.TabIndex = 85;
            // 
            // B返回
            // 
            this.B返回.AutoSize = true;
            this.B返回.Image = global::DaldeLin.Properties.Resources.exit;
            this.B返回.Location = new System.Drawing.Point(353, 189);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(97, 28);
            this.B返回.TabIndex = 10;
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
            this.B保存.Location = new System.Drawing.Point(212, 189);
            this.B保存.Name = "B保存";
            this.B保存.Size = new System.Drawing.Size(97, 28);
            this.B保存.TabIndex = 9;
            this.B保存.Text = "保存[&S]";
            this.B保存.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B保存.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B保存.UseVisualStyleBackColor = true;
            this.B保存.Click += new System.EventHandler(this.B保存_Click);
            // 
            // Frm档案借阅Edit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(496, 236);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(512, 275);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(512, 275);
            this.Name = "Frm档案借阅Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "档案借阅";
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
        private System.Windows.Forms.Label label13;
        private ZnCommon.MyControl.MyTextBox T联系电话;
        private ZnCommon.MyControl.MyTextBox T借阅原由;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label16;
        private ZnCommon.MyControl.MyTextBox T借阅人;
        private ZnCommon.MyControl.MyDateTimePicker T借阅时间;
        private System.Windows.Forms.Label labelX6;
        private ZnCommon.MyControl.MyDateTimePicker T承还时间;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox T归还;
        private ZnCommon.MyControl.MyDateTimePicker T归还时间;
        private System.Windows.Forms.TextBox T住院号;
        private ZnCommon.MyControl.ButtonLabel B查询;
        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.MyTextBox T患者姓名;
        private System.Windows.Forms.Label label4;
    }
}
