namespace ZnYsbhq.Frm
{
    partial class FrmYslrEdit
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButSave = new System.Windows.Forms.ToolStripButton();
            this.ButExit = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.T类别名称 = new ZnCommon.MyControl.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.T顺序号 = new ZnCommon.MyControl.MyNumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.T内容编码 = new ZnCommon.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.T内容名称 = new ZnCommon.MyControl.MyTextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::ZnYsbhq.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButSave,
            this.ButExit});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // ButSave
            // 
            this.ButSave.Image = global::ZnYsbhq.Properties.Resources.save1;
            this.ButSave.Name = "ButSave";
            this.ButSave.Text = "保存[&S]";
            this.ButSave.Click += new System.EventHandler(this.ButSaveClick);
            // 
            // ButExit
            // 
            this.ButExit.Image = global::ZnYsbhq.Properties.Resources.exit;
            this.ButExit.Name = "ButExit";
            this.ButExit.Text = "返回[&X]";
            this.ButExit.Click += new System.EventHandler(this.ButExitClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 48);
            this.label1.Name = "label1";
            this.label1.Text = "类别名称";
            // 
            // T类别名称
            // 
            this.T类别名称.Location = new System.Drawing.Point(90, 45);
            this.T类别名称.Name = "T类别名称";
            this.T类别名称.Size = new System.Drawing.Size(220, 23);
            this.T类别名称.TabIndex = 0;
            this.T类别名称.ReadOnly = true;
            this.T类别名称.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 80);
            this.label2.Name = "label2";
            this.label2.Text = "顺序号";
            // 
            // T顺序号
            // 
            this.T顺序号.Location = new System.Drawing.Point(90, 77);
            this.T顺序号.Name = "T顺序号";
            this.T顺序号.Size = new System.Drawing.Size(220, 23);
            this.T顺序号.TabIndex = 1;
            this.T顺序号.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 112);
            this.label3.Name = "label3";
            this.label3.Text = "内容编码";
            // 
            // T内容编码
            // 
            this.T内容编码.Location = new System.Drawing.Point(90, 109);
            this.T内容编码.Name = "T内容编码";
            this.T内容编码.Size = new System.Drawing.Size(220, 23);
            this.T内容编码.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 144);
            this.label4.Name = "label4";
            this.label4.Text = "内容名称";
            // 
            // T内容名称
            // 
            this.T内容名称.Location = new System.Drawing.Point(90, 141);
            this.T内容名称.Name = "T内容名称";
            this.T内容名称.Size = new System.Drawing.Size(220, 23);
            this.T内容名称.TabIndex = 3;
            // 
            // FrmYslrEdit
            // 
            this.ClientSize = new System.Drawing.Size(340, 188);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.T类别名称);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.T顺序号);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.T内容编码);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.T内容名称);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmYslrEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "隐私内容";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ButSave;
        private System.Windows.Forms.ToolStripButton ButExit;
        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.MyTextBox T类别名称;
        private System.Windows.Forms.Label label2;
        private ZnCommon.MyControl.MyNumericUpDown T顺序号;
        private System.Windows.Forms.Label label3;
        private ZnCommon.MyControl.MyTextBox T内容编码;
        private System.Windows.Forms.Label label4;
        private ZnCommon.MyControl.MyTextBox T内容名称;
    }
}
