namespace ZnCpzzjGlxt.MyControl
{
    partial class MyPay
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
            this.Ppayewm = new System.Windows.Forms.Panel();
            this.LpayJe = new System.Windows.Forms.Label();
            this.LpayCaption = new System.Windows.Forms.Label();
            this.PpayMain = new System.Windows.Forms.Panel();
            this.PpayewmP = new System.Windows.Forms.Panel();
            this.Ppaysm3 = new System.Windows.Forms.Panel();
            this.Ppaysm2 = new System.Windows.Forms.Panel();
            this.Ppaysm1 = new System.Windows.Forms.Panel();
            this.PpayMain.SuspendLayout();
            this.PpayewmP.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ppayewm
            // 
            this.Ppayewm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ppayewm.Location = new System.Drawing.Point(20, 20);
            this.Ppayewm.Name = "Ppayewm";
            this.Ppayewm.Size = new System.Drawing.Size(408, 408);
            this.Ppayewm.TabIndex = 0;
            // 
            // LpayJe
            // 
            this.LpayJe.Font = new System.Drawing.Font("微软雅黑", 54F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LpayJe.ForeColor = System.Drawing.Color.Green;
            this.LpayJe.Location = new System.Drawing.Point(42, 118);
            this.LpayJe.Name = "LpayJe";
            this.LpayJe.Padding = new System.Windows.Forms.Padding(5);
            this.LpayJe.Size = new System.Drawing.Size(447, 110);
            this.LpayJe.TabIndex = 3;
            this.LpayJe.Text = "￥567.89";
            this.LpayJe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LpayCaption
            // 
            this.LpayCaption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpayCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.LpayCaption.Font = new System.Drawing.Font("微软雅黑", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LpayCaption.ForeColor = System.Drawing.Color.Teal;
            this.LpayCaption.Location = new System.Drawing.Point(0, 0);
            this.LpayCaption.Name = "LpayCaption";
            this.LpayCaption.Size = new System.Drawing.Size(1167, 102);
            this.LpayCaption.TabIndex = 4;
            this.LpayCaption.Text = "王大伟\u3000男\u3000４８岁";
            this.LpayCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PpayMain
            // 
            this.PpayMain.Controls.Add(this.PpayewmP);
            this.PpayMain.Controls.Add(this.Ppaysm3);
            this.PpayMain.Controls.Add(this.LpayCaption);
            this.PpayMain.Controls.Add(this.Ppaysm2);
            this.PpayMain.Controls.Add(this.Ppaysm1);
            this.PpayMain.Controls.Add(this.LpayJe);
            this.PpayMain.Location = new System.Drawing.Point(12, 13);
            this.PpayMain.Name = "PpayMain";
            this.PpayMain.Size = new System.Drawing.Size(1167, 738);
            this.PpayMain.TabIndex = 7;
            // 
            // PpayewmP
            // 
            this.PpayewmP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PpayewmP.Controls.Add(this.Ppayewm);
            this.PpayewmP.Location = new System.Drawing.Point(40, 246);
            this.PpayewmP.Name = "PpayewmP";
            this.PpayewmP.Padding = new System.Windows.Forms.Padding(20);
            this.PpayewmP.Size = new System.Drawing.Size(450, 450);
            this.PpayewmP.TabIndex = 1;
            // 
            // Ppaysm3
            // 
            this.Ppaysm3.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.ZF_ZFB;
            this.Ppaysm3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Ppaysm3.Location = new System.Drawing.Point(628, 147);
            this.Ppaysm3.Name = "Ppaysm3";
            this.Ppaysm3.Size = new System.Drawing.Size(299, 137);
            this.Ppaysm3.TabIndex = 7;
            // 
            // Ppaysm2
            // 
            this.Ppaysm2.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.ZF_ZF1;
            this.Ppaysm2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ppaysm2.Location = new System.Drawing.Point(869, 290);
            this.Ppaysm2.Name = "Ppaysm2";
            this.Ppaysm2.Size = new System.Drawing.Size(246, 406);
            this.Ppaysm2.TabIndex = 5;
            // 
            // Ppaysm1
            // 
            this.Ppaysm1.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.ZF_ZF0;
            this.Ppaysm1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ppaysm1.Location = new System.Drawing.Point(599, 290);
            this.Ppaysm1.Name = "Ppaysm1";
            this.Ppaysm1.Size = new System.Drawing.Size(246, 406);
            this.Ppaysm1.TabIndex = 6;
            // 
            // MyPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.PpayMain);
            this.Name = "MyPay";
            this.Size = new System.Drawing.Size(1198, 775);
            this.Resize += new System.EventHandler(this.MyPay_Resize);
            this.PpayMain.ResumeLayout(false);
            this.PpayewmP.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Ppayewm;
        private System.Windows.Forms.Label LpayJe;
        private System.Windows.Forms.Label LpayCaption;
        private System.Windows.Forms.Panel Ppaysm2;
        private System.Windows.Forms.Panel Ppaysm1;
        private System.Windows.Forms.Panel PpayMain;
        private System.Windows.Forms.Panel Ppaysm3;
        private System.Windows.Forms.Panel PpayewmP;
    }
}
