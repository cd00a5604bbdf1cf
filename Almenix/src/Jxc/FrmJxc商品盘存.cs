/*
 * Lists stocktake headers from YP_PDMAIN for the chosen date range and sends their detail lines
 * through a delegate supplied by the caller. Loading rebinds the shared binding source and then
 * reapplies the status filter from the combo box. Uploading walks the loaded headers that are not
 * flagged REID=1. For each one it queries the YP_PDSCHEDULE rows whose reid equals the header id
 * and passes each header and line pair to the delegate. When the last delegate result is true, the
 * header is marked REID=1 in the database and in the cached row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnCommon.MyDataConnection;
using MySql = ZnCommon.ZnClass.MySql;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnProgressBar;

namespace Almenix.Jxc
{
    public class FrmJxc商品盘存 : DockContent
    {
        /// <summary>
        /// Sends one detail line of a stocktake. Returning false stops that stocktake's upload.
        /// </summary>
        public delegate bool RunMethod(System.Data.DataRow drMain,System.Data.DataRow drMx);

        /// <summary>
        /// The constructor supplies this delegate, and it is called for each detail line without a
        /// null check, so the creator must pass one.
        /// </summary>
        private readonly FrmJxc商品盘存.RunMethod _runMethod;
        readonly RunSqlCommon _runsql=new RunSqlCommon();
        /// <summary>
        /// Stays null until the first load; the Load handler runs that load on open, so upload
        /// finds a table.
        /// </summary>
        private System.Data.DataTable _dtMain;
        /// <summary>
        /// The grid columns, the combo filter and the owner-draw handler all use this source, so
        /// they share one filtered view.
        /// </summary>
        private readonly BindingSource _bsMain=new BindingSource();

        private MyC1FlexGrid myC1FlexGrid1;
        private Panel panel1;
        private MyButtonRzz B返回系统;
        private MyButtonRzz B获取数据;
        private ComboBox comboBox1;
        private MyButtonRzz B开始上传;
        private MyDateTime10 myDateTime101;
        private System.ComponentModel.IContainer components = null;

        public FrmJxc商品盘存(FrmJxc商品盘存.RunMethod runMethod)
        {
            this._runMethod = runMethod;
            InitializeComponent();
        }

        private void FrmJxc商品盘存_Load(object sender, EventArgs e)
        {
            // Starts on the first item, "未上传", so only pending stocktakes are listed on open.
            comboBox1.Text = comboBox1.GetItemText(comboBox1.Items[0]);
            B获取数据_Click(sender, e);
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B获取数据_Click(object sender, EventArgs e)
        {
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);
            // The where clause is built from the date picker and applied to PD_RQ; the newest ids
            // come first.
            _dtMain = MySql.GetDataTable("*", "YP_PDMAIN", ZnGeneral.GetQzrq(myDateTime101, "PD_RQ", true), "id desc");
            GridRef();
            // The filter is reapplied because the binding source now holds a new table.
            comboBox1_SelectedIndexChanged(sender, e);
            ZnGeneral.JbMess("查询成功!", 1);
        }

        private void GridRef()
        {
            _bsMain.DataSource = _dtMain;
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
            // Zero width keeps the upload flag bound but hidden.
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "REID", "上传", 0, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PD_RQ", "盘点日期", 80, "中", "D10");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PD_PDR", "盘点人", 70, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PD_SHR", "审核人", 70, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PD_CBCE", "成本差额", 80, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PD_LSCE", "零售差额", 80, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "PD_PDYH", "盘点药房", 80, "中", "");
            myC1FlexGrid1.AllowEditing = false;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo offers 未上传, 已上传 and 全部, and the shared helper applies the chosen item to
            // _bsMain.
            MyClass.JxcClass.Combox_SelectedIndexChanged(comboBox1, _bsMain);
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Drawing goes through the same binding source, so it reads the rows the filter
            // currently shows.
            MyClass.JxcClass.MyC1FlexGrid_OwnerDrawCell(myC1FlexGrid1, e, _bsMain);
        }

        /// <summary>
        /// Uploads every pending stocktake in the loaded date range, whatever the status filter
        /// shows. Each stocktake is marked uploaded only after all of its detail lines are sent.
        /// </summary>
        private void B开始上传_Click(object sender, EventArgs e)
        {
            if (_dtMain.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前无上传记录！");
                return;
            }

            if (!ZnGeneral.JbMess("真的要上传吗？", "yesno"))
            {
                return;
            }

            var myProgressBar = new MyProgressBar();
            // Decimal avoids integer division: 1 of 3 gives 1/3*100 = 33.33, shown as 33.
            decimal rowCount = _dtMain.Rows.Count;
            // i counts processed headers, r holds the latest delegate result, and failed remembers
            // any rejection across the whole run.
            var i = 0;
            var r = false;
            var failed = false;
            foreach (System.Data.DataRow dr in _dtMain.Rows)
            {
                if (ZnGeneral.GetValueInt(dr["REID"]) == 1)
                {
                    continue;
                }
                // Quotes in the id are doubled so the value cannot end the SQL string literal.
                var dt = _runsql.GetDataTableSql($"select * from YP_PDSCHEDULE where reid='{Convert.ToString(dr["id"]).Replace("'", "''")}'", "YP_PDSCHEDULE");
                foreach (System.Data.DataRow dr1 in dt.Rows)
                {
                    // Every line is sent together with its header row, so the delegate sees the
                    // header fields for each line.
                    r = _runMethod(dr, dr1);
                    // The first failed line stops this stocktake. Its remaining lines are not
                    // sent, and it stays pending.
                    if (r == false)
                    {
                        failed = true;
                        break;
                    }
                }

                // r is the result of the last delegate call made in the loop above.
                if (r)
                {
                    // The database is updated first, then the cached row, so the grid shows the
                    // new status without a reload.
                    _runsql.RunMysql($"Update YP_PDMAIN set REID=1 where id={Convert.ToInt64(dr["ID"])}");
                    dr["REID"] = 1;
                }
                i++;
                myProgressBar.PtValue((int)(i / rowCount * 100));
            }
            // Skipped, already uploaded rows never advance i, so the bar is forced to 100 here.
            myProgressBar.PtValue(100);
            // failed is set only by a rejected line, so one stopped stocktake makes the whole run
            // report failure.
            ZnGeneral.JbMess(failed ? "上传失败！" : "上传完成！");
            // Commits any pending edit on the binding source once the loop has finished.
            _bsMain.EndEdit();
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the space below a 40-pixel top panel that holds the date picker, the
        /// combo and the buttons. DropDownList keeps the combo to its three items, and OwnerDraw
        /// mode makes the grid raise OwnerDrawCell.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJxc商品盘存));
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.panel1 = new Panel();
            this.B开始上传 = new MyButtonRzz();
            this.comboBox1 = new ComboBox();
            this.B返回系统 = new MyButtonRzz();
            this.B获取数据 = new MyButtonRzz();
            this.myDateTime101 = new MyDateTime10();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            this.myC1FlexGrid1.Font = new Font("微软雅黑", 9F);
            this.myC1FlexGrid1.ForeColor = Color.Black;
            this.myC1FlexGrid1.HsComboBox = null;
            this.myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = (C1.Util.Localization.Language)20;
            this.myC1FlexGrid1.Location = new Point(0, 40);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new Size(952, 448);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 15;
            this.myC1FlexGrid1.OwnerDrawCell += new OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BackgroundImage = (Image)resources.GetObject("panel1.BackgroundImage");
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.B开始上传);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.B返回系统);
            this.panel1.Controls.Add(this.B获取数据);
            this.panel1.Controls.Add(this.myDateTime101);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(952, 40);
            this.panel1.TabIndex = 16;
            // 
            // B开始上传
            // 
            this.B开始上传.AutoSize = true;
            this.B开始上传.BackColor = Color.Transparent;
            this.B开始上传.FlatAppearance.BorderSize = 0;
            this.B开始上传.FlatStyle = FlatStyle.Flat;
            this.B开始上传.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.B开始上传.Image = Almenix.Properties.Resources.a06862;
            this.B开始上传.Location = new Point(488, 6);
            this.B开始上传.Name = "B开始上传";
            this.B开始上传.Size = new Size(82, 27);
            this.B开始上传.TabIndex = 20;
            this.B开始上传.Text = "开始上传";
            this.B开始上传.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B开始上传.UseVisualStyleBackColor = false;
            this.B开始上传.Click += new EventHandler(this.B开始上传_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "未上传",
            "已上传",
            "全部"});
            this.comboBox1.Location = new Point(306, 7);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(86, 25);
            this.comboBox1.TabIndex = 19;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // B返回系统
            // 
            this.B返回系统.AutoSize = true;
            this.B返回系统.BackColor = Color.Transparent;
            this.B返回系统.FlatAppearance.BorderSize = 0;
            this.B返回系统.FlatStyle = FlatStyle.Flat;
            this.B返回系统.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.B返回系统.Image = (Image)resources.GetObject("B返回系统.Image");
            this.B返回系统.Location = new Point(577, 6);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Size = new Size(82, 27);
            this.B返回系统.TabIndex = 18;
            this.B返回系统.Text = "返回系统";
            this.B返回系统.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B返回系统.UseVisualStyleBackColor = false;
            this.B返回系统.Click += new EventHandler(this.B返回系统_Click);
            // 
            // B获取数据
            // 
            this.B获取数据.AutoSize = true;
            this.B获取数据.BackColor = Color.Transparent;
            this.B获取数据.FlatAppearance.BorderSize = 0;
            this.B获取数据.FlatStyle = FlatStyle.Flat;
            this.B获取数据.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.B获取数据.Image = (Image)resources.GetObject("B获取数据.Image");
            this.B获取数据.Location = new Point(399, 6);
            this.B获取数据.Name = "B获取数据";
            this.B获取数据.Size = new Size(82, 27);
            this.B获取数据.TabIndex = 16;
            this.B获取数据.Text = "获取数据";
            this.B获取数据.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.B获取数据.UseVisualStyleBackColor = false;
            this.B获取数据.Click += new EventHandler(this.B获取数据_Click);
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = Color.Transparent;
            this.myDateTime101.BackgroundImageLayout = ImageLayout.Stretch;
            this.myDateTime101.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myDateTime101.Location = new Point(11, 5);
            this.myDateTime101.MyCatpionText = "单据日期";
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new Size(288, 29);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 15;
            this.myDateTime101.Value = "2021-05-10～2021-05-10";
            // 
            // FrmJxc商品盘存
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(952, 488);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "FrmJxc商品盘存";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "商品盘存";
            this.Load += new EventHandler(this.FrmJxc商品盘存_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
