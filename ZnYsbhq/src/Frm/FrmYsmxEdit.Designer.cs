namespace ZnYsbhq.Frm
{
    partial class FrmYsmxEdit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYsmxEdit));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label26 = new System.Windows.Forms.Label();
            this.myPanel5 = new ZnCommon.MyControl.MyPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.GridBak = new ZnCommon.MyControl.MyC1FlexGrid();
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.T类别名称 = new ZnCommon.MyControl.MyComboBox();
            this.T顺序号 = new ZnCommon.MyControl.MyNumericUpDown();
            this.T隐私名称 = new ZnCommon.MyControl.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButAdd = new System.Windows.Forms.ToolStripButton();
            this.ButExit = new System.Windows.Forms.ToolStripButton();
            this.myPanel5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridBak)).BeginInit();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.T顺序号)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "提示";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(11, 11);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 17);
            this.label26.TabIndex = 52;
            this.label26.Text = "类别名称";
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.Transparent;
            this.myPanel5.Controls.Add(this.groupBox2);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel5.Location = new System.Drawing.Point(0, 31);
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(11);
            this.myPanel5.Size = new System.Drawing.Size(528, 486);
            this.myPanel5.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.GridBak);
            this.groupBox2.Controls.Add(this.myPanel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(11, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(11);
            this.groupBox2.Size = new System.Drawing.Size(506, 464);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "隐私内容设置（在隐私内容列中，双击鼠标可修改）";
            // 
            // GridBak
            // 
            this.GridBak.AutoClipboard = true;
            this.GridBak.BackColor = System.Drawing.Color.White;
            this.GridBak.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.GridBak.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.GridBak.ColumnInfo = "1,1,0,0,0,100,Columns:";
            this.GridBak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridBak.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.GridBak.ForeColor = System.Drawing.Color.Black;
            this.GridBak.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridBak.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.GridBak.Language = C1.Util.Localization.Language.Chinese;
            this.GridBak.Location = new System.Drawing.Point(11, 92);
            this.GridBak.Name = "GridBak";
            this.GridBak.Rows.Count = 3;
            this.GridBak.Rows.DefaultSize = 20;
            this.GridBak.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridBak.Size = new System.Drawing.Size(484, 361);
            this.GridBak.StyleInfo = resources.GetString("GridBak.StyleInfo");
            this.GridBak.TabIndex = 0;
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.T类别名称);
            this.myPanel1.Controls.Add(this.T顺序号);
            this.myPanel1.Controls.Add(this.T隐私名称);
            this.myPanel1.Controls.Add(this.label26);
            this.myPanel1.Controls.Add(this.label5);
            this.myPanel1.Controls.Add(this.label6);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(11, 27);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(484, 65);
            this.myPanel1.TabIndex = 141;
            // 
            // T类别名称
            // 
            this.T类别名称.DropDownHeight = 300;
            this.T类别名称.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T类别名称.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T类别名称.FormattingEnabled = true;
            this.T类别名称.IntegralHeight = false;
            this.T类别名称.Location = new System.Drawing.Point(74, 7);
            this.T类别名称.Name = "T类别名称";
            this.T类别名称.Size = new System.Drawing.Size(390, 25);
            this.T类别名称.TabIndex = 0;
            this.T类别名称.SelectedIndexChanged += new System.EventHandler(this.T类别名称_SelectedIndexChanged);
            // 
            // T顺序号
            // 
            this.T顺序号.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T顺序号.Location = new System.Drawing.Point(362, 36);
            this.T顺序号.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.T顺序号.Name = "T顺序号";
            this.T顺序号.Size = new System.Drawing.Size(102, 23);
            this.T顺序号.TabIndex = 3;
            // 
            // T隐私名称
            // 
            this.T隐私名称.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.T隐私名称.Location = new System.Drawing.Point(74, 36);
            this.T隐私名称.Name = "T隐私名称";
            this.T隐私名称.Size = new System.Drawing.Size(230, 23);
            this.T隐私名称.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(313, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 17);
            this.label5.TabIndex = 133;
            this.label5.Text = "顺序号";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(11, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 135;
            this.label6.Text = "隐私名称";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::ZnYsbhq.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButAdd,
            this.ButExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(528, 31);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButAdd
            // 
            this.ButAdd.AutoToolTip = false;
            this.ButAdd.Image = global::ZnYsbhq.Properties.Resources.save1;
            this.ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButAdd.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new System.Drawing.Size(91, 21);
            this.ButAdd.Text = "保存新增[&S]";
            this.ButAdd.Click += new System.EventHandler(this.ButAddClick);
            // 
            // ButExit
            // 
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = global::ZnYsbhq.Properties.Resources.exit;
            this.ButExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButExit.Margin = new System.Windows.Forms.Padding(5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(68, 21);
            this.ButExit.Text = "返回[&X]";
            this.ButExit.Click += new System.EventHandler(this.ButExitClick);
            // 
            // FrmYsmxEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(528, 517);
            this.ControlBox = false;
            this.Controls.Add(this.myPanel5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(544, 556);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(544, 556);
            this.Name = "FrmYsmxEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "隐私明细设置";
            this.Load += new System.EventHandler(this.FrmYpinfoEditLoad);
            this.Shown += new System.EventHandler(this.FrmYsmxEdit_Shown);
            this.myPanel5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridBak)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.T顺序号)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZnCommon.MyControl.MyPanel myPanel5;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ButAdd;
        private System.Windows.Forms.ToolStripButton ButExit;
        private ZnCommon.MyControl.MyNumericUpDown T顺序号;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private ZnCommon.MyControl.MyC1FlexGrid GridBak;
        private ZnCommon.MyControl.MyPanel myPanel1;
        private ZnCommon.MyControl.MyTextBox T隐私名称;
        private ZnCommon.MyControl.MyComboBox T类别名称;
    }
}
