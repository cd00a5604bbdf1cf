namespace DaldeLin.Frm
{
    partial class FrmCommbox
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
            this.ButON = new System.Windows.Forms.Button();
            this.ButOK = new System.Windows.Forms.Button();
            this.myTextStrAll1 = new System.Windows.Forms.TextBox();
            this.panelEx1 = new ZnCommon.MyControl.MyPanel();
            this.myPanel1 = new System.Windows.Forms.Panel();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButON
            // 
            this.ButON.AutoSize = true;
            this.ButON.Image = global::DaldeLin.Properties.Resources.jbno;
            this.ButON.Location = new System.Drawing.Point(501, 206);
            this.ButON.Name = "ButON";
            this.ButON.Size = new System.Drawing.Size(90, 27);
            this.ButON.TabIndex = 7;
            this.ButON.Text = "取消";
            this.ButON.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButON.UseVisualStyleBackColor = true;
            this.ButON.Click += new System.EventHandler(this.ButON_Click);
            // 
            // ButOK
            // 
            this.ButOK.AutoSize = true;
            this.ButOK.Image = global::DaldeLin.Properties.Resources.jbok;
            this.ButOK.Location = new System.Drawing.Point(379, 206);
            this.ButOK.Name = "ButOK";
            this.ButOK.Size = new System.Drawing.Size(90, 27);
            this.ButOK.TabIndex = 6;
            this.ButOK.Text = "确定";
            this.ButOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButOK.UseVisualStyleBackColor = true;
            this.ButOK.Click += new System.EventHandler(this.ButOK_Click);
            // 
            // myTextStrAll1
            // 
            this.myTextStrAll1.Location = new System.Drawing.Point(7, 156);
            this.myTextStrAll1.Multiline = true;
            this.myTextStrAll1.Name = "myTextStrAll1";
            this.myTextStrAll1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.myTextStrAll1.Size = new System.Drawing.Size(598, 39);
            this.myTextStrAll1.TabIndex = 1;
            // 
            // panelEx1
            // 
            this.panelEx1.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.panelEx1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx1.Controls.Add(this.ButON);
            this.panelEx1.Controls.Add(this.ButOK);
            this.panelEx1.Controls.Add(this.myPanel1);
            this.panelEx1.Controls.Add(this.myTextStrAll1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(616, 239);
            this.panelEx1.TabIndex = 8;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myPanel1.Location = new System.Drawing.Point(7, 12);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(597, 138);
            this.myPanel1.TabIndex = 2;
            // 
            // FrmCommbox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(223, 239, 255);
            this.ClientSize = new System.Drawing.Size(616, 239);
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmCommbox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "调结构化语句";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmCommbox_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox myTextStrAll1;
        private System.Windows.Forms.Button ButON;
        private System.Windows.Forms.Button ButOK;
        private ZnCommon.MyControl.MyPanel panelEx1;
        private System.Windows.Forms.Panel myPanel1;
    }
}
