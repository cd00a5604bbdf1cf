namespace ZnHisInterface.My事前事中审核 {
    partial class MyGjybMxshfxfw {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.B单项审核 = new System.Windows.Forms.Button();
            this.B帮助 = new System.Windows.Forms.Button();
            this.B一键审核 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownHeight = 300;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.IntegralHeight = false;
            this.comboBox2.Location = new System.Drawing.Point(5, 2);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(140, 25);
            this.comboBox2.TabIndex = 1;
            // 
            // B单项审核
            // 
            this.B单项审核.AutoSize = true;
            this.B单项审核.Location = new System.Drawing.Point(148, 1);
            this.B单项审核.Name = "B单项审核";
            this.B单项审核.Size = new System.Drawing.Size(66, 27);
            this.B单项审核.TabIndex = 2;
            this.B单项审核.Text = "单项审核";
            this.B单项审核.UseVisualStyleBackColor = true;
            this.B单项审核.Click += new System.EventHandler(this.B单项审核_Click);
            // 
            // B帮助
            // 
            this.B帮助.AutoSize = true;
            this.B帮助.Location = new System.Drawing.Point(282, 1);
            this.B帮助.Name = "B帮助";
            this.B帮助.Size = new System.Drawing.Size(24, 27);
            this.B帮助.TabIndex = 3;
            this.B帮助.Text = "?";
            this.B帮助.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.B帮助.UseVisualStyleBackColor = true;
            this.B帮助.Click += new System.EventHandler(this.B帮助_Click);
            // 
            // B一键审核
            // 
            this.B一键审核.AutoSize = true;
            this.B一键审核.Location = new System.Drawing.Point(215, 1);
            this.B一键审核.Name = "B一键审核";
            this.B一键审核.Size = new System.Drawing.Size(66, 27);
            this.B一键审核.TabIndex = 4;
            this.B一键审核.Text = "一键审核";
            this.B一键审核.UseVisualStyleBackColor = true;
            this.B一键审核.Click += new System.EventHandler(this.B一键审核_Click);
            // 
            // MyGjybMxshfxfw
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.B一键审核);
            this.Controls.Add(this.B帮助);
            this.Controls.Add(this.B单项审核);
            this.Controls.Add(this.comboBox2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MyGjybMxshfxfw";
            this.Size = new System.Drawing.Size(310, 29);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Button B单项审核;
        private System.Windows.Forms.Button B帮助;
        private System.Windows.Forms.Button B一键审核;
    }
}
