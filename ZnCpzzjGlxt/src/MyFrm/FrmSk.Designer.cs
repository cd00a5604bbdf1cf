namespace ZnCpzzjGlxt.MyFrm
{
    partial class FrmSk
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.myNumKey1 = new ZnCpzzjGlxt.MyControl.MyNumKey();
            this.readCard1 = new znproc.ReadCard.ReadCard();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.Pbottom.SuspendLayout();
            this.Pcaption.SuspendLayout();
            this.pZf.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ltime
            // 
            this.Ltime.Location = new System.Drawing.Point(754, 0);
            // 
            // Lcaption
            // 
            this.Lcaption.Size = new System.Drawing.Size(216, 103);
            // 
            // Pbottom
            // 
            this.Pbottom.Location = new System.Drawing.Point(20, 529);
            this.Pbottom.Size = new System.Drawing.Size(974, 140);
            // 
            // Pcaption
            // 
            this.Pcaption.Size = new System.Drawing.Size(974, 125);
            // 
            // RadZfZfb
            // 
            this.RadZfZfb.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(2, 168, 242);
            this.RadZfZfb.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(2, 168, 242);
            // 
            // RadZfwx
            // 
            this.RadZfwx.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(26, 173, 25);
            this.RadZfwx.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(26, 173, 25);
            // 
            // Ltodaydate
            // 
            this.Ltodaydate.Location = new System.Drawing.Point(216, 0);
            this.Ltodaydate.Text = "2018.12.05 星期三";
            // 
            // LmainLineTop
            // 
            this.LmainLineTop.Size = new System.Drawing.Size(974, 2);
            // 
            // LmainLineBottim
            // 
            this.LmainLineBottim.Size = new System.Drawing.Size(974, 2);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::ZnCpzzjGlxt.Properties.Resources.sk_1;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(229, 177);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(720, 106);
            this.panel1.TabIndex = 2;
            // 
            // myNumKey1
            // 
            this.myNumKey1._label = null;
            this.myNumKey1.BackColor = System.Drawing.Color.Transparent;
            this.myNumKey1.Location = new System.Drawing.Point(336, 437);
            this.myNumKey1.Name = "myNumKey1";
            this.myNumKey1.Size = new System.Drawing.Size(535, 388);
            this.myNumKey1.TabIndex = 4;
            // 
            // readCard1
            // 
            this.readCard1._cardModel = null;
            this.readCard1._csrq = null;
            this.readCard1._dz = null;
            this.readCard1._focus = null;
            this.readCard1._kh = null;
            this.readCard1._khenter = false;
            this.readCard1._mz = null;
            this.readCard1._nl = null;
            this.readCard1._qfjg = null;
            this.readCard1._sfzh = null;
            this.readCard1._xb = null;
            this.readCard1._xm = null;
            this.readCard1._xplj = null;
            this.readCard1._yxrq = null;
            this.readCard1.BackColor = System.Drawing.Color.Transparent;
            this.readCard1.Location = new System.Drawing.Point(824, 254);
            this.readCard1.Name = "readCard1";
            this.readCard1.Size = new System.Drawing.Size(23, 23);
            this.readCard1.TabIndex = 5;
            this.readCard1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("黑体", 54F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(209, 311);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(780, 91);
            this.label1.TabIndex = 7;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.TextChanged += new System.EventHandler(this.label1_TextChanged);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FrmSk
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1014, 689);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.readCard1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.myNumKey1);
            this.Name = "FrmSk";
            this.Opacity = 1D;
            this.Text = "FrmSk";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSk_FormClosing);
            this.Load += new System.EventHandler(this.FrmSk_Load);
            this.Shown += new System.EventHandler(this.FrmSk_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmSk_KeyPress);
            this.Controls.SetChildIndex(this.Pbottom, 0);
            this.Controls.SetChildIndex(this.Pcaption, 0);
            this.Controls.SetChildIndex(this.Lerrormess, 0);
            this.Controls.SetChildIndex(this.myNumKey1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.readCard1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Pbottom.ResumeLayout(false);
            this.Pcaption.ResumeLayout(false);
            this.pZf.ResumeLayout(false);
            this.pZf.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private ZnCpzzjGlxt.MyControl.MyNumKey myNumKey1;
        private znproc.ReadCard.ReadCard readCard1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer2;
    }
}
