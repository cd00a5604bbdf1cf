/*
 * Lists stock-count detail rows (yp_pdschedule joined to yp_pdmain) for a date range and
 * upload-flag filter, and sends each row not yet flagged as a 3501 transaction. DataRef runs the
 * query into _dtMx, lets GjJxcClass.AddZdwSl add computed columns, then binds the table to the
 * grid through _bsMx. The upload and flag-toggle handlers read _dtMx and _bsMx, so they act on
 * whatever the last fetch loaded. Both handlers finish by reloading, so the grid shows the new
 * yp_upload1 values. The draw handler colours rows by comparing YP_UPLOAD1 with true.
 */
using C1.Win.C1FlexGrid;
using FreeSql;
using Almenix.MyClass;
using Newtonsoft.Json;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using static ZnDatabaseConnection.Model.SkqEnum;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace Almenix.UpLoad进销存上传
{
    /// <summary>
    /// A DockContent, so the form can be hosted as a docked pane as well as a plain window.
    /// </summary>
    public class FrmJxc商品盘存 : DockContent
    {
        /// <summary>
        /// Stays null until the first DataRef; each reload replaces it with a new table.
        /// </summary>
        DataTable _dtMx;
        /// <summary>
        /// Supplies the FreeSql instance whose Ado layer runs the raw select in DataRef.
        /// </summary>
        readonly RunSqlCommon _runsql = new RunSqlCommon();

        /// <summary>
        /// Sits between _dtMx and the grid; its Current row is the one the flag toggle changes.
        /// </summary>
        readonly BindingSource _bsMx = new BindingSource();

        private MyC1FlexGrid myC1FlexGrid1;
        private ComboBox comboBox1;
        private MyDateTime10 myDateTime101;
        private Panel panel2;
        private ToolStrip toolStrip1;
        private ToolStripButton T获取数据;
        private ToolStripButton T开始上传;
        private ToolStripButton T修改上传标记;
        private ToolStripButton T帮助;
        private ToolStripButton T返回;
        private Panel panel3;
        private Label label1;
        private System.ComponentModel.IContainer components = null;

        public FrmJxc商品盘存()
        {
            InitializeComponent();
        }

        private void FrmJxc商品盘存上传_Load(object sender, EventArgs e)
        {
            comboBox1.Text = "未上传";
            // The filter is set before the first fetch so the form opens on records not yet
            // uploaded.
            B获取数据_Click(sender, e);
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Called by the toolbar button, by Load and at the end of an upload, so each of those ends
        /// with the success message.
        /// </summary>
        private void B获取数据_Click(object sender, EventArgs e)
        {
            DataRef(true);
        }

        /// <summary>
        /// isTs only controls whether the success message is shown.
        /// </summary>
        void DataRef(bool isTs)
        {
            MyProgressBar.Start("数据获取中...");
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);
            // ID identifies the schedule row for the upload and for flipping the flag.
            string fiels = MySql.GetFiels(["yp_pdschedule,A", "yp_pdmain,B"]) + ",a.id as ID";
            // Date range on the main table's pd_rq. Rows with zero stock or a blank 医保编码 or 项目编码
            // are also left out.
            string where = ZnGeneral.GetQzrq(myDateTime101, "b.pd_rq");
            where += " and a.yp_pds>0 and a.YP_YPBM<>'' and a.YP_XMBM<>''";
            where += GjJxcClass.GetUploadWhere(comboBox1, "A.yp_upload1");
            // Sorted by a.id, so the upload loop visits rows in id order and a failure always
            // stops at the lowest unsent id.
            var sql = $"select {fiels} from yp_pdschedule A  left join yp_pdmain B on A.reid=B.id where {where} order by a.id";
            _dtMx = _runsql._iFreeSql.Ado.ExecuteDataTable(sql);

            // Runs after the query and before binding. The ADD换算系数 and ADD中单位数量 columns read by
            // the grid and the upload are expected from this step, based on YP_XMBM and YP_PDS.
            GjJxcClass.AddZdwSl("YP_XMBM", "YP_PDS", ref _dtMx);
            _bsMx.DataSource = _dtMx;
            // Resets the grid before the columns are added again, so repeated reloads do not stack
            // duplicate columns.
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "PD_RQ", "盘存日期", 85, "中", "D10");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YP_YPBM", "医保编码", 70, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YP_XMBM", "项目编码", 70, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YP_MC", "项目名称", 130, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YP_GG", "规格", 90, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YP_DWX", "单位", 50, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YP_OTC", "处方药", 50, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YP_PDS", "库存数量", 80, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "ADD换算系数", "包装数量", 60, "中", "");
            // The grid shows the display column, while the upload sends the numeric ADD中单位数量.
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "ADD中单位数量显示", "中单位数量", 70, "右", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YP_PH", "生产批号", 80, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YP_SCQ", "生产日期", 85, "中", "D10");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YP_YXQ", "有效期至", 85, "中", "D10");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "RKDH", "入库单号", 110, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YPZSM", "追溯码", 80, "左", "");
            // Read-only; the flag changes only through the upload or the toggle handler.
            myC1FlexGrid1.AllowEditing = false;
            MyProgressBar.Stop();
            if (isTs)
            {
                SkqMess.Message("查询成功!");
            }
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Runs for each cell because DrawMode is set to OwnerDraw in InitializeComponent.
            MyC1GridClass.MyC1FlexGridRowColor(myC1FlexGrid1, e, Compare.Deng, "YP_UPLOAD1", Color.Red, true);
        }

        private void B开始上传_Click(object sender, EventArgs e)
        {
            // Nothing to upload when there has been no fetch or the fetch returned no rows.
            if (_dtMx == null || _dtMx.Rows.Count == 0)
            {
                SkqMess.Message("当前无上传记录!");
                return;
            }
            if (!SkqMess.MessageOKCancel("真的要批量上传吗？"))
            {
                return;
            }
            // A separate instance from the static Start/Stop pair used by DataRef; the loop moves
            // it through PtValue.
            MyProgressBar progressBar = new MyProgressBar("数据上传中...");
            //返回记录数
            var j = 0;
            // Cast to decimal so i / rowCount is not integer division: with 8 rows, i = 3 gives 3 / 8 *
            // 100 = 37.5, shown as 37, instead of 0.
            var rowCount = (decimal)_dtMx.Rows.Count;

            //循环上传数据
            for (var i = 0; i < rowCount; i++)
            {
                var dtr = _dtMx.Rows[i];
                // Rows already flagged are skipped, so running under the "全部" filter never resends
                // them.
                if (SkqConvert.ToBool(dtr["YP_UPLOAD1"])) continue;
                // An ExpandoObject, so the interface branches below can add fields that the base
                // payload lacks.
                dynamic medlist = new System.Dynamic.ExpandoObject();
                medlist.med_list_codg = SkqConvert.ToStrTrim(dtr["YP_YPBM"]);
                medlist.fixmedins_hilist_id = SkqConvert.ToStrTrim(dtr["YP_XMBM"]);
                medlist.fixmedins_hilist_name = SkqConvert.ToStrTrim(dtr["YP_MC"]);
                // Only the exact, untrimmed text "是" gives "1". Empty or any other value gives
                // "0".
                medlist.rx_flag = SkqConvert.ToStr(dtr["YP_OTC"]) == "是" ? "1" : "0";
                medlist.fixmedins_bchno = SkqConvert.ToStrTrim(dtr["RKDH"]);
                // The count date comes from the main table's PD_RQ, the same column the fetch
                // filters on.
                medlist.invdate = SkqConvert.ToDateString(dtr["PD_RQ"]);
                // The uploaded count is the ADD中单位数量 value, not the raw YP_PDS.
                medlist.inv_cnt = SkqConvert.ToDecimal(dtr["ADD中单位数量"]);
                // The batch number goes through GuoJiaUpLoad.GetMxValue rather than a plain trim.
                medlist.manu_lotnum = GuoJiaUpLoad.GetMxValue(dtr["YP_PH"]);
                medlist.manu_date = SkqConvert.ToDateString(dtr["YP_SCQ"]);
                medlist.expy_end = SkqConvert.ToDateString(dtr["YP_YXQ"]);
                medlist.memo = "";
                // Only these two interface types add region fields. Any other type sends the base
                // fields only.
                if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.HaNanSdYb)
                {
                    // GetGys is keyed on the item code; element 0 becomes spler_code and element 1
                    // becomes spler_name.
                    string[] bmMc = GjJxcClass.GetGys(medlist.fixmedins_hilist_id);
                    // Replaces the code set from YP_YPBM above, using that value as its input.
                    medlist.med_list_codg = GjJxcClass.GetSdsYbbm(medlist.med_list_codg);
                    medlist.prod_stoin_id = SkqConvert.ToStrTrim(dtr["yp_xmbm"]);
                    medlist.prod_type = GuoJiaUpLoad.GetYpxxbFielValue(dtr["yp_xmbm"], "YP_LX");
                    medlist.ord_no = SkqConvert.ToStrTrim(dtr["reid"]);
                    medlist.pric = SkqConvert.ToDecimal(dtr["yp_sjx"]);
                    medlist.spler_code = bmMc[0];
                    medlist.spler_name = bmMc[1];
                    // Assigned as the raw cell object, without the string conversion used for the
                    // other fields.
                    medlist.storageroomname = dtr["pd_pdyh"];
                    medlist.stockstatus = "1";
                }
                else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.HeNanShYb)
                {
                    medlist.pric = SkqConvert.ToDecimal(dtr["yp_sjx"]);
                    medlist.purc_pric = SkqConvert.ToDecimal(dtr["yp_jj"]);
                    medlist.cnt_pric_type = "2";
                    medlist.min_pac_cnt = SkqConvert.ToDecimal(dtr["ADD换算系数"]);
                    // The item code is trimmed before the lookup; the result is split on '.'
                    // below.
                    string lx = MyClass.InterfaceMethod.GettYbmllbByYpXmbm(SkqConvert.ToStrTrim(dtr["yp_xmbm"]));
                    // Keeps the text before the first '.': "1.abc" gives "1". Text without a dot
                    // is kept whole.
                    medlist.list_type = lx.Split('.')[0];
                }
                // Called after the branches so it receives medlist with every field already set,
                // together with the trimmed YPZSM text.
                GjJxcClass.GetYpzsm(ref medlist, false, SkqConvert.ToStrTrim(dtr["YPZSM"]), out List<IDictionary<string, object>> zsmList);
                // Sends transaction 3501 with the payload under invinfo; the table name, ID and
                // yp_upload1 let UpLoad flag the row, and YP_MC is passed with them.
                bool b = GjJxcClass.UpLoad("3501", new { invinfo = medlist }, "yp_pdschedule", dtr["ID"], dtr["YP_MC"], "yp_upload1", ref j);
                // The first failed upload stops the whole batch. Later rows stay unflagged, and j
                // counts only the rows uploaded before the failure.
                if (b == false) break;
                //进度条
                progressBar.PtValue((int)(i / rowCount * 100));
            }
            // The loop's last report is at most (rowCount - 1) / rowCount * 100, so the bar is set to 100 here.
            progressBar.PtValue(100);
            // Shown even when the loop stopped early, so the number may be lower than the rows
            // listed.
            SkqMess.Message($"本次上传记录: {j} 条");
            // Reloads with the current filter, so under "未上传" the newly uploaded rows drop out.
            B获取数据_Click(sender, e);
        }

        /// <summary>
        /// Opens the shared help.
        /// </summary>
        private void B帮助_Click(object sender, EventArgs e)
        {
            GjJxcClass.Help();
        }

        /// <summary>
        /// Wired to T修改上传标记, which InitializeComponent creates with Visible set to false.
        /// </summary>
        private void B修改为已上传_Click(object sender, EventArgs e)
        {
            // The pattern match fails when Current is null, for example after a fetch that
            // returned no rows, so drv is only used when a row is selected.
            if (!(_bsMx.Current is DataRowView drv))
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            // Passes the negation of the current flag, so each click flips it. The reload after it
            // shows no message.
            GjJxcClass.EditLoadBs("yp_pdschedule", SkqConvert.ToInt(drv["ID"]), true, !SkqConvert.ToBool(drv["yp_upload1"]));
            DataRef(false);
        }

        /// <summary>
        /// Standard designer disposal: container components first, then the base form.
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
        /// Builds the layout and wires the grid's OwnerDrawCell, the five toolbar Click handlers
        /// and Load. comboBox1 is a DropDownList holding 未上传, 已上传 and 全部, so the text set in Load
        /// must match one of these items.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJxc商品盘存));
            myC1FlexGrid1 = new MyC1FlexGrid();
            comboBox1 = new ComboBox();
            myDateTime101 = new MyDateTime10();
            panel2 = new Panel();
            toolStrip1 = new ToolStrip();
            T获取数据 = new ToolStripButton();
            T开始上传 = new ToolStripButton();
            T修改上传标记 = new ToolStripButton();
            T帮助 = new ToolStripButton();
            T返回 = new ToolStripButton();
            panel3 = new Panel();
            label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)myC1FlexGrid1).BeginInit();
            panel2.SuspendLayout();
            toolStrip1.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            myC1FlexGrid1._dictSubTotal = null;
            myC1FlexGrid1.AutoClipboard = true;
            myC1FlexGrid1.BackColor = Color.White;
            myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            myC1FlexGrid1.ClipboardCopyMode = ClipboardCopyModeEnum.DataOnly;
            myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:0{Width:40;}\t";
            myC1FlexGrid1.Dock = DockStyle.Fill;
            myC1FlexGrid1.DrawMode = DrawModeEnum.OwnerDraw;
            myC1FlexGrid1.Font = new Font("微软雅黑", 9F);
            myC1FlexGrid1.ForeColor = Color.Black;
            myC1FlexGrid1.KeyActionEnter = KeyActionEnum.MoveAcross;
            myC1FlexGrid1.KeyActionTab = KeyActionEnum.MoveDown;
            myC1FlexGrid1.Language = (C1.Util.Localization.Language)20;
            myC1FlexGrid1.Location = new Point(0, 41);
            myC1FlexGrid1.Name = "myC1FlexGrid1";
            myC1FlexGrid1.Rows.Count = 3;
            myC1FlexGrid1.Rows.DefaultSize = 20;
            myC1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            myC1FlexGrid1.Size = new Size(952, 447);
            myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            myC1FlexGrid1.TabIndex = 15;
            myC1FlexGrid1.OwnerDrawCell += new OwnerDrawCellEventHandler(myC1FlexGrid1_OwnerDrawCell);
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "未上传", "已上传", "全部" });
            comboBox1.Location = new Point(299, 8);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(86, 25);
            comboBox1.TabIndex = 19;
            // 
            // myDateTime101
            // 
            myDateTime101.BackColor = Color.Transparent;
            myDateTime101.BackgroundImageLayout = ImageLayout.Stretch;
            myDateTime101.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myDateTime101.Location = new Point(12, 6);
            myDateTime101.MyCatpionText = "单据日期";
            myDateTime101.Name = "myDateTime101";
            myDateTime101.Size = new Size(285, 29);
            myDateTime101.StrRq = "今天";
            myDateTime101.TabIndex = 15;
            myDateTime101.Value = "2025-08-14～2025-08-14";
            // 
            // panel2
            // 
            panel2.BackColor = Color.Transparent;
            panel2.Controls.Add(toolStrip1);
            panel2.Controls.Add(panel3);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(952, 41);
            panel2.TabIndex = 19;
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = Properties.Resources.tool;
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.Dock = DockStyle.Fill;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { T获取数据, T开始上传, T修改上传标记, T帮助, T返回 });
            toolStrip1.Location = new Point(394, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(558, 41);
            toolStrip1.TabIndex = 17;
            toolStrip1.Text = "toolStrip1";
            // 
            // T获取数据
            // 
            T获取数据.Image = Properties.Resources.ajb121;
            T获取数据.ImageTransparentColor = Color.Magenta;
            T获取数据.Margin = new Padding(2);
            T获取数据.Name = "T获取数据";
            T获取数据.Padding = new Padding(2);
            T获取数据.Size = new Size(80, 37);
            T获取数据.Text = "获取数据";
            T获取数据.Click += new EventHandler(B获取数据_Click);
            // 
            // T开始上传
            // 
            T开始上传.Image = Properties.Resources.a06862;
            T开始上传.ImageTransparentColor = Color.Magenta;
            T开始上传.Margin = new Padding(2);
            T开始上传.Name = "T开始上传";
            T开始上传.Padding = new Padding(2);
            T开始上传.Size = new Size(80, 37);
            T开始上传.Text = "开始上传";
            T开始上传.Click += new EventHandler(B开始上传_Click);
            // 
            // T修改上传标记
            // 
            T修改上传标记.Image = Properties.Resources.jb233;
            T修改上传标记.ImageTransparentColor = Color.Magenta;
            T修改上传标记.Margin = new Padding(2);
            T修改上传标记.Name = "T修改上传标记";
            T修改上传标记.Padding = new Padding(2);
            T修改上传标记.Size = new Size(104, 37);
            T修改上传标记.Text = "修改上传标记";
            T修改上传标记.Visible = false;
            T修改上传标记.Click += new EventHandler(B修改为已上传_Click);
            // 
            // T帮助
            // 
            T帮助.Image = Properties.Resources.a09896;
            T帮助.ImageTransparentColor = Color.Magenta;
            T帮助.Margin = new Padding(3);
            T帮助.Name = "T帮助";
            T帮助.Padding = new Padding(3);
            T帮助.Size = new Size(58, 35);
            T帮助.Text = "帮助";
            T帮助.Click += new EventHandler(B帮助_Click);
            // 
            // T返回
            // 
            T返回.Image = Properties.Resources.exit;
            T返回.ImageTransparentColor = Color.Magenta;
            T返回.Margin = new Padding(3);
            T返回.Name = "T返回";
            T返回.Padding = new Padding(3);
            T返回.Size = new Size(58, 35);
            T返回.Text = "返回";
            T返回.Click += new EventHandler(B返回系统_Click);
            // 
            // panel3
            // 
            panel3.BackColor = Color.FromArgb(223, 237, 255);
            panel3.BackgroundImage = Properties.Resources.tool;
            panel3.BackgroundImageLayout = ImageLayout.Stretch;
            panel3.Controls.Add(label1);
            panel3.Controls.Add(myDateTime101);
            panel3.Controls.Add(comboBox1);
            panel3.Dock = DockStyle.Left;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(394, 41);
            panel3.TabIndex = 16;
            // 
            // label1
            // 
            label1.BackColor = Color.FromArgb(239, 241, 243);
            label1.Dock = DockStyle.Bottom;
            label1.Location = new Point(0, 40);
            label1.Name = "label1";
            label1.Size = new Size(394, 1);
            label1.TabIndex = 26;
            label1.Text = "label1";
            // 
            // FrmJxc商品盘存
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(952, 488);
            Controls.Add(myC1FlexGrid1);
            Controls.Add(panel2);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmJxc商品盘存";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "商品盘存上传";
            Load += new EventHandler(FrmJxc商品盘存上传_Load);
            ((System.ComponentModel.ISupportInitialize)myC1FlexGrid1).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
