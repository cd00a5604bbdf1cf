/*
 * Shows a settlement header table and its detail table, each in its own grid, with a button that
 * prints a settlement sheet. The constructor only stores both tables. The Load handler binds them
 * to the grids and sizes the columns. Printing flattens the first header row into a Hashtable and
 * passes it, together with the detail table, to the print template "prt_医保结算单".
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace Almenix.MyFrm对账_清单_月结
{
    public class Frm结算信息 : Form
    {
        private readonly DataTable _dtZb;
        private readonly DataTable _dtMx;
        private SplitContainer splitContainer1;
        private ToolStrip toolStrip1;
        private ToolStripButton B打印医保结算单;
        private ToolStripButton B返回系统;
        private GroupBox groupBox1;
        private MyC1FlexGrid myC1FlexGrid1;
        private GroupBox groupBox2;
        private MyC1FlexGrid myC1FlexGrid2;
        private System.ComponentModel.IContainer components = null;

        public Frm结算信息(DataTable dtZb, DataTable dtMx)
        {
            _dtZb = dtZb;
            _dtMx = dtMx;
            InitializeComponent();
        }
        /// <summary>
        /// The tables are bound once the form loads, after InitializeComponent has created both
        /// grids, and AutoSizeCols then fits the columns to the bound data.
        /// </summary>
        private void Frm结算信息_Load(object sender, EventArgs e)
        {
            this.myC1FlexGrid1.DataSource = _dtZb;
            this.myC1FlexGrid2.DataSource = _dtMx;

            this.myC1FlexGrid1.AutoSizeCols();
            this.myC1FlexGrid2.AutoSizeCols();
        }

        private void B打印医保结算单_Click(object sender, EventArgs e)
        {
            // Guards the Rows[0] access below. Only the first header row reaches the printout, and
            // any further rows are ignored.
            if (_dtZb.Rows.Count == 0) { SkqExtensions.SkqMess.Message("结算主表不能为空!"); return; }
            Hashtable ht = new Hashtable();
            YbFyJsOrDzClass.DataRowToHashtable(_dtZb.Rows[0], "", ref ht);

            ZnCommon.ZnClass.ZnGeneral.ToPrint4("prt_医保结算单", ht, _dtMx);
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm结算信息));
            this.splitContainer1 = new SplitContainer();
            this.groupBox1 = new GroupBox();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.groupBox2 = new GroupBox();
            this.myC1FlexGrid2 = new MyC1FlexGrid();
            this.toolStrip1 = new ToolStrip();
            this.B打印医保结算单 = new ToolStripButton();
            this.B返回系统 = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 33);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Padding = new Padding(10);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Padding = new Padding(10);
            this.splitContainer1.Size = new Size(884, 528);
            this.splitContainer1.SplitterDistance = 120;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.myC1FlexGrid1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(10);
            this.groupBox1.Size = new Size(864, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "结算信息主表";
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1._dictSubTotal = null;
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGrid1.Footers.Fixed = true;
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new Point(10, 24);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.myC1FlexGrid1.Size = new Size(844, 66);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.myC1FlexGrid2);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(10, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(10);
            this.groupBox2.Size = new Size(864, 384);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "结算信息明细表";
            // 
            // myC1FlexGrid2
            // 
            this.myC1FlexGrid2._dictSubTotal = null;
            this.myC1FlexGrid2.AutoClipboard = true;
            this.myC1FlexGrid2.BackColor = Color.White;
            this.myC1FlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid2.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid2.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid2.Dock = DockStyle.Fill;
            this.myC1FlexGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myC1FlexGrid2.Footers.Fixed = true;
            this.myC1FlexGrid2.ForeColor = Color.Black;
            this.myC1FlexGrid2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid2.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid2.Location = new Point(10, 24);
            this.myC1FlexGrid2.Name = "myC1FlexGrid2";
            this.myC1FlexGrid2.Rows.Count = 3;
            this.myC1FlexGrid2.Rows.DefaultSize = 20;
            this.myC1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.myC1FlexGrid2.Size = new Size(844, 350);
            this.myC1FlexGrid2.StyleInfo = resources.GetString("myC1FlexGrid2.StyleInfo");
            this.myC1FlexGrid2.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.B打印医保结算单,
            this.B返回系统});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(884, 33);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B打印医保结算单
            // 
            this.B打印医保结算单.Image = Properties.Resources.jbprint;
            this.B打印医保结算单.ImageTransparentColor = Color.Magenta;
            this.B打印医保结算单.Margin = new Padding(3);
            this.B打印医保结算单.Name = "B打印医保结算单";
            this.B打印医保结算单.Padding = new Padding(3);
            this.B打印医保结算单.Size = new Size(118, 27);
            this.B打印医保结算单.Text = "打印医保结算单";
            this.B打印医保结算单.Click += new EventHandler(this.B打印医保结算单_Click);
            // 
            // B返回系统
            // 
            this.B返回系统.Image = Properties.Resources.exit;
            this.B返回系统.ImageTransparentColor = Color.Magenta;
            this.B返回系统.Margin = new Padding(3);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Padding = new Padding(3);
            this.B返回系统.Size = new Size(82, 27);
            this.B返回系统.Text = "返回系统";
            this.B返回系统.Click += new EventHandler(this.B返回系统_Click);
            // 
            // Frm结算信息
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(223, 237, 255);
            this.ClientSize = new Size(884, 561);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm结算信息";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "结算信息";
            this.Load += new EventHandler(this.Frm结算信息_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid2)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
