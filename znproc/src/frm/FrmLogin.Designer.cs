namespace znproc.frm
{
    partial class FrmLogin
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
            this.LTitle = new System.Windows.Forms.Label();
            this.LUser = new System.Windows.Forms.Label();
            this.TxtUser = new System.Windows.Forms.TextBox();
            this.LPass = new System.Windows.Forms.Label();
            this.TxtPass = new System.Windows.Forms.TextBox();
            this.BtnOk = new System.Windows.Forms.Button();
            this.BtnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LTitle
            // 
            this.LTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.LTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.LTitle.ForeColor = System.Drawing.Color.White;
            this.LTitle.BackColor = System.Drawing.Color.SteelBlue;
            this.LTitle.Name = "LTitle";
            this.LTitle.Size = new System.Drawing.Size(360, 60);
            this.LTitle.Text = "智能医学软件";
            this.LTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LUser
            // 
            this.LUser.Location = new System.Drawing.Point(40, 86);
            this.LUser.Name = "LUser";
            this.LUser.Size = new System.Drawing.Size(70, 23);
            this.LUser.Text = "工　号";
            this.LUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtUser
            // 
            this.TxtUser.Location = new System.Drawing.Point(120, 86);
            this.TxtUser.Name = "TxtUser";
            this.TxtUser.Size = new System.Drawing.Size(180, 23);
            this.TxtUser.TabIndex = 0;
            // 
            // LPass
            // 
            this.LPass.Location = new System.Drawing.Point(40, 124);
            this.LPass.Name = "LPass";
            this.LPass.Size = new System.Drawing.Size(70, 23);
            this.LPass.Text = "密　码";
            this.LPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtPass
            // 
            this.TxtPass.Location = new System.Drawing.Point(120, 124);
            this.TxtPass.Name = "TxtPass";
            this.TxtPass.PasswordChar = '*';
            this.TxtPass.Size = new System.Drawing.Size(180, 23);
            this.TxtPass.TabIndex = 1;
            // 
            // BtnOk
            // 
            this.BtnOk.Location = new System.Drawing.Point(120, 168);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(80, 30);
            this.BtnOk.TabIndex = 2;
            this.BtnOk.Text = "登录";
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.Location = new System.Drawing.Point(220, 168);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(80, 30);
            this.BtnExit.TabIndex = 3;
            this.BtnExit.Text = "退出";
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.BtnOk;
            this.CancelButton = this.BtnExit;
            this.ClientSize = new System.Drawing.Size(360, 220);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.TxtPass);
            this.Controls.Add(this.LPass);
            this.Controls.Add(this.TxtUser);
            this.Controls.Add(this.LUser);
            this.Controls.Add(this.LTitle);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LTitle;
        private System.Windows.Forms.Label LUser;
        private System.Windows.Forms.TextBox TxtUser;
        private System.Windows.Forms.Label LPass;
        private System.Windows.Forms.TextBox TxtPass;
        private System.Windows.Forms.Button BtnOk;
        private System.Windows.Forms.Button BtnExit;
    }
}
