using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZnCommon.MyControl;
using Ipublic.Properties;
using System;
namespace Ipublic.Ifrm
{
    partial class FrmFzDictDmBrow
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ifrm.FrmFzDictDmBrow));
            this.myPanel1 = new ZnCommon.MyControl.MyPanel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.gridZb = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.QueryZb = new ZnCommon.MyControl.MyTextBoxButtonBsQuery();
            this.gridMx = new ZnCommon.MyControl.MyC1FlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B刷新 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.B新增 = new System.Windows.Forms.ToolStripButton();
            this.B修改 = new System.Windows.Forms.ToolStripButton();
            this.B删除 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.B导入Excel = new System.Windows.Forms.ToolStripButton();
            this.B删除所有 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.B返回 = new System.Windows.Forms.ToolStripButton();
            this.myPanel1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridZb)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMx)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel1.BackgroundImage")));
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Controls.Add(this.splitContainer2);
            this.myPanel1.Controls.Add(this.toolStrip1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(884, 561);
            this.myPanel1.TabIndex = 1;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 31);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.gridZb);
            this.splitContainer2.Panel1.Controls.Add(this.panel2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.gridMx);
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            this.splitContainer2.Size = new System.Drawing.Size(884, 530);
            this.splitContainer2.SplitterDistance = 219;
            this.splitContainer2.TabIndex = 13;
            // 
            // gridZb
            // 
            this.gridZb.AutoClipboard = true;
            this.gridZb.BackColor = System.Drawing.Color.White;
            this.gridZb.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.gridZb.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.gridZb.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.gridZb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridZb.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridZb.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridZb.ForeColor = System.Drawing.Color.Black;
            this.gridZb.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.gridZb.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.gridZb.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.gridZb.Location = new System.Drawing.Point(0, 36);
            this.gridZb.Name = "gridZb";
            this.gridZb.Rows.Count = 3;
            this.gridZb.Rows.DefaultSize = 20;
            this.gridZb.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridZb.Size = new System.Drawing.Size(219, 494);
            this.gridZb.StyleInfo = resources.GetString("gridZb.StyleInfo");
            this.gridZb.TabIndex = 11;
            this.gridZb.SelChange += new System.EventHandler(this.gridZb_SelChange);
            this.gridZb.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.GridZb_AfterDataRefresh_1);
            this.gridZb.Click += new System.EventHandler(this.GridZb_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.QueryZb);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(219, 36);
            this.panel2.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "智能检索";
            // 
            // QueryZb
            // 
            this.QueryZb._bs = null;
            this.QueryZb._c1grid = null;
            this.QueryZb._fiels = null;
            this.QueryZb._where = null;
            this.QueryZb.BackColor = System.Drawing.Color.Transparent;
            this.QueryZb.ButtonText = "";
            this.QueryZb.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.QueryZb.Location = new System.Drawing.Point(63, 7);
            this.QueryZb.Name = "QueryZb";
            this.QueryZb.Size = new System.Drawing.Size(140, 23);
            this.QueryZb.TabIndex = 10;
            this.QueryZb.TextBoxBackColor = System.Drawing.Color.White;
            this.QueryZb.TextBoxReadOnly = false;
            this.QueryZb.TextBoxText = "";
            this.QueryZb.TextBoxToolTipText = "";
            // 
            // gridMx
            // 
            this.gridMx.AutoClipboard = true;
            this.gridMx.BackColor = System.Drawing.Color.White;
            this.gridMx.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.gridMx.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.gridMx.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.gridMx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMx.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridMx.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridMx.ForeColor = System.Drawing.Color.Black;
            this.gridMx.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.gridMx.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.gridMx.Language = C1.Util.Localization.Language.ChineseSimplified;
            this.gridMx.Location = new System.Drawing.Point(0, 36);
            this.gridMx.Name = "gridMx";
            this.gridMx.Rows.Count = 3;
            this.gridMx.Rows.DefaultSize = 20;
            this.gridMx.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridMx.Size = new System.Drawing.Size(661, 494);
            this.gridMx.StyleInfo = resources.GetString("gridMx.StyleInfo");
            this.gridMx.TabIndex = 10;
            this.gridMx.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.gridMx_CellChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(661, 36);
            this.panel1.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(15, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(646, 36);
            this.label1.TabIndex = 12;
            this.label1.Text = "字典名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Ipublic.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B刷新,
            this.toolStripSeparator2,
            this.B新增,
            this.B修改,
            this.B删除,
            this.toolStripSeparator1,
            this.B导入Excel,
            this.B删除所有,
            this.toolStripSeparator3,
            this.B返回});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 31);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B刷新
            // 
            this.B刷新.AutoToolTip = false;
            this.B刷新.Image = global::Ipublic.Properties.Resources.load;
            this.B刷新.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B刷新.Margin = new System.Windows.Forms.Padding(5);
            this.B刷新.Name = "B刷新";
            this.B刷新.Size = new System.Drawing.Size(52, 21);
            this.B刷新.Text = "刷新";
            this.B刷新.Click += new System.EventHandler(this.B刷新_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // B新增
            // 
            this.B新增.Image = global::Ipublic.Properties.Resources.a05896;
            this.B新增.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B新增.Margin = new System.Windows.Forms.Padding(5);
            this.B新增.Name = "B新增";
            this.B新增.Size = new System.Drawing.Size(52, 21);
            this.B新增.Text = "新增";
            this.B新增.Click += new System.EventHandler(this.B新增_Click);
            // 
            // B修改
            // 
            this.B修改.Image = global::Ipublic.Properties.Resources.jbedit;
            this.B修改.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B修改.Margin = new System.Windows.Forms.Padding(5);
            this.B修改.Name = "B修改";
            this.B修改.Size = new System.Drawing.Size(52, 21);
            this.B修改.Text = "修改";
            this.B修改.Click += new System.EventHandler(this.B修改_Click);
            // 
            // B删除
            // 
            this.B删除.Image = global::Ipublic.Properties.Resources.jbno;
            this.B删除.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B删除.Margin = new System.Windows.Forms.Padding(5);
            this.B删除.Name = "B删除";
            this.B删除.Size = new System.Drawing.Size(52, 21);
            this.B删除.Text = "删除";
            this.B删除.Click += new System.EventHandler(this.B删除_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // B导入Excel
            // 
            this.B导入Excel.Image = global::Ipublic.Properties.Resources.a00263;
            this.B导入Excel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B导入Excel.Margin = new System.Windows.Forms.Padding(5);
            this.B导入Excel.Name = "B导入Excel";
            this.B导入Excel.Size = new System.Drawing.Size(81, 21);
            this.B导入Excel.Text = "导入Excel";
            this.B导入Excel.Click += new System.EventHandler(this.B导入_Click);
            // 
            // B删除所有
            // 
            this.B删除所有.Image = global::Ipublic.Properties.Resources.jbno;
            this.B删除所有.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B删除所有.Margin = new System.Windows.Forms.Padding(5);
            this.B删除所有.Name = "B删除所有";
            this.B删除所有.Size = new System.Drawing.Size(76, 21);
            this.B删除所有.Text = "删除所有";
            this.B删除所有.Click += new System.EventHandler(this.B删除所有_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // B返回
            // 
            this.B返回.AutoToolTip = false;
            this.B返回.Image = global::Ipublic.Properties.Resources.exit;
            this.B返回.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回.Margin = new System.Windows.Forms.Padding(5);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(52, 21);
            this.B返回.Text = "返回";
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // FrmFzDictDmBrow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmFzDictDmBrow";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "字典对码";
            this.Load += new System.EventHandler(this.FrmFzDict_Load);
            this.Shown += new System.EventHandler(this.FrmFzDict_Shown);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridZb)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMx)).EndInit();
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
