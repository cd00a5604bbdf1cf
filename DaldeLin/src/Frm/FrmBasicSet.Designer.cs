namespace DaldeLin.Frm
{
    partial class FrmBasicSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBasicSet));
            this.comSysZjmSet = new ZnCommon.MyControl.MyComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.numWhight = new System.Windows.Forms.NumericUpDown();
            this.numWwith = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.panelEx2 = new ZnCommon.MyControl.MyPanel();
            this.butExit = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.panelEx3 = new ZnCommon.MyControl.MyPanel();
            ((System.ComponentModel.ISupportInitialize)(this.numWhight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWwith)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // comSysZjmSet
            // 
            this.comSysZjmSet.DropDownHeight = 300;
            this.comSysZjmSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSysZjmSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comSysZjmSet.FormattingEnabled = true;
            this.comSysZjmSet.IntegralHeight = false;
            this.comSysZjmSet.Items.AddRange(new object[] {
            "传统经典界面",
            "新颖吸附界面"});
            this.comSysZjmSet.Location = new System.Drawing.Point(145, 66);
            this.comSysZjmSet.Name = "comSysZjmSet";
            this.comSysZjmSet.Size = new System.Drawing.Size(114, 25);
            this.comSysZjmSet.TabIndex = 54;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(49, 70);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(92, 17);
            this.label25.TabIndex = 55;
            this.label25.Text = "系统主界面设置";
            // 
            // numWhight
            // 
            this.numWhight.Location = new System.Drawing.Point(204, 107);
            this.numWhight.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numWhight.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numWhight.Name = "numWhight";
            this.numWhight.Size = new System.Drawing.Size(55, 23);
            this.numWhight.TabIndex = 53;
            this.numWhight.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
            // 
            // numWwith
            // 
            this.numWwith.Location = new System.Drawing.Point(145, 107);
            this.numWwith.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numWwith.Minimum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numWwith.Name = "numWwith";
            this.numWwith.Size = new System.Drawing.Size(55, 23);
            this.numWwith.TabIndex = 51;
            this.numWwith.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(37, 111);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(104, 17);
            this.label23.TabIndex = 52;
            this.label23.Text = "窗口初始大小设置";
            // 
            // panelEx2
            // 
            this.panelEx2.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.panelEx2.Controls.Add(this.butExit);
            this.panelEx2.Controls.Add(this.butSave);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(304, 36);
            this.panelEx2.TabIndex = 2;
            // 
            // butExit
            // 
            this.butExit.AutoSize = true;
            this.butExit.Location = new System.Drawing.Point(85, 5);
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(65, 27);
            this.butExit.TabIndex = 1;
            this.butExit.Text = "返回";
            this.butExit.UseVisualStyleBackColor = true;
            this.butExit.Click += new System.EventHandler(this.butExit_Click);
            // 
            // butSave
            // 
            this.butSave.AutoSize = true;
            this.butSave.Location = new System.Drawing.Point(14, 5);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(65, 27);
            this.butSave.TabIndex = 0;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.panelEx3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx3.Controls.Add(this.comSysZjmSet);
            this.panelEx3.Controls.Add(this.panelEx2);
            this.panelEx3.Controls.Add(this.label25);
            this.panelEx3.Controls.Add(this.numWhight);
            this.panelEx3.Controls.Add(this.label23);
            this.panelEx3.Controls.Add(this.numWwith);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(304, 173);
            this.panelEx3.TabIndex = 1;
            // 
            // FrmBasicSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(304, 173);
            this.ControlBox = false;
            this.Controls.Add(this.panelEx3);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBasicSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统基本信息设置";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmZcycfSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numWhight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWwith)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.ResumeLayout(false);
        }

        private ZnCommon.MyControl.MyPanel panelEx2;
        private System.Windows.Forms.Button butExit;
        private System.Windows.Forms.Button butSave;
        private ZnCommon.MyControl.MyComboBox comSysZjmSet;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numWhight;
        private System.Windows.Forms.NumericUpDown numWwith;
        private System.Windows.Forms.Label label23;
        private ZnCommon.MyControl.MyPanel panelEx3;
    }
}
