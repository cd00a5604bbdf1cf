/*
 * Lists stock-out documents from YP_CKMAIN, leaving out deleted ones and purchase returns, for the
 * chosen date range and upload state, and sends the ones not yet uploaded line by line through a
 * delegate given by the caller. A query fills _dtMain, GridRef binds it to the grid through
 * _bsMain, and the combo box filter and cell drawing read that same binding source. An upload
 * loads each document's lines from YP_CKSCHEDULE by document number and passes each header and
 * line pair to the delegate. It sets REID=1 only when the last line sent was accepted. Uploading
 * works on whatever table the last query left in _dtMain.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Almenix.Properties;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using C1.Win.C1FlexGrid;
using ZnCommon.MyClass;
using ZnCommon.MyDataConnection;
using MySql = ZnCommon.ZnClass.MySql;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnProgressBar;
using Almenix.MyClass;

namespace Almenix.Jxc
{
    public class FrmJxc商品领用信息 : DockContent
    {
        /// <summary>
        /// Set once by the constructor and called once per line item. Its return value decides
        /// whether the document is marked as uploaded.
        /// </summary>
        private readonly RunMethod _runMethod;

        /// <summary>
        /// Sends one header row with one of its line items, and returns true when that item was
        /// accepted.
        /// </summary>
        public delegate bool RunMethod(DataRow drMain, DataRow drMx);


        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary>
        /// This table is replaced on every query. The upload loop walks its rows and writes REID
        /// back into them.
        /// </summary>
        private DataTable _dtMain;
        /// <summary>
        /// One binding source is shared by the grid columns, the status filter and cell drawing, so
        /// the status filter and cell drawing see the same rows and the same REID values as the
        /// grid.
        /// </summary>
        private readonly BindingSource _bsMain = new BindingSource();

        public FrmJxc商品领用信息(RunMethod runMethod)
        {
            _runMethod = runMethod;
            InitializeComponent();
        }
        private void FrmJxc商品领用信息_Load(object sender, EventArgs e)
        {
            // Selects the first filter item, "未上传", before the first query, so the initial listing
            // shows only records not yet uploaded.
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
            // Deleted records and purchase returns are left out.
            string strSql = $" and ISDEL<>{MySql.SqlBit(true)} and CZ_RKFS<>'采购退货'";
            // GetQzrq builds the date condition on CZ_CKRQ from the date control. Rows are ordered
            // by id descending, newest first.
            _dtMain = MySql.GetDataTable("*", "YP_CKMAIN", ZnGeneral.GetQzrq(myDateTime101, "CZ_CKRQ", true) + strSql, "id desc");
            GridRef();
            // The status filter is reapplied because the binding now points at a new table.
            comboBox1_SelectedIndexChanged(sender, e);
            ZnGeneral.JbMess("查询成功!", 1);
        }

        private void GridRef()
        {
            _bsMain.DataSource = _dtMain;
            MyC1GridClass.C1GridCs(myC1FlexGrid1);

            // A width of 0 keeps the upload flag bound to the grid but out of view.
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "REID", "上传", 0, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_RKDH", "单据号", 110, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_CKMC", "退货药房", 70, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_JE", "退货金额", 70, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_ZDR", "制单人", 60, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_CKRQ", "退货日期", 80, "中", "D10");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_JSR", "经手人", 60, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_GHS", "供应商", 200, "左", "");
            myC1FlexGrid1.AllowEditing = false;

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            JxcClass.Combox_SelectedIndexChanged(comboBox1,_bsMain);
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            JxcClass.MyC1FlexGrid_OwnerDrawCell(myC1FlexGrid1, e,_bsMain);
        }

        private void B开始上传_Click(object sender, EventArgs e)
        {
            if (_dtMain.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前无上传记录！");
                return;
            }
            if (!ZnGeneral.JbMess("真的要上传吗？", "yesno"))
                return;
            {
                #region 上传操作
                MyProgressBar myProgressBar = new MyProgressBar();
                // This is decimal so that r / sum is not integer division, which would stay at 0
                // until the end.
                decimal sum = _dtMain.Rows.Count;
                var r = 0;

                // result is not reset for each record. A record with no line items takes the value
                // left by the previous processed record, or false if it is the first one.
                bool result = false;
                // This flag stays true once any record fails, even if later records succeed.
                bool failed = false;
                foreach (DataRow dr in _dtMain.Rows)
                {
                    // Records already marked as uploaded are skipped, and they do not advance the
                    // progress counter either.
                    if (ZnGeneral.GetValueInt(dr["REID"]) == 1)
                        continue;

                    string czck = ZnGeneral.GetValueString(dr["CZ_RKDH"]);
                    // Single quotes are doubled so the document number stays inside the SQL string
                    // literal.
                    DataTable dt = _runsql.GetDataTableSql($"select * from YP_CKSCHEDULE where CZ_RKDH='{czck.Replace("'", "''")}'", "YP_CKSCHEDULE");
                    foreach (DataRow dr1 in dt.Rows)
                    {
                        // Line items are sent one at a time, and the first failure stops the rest
                        // of this record's items. The record is then left unmarked.
                        result = _runMethod(dr,dr1);//上传
                        if (!result)
                            break;
                    }
                    if (result)
                    {
                        // The flag is set in the database and in the loaded row, so the status
                        // filter and cell drawing show the change without a reload.
                        _runsql.RunMysql($@"Update YP_CKMAIN set REID=1 where id={dr["ID"]}");
                        dr["REID"] = 1;
                    }
                    else
                        failed = true;
                    r++;
                    // sum counts every loaded row, including skipped ones. For example, with 4
                    // rows of which 2 are sent, the bar shows 25 and then 50, and the final step
                    // sets it to 100.
                    myProgressBar.PtValue((int)(r / sum * 100));
                    
                }

                myProgressBar.PtValue(100);
                // Reports failure if any processed record failed.
                ZnGeneral.JbMess(failed ? "上传失败！" : "上传完成！");
                // Commits any pending edit on the binding source after the REID values have been
                // changed in the loaded rows.
                _bsMain.EndEdit();
                #endregion
            }
        }

        /// <summary>
        /// Disposes the designer's component container, when one exists, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗口设计器生成的代码

        private IContainer components = null;


        /// <summary>
        /// The grid fills the form below a 40-pixel top panel that holds the date range, the filter
        /// combo and three buttons. OwnerDraw mode is what makes the grid raise OwnerDrawCell, and
        /// the handlers for Load, button clicks, filter change and cell drawing are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmJxc商品领用信息));
            myC1FlexGrid1 = new MyC1FlexGrid();
            panel1 = new Panel();
            B开始上传 = new MyButtonRzz();
            comboBox1 = new ComboBox();
            B返回系统 = new MyButtonRzz();
            B获取数据 = new MyButtonRzz();
            myDateTime101 = new MyDateTime10();
            ((ISupportInitialize)(myC1FlexGrid1)).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            myC1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.Font = new System.Drawing.Font("微软雅黑", 9F);
            myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            myC1FlexGrid1.HsComboBox = null;
            myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = C1.Util.Localization.Language.ChineseSimplified;
            myC1FlexGrid1.Location = new System.Drawing.Point(0, 40);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 3;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new System.Drawing.Size(952, 448);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 15;
            myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.BackgroundImage = (Image)resources.GetObject("panel1.BackgroundImage");
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel1.Controls.Add(B开始上传);
            panel1.Controls.Add(comboBox1);
            panel1.Controls.Add(B返回系统);
            panel1.Controls.Add(B获取数据);
            panel1.Controls.Add(myDateTime101);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(952, 40);
            panel1.TabIndex = 16;
            // 
            // B开始上传
            // 
            B开始上传.AutoSize = true;
            B开始上传.BackColor = System.Drawing.Color.Transparent;
            B开始上传.FlatAppearance.BorderSize = 0;
            B开始上传.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            B开始上传.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            B开始上传.Image = Resources.a06862;
            B开始上传.Location = new System.Drawing.Point(488, 6);
            B开始上传.Name = "B开始上传";
            B开始上传.Size = new System.Drawing.Size(82, 27);
            B开始上传.TabIndex = 20;
            B开始上传.Text = "开始上传";
            B开始上传.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            B开始上传.UseVisualStyleBackColor = false;
            B开始上传.Click += new System.EventHandler(this.B开始上传_Click);
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] {
            "未上传",
            "已上传",
            "全部"});
            comboBox1.Location = new System.Drawing.Point(306, 7);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(86, 25);
            comboBox1.TabIndex = 19;
            comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // B返回系统
            // 
            B返回系统.AutoSize = true;
            B返回系统.BackColor = System.Drawing.Color.Transparent;
            B返回系统.FlatAppearance.BorderSize = 0;
            B返回系统.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            B返回系统.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            B返回系统.Image = (Image)resources.GetObject("B返回系统.Image");
            B返回系统.Location = new System.Drawing.Point(577, 6);
            B返回系统.Name = "B返回系统";
            B返回系统.Size = new System.Drawing.Size(82, 27);
            B返回系统.TabIndex = 18;
            B返回系统.Text = "返回系统";
            B返回系统.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            B返回系统.UseVisualStyleBackColor = false;
            B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // B获取数据
            // 
            B获取数据.AutoSize = true;
            B获取数据.BackColor = System.Drawing.Color.Transparent;
            B获取数据.FlatAppearance.BorderSize = 0;
            B获取数据.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            B获取数据.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            B获取数据.Image = (Image)resources.GetObject("B获取数据.Image");
            B获取数据.Location = new System.Drawing.Point(399, 6);
            B获取数据.Name = "B获取数据";
            B获取数据.Size = new System.Drawing.Size(82, 27);
            B获取数据.TabIndex = 16;
            B获取数据.Text = "获取数据";
            B获取数据.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            B获取数据.Click += new System.EventHandler(this.B获取数据_Click);
            // 
            // myDateTime101
            // 
            myDateTime101.BackColor = System.Drawing.Color.Transparent;
            myDateTime101.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            myDateTime101.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            myDateTime101.Location = new System.Drawing.Point(11, 5);
            myDateTime101.MyCatpionText = "单据日期";
            myDateTime101.Name = "myDateTime101";
            myDateTime101.Size = new System.Drawing.Size(288, 29);
            myDateTime101.StrRq = "今天";
            myDateTime101.TabIndex = 15;
            myDateTime101.Value = "2021-05-10～2021-05-10";
            // 
            // FrmJxc商品领用信息
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(952, 488);
            Controls.Add(myC1FlexGrid1);
            Controls.Add(panel1);
            Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmJxc商品领用信息";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "商品领用信息";
            Load += new System.EventHandler(this.FrmJxc商品领用信息_Load);
            ((ISupportInitialize)(myC1FlexGrid1)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);

        }





        #endregion

        /// <summary>
        /// These controls are created and laid out in InitializeComponent. The handlers above use
        /// them after the constructor has run.
        /// </summary>
        private MyC1FlexGrid myC1FlexGrid1;
        private Panel panel1;
        private MyButtonRzz B返回系统;
        private MyButtonRzz B获取数据;
        private ComboBox comboBox1;
        private MyButtonRzz B开始上传;
        private MyDateTime10 myDateTime101;



    }
}
