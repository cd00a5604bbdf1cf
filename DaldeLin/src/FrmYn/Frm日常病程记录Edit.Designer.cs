namespace DaldeLin.FrmYn {
    partial class Frm日常病程记录Edit {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.L患者信息 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.T记录时间 = new ZnCommon.MyControl.MyDateTimePicker();
            this.B返回 = new System.Windows.Forms.Button();
            this.B保存 = new System.Windows.Forms.Button();
            this.T住院病程 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.T医嘱内容 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.T专业技术职务类别 = new ZnCommon.MyControl.MyComboBox();
            this.T中医四诊观察结果 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.T辨证论治详细描述 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.T中药煎煮方法 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.T中药用药方法 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.T医师签名 = new ZnCommon.MyControl.MyComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.T签名时间 = new ZnCommon.MyControl.MyDateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // L患者信息
            // 
            this.L患者信息.BackColor = System.Drawing.Color.Transparent;
            this.L患者信息.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L患者信息.Dock = System.Windows.Forms.DockStyle.Top;
            this.L患者信息.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.L患者信息.Location = new System.Drawing.Point(0, 0);
            this.L患者信息.Name = "L患者信息";
            this.L患者信息.Size = new System.Drawing.Size(984, 32);
            this.L患者信息.TabIndex = 0;
            this.L患者信息.Text = "患者信息";
            this.L患者信息.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(740, 581);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 17);
            this.label19.TabIndex = 241;
            this.label19.Text = "记录时间";
            // 
            // T记录时间
            // 
            this.T记录时间.CalendarFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T记录时间.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.T记录时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.T记录时间.Location = new System.Drawing.Point(801, 578);
            this.T记录时间.Name = "T记录时间";
            this.T记录时间.ShowUpDown = true;
            this.T记录时间.Size = new System.Drawing.Size(154, 23);
            this.T记录时间.TabIndex = 9;
            // 
            // B返回
            // 
            this.B返回.AutoSize = true;
            this.B返回.Image = global::DaldeLin.Properties.Resources.exit;
            this.B返回.Location = new System.Drawing.Point(840, 616);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(97, 28);
            this.B返回.TabIndex = 11;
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
            this.B保存.Location = new System.Drawing.Point(719, 616);
            this.B保存.Name = "B保存";
            this.B保存.Size = new System.Drawing.Size(97, 28);
            this.B保存.TabIndex = 10;
            this.B保存.Text = "保存[&S]";
            this.B保存.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B保存.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.B保存.UseVisualStyleBackColor = true;
            this.B保存.Click += new System.EventHandler(this.B保存_Click);
            // 
            // T住院病程
            // 
            this.T住院病程.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T住院病程.Location = new System.Drawing.Point(85, 50);
            this.T住院病程.Multiline = true;
            this.T住院病程.Name = "T住院病程";
            this.T住院病程.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.T住院病程.Size = new System.Drawing.Size(870, 78);
            this.T住院病程.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(24, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 17);
            this.label13.TabIndex = 294;
            this.label13.Text = "住院病程";
            // 
            // T医嘱内容
            // 
            this.T医嘱内容.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T医嘱内容.Location = new System.Drawing.Point(85, 134);
            this.T医嘱内容.Multiline = true;
            this.T医嘱内容.Name = "T医嘱内容";
            this.T医嘱内容.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.T医嘱内容.Size = new System.Drawing.Size(870, 127);
            this.T医嘱内容.TabIndex = 1;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Location = new System.Drawing.Point(24, 134);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(56, 17);
            this.label43.TabIndex = 350;
            this.label43.Text = "医嘱内容";
            this.label43.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(4, 581);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 17);
            this.label11.TabIndex = 372;
            this.label11.Text = "专业技术职务";
            this.label11.Click += new System.EventHandler(this.Label11_Click);
            // 
            // T专业技术职务类别
            // 
            this.T专业技术职务类别.DropDownHeight = 300;
            this.T专业技术职务类别.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T专业技术职务类别.FormattingEnabled = true;
            this.T专业技术职务类别.IntegralHeight = false;
            this.T专业技术职务类别.Location = new System.Drawing.Point(86, 577);
            this.T专业技术职务类别.Name = "T专业技术职务类别";
            this.T专业技术职务类别.Size = new System.Drawing.Size(217, 25);
            this.T专业技术职务类别.TabIndex = 6;
            // 
            // T中医四诊观察结果
            // 
            this.T中医四诊观察结果.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中医四诊观察结果.Location = new System.Drawing.Point(85, 267);
            this.T中医四诊观察结果.Multiline = true;
            this.T中医四诊观察结果.Name = "T中医四诊观察结果";
            this.T中医四诊观察结果.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.T中医四诊观察结果.Size = new System.Drawing.Size(870, 78);
            this.T中医四诊观察结果.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(24, 435);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 62);
            this.label1.TabIndex = 378;
            this.label1.Text = "中药煎煮方法";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // T辨证论治详细描述
            // 
            this.T辨证论治详细描述.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T辨证论治详细描述.Location = new System.Drawing.Point(85, 351);
            this.T辨证论治详细描述.Multiline = true;
            this.T辨证论治详细描述.Name = "T辨证论治详细描述";
            this.T辨证论治详细描述.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.T辨证论治详细描述.Size = new System.Drawing.Size(870, 78);
            this.T辨证论治详细描述.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(24, 267);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 58);
            this.label2.TabIndex = 380;
            this.label2.Text = "中医四诊观察结果";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // T中药煎煮方法
            // 
            this.T中药煎煮方法.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中药煎煮方法.Location = new System.Drawing.Point(85, 435);
            this.T中药煎煮方法.Multiline = true;
            this.T中药煎煮方法.Name = "T中药煎煮方法";
            this.T中药煎煮方法.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.T中药煎煮方法.Size = new System.Drawing.Size(870, 62);
            this.T中药煎煮方法.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(24, 351);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 59);
            this.label3.TabIndex = 382;
            this.label3.Text = "辨证论治详细描述";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // T中药用药方法
            // 
            this.T中药用药方法.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T中药用药方法.Location = new System.Drawing.Point(85, 503);
            this.T中药用药方法.Multiline = true;
            this.T中药用药方法.Name = "T中药用药方法";
            this.T中药用药方法.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.T中药用药方法.Size = new System.Drawing.Size(870, 66);
            this.T中药用药方法.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(24, 503);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 57);
            this.label4.TabIndex = 383;
            this.label4.Text = "中药用药方法";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // T医师签名
            // 
            this.T医师签名.DropDownHeight = 300;
            this.T医师签名.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T医师签名.FormattingEnabled = true;
            this.T医师签名.IntegralHeight = false;
            this.T医师签名.Location = new System.Drawing.Point(370, 577);
            this.T医师签名.Name = "T医师签名";
            this.T医师签名.Size = new System.Drawing.Size(142, 25);
            this.T医师签名.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(309, 581);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 386;
            this.label5.Text = "医师签名";
            this.label5.Click += new System.EventHandler(this.Label5_Click);
            // 
            // T签名时间
            // 
            this.T签名时间.CalendarFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T签名时间.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.T签名时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.T签名时间.Location = new System.Drawing.Point(579, 578);
            this.T签名时间.Name = "T签名时间";
            this.T签名时间.ShowUpDown = true;
            this.T签名时间.Size = new System.Drawing.Size(154, 23);
            this.T签名时间.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(518, 581);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 388;
            this.label6.Text = "签名时间";
            // 
            // Frm日常病程记录Edit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.T签名时间);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.T医师签名);
            this.Controls.Add(this.T中药用药方法);
            this.Controls.Add(this.T中药煎煮方法);
            this.Controls.Add(this.T辨证论治详细描述);
            this.Controls.Add(this.T中医四诊观察结果);
            this.Controls.Add(this.T专业技术职务类别);
            this.Controls.Add(this.T医嘱内容);
            this.Controls.Add(this.T住院病程);
            this.Controls.Add(this.B返回);
            this.Controls.Add(this.B保存);
            this.Controls.Add(this.T记录时间);
            this.Controls.Add(this.L患者信息);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.label11);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 700);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "Frm日常病程记录Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "日常病程记录";
            this.Load += new System.EventHandler(this.FrmHyglEditLoad);
            this.Shown += new System.EventHandler(this.FrmHyglEditShown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label L患者信息;
        private System.Windows.Forms.Label label19;
        private ZnCommon.MyControl.MyDateTimePicker T记录时间;
        private System.Windows.Forms.Button B返回;
        private System.Windows.Forms.Button B保存;
        private System.Windows.Forms.TextBox T住院病程;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox T医嘱内容;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label11;
        private ZnCommon.MyControl.MyComboBox T专业技术职务类别;
        private System.Windows.Forms.TextBox T中医四诊观察结果;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox T辨证论治详细描述;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox T中药煎煮方法;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox T中药用药方法;
        private System.Windows.Forms.Label label4;
        private ZnCommon.MyControl.MyComboBox T医师签名;
        private System.Windows.Forms.Label label5;
        private ZnCommon.MyControl.MyDateTimePicker T签名时间;
        private System.Windows.Forms.Label label6;
    }
}
