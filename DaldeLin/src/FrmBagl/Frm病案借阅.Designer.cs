namespace DaldeLin.FrmBagl
{
    partial class Frm病案借阅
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm病案借阅));
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.B开始查询 = new System.Windows.Forms.ToolStripButton();
            this.B新增 = new System.Windows.Forms.ToolStripButton();
            this.B修改 = new System.Windows.Forms.ToolStripButton();
            this.B删除 = new System.Windows.Forms.ToolStripButton();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.B打印借阅条 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.B打印汇总表 = new System.Windows.Forms.ToolStripMenuItem();
            this.B返回 = new System.Windows.Forms.ToolStripButton();
            this.myC1FlexGrid1 = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.myDateTime101 = new ZnCommon.MyControl.MyDateTime10();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B开始查询,
            this.B新增,
            this.B修改,
            this.B删除,
            this.B表列,
            this.toolStripButton1,
            this.B返回});
            this.toolStrip2.Location = new System.Drawing.Point(266, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(554, 35);
            this.toolStrip2.TabIndex = 4;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // B开始查询
            // 
            this.B开始查询.Image = global::DaldeLin.Properties.Resources.jbcx;
            this.B开始查询.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B开始查询.Margin = new System.Windows.Forms.Padding(5);
            this.B开始查询.Name = "B开始查询";
            this.B开始查询.Size = new System.Drawing.Size(76, 25);
            this.B开始查询.Text = "开始查询";
            this.B开始查询.Click += new System.EventHandler(this.B开始查询_Click);
            // 
            // B新增
            // 
            this.B新增.Image = global::DaldeLin.Properties.Resources.jb914;
            this.B新增.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B新增.Margin = new System.Windows.Forms.Padding(5);
            this.B新增.Name = "B新增";
            this.B新增.Size = new System.Drawing.Size(52, 25);
            this.B新增.Text = "新增";
            this.B新增.Click += new System.EventHandler(this.B新增2_Click);
            // 
            // B修改
            // 
            this.B修改.Image = global::DaldeLin.Properties.Resources.jb233;
            this.B修改.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B修改.Margin = new System.Windows.Forms.Padding(5);
            this.B修改.Name = "B修改";
            this.B修改.Size = new System.Drawing.Size(52, 25);
            this.B修改.Text = "修改";
            this.B修改.Click += new System.EventHandler(this.B修改2_Click);
            // 
            // B删除
            // 
            this.B删除.Image = global::DaldeLin.Properties.Resources.jbno;
            this.B删除.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B删除.Margin = new System.Windows.Forms.Padding(5);
            this.B删除.Name = "B删除";
            this.B删除.Size = new System.Drawing.Size(52, 25);
            this.B删除.Text = "删除";
            this.B删除.Click += new System.EventHandler(this.B删除2_Click);
            // 
            // B表列
            // 
            this.B表列.Image = global::DaldeLin.Properties.Resources.jb988;
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(52, 25);
            this.B表列.Text = "表列";
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B打印借阅条,
            this.toolStripMenuItem1,
            this.B打印汇总表});
            this.toolStripButton1.Image = global::DaldeLin.Properties.Resources.jbprint;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(61, 25);
            this.toolStripButton1.Text = "打印";
            // 
            // B打印借阅条
            // 
            this.B打印借阅条.Name = "B打印借阅条";
            this.B打印借阅条.Size = new System.Drawing.Size(136, 22);
            this.B打印借阅条.Text = "打印借阅条";
            this.B打印借阅条.Click += new System.EventHandler(this.B打印借阅条_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(133, 6);
            // 
            // B打印汇总表
            // 
            this.B打印汇总表.Name = "B打印汇总表";
            this.B打印汇总表.Size = new System.Drawing.Size(136, 22);
            this.B打印汇总表.Text = "打印汇总表";
            this.B打印汇总表.Click += new System.EventHandler(this.B打印汇总表_Click);
            // 
            // B返回
            // 
            this.B返回.Image = global::DaldeLin.Properties.Resources.exit;
            this.B返回.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回.Margin = new System.Windows.Forms.Padding(5);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(52, 25);
            this.B返回.Text = "返回";
            this.B返回.Click += new System.EventHandler(this.B返回1_Click);
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 35);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(820, 449);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.myDateTime101);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(266, 35);
            this.panel1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(0, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(266, 1);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new System.Drawing.Point(5, 3);
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(265, 27);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 0;
            this.myDateTime101.Value = "2018-01-28～2018-01-28";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.toolStrip2);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(820, 35);
            this.panel2.TabIndex = 7;
            // 
            // Frm病案借阅
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::DaldeLin.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(820, 484);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm病案借阅";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "病案借阅管理";
            this.Load += new System.EventHandler(this.FrmDajy_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton B新增;
        private System.Windows.Forms.ToolStripButton B修改;
        private System.Windows.Forms.ToolStripButton B删除;
        private System.Windows.Forms.ToolStripButton B返回;
        private ZnCommon.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton B开始查询;
        private System.Windows.Forms.ToolStripButton B表列;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private ZnCommon.MyControl.MyDateTime10 myDateTime101;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem B打印借阅条;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem B打印汇总表;
    }
}
