namespace Almenix.MyForm
{
    partial class Frm明细审核结果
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm明细审核结果));
            this.gridFz = new ZnCommon.MyControl.MyC1FlexGrid();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridMx = new ZnCommon.MyControl.MyC1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gridFz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMx)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFz
            // 
            this.gridFz._dictSubTotal = null;
            this.gridFz.AutoClipboard = true;
            this.gridFz.BackColor = System.Drawing.Color.White;
            this.gridFz.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.gridFz.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.gridFz.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.gridFz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFz.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridFz.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridFz.ForeColor = System.Drawing.Color.Black;
            this.gridFz.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.gridFz.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.gridFz.Language = C1.Util.Localization.Language.Chinese;
            this.gridFz.Location = new System.Drawing.Point(10, 24);
            this.gridFz.Name = "gridFz";
            this.gridFz.Rows.Count = 3;
            this.gridFz.Rows.DefaultSize = 20;
            this.gridFz.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.gridFz.Size = new System.Drawing.Size(744, 254);
            this.gridFz.StyleInfo = resources.GetString("gridFz.StyleInfo");
            this.gridFz.TabIndex = 0;
            this.gridFz.SelChange += new System.EventHandler(this.gridFz_SelChange);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(10);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(10);
            this.splitContainer1.Size = new System.Drawing.Size(784, 461);
            this.splitContainer1.SplitterDistance = 308;
            this.splitContainer1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridFz);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox1.Size = new System.Drawing.Size(764, 288);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " 违规信息 ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridMx);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(10, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox2.Size = new System.Drawing.Size(764, 129);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " 违规说明 ";
            // 
            // gridMx
            // 
            this.gridMx._dictSubTotal = null;
            this.gridMx.AutoClipboard = true;
            this.gridMx.BackColor = System.Drawing.Color.White;
            this.gridMx.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.gridMx.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.gridMx.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.gridMx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMx.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridMx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridMx.ForeColor = System.Drawing.Color.Black;
            this.gridMx.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.gridMx.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.gridMx.Language = C1.Util.Localization.Language.Chinese;
            this.gridMx.Location = new System.Drawing.Point(10, 24);
            this.gridMx.Name = "gridMx";
            this.gridMx.Rows.Count = 3;
            this.gridMx.Rows.DefaultSize = 20;
            this.gridMx.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.gridMx.Size = new System.Drawing.Size(744, 95);
            this.gridMx.StyleInfo = resources.GetString("gridMx.StyleInfo");
            this.gridMx.TabIndex = 0;
            // 
            // Frm明细审核结果
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 500);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "Frm明细审核结果";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "明细审核结果";
            this.Load += new System.EventHandler(this.Frm明细审核结果_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFz)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMx)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ZnCommon.MyControl.MyC1FlexGrid gridFz;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private ZnCommon.MyControl.MyC1FlexGrid gridMx;
    }
}
