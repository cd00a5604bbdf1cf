namespace Almenix.My医保电子处方流转
{
    partial class Frm双通道电子处方管理
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm双通道电子处方管理));
            this.panel1 = new System.Windows.Forms.Panel();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B刷新 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.B新增处方 = new System.Windows.Forms.ToolStripButton();
            this.B修改处方 = new System.Windows.Forms.ToolStripButton();
            this.B撤销上传 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.B处方查询 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.B返回系统 = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.myC1FlexGrid1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(978, 509);
            this.panel1.TabIndex = 99;
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1._dictSubTotal = null;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGrid1.Footers.Fixed = true;
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chs;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 42);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(978, 467);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 100;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(978, 42);
            this.panel2.TabIndex = 105;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B刷新,
            this.toolStripSeparator3,
            this.B新增处方,
            this.B修改处方,
            this.B撤销上传,
            this.toolStripSeparator2,
            this.B处方查询,
            this.toolStripSeparator1,
            this.B返回系统});
            this.toolStrip1.Location = new System.Drawing.Point(298, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(680, 42);
            this.toolStrip1.TabIndex = 104;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B刷新
            // 
            this.B刷新.Image = global::Almenix.Properties.Resources.arrow_refresh;
            this.B刷新.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B刷新.Margin = new System.Windows.Forms.Padding(3);
            this.B刷新.Name = "B刷新";
            this.B刷新.Padding = new System.Windows.Forms.Padding(3);
            this.B刷新.Size = new System.Drawing.Size(42, 36);
            this.B刷新.Text = "刷新";
            this.B刷新.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B刷新.Click += new System.EventHandler(this.B刷新_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 42);
            // 
            // B新增处方
            // 
            this.B新增处方.Image = global::Almenix.Properties.Resources.a05896;
            this.B新增处方.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B新增处方.Margin = new System.Windows.Forms.Padding(3);
            this.B新增处方.Name = "B新增处方";
            this.B新增处方.Padding = new System.Windows.Forms.Padding(3);
            this.B新增处方.Size = new System.Drawing.Size(66, 36);
            this.B新增处方.Text = "新增处方";
            this.B新增处方.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B新增处方.Click += new System.EventHandler(this.B新增处方_Click);
            // 
            // B修改处方
            // 
            this.B修改处方.Image = global::Almenix.Properties.Resources.jb233;
            this.B修改处方.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B修改处方.Margin = new System.Windows.Forms.Padding(3);
            this.B修改处方.Name = "B修改处方";
            this.B修改处方.Padding = new System.Windows.Forms.Padding(3);
            this.B修改处方.Size = new System.Drawing.Size(66, 36);
            this.B修改处方.Text = "修改处方";
            this.B修改处方.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B修改处方.Click += new System.EventHandler(this.B修改处方_Click);
            // 
            // B撤销上传
            // 
            this.B撤销上传.Image = global::Almenix.Properties.Resources.jbno;
            this.B撤销上传.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B撤销上传.Margin = new System.Windows.Forms.Padding(3);
            this.B撤销上传.Name = "B撤销上传";
            this.B撤销上传.Padding = new System.Windows.Forms.Padding(3);
            this.B撤销上传.Size = new System.Drawing.Size(66, 36);
            this.B撤销上传.Text = "撤销上传";
            this.B撤销上传.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B撤销上传.Click += new System.EventHandler(this.B撤销上传_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
            // 
            // B处方查询
            // 
            this.B处方查询.Image = global::Almenix.Properties.Resources.ajb121;
            this.B处方查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B处方查询.Margin = new System.Windows.Forms.Padding(3);
            this.B处方查询.Name = "B处方查询";
            this.B处方查询.Padding = new System.Windows.Forms.Padding(3);
            this.B处方查询.Size = new System.Drawing.Size(66, 36);
            this.B处方查询.Text = "处方查询";
            this.B处方查询.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B处方查询.Click += new System.EventHandler(this.B处方查询_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // B返回系统
            // 
            this.B返回系统.Image = global::Almenix.Properties.Resources.exit;
            this.B返回系统.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回系统.Margin = new System.Windows.Forms.Padding(3);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Padding = new System.Windows.Forms.Padding(3);
            this.B返回系统.Size = new System.Drawing.Size(42, 36);
            this.B返回系统.Text = "返回";
            this.B返回系统.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.myDateTime101);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(298, 42);
            this.panel3.TabIndex = 105;
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(8, 8);
            this.myDateTime101.MyCatpionText = "就诊日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(283, 27);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 0;
            this.myDateTime101.Value = "2025-07-04～2025-07-04";
            // 
            // Frm双通道电子处方管理
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(978, 509);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm双通道电子处方管理";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "双通道电子处方管理";
            this.Load += new System.EventHandler(this.Frm电子处方上传查询_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
