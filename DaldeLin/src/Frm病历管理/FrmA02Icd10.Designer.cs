namespace DaldeLin.Frm病历管理
{
    partial class FrmA02Icd10
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmA02Icd10));
            this.panelEx1 = new ZnCommon.MyControl.MyPanel();
            this.myC1FlexGridPage1 = new ZnCommon.MyControl.MyC1FlexGridPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B新增 = new System.Windows.Forms.ToolStripButton();
            this.B编辑 = new System.Windows.Forms.ToolStripButton();
            this.B删除 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.B生成拼音码 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.B导入EXCEL = new System.Windows.Forms.ToolStripButton();
            this.B删除所有数据 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.B返回 = new System.Windows.Forms.ToolStripButton();
            this.B帮助 = new System.Windows.Forms.ToolStripButton();
            this.panelEx1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panelEx1.Controls.Add(this.myC1FlexGridPage1);
            this.panelEx1.Controls.Add(this.toolStrip1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(911, 558);
            this.panelEx1.TabIndex = 16;
            // 
            // myC1FlexGridPage1
            // 
            this.myC1FlexGridPage1._skqPageInputModel = null;
            this.myC1FlexGridPage1._skqPageOut = null;
            this.myC1FlexGridPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.myC1FlexGridPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGridPage1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGridPage1.Location = new System.Drawing.Point(0, 31);
            this.myC1FlexGridPage1.Name = "myC1FlexGridPage1";
            this.myC1FlexGridPage1.Size = new System.Drawing.Size(911, 527);
            this.myC1FlexGridPage1.TabIndex = 16;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B新增,
            this.B编辑,
            this.B删除,
            this.toolStripSeparator2,
            this.B表列,
            this.B生成拼音码,
            this.toolStripSeparator4,
            this.B导入EXCEL,
            this.B删除所有数据,
            this.toolStripSeparator3,
            this.B帮助,
            this.B返回});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(911, 31);
            this.toolStrip1.TabIndex = 15;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B新增
            // 
            this.B新增.Image = global::DaldeLin.Properties.Resources.jb914;
            this.B新增.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B新增.Margin = new System.Windows.Forms.Padding(5);
            this.B新增.Name = "B新增";
            this.B新增.Size = new System.Drawing.Size(68, 21);
            this.B新增.Text = "新增[&A]";
            this.B新增.Click += new System.EventHandler(this.B新增_Click);
            // 
            // B编辑
            // 
            this.B编辑.Image = global::DaldeLin.Properties.Resources.jb233;
            this.B编辑.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B编辑.Margin = new System.Windows.Forms.Padding(5);
            this.B编辑.Name = "B编辑";
            this.B编辑.Size = new System.Drawing.Size(67, 21);
            this.B编辑.Text = "编辑[&E]";
            this.B编辑.Click += new System.EventHandler(this.B编辑_Click);
            // 
            // B删除
            // 
            this.B删除.Image = global::DaldeLin.Properties.Resources.jbno;
            this.B删除.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B删除.Margin = new System.Windows.Forms.Padding(5);
            this.B删除.Name = "B删除";
            this.B删除.Size = new System.Drawing.Size(69, 21);
            this.B删除.Text = "删除[&D]";
            this.B删除.Click += new System.EventHandler(this.B删除_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // B表列
            // 
            this.B表列.Image = global::DaldeLin.Properties.Resources.jb988;
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(69, 21);
            this.B表列.Text = "表列[&G]";
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // B生成拼音码
            // 
            this.B生成拼音码.Image = global::DaldeLin.Properties.Resources.jb590;
            this.B生成拼音码.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B生成拼音码.Margin = new System.Windows.Forms.Padding(5);
            this.B生成拼音码.Name = "B生成拼音码";
            this.B生成拼音码.Size = new System.Drawing.Size(88, 21);
            this.B生成拼音码.Text = "生成拼音码";
            this.B生成拼音码.Click += new System.EventHandler(this.B生成拼音码_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // B导入EXCEL
            // 
            this.B导入EXCEL.Image = global::DaldeLin.Properties.Resources.a00263;
            this.B导入EXCEL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B导入EXCEL.Margin = new System.Windows.Forms.Padding(5);
            this.B导入EXCEL.Name = "B导入EXCEL";
            this.B导入EXCEL.Size = new System.Drawing.Size(88, 21);
            this.B导入EXCEL.Text = "导入EXCEL";
            this.B导入EXCEL.Click += new System.EventHandler(this.B导入EXCEL_Click);
            // 
            // B删除所有数据
            // 
            this.B删除所有数据.Image = global::DaldeLin.Properties.Resources.jbno;
            this.B删除所有数据.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B删除所有数据.Margin = new System.Windows.Forms.Padding(5);
            this.B删除所有数据.Name = "B删除所有数据";
            this.B删除所有数据.Size = new System.Drawing.Size(100, 21);
            this.B删除所有数据.Text = "删除所有数据";
            this.B删除所有数据.Click += new System.EventHandler(this.B删除所有数据_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // B返回
            // 
            this.B返回.Image = global::DaldeLin.Properties.Resources.exit;
            this.B返回.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回.Margin = new System.Windows.Forms.Padding(5);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(68, 21);
            this.B返回.Text = "返回[&X]";
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // B帮助
            // 
            this.B帮助.Image = global::DaldeLin.Properties.Resources.jbclose;
            this.B帮助.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B帮助.Margin = new System.Windows.Forms.Padding(5);
            this.B帮助.Name = "B帮助";
            this.B帮助.Size = new System.Drawing.Size(69, 21);
            this.B帮助.Text = "帮助[&H]";
            this.B帮助.Click += new System.EventHandler(this.B帮助_Click);
            // 
            // FrmA02Icd10
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(911, 558);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmA02Icd10";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "疾病ICD编码设置";
            this.Load += new System.EventHandler(this.FrmA02Icd10_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ZnCommon.MyControl.MyPanel panelEx1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B新增;
        private System.Windows.Forms.ToolStripButton B编辑;
        private System.Windows.Forms.ToolStripButton B删除;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton B表列;
        private System.Windows.Forms.ToolStripButton B生成拼音码;
        private System.Windows.Forms.ToolStripButton B返回;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton B导入EXCEL;
        private System.Windows.Forms.ToolStripButton B删除所有数据;
        private ZnCommon.MyControl.MyC1FlexGridPage myC1FlexGridPage1;
        private System.Windows.Forms.ToolStripButton B帮助;
    }
}
