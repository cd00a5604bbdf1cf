/*
 * Collects stock movement lines for a chosen date range and upload state, shows them in a grid,
 * and sends each one not yet uploaded to the medical-insurance interface. DataRef reads inbound
 * detail/header rows and then outbound ones. It maps each to a change-type code and gathers them
 * into the shared table _dtMx, which the grid shows through _bsMx. B开始上传_Click walks that same
 * table, builds a JSON parameter object per row, hands it to GjJxcClass.UpLoad, and reloads
 * afterwards. The table must be filled before an upload because the upload reads a column that
 * only exists after GjJxcClass.AddZdwSl has processed the loaded rows.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using SkqExtensions;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Dynamic;
using System.Windows.Forms;
using SkqExtensions.SkqControl.ZnProgressBar;

namespace Almenix.UpLoad进销存上传
{
    public class FrmJxc商品库存变更 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Holds both inbound and outbound rows in one list; the lb column records which source
        /// table each row came from, and the ADD-prefixed columns bound to the grid and read by the
        /// upload are only read after AddZdwSl has been given the table by ref.
        /// </summary>
        private DataTable _dtMx;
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
        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        private readonly BindingSource _bsMx = new BindingSource();
        private IContainer components = null;

        public FrmJxc商品库存变更()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Columns are defined once here; DataRef only clears rows, so the schema survives every
        /// refresh.
        /// </summary>
        private void FrmJxc商品库存变更_Load(object sender, EventArgs e)
        {
            // Set before the first load so the opening query uses the "未上传" filter that
            // GetUploadWhere builds from this combo.
            comboBox1.Text = "未上传";
            _dtMx = new DataTable();
            _dtMx.Columns.Add("med_list_codg", typeof(string));  //项目内部编码
            _dtMx.Columns.Add("inv_chg_type", typeof(string));  //变更类型
            _dtMx.Columns.Add("fixmedins_hilist_id", typeof(string));  //医药机构目录编号
            _dtMx.Columns.Add("fixmedins_hilist_name", typeof(string));  //医药机构目录名称
            _dtMx.Columns.Add("fixmedins_bchno", typeof(string));  //入出库单号
            _dtMx.Columns.Add("manu_lotnum", typeof(string));  //批号
            _dtMx.Columns.Add("pric", typeof(string));  //价格
            _dtMx.Columns.Add("cnt", typeof(string));  //数量
            _dtMx.Columns.Add("rx_flag", typeof(string));  //处方药标志
            _dtMx.Columns.Add("inv_chg_time", typeof(string));  //变更时间
            _dtMx.Columns.Add("inv_chg_opter_name", typeof(string));  //变更经办人名称
            _dtMx.Columns.Add("memo", typeof(string));  //备注
            _dtMx.Columns.Add("trdn_flag", typeof(string));  //转自制标志
            _dtMx.Columns.Add("yp_upload1", typeof(bool));  //上传标记1
            _dtMx.Columns.Add("id", typeof(string));  //流水id
            _dtMx.Columns.Add("lb", typeof(string));
            _dtMx.Columns.Add("djh", typeof(string));
            _dtMx.Columns.Add("dqkc", typeof(string));  //当前库存
            _dtMx.Columns.Add("YPZSM", typeof(string));
            _dtMx.Columns.Add("dwx", typeof(string));  //单位
            // The first fetch runs as part of Load, with the same arguments as the toolbar button,
            // so the success message is shown.
            B获取数据_Click(sender, e);
        }
        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B获取数据_Click(object sender, EventArgs e)
        {
            DataRef(true);

        }

        /// <summary>
        /// isTs only controls the final "查询成功" message; the flag-toggle path passes false to reload
        /// quietly.
        /// </summary>
        private void DataRef(bool isTs)
        {
            MyProgressBar.Start("数据获取中...");
            _dtMx.Rows.Clear();
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);
            // Selects every field of both tables plus a.id aliased ID; DataRow column lookup
            // ignores case, so later reads of row["id"] and row["ID"] reach the same value.
            string strField = MySql.GetFiels(new[] { "YP_RKSCHEDULE,A", "YP_RKMAIN,B" }) + ",a.id as ID";
            string strWhere = ZnGeneral.GetQzrq(myDateTime101, "b.rz_rkrq");
            // Skips deleted headers, zero-quantity lines and lines missing either the insurance
            // code or the item code.
            strWhere += $" and B.ISDEL<>{MySql.SqlBit(true)} and a.yp_xdwsl<>0 AND A.YP_YPBM<>'' AND A.YP_XMBM<>'' ";

            strWhere += GjJxcClass.GetUploadWhere(comboBox1, "A.yp_upload1");
            // Ordering by detail id keeps inbound rows in entry order ahead of the outbound rows
            // appended below.
            string sql = $"select {strField} from YP_RKSCHEDULE A  left join YP_RKMAIN B on A.rz_rkdh=B.rz_rkdh where {strWhere} order by a.id";
            var dt = _runsql._iFreeSql.Ado.ExecuteDataTable(sql);
            foreach (DataRow row in dt.Rows)
            {
                var newRow = _dtMx.NewRow();
                // Stocktake rows take their type from the sign of the quantity: yp_xdwsl = -5
                // becomes "104.盘损" with cnt 5, and +5 becomes "103.盘盈"; inbound modes not listed
                // fall to 106.
                if (row["rz_rkfs"].ToStrTrim() == "系统盘点")
                {
                    if (row["yp_xdwsl"].ToDecimal() > 0)
                    {
                        newRow["inv_chg_type"] = "103.盘盈";
                    }
                    else
                    {
                        newRow["inv_chg_type"] = "104.盘损";
                    }
                }
                else if (row["rz_rkfs"].ToStrTrim() == "调拨入库")
                {
                    newRow["inv_chg_type"] = "101.调拨入库";
                }
                else if (row["rz_rkfs"].ToStrTrim() == "采购入库")
                {
                    newRow["inv_chg_type"] = "108.采购入库";
                }
                else
                {
                    newRow["inv_chg_type"] = "106.其他入库";
                }
                newRow["med_list_codg"] = row["YP_YPBM"].ToStrTrim();
                newRow["fixmedins_hilist_id"] = row["YP_XMBM"].ToStrTrim();
                newRow["fixmedins_hilist_name"] = row["YP_MC"].ToStrTrim();
                newRow["fixmedins_bchno"] = row["RZ_RKDH"].ToStrTrim();
                newRow["manu_lotnum"] = row["yp_ph"].ToStrTrim();
                newRow["pric"] = row["yp_jj"].ToDecimal4();
                // Quantities are stored unsigned, so the direction lives only in the type code.
                newRow["cnt"] = Math.Abs(row["yp_xdwsl"].ToDecimal4());
                // Only the exact text "是" yields "1"; empty or any other value yields "0".
                newRow["rx_flag"] = row["YP_OTC"].ToStrTrim() == "是" ? "1" : "0";
                newRow["inv_chg_time"] = row["rz_rkrq"].ToDateTimeString();
                newRow["inv_chg_opter_name"] = row["rz_zdr"].ToStrTrim();
                newRow["memo"] = "";
                newRow["dwx"] = row["yp_dwx"].ToStrTrim();
                newRow["trdn_flag"] = "0";  //转自行制标志

                newRow["yp_upload1"] = row["yp_upload1"];
                newRow["id"] = row["id"];
                // Decides which detail table the upload and the flag toggle write back to.
                newRow["lb"] = "入库";
                newRow["djh"] = row["rz_rkdh"];
                newRow["dqkc"] = row["dqkc"];
                newRow["YPZSM"] = row["YPZSM"];
                _dtMx.Rows.Add(newRow);
            }

            strField = MySql.GetFiels(new[] { "yp_ckschedule,A", "yp_ckmain,B" }) + ",a.id as ID";
            strWhere = ZnGeneral.GetQzrq(myDateTime101, "b.cz_ckrq");
            // Same filters as the inbound query, applied to the outbound quantity column cp_xdwsl.
            strWhere += $" and B.ISDEL<>{MySql.SqlBit(true)} and cp_xdwsl<>0 AND A.YP_YPBM<>'' AND A.YP_XMBM<>''  ";
            strWhere += GjJxcClass.GetUploadWhere(comboBox1, "A.yp_upload1");

            sql = $"select {strField} from yp_ckschedule A  left join yp_ckmain B on A.cz_rkdh=B.cz_rkdh where {strWhere} order by a.id";
            dt = _runsql._iFreeSql.Ado.ExecuteDataTable(sql);
            foreach (DataRow row in dt.Rows)
            {
                var newRow = _dtMx.NewRow();
                // Only transfers get their own code; every other outbound mode is sent as 107.
                if (row["cz_rkfs"].ToStrTrim() == "调拨出库")
                {
                    newRow["inv_chg_type"] = "102.调拨出库";
                }
                else
                {
                    newRow["inv_chg_type"] = "107.其他出库";
                }
                newRow["med_list_codg"] = row["YP_YPBM"].ToStrTrim();
                newRow["fixmedins_hilist_id"] = row["YP_XMBM"].ToStrTrim();
                newRow["fixmedins_hilist_name"] = row["CP_MC"].ToStrTrim();
                // The batch number comes from the RKDH column, while djh below keeps cz_rkdh.
                newRow["fixmedins_bchno"] = row["RKDH"].ToStrTrim();
                newRow["manu_lotnum"] = row["cp_ph"].ToStrTrim();
                newRow["pric"] = row["CP_JJ"].ToDecimal4();
                newRow["cnt"] = Math.Abs(row["cp_xdwsl"].ToDecimal4());
                newRow["rx_flag"] = row["YP_OTC"].ToStrTrim() == "是" ? "1" : "0";
                newRow["inv_chg_time"] = row["cz_ckrq"].ToDateTimeString();
                newRow["inv_chg_opter_name"] = row["CZ_ZDR"].ToStrTrim();
                newRow["memo"] = "";
                newRow["dwx"] = row["cp_dwx"].ToStrTrim();
                newRow["trdn_flag"] = "0";  //转自行制标志

                newRow["yp_upload1"] = row["yp_upload1"];
                newRow["id"] = row["id"];
                newRow["lb"] = "出库";
                newRow["djh"] = row["cz_rkdh"];
                newRow["dqkc"] = row["dqkc"];
                newRow["YPZSM"] = row["YPZSM"];
                _dtMx.Rows.Add(newRow);
            }

            // Runs after both loops so inbound and outbound rows are converted alike, keyed by
            // item code and quantity.
            GjJxcClass.AddZdwSl("fixmedins_hilist_id", "cnt", ref _dtMx);


            // The grid columns are rebuilt on every refresh from the rebound table.
            _bsMx.DataSource = _dtMx;
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "inv_chg_time", "库存变更时间", 130, "中", "D19");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "inv_chg_type", "变更类型", 85, "左");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "fixmedins_bchno", "入库单号", 110, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "med_list_codg", "医保编码", 120, "左");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "fixmedins_hilist_id", "项目编码", 70, "左");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "fixmedins_hilist_name", "项目名称", 150, "左");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "manu_lotnum", "批号", 90, "左");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "dwx", "单位", 50, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "pric", "单价", 70, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "cnt", "数量", 80, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "ADD换算系数", "包装数量", 60, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "ADD中单位数量显示", "中单位数量", 70, "右");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "rx_flag", "处方药", 50, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "inv_chg_opter_name", "经办人", 60, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "dqkc", "当前库存", 80, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YPZSM", "追溯码", 100, "左");
            // The grid is read-only; upload state changes only through the upload or the flag
            // toggle.
            myC1FlexGrid1.AllowEditing = false;
            MyProgressBar.Stop();
            if (isTs)
                SkqMess.Message("查询成功!");
        }

        /// <summary>
        /// Paints rows red when YP_UPLOAD1 equals true, so uploaded rows stand out when the filter
        /// shows them.
        /// </summary>
        private void myC1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            MyC1GridClass.MyC1FlexGridRowColor(myC1FlexGrid1, e, SkqEnum.Compare.等于, "YP_UPLOAD1", Color.Red, true);
        }

        /// <summary>
        /// Sends rows one at a time in table order; a row already marked uploaded is skipped, so
        /// listing with "已上传" or "全部" never resends it.
        /// </summary>
        private void B开始上传_Click(object sender, EventArgs e)
        {
            if (_dtMx == null || _dtMx.Rows.Count == 0)
            {
                SkqMess.Message("当前无上传记录!");
                return;
            }

            if (!SkqMess.MessageOKCancel("真的要批量上传吗？"))
            {
                return;
            }
            MyProgressBar bar = new MyProgressBar("数据上传中...");
            int num = 0;
            // The count is captured once; the percentage is computed in decimal, for example i =
            // 3, zs = 12 gives 25, avoiding integer division to 0.
            var zs = _dtMx.Rows.Count;
            for (var i = 0; i < zs; i++)
            {
                var row = _dtMx.Rows[i];
                if (row["YP_UPLOAD1"].ToBool())
                {
                    continue;
                }
                dynamic param = new ExpandoObject();
                param.med_list_codg = row["med_list_codg"];
                // Only the numeric prefix is sent: "103.盘盈" becomes "103".
                param.inv_chg_type = row["inv_chg_type"].ToStrTrim().Split('.')[0];
                param.fixmedins_hilist_id = row["fixmedins_hilist_id"];
                param.fixmedins_hilist_name = row["fixmedins_hilist_name"];
                param.fixmedins_bchno = row["fixmedins_bchno"];
                param.manu_lotnum = row["manu_lotnum"];
                param.pric = row["pric"];
                // The quantity sent is the converted ADD中单位数量 value, not the raw cnt column.
                param.cnt = row["ADD中单位数量"].ToDecimal();
                param.rx_flag = row["rx_flag"];
                param.inv_chg_time = row["inv_chg_time"];
                param.inv_chg_opter_name = row["inv_chg_opter_name"];

                param.memo = row["memo"];
                param.trdn_flag = "0";

                // Default value for the trac_codg_pac_hery field in the branches that add it.
                string trac_codg_pac_hery = "1";  //默认值
                // Extra fields depend on the configured interface type; the Henan branch also
                // replaces the insurance code through GetSdsYbbm and sends the current stock as
                // inv_cnt.
                if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.河南省中原通)
                {
                    //公共部分，非动态关联字段
                    param.med_list_codg = GjJxcClass.GetSdsYbbm(param.med_list_codg);
                    param.prod_stoin_id = row["fixmedins_hilist_id"].ToStrTrim();//注意不能用指针，会给这个变量赋值，导致后面赋值不正常
                    param.inv_cnt = row["dqkc"].ToDecimal();  //数量

                }
                else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.安徽省亳州市)
                {
                    param.inv_cnt = row["dqkc"].ToDecimal();  //数量
                                                               //新加的动态关联
                    param.trac_codg_pac_hery = trac_codg_pac_hery;
                    // The pipe-delimited lookup matches whole codes only: "107" becomes "|107|"
                    // and is found, so cnt 4 is sent as -4, while "10" could not match "102".
                    if (
                        ("|102|104|105|107|111|").Contains("|" + param.inv_chg_type + "|")
                        )
                    {
                        param.cnt = -param.cnt;
                    }
                }
                else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.安徽省亳州市 || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.陕西省渭南市)
                {
                    //新加的动态关联
                    param.trac_codg_pac_hery = trac_codg_pac_hery;
                }

                // Passes the parameter object by ref together with the row's trace-code text
                // before serialization.
                GjJxcClass.GetYpzsm(ref param, false, row["YPZSM"].ToStrTrim(), out List<IDictionary<string, object>> trac);

                // The upload call receives the target table from lb, the row's ID, the item name
                // for messages and the flag column; num is incremented by ref and is the count
                // reported afterwards.
                var ok = GjJxcClass.UpLoad("3502", JsonConvert.SerializeObject(param),
                      row["lb"].ToStrTrim() == "入库" ? "YP_RKSCHEDULE" : "yp_ckschedule", row["ID"],
                      row["fixmedins_hilist_name"], "yp_upload1", ref num);
                // The first failure stops the batch; later rows stay unsent, but the count message
                // and the reload still run.
                if (!ok)
                {
                    break;
                }
                bar.PtValue((int)((decimal)i / zs * 100));
            }
            // Forces the bar to full even when the loop ended early by break.
            bar.PtValue(100);
            SkqMess.Message($"本次上传记录: {num} 条");
            // Reloads so rows just flagged drop out of the "未上传" view.
            B获取数据_Click(sender, e);
        }


        private void B帮助_Click(object sender, EventArgs e)
        {
            GjJxcClass.Help();
        }
        /// <summary>
        /// Flips the selected row's upload flag to the opposite of its current value in its source
        /// table; the toolbar button for this starts hidden.
        /// </summary>
        private void B修改为已上传_Click(object sender, EventArgs e)
        {
            if (!(_bsMx.Current is DataRowView drv))
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            GjJxcClass.EditLoadBs(drv["lb"].ToStrTrim() == "入库" ? "YP_RKSCHEDULE" : "yp_ckschedule", drv["ID"].ToInt(),
            true, !drv["yp_upload1"].ToBool(), "yp_upload1");
            // Reloads without the success message so the grid reflects the new flag.
            DataRef(false);
        }

        /// <summary>
        /// Releases designer components before the base docking form disposes itself.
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
        /// The grid uses OwnerDraw so the red-row handler runs, and the combo is a drop-down list
        /// limited to the three filter values that Load and GetUploadWhere rely on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmJxc商品库存变更));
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
            ((ISupportInitialize)myC1FlexGrid1).BeginInit();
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
            comboBox1.Location = new Point(302, 9);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(86, 25);
            comboBox1.TabIndex = 19;
            //
            // myDateTime101
            //
            myDateTime101.BackColor = Color.Transparent;
            myDateTime101.BackgroundImageLayout = ImageLayout.Stretch;
            myDateTime101.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myDateTime101.Location = new Point(10, 7);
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
            toolStrip1.BackgroundImage = Almenix.Properties.Resources.tool;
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
            T获取数据.Image = Almenix.Properties.Resources.ajb121;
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
            T开始上传.Image = Almenix.Properties.Resources.a06862;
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
            T修改上传标记.Image = Almenix.Properties.Resources.jb233;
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
            T帮助.Image = Almenix.Properties.Resources.a09896;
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
            T返回.Image = Almenix.Properties.Resources.exit;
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
            panel3.BackgroundImage = Almenix.Properties.Resources.tool;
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
            // FrmJxc商品库存变更
            //
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(952, 488);
            Controls.Add(myC1FlexGrid1);
            Controls.Add(panel2);
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmJxc商品库存变更";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "商品库存变更上传";
            Load += new EventHandler(FrmJxc商品库存变更_Load);
            ((ISupportInitialize)myC1FlexGrid1).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
