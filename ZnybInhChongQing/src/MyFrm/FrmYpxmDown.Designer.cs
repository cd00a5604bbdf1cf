namespace ZnybInhChongQing.MyFrm
{
    partial class FrmYpxmDown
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYpxmDown));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B更新EXCEL = new System.Windows.Forms.ToolStripButton();
            this.B导出EXCEL = new System.Windows.Forms.ToolStripButton();
            this.B更新Xml = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.B获取病种 = new System.Windows.Forms.ToolStripButton();
            this.B获取药品 = new System.Windows.Forms.ToolStripButton();
            this.B获取诊疗 = new System.Windows.Forms.ToolStripButton();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B更新EXCEL,
            this.B导出EXCEL,
            this.B更新Xml,
            this.toolStripProgressBar1,
            this.B获取病种,
            this.B获取药品,
            this.B获取诊疗});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1182, 38);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B更新EXCEL
            // 
            this.B更新EXCEL.Image = global::ZnybInhChongQing.Properties.Resources.jb233;
            this.B更新EXCEL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B更新EXCEL.Name = "B更新EXCEL";
            this.B更新EXCEL.Size = new System.Drawing.Size(163, 35);
            this.B更新EXCEL.Text = "上传Excel病种/诊疗/药品";
            this.B更新EXCEL.Click += new System.EventHandler(this.B更新EXCEL_Click_1);
            // 
            // B导出EXCEL
            // 
            this.B导出EXCEL.Image = global::ZnybInhChongQing.Properties.Resources.jb233;
            this.B导出EXCEL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B导出EXCEL.Name = "B导出EXCEL";
            this.B导出EXCEL.Size = new System.Drawing.Size(102, 35);
            this.B导出EXCEL.Text = "导出XML格式";
            this.B导出EXCEL.ToolTipText = "导出XML";
            this.B导出EXCEL.Click += new System.EventHandler(this.B导出EXCEL_Click);
            // 
            // B更新Xml
            // 
            this.B更新Xml.Image = global::ZnybInhChongQing.Properties.Resources.jb233;
            this.B更新Xml.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B更新Xml.Margin = new System.Windows.Forms.Padding(5);
            this.B更新Xml.Name = "B更新Xml";
            this.B更新Xml.Size = new System.Drawing.Size(156, 28);
            this.B更新Xml.Text = "上传Xml病种/诊疗/药品";
            this.B更新Xml.Click += new System.EventHandler(this.B更新Xml_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(400, 28);
            // 
            // B获取病种
            // 
            this.B获取病种.Image = global::ZnybInhChongQing.Properties.Resources.ajb121;
            this.B获取病种.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B获取病种.Margin = new System.Windows.Forms.Padding(5);
            this.B获取病种.Name = "B获取病种";
            this.B获取病种.Size = new System.Drawing.Size(76, 28);
            this.B获取病种.Text = "获取病种";
            this.B获取病种.ToolTipText = "获取病种";
            this.B获取病种.Click += new System.EventHandler(this.B获取病种_Click);
            // 
            // B获取药品
            // 
            this.B获取药品.Image = global::ZnybInhChongQing.Properties.Resources.ajb121;
            this.B获取药品.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B获取药品.Margin = new System.Windows.Forms.Padding(5);
            this.B获取药品.Name = "B获取药品";
            this.B获取药品.Size = new System.Drawing.Size(76, 28);
            this.B获取药品.Text = "获取药品";
            this.B获取药品.ToolTipText = "获取药品";
            this.B获取药品.Click += new System.EventHandler(this.B获取药品_Click);
            // 
            // B获取诊疗
            // 
            this.B获取诊疗.Image = global::ZnybInhChongQing.Properties.Resources.ajb121;
            this.B获取诊疗.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B获取诊疗.Margin = new System.Windows.Forms.Padding(5);
            this.B获取诊疗.Name = "B获取诊疗";
            this.B获取诊疗.Size = new System.Drawing.Size(76, 28);
            this.B获取诊疗.Text = "获取诊疗";
            this.B获取诊疗.ToolTipText = "获取诊疗";
            this.B获取诊疗.Click += new System.EventHandler(this.B获取诊疗_Click);
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 38);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(1182, 511);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 2;
            // 
            // FrmYpxmDown
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1182, 549);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmYpxmDown";
            this.Text = "药品/诊疗/病种下载";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B更新Xml;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripButton B获取病种;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton B获取药品;
        private System.Windows.Forms.ToolStripButton B获取诊疗;
        private System.Windows.Forms.ToolStripButton B更新EXCEL;
        private System.Windows.Forms.ToolStripButton B导出EXCEL;
    }
}
