namespace ZnCpzzjGlxt
{
    partial class FrmMain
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
            this.L标题 = new System.Windows.Forms.Label();
            this.L提示 = new System.Windows.Forms.Label();
            this.Bgh = new System.Windows.Forms.Button();
            this.Bjf = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // L标题
            // 
            this.L标题.Dock = System.Windows.Forms.DockStyle.Top;
            this.L标题.Font = new System.Drawing.Font("微软雅黑", 36F, System.Drawing.FontStyle.Bold);
            this.L标题.ForeColor = System.Drawing.Color.Teal;
            this.L标题.Name = "L标题";
            this.L标题.Size = new System.Drawing.Size(1024, 140);
            this.L标题.Text = "自助挂号交费系统";
            this.L标题.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L提示
            // 
            this.L提示.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.L提示.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.L提示.ForeColor = System.Drawing.Color.DimGray;
            this.L提示.Name = "L提示";
            this.L提示.Size = new System.Drawing.Size(1024, 100);
            this.L提示.Text = "温馨提示：请选择要办理的业务，按提示刷卡或录入身份证号。";
            this.L提示.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Bgh
            // 
            this.Bgh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Bgh.BackColor = System.Drawing.Color.FromArgb(2, 168, 242);
            this.Bgh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bgh.Font = new System.Drawing.Font("微软雅黑", 36F, System.Drawing.FontStyle.Bold);
            this.Bgh.ForeColor = System.Drawing.Color.White;
            this.Bgh.Location = new System.Drawing.Point(152, 260);
            this.Bgh.Name = "Bgh";
            this.Bgh.Size = new System.Drawing.Size(320, 220);
            this.Bgh.Text = "门诊挂号";
            this.Bgh.UseVisualStyleBackColor = false;
            this.Bgh.Click += new System.EventHandler(this.Bgh_Click);
            // 
            // Bjf
            // 
            this.Bjf.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Bjf.BackColor = System.Drawing.Color.FromArgb(26, 173, 25);
            this.Bjf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bjf.Font = new System.Drawing.Font("微软雅黑", 36F, System.Drawing.FontStyle.Bold);
            this.Bjf.ForeColor = System.Drawing.Color.White;
            this.Bjf.Location = new System.Drawing.Point(552, 260);
            this.Bjf.Name = "Bjf";
            this.Bjf.Size = new System.Drawing.Size(320, 220);
            this.Bjf.Text = "门诊交费";
            this.Bjf.UseVisualStyleBackColor = false;
            this.Bjf.Click += new System.EventHandler(this.Bjf_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(232, 244, 250);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.Bjf);
            this.Controls.Add(this.Bgh);
            this.Controls.Add(this.L提示);
            this.Controls.Add(this.L标题);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmMain";
            this.Text = "自助挂号交费系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyDown);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label L标题;
        public System.Windows.Forms.Label L提示;
        private System.Windows.Forms.Button Bgh;
        private System.Windows.Forms.Button Bjf;
    }
}
