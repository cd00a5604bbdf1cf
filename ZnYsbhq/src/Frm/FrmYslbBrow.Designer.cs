using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Util.Localization;
using ZnCommon.MyControl;

namespace ZnYsbhq.Frm {
	partial class FrmYslbBrow {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
        #region Windows Forms Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYslbBrow));
            this.GridMx = new ZnCommon.MyControl.MyC1FlexGrid();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.GridZb = new ZnCommon.MyControl.MyC1FlexGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButAdd = new System.Windows.Forms.ToolStripButton();
            this.ButEdit = new System.Windows.Forms.ToolStripButton();
            this.ButDel = new System.Windows.Forms.ToolStripButton();
            this.ButHelp = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.ButLrAdd = new System.Windows.Forms.ToolStripButton();
            this.ButLrEdit = new System.Windows.Forms.ToolStripButton();
            this.ButLrDel = new System.Windows.Forms.ToolStripButton();
            this.ButExit = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridMx)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridZb)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridMx
            // 
            this.GridMx.AutoClipboard = true;
            this.GridMx.BackColor = System.Drawing.Color.White;
            this.GridMx.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Fixed3D;
            this.GridMx.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.SelectionText;
            this.GridMx.ColumnInfo = "3,1,0,0,0,100,Columns:";
            this.GridMx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMx.ForeColor = System.Drawing.Color.Black;
            this.GridMx.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridMx.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.GridMx.Language = C1.Util.Localization.Language.Chinese;
            this.GridMx.Location = new System.Drawing.Point(5, 50);
            this.GridMx.Name = "GridMx";
            this.GridMx.Rows.Count = 3;
            this.GridMx.Rows.DefaultSize = 20;
            this.GridMx.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridMx.Size = new System.Drawing.Size(388, 412);
            this.GridMx.StyleInfo = resources.GetString("GridMx.StyleInfo");
            this.GridMx.TabIndex = 19;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(11);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(11);
            this.splitContainer1.Size = new System.Drawing.Size(845, 489);
            this.splitContainer1.SplitterDistance = 421;
            this.splitContainer1.TabIndex = 21;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.GridZb);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(11, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox1.Size = new System.Drawing.Size(399, 467);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "隐私类别设置";
            // 
            // GridZb
            // 
            this.GridZb.AutoClipboard = true;
            this.GridZb.BackColor = System.Drawing.Color.White;
            this.GridZb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Fixed3D;
            this.GridZb.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.SelectionText;
            this.GridZb.ColumnInfo = "3,1,0,0,0,100,Columns:";
            this.GridZb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridZb.ForeColor = System.Drawing.Color.Black;
            this.GridZb.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridZb.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.GridZb.Language = C1.Util.Localization.Language.Chinese;
            this.GridZb.Location = new System.Drawing.Point(5, 50);
            this.GridZb.Name = "GridZb";
            this.GridZb.Rows.Count = 3;
            this.GridZb.Rows.DefaultSize = 20;
            this.GridZb.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridZb.Size = new System.Drawing.Size(389, 412);
            this.GridZb.StyleInfo = resources.GetString("GridZb.StyleInfo");
            this.GridZb.TabIndex = 21;
            this.GridZb.SelChange += new System.EventHandler(this.GridZb_SelChange);
            this.GridZb.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.GridZb_AfterSort);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::ZnYsbhq.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButAdd,
            this.ButEdit,
            this.ButDel,
            this.ButHelp});
            this.toolStrip1.Location = new System.Drawing.Point(5, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(389, 31);
            this.toolStrip1.TabIndex = 18;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ButAdd
            // 
            this.ButAdd.AutoToolTip = false;
            this.ButAdd.Image = global::ZnYsbhq.Properties.Resources.jb914;
            this.ButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButAdd.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.ButAdd.Name = "ButAdd";
            this.ButAdd.Size = new System.Drawing.Size(76, 21);
            this.ButAdd.Text = "新增类别";
            this.ButAdd.Click += new System.EventHandler(this.ButAddClick);
            // 
            // ButEdit
            // 
            this.ButEdit.AutoToolTip = false;
            this.ButEdit.Image = global::ZnYsbhq.Properties.Resources.jb233;
            this.ButEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButEdit.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.ButEdit.Name = "ButEdit";
            this.ButEdit.Size = new System.Drawing.Size(76, 21);
            this.ButEdit.Text = "修改类别";
            this.ButEdit.Click += new System.EventHandler(this.ButEditClick);
            // 
            // ButDel
            // 
            this.ButDel.AutoToolTip = false;
            this.ButDel.Image = global::ZnYsbhq.Properties.Resources.jbno;
            this.ButDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButDel.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.ButDel.Name = "ButDel";
            this.ButDel.Size = new System.Drawing.Size(76, 21);
            this.ButDel.Text = "删除类别";
            this.ButDel.Click += new System.EventHandler(this.ButDelClick);
            // 
            // ButHelp
            // 
            this.ButHelp.AutoToolTip = false;
            this.ButHelp.Image = global::ZnYsbhq.Properties.Resources.jbhelp;
            this.ButHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButHelp.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.ButHelp.Name = "ButHelp";
            this.ButHelp.Size = new System.Drawing.Size(52, 21);
            this.ButHelp.Text = "帮助";
            this.ButHelp.Click += new System.EventHandler(this.ButHelp_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.GridMx);
            this.groupBox2.Controls.Add(this.toolStrip2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(11, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox2.Size = new System.Drawing.Size(398, 467);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "隐私内容设置";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::ZnYsbhq.Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButLrAdd,
            this.ButLrEdit,
            this.ButLrDel,
            this.ButExit});
            this.toolStrip2.Location = new System.Drawing.Point(5, 19);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(388, 31);
            this.toolStrip2.TabIndex = 20;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // ButLrAdd
            // 
            this.ButLrAdd.AutoToolTip = false;
            this.ButLrAdd.Image = global::ZnYsbhq.Properties.Resources.jb914;
            this.ButLrAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButLrAdd.Margin = new System.Windows.Forms.Padding(15, 5, 2, 5);
            this.ButLrAdd.Name = "ButLrAdd";
            this.ButLrAdd.Size = new System.Drawing.Size(76, 21);
            this.ButLrAdd.Text = "新增内容";
            this.ButLrAdd.Click += new System.EventHandler(this.ButLrAdd_Click);
            // 
            // ButLrEdit
            // 
            this.ButLrEdit.AutoToolTip = false;
            this.ButLrEdit.Image = global::ZnYsbhq.Properties.Resources.jb233;
            this.ButLrEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButLrEdit.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.ButLrEdit.Name = "ButLrEdit";
            this.ButLrEdit.Size = new System.Drawing.Size(76, 21);
            this.ButLrEdit.Text = "修改内容";
            this.ButLrEdit.Click += new System.EventHandler(this.ButLrEdit_Click);
            // 
            // ButLrDel
            // 
            this.ButLrDel.AutoToolTip = false;
            this.ButLrDel.Image = global::ZnYsbhq.Properties.Resources.jbno;
            this.ButLrDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButLrDel.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.ButLrDel.Name = "ButLrDel";
            this.ButLrDel.Size = new System.Drawing.Size(76, 21);
            this.ButLrDel.Text = "删除内容";
            this.ButLrDel.Click += new System.EventHandler(this.ButLrDel_Click);
            // 
            // ButExit
            // 
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = global::ZnYsbhq.Properties.Resources.exit;
            this.ButExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButExit.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(52, 21);
            this.ButExit.Text = "返回";
            this.ButExit.Click += new System.EventHandler(this.ButExitClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "tree0.ico");
            this.imageList1.Images.SetKeyName(1, "tree1.gif");
            // 
            // FrmYslbBrow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(845, 489);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(861, 528);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(861, 528);
            this.Name = "FrmYslbBrow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "隐私类别浏览";
            this.Load += new System.EventHandler(this.FrmYpinfoBrowLoad);
            ((System.ComponentModel.ISupportInitialize)(this.GridMx)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridZb)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ButAdd;
        private System.Windows.Forms.ToolStripButton ButEdit;
        private System.Windows.Forms.ToolStripButton ButHelp;
        private ZnCommon.MyControl.MyC1FlexGrid GridMx;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ImageList imageList1;
        private ZnCommon.MyControl.MyC1FlexGrid GridZb;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton ButLrAdd;
        private System.Windows.Forms.ToolStripButton ButLrEdit;
        private System.Windows.Forms.ToolStripButton ButLrDel;
        private System.Windows.Forms.ToolStripButton ButExit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStripButton ButDel;
	}
}
