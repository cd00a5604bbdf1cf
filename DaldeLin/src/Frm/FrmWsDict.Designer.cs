namespace DaldeLin.Frm
{
    partial class FrmWsDict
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWsDict));
            this.label1 = new System.Windows.Forms.Label();
            this.comType = new ZnCommon.MyControl.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtName = new ZnCommon.MyControl.MyTextBox();
            this.butOk = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.panelEx1 = new ZnCommon.MyControl.MyPanel();
            this.myPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(19, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "文书分类";
            // 
            // comType
            // 
            this.comType.DropDownHeight = 300;
            this.comType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comType.FormattingEnabled = true;
            this.comType.IntegralHeight = false;
            this.comType.Location = new System.Drawing.Point(78, 11);
            this.comType.Name = "comType";
            this.comType.Size = new System.Drawing.Size(261, 25);
            this.comType.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(19, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "文书名称";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(78, 41);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(261, 23);
            this.txtName.TabIndex = 1;
            // 
            // butOk
            // 
            this.butOk.AutoSize = true;
            this.butOk.Image = global::DaldeLin.Properties.Resources.jbok;
            this.butOk.Location = new System.Drawing.Point(162, 75);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(75, 27);
            this.butOk.TabIndex = 2;
            this.butOk.Text = "保存";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butOk.UseVisualStyleBackColor = true;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // butCancel
            // 
            this.butCancel.AutoSize = true;
            this.butCancel.Image = global::DaldeLin.Properties.Resources.jbno;
            this.butCancel.Location = new System.Drawing.Point(257, 75);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 27);
            this.butCancel.TabIndex = 3;
            this.butCancel.Text = "取消";
            this.butCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel1.BackgroundImage")));
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.butCancel);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Controls.Add(this.butOk);
            this.myPanel1.Controls.Add(this.comType);
            this.myPanel1.Controls.Add(this.txtName);
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Location = new System.Drawing.Point(12, 11);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(359, 111);
            this.myPanel1.TabIndex = 6;
            // 
            // panelEx1
            // 
            this.panelEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx1.BackgroundImage")));
            this.panelEx1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx1.Controls.Add(this.myPanel1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(388, 134);
            this.panelEx1.TabIndex = 7;
            // 
            // FrmWsDict
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(223, 239, 255);
            this.ClientSize = new System.Drawing.Size(388, 134);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWsDict";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文书编辑";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmWsDict_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.MyComboBox comType;
        private System.Windows.Forms.Label label2;
        private ZnCommon.MyControl.MyTextBox txtName;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Button butCancel;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private ZnCommon.MyControl.MyPanel panelEx1;
    }
}
