/*
 * Lists purchase-return detail lines (yp_tkschedule) with their header (yp_tkmain) and supplier
 * (YP_GHS) for a date range and upload filter, shows them in a grid, and sends each row not yet
 * flagged to interface "3504" through GjJxcClass.UpLoad. Loading the form sets the filter and runs
 * the fetch. The fetch checks that supplier names are unique, then DataRef queries and binds _dtMx
 * to the grid through _bsMx. The upload loop reads the same _dtMx, builds one payload per row,
 * adds fields that depend on the configured interface type, attaches trace codes and then
 * re-queries. The toggle button flips the flag on the current row and refreshes without a message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Almenix.MyClass;
using SkqExtensions.SkqControl.ZnProgressBar;
using SkqExtensions;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using C1.Win.C1FlexGrid;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace Almenix.UpLoad进销存上传
{
    public partial class FrmJxc商品采购退货 : DockContent
    {
        /// <summary>
        /// Only DataRef uses this, to run the detail query through its FreeSql Ado.
        /// </summary>
        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        private readonly string _mainName = "yp_tkmain";
        /// <summary>
        /// The detail table is also the table passed to UpLoad and EditLoadBs, so upload flags live
        /// on detail lines and not on headers.
        /// </summary>
        private readonly string _mxName = "yp_tkschedule";
        /// <summary>
        /// This is null until the first DataRef and is replaced on each query. B开始上传 checks for
        /// null before reading it.
        /// </summary>
        private DataTable _dtMx;
        /// <summary>
        /// This feeds the grid. Its Current row is the one that B修改为已上传 toggles.
        /// </summary>
        private readonly BindingSource _bsMx = new BindingSource();
        public FrmJxc商品采购退货()
        {
            InitializeComponent();
        }

        private void FrmJxc商品采购退货_Load(object sender, EventArgs e)
        {
            comboBox1.Text = @"未上传";
            // The first load fetches with the "未上传" filter.
            B获取数据_Click(sender, e);
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B获取数据_Click(object sender, EventArgs e)
        {
            // The query joins suppliers on GH_QM, so duplicate supplier names would repeat detail
            // lines. Fetching stops if the check fails.
            if (!ZnGeneral.RowRepeat("【供货商】重复", "YP_GHS", "GH_QM"))
            {
                return;
            }
            DataRef(true);
        }

        private void DataRef(bool isTs)
        {
            MyProgressBar.Start("数据获取中...");
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);
            // The three tables are all aliased to separate ID columns. MX_ID is sent as
            // medins_prod_purc_no and identifies the row whose upload flag is written.
            var fields = MySql.GetFiels(_mxName + ",A", _mainName + ",B", "YP_GHS,C") + ",A.ID as MX_ID,B.ID AS MAIN_ID,C.ID AS GHS_ID";
            // The date range is tested on the header date B.RQ, so it selects whole documents.
            var where = ZnGeneral.GetQzrq(myDateTime101, "B.RQ");
            where += $@" and B.ISDEL<>{MySql.SqlBit(true)} and a.CP_XDWSL<>0 AND A.YP_YPBM<>'' AND A.YP_XMBM<>'' ";
            where += GjJxcClass.GetUploadWhere(comboBox1, "A.yp_upload1");
            where += " and b.qclb='供货商'";

            // B.ISDEL and b.qclb are tested in the where clause, so detail lines with no matching
            // header drop out despite the left join. A missing supplier only leaves the C columns
            // null. Ordering by a.id fixes the upload order.
            var sqlBs = $@"select {fields} from {_mxName} A  left join {_mainName} B on A.DH=B.DH left join YP_GHS C ON B.YK=C.GH_QM where {where} order by a.id";

            _dtMx = _runsql._iFreeSql.Ado.ExecuteDataTable(sqlBs);
            // This runs before binding so the columns it adds are present when the grid columns
            // are built.
            GjJxcClass.AddZdwSl("YP_XMBM", "CP_XDWSL", ref _dtMx);
            _bsMx.DataSource = _dtMx;
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
            // The grid shows only the columns added below. The upload also reads unshown fields of
            // the same row, such as YK, JSR, RQ, gh_xkzh and MX_ID.
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "DH", "单据号", 110, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CP_MC", "项目名称", 180, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CP_GG", "规格", 90, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CP_DWX", "单位", 60, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CP_XDWSL", "数量", 60, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "ADD换算系数", "包装数量", 60, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "ADD中单位数量显示", "中单位数量", 70, "右", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CP_JJ", "单价", 60, "右", "F4");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CP_JE", "金额", 60, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YP_XMBM", "项目编码", 80, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YP_YPBM", "医保编码", 80, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CP_PH", "批号", 80, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CP_PZWH", "批准文号", 120, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CP_SCQ", "生产日期", 85, "中", "D10");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CP_YXQ", "有效期至", 85, "中", "D10");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "CP_SCDW", "生产单位", 150, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "GH_QM", "供应商", 150, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "RKDH", "入库单号", 110, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMx, false, "YPZSM", "追溯码", 80, "左", "");

            // Rows change only through the upload and toggle buttons, never by editing cells.
            myC1FlexGrid1.AllowEditing = false;
            MyProgressBar.Stop();
            if (isTs)
            {
                SkqMess.Message("查询成功!");
            }
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Rows whose YP_UPLOAD1 flag is set are drawn in red.
            MyC1GridClass.MyC1FlexGridRowColor(myC1FlexGrid1,
                e, SkqEnum.Compare.等于, "YP_UPLOAD1", System.Drawing.Color.Red, true);
        }

        private void B开始上传_Click(object sender, EventArgs e)
        {
            // A null table means no query has run yet. An empty table means the filter matched
            // nothing.
            if (_dtMx == null || _dtMx.Rows.Count == 0)
            {
                SkqMess.Message("当前无上传记录!");
                return;
            }
            if (!SkqMess.MessageOKCancel("真的要批量上传吗？"))
            {
                return;
            }
            var pMyProgressBar = new MyProgressBar("数据上传中...");
            // This is passed by ref into UpLoad, and its final value is what the summary message
            // reports.
            var count = 0;
            // This is decimal so that i / len does not truncate. For example, with 4 rows and i =
            // 1, the result is 0.25 × 100 = 25, where integer division would give 0.
            var len = (decimal)_dtMx.Rows.Count;
            for (var i = 0; i < _dtMx.Rows.Count; i++)
            {
                var row = _dtMx.Rows[i];
                // Rows already flagged are skipped, so the "全部" filter does not resend them.
                if (row["YP_UPLOAD1"].ToBool())
                {
                    continue;
                }
                // The payload is an ExpandoObject so that interface-specific fields can be added
                // below and GetYpzsm can extend it through ref.
                dynamic bs = new System.Dynamic.ExpandoObject();
                bs.med_list_codg = row["YP_YPBM"].ToStrTrim();//医疗目录编码
                bs.fixmedins_hilist_id = row["YP_XMBM"].ToStrTrim();//定点医疗机构目录编号
                bs.fixmedins_hilist_name = row["CP_MC"].ToStrTrim();//定点医疗机构目录名称
                bs.fixmedins_bchno = row["RKDH"].ToStrTrim();//定点医药机构批次号
                // YK is the header's supplier name, the same value used in the join to GH_QM.
                bs.spler_name = row["YK"].ToStrTrim();//供货方名称
                bs.spler_pmtno = row["gh_xkzh"].ToStrTrim();//供货方许可证号
                bs.manu_date = row["CP_SCQ"].ToDateString();//生产日期
                bs.expy_end = row["CP_YXQ"].ToDateString();//有效日期止
                bs.finl_trns_pric = row["CP_JJ"].ToStrTrim();//最终交易价格
                // The count sent is the middle-unit quantity added by AddZdwSl, not the CP_XDWSL
                // shown as 数量.
                bs.purc_retn_cnt = row["ADD中单位数量"].ToDecimal();
                // The document number DH fills both the invoice code and the invoice number.
                bs.purc_invo_codg = row["DH"].ToStrTrim();//进销存8单据
                bs.purc_invo_no = row["DH"].ToStrTrim();//采购退货发票号
                // Only an exact "是" after trimming gives "1". Empty or any other text gives "0".
                bs.rx_flag = row["CP_OTC"].ToStrTrim() == "是" ? "1" : "0";
                bs.purc_retn_stoin_time = row["RQ"].ToDateTimeString();
                bs.purc_retn_opter_name = row["JSR"].ToStrTrim();
                bs.memo = "";
                bs.aprvno = row["CP_PZWH"].ToStrTrim();
                bs.manu_lotnum = GuoJiaUpLoad.GetMxValue(row["CP_PH"]);
                // Column names here mix cases (mx_id against MX_ID). DataTable resolves a name
                // without regard to case when there is no exact match.
                bs.medins_prod_purc_no = row["mx_id"].ToStrTrim();

                // ZJSLWBYB adds extra fields and JSTB2 adds stock and flips the sign. Any other
                // interface type sends the base payload only.
                if (ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.ZJSLWBYB)
                {
                    var bm = row["YP_YPBM"].ToStrTrim();
                    if (bm.EndsWith("_SI"))
                    {
                        // This removes the three-character "_SI" suffix. For example, "X123_SI"
                        // (length 7) becomes Substring(0, 4), which is "X123".
                        bm = bm.Substring(0, bm.Length - 3);
                        bs.med_list_codg = bm;
                    }
                    // Only the part before the first dot is compared. Codes 101–104 and 106 give
                    // prod_type "1" and anything else gives "2".
                    var ybmllb = InterfaceMethod.GettYbmllbByYpXmbm(row["yp_xmbm"].ToStrTrim()).Split('.')[0];
                    // "2" is the default when the category lookup matches none of the listed
                    // codes.
                    var prodType = "2";
                    if (ybmllb == "101" || ybmllb == "102" || ybmllb == "103" || ybmllb == "104" || ybmllb == "106")
                    {
                        prodType = "1";
                    }
                    bs.prod_type = prodType;
                    bs.spler_code = row["ghs_id"].ToStrTrim();
                    bs.manufacturer = row["CP_SCDW"].ToStrTrim();
                    bs.prod_retn_id = row["yp_xmbm"].ToStrTrim();
                    bs.prod_stoin_id = row["yp_xmbm"].ToStrTrim();
                    bs.sup_address = row["CG_GHS"].ToStrTrim();
                    bs.checkperson = row["CG_ZDR"].ToStrTrim();
                    bs.checkdate = row["CG_ZDRQ"].ToDateString();
                    bs.ord_no = row["oldCgRkdh"].ToStrTrim();
                }
                else if (ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.JSTB2)
                {
                    // The current stock dqkc is sent with the line.
                    bs.inv_cnt = row["dqkc"].ToDecimal();
                    bs.trac_codg_pac_hery = "1"; //当编码为层级编码时赋值该节点 0-否 1-是
                    // The count set from ADD中单位数量 is negated here. For example, 5 becomes −5.
                    bs.purc_retn_cnt = -bs.purc_retn_cnt;
                }
                List<IDictionary<string, object>> lsDr;
                GjJxcClass.GetYpzsm(ref bs, false,
                    row["YPZSM"].ToStrTrim(), out lsDr);
                //单据上传
                var result = GjJxcClass.UpLoad("3504", bs, _mxName,
                    row["mx_id"], row["CP_MC"], "yp_upload1",
                    ref count);
                // The first failed upload stops the whole batch. Later rows are not tried, and the
                // message still shows only the rows counted so far.
                if (!result)
                {
                    break;
                }
                // Progress uses i before counting the current row, and skipped rows do not update
                // it. With 4 rows the last reported value is 75 until the line after the loop sets
                // 100.
                pMyProgressBar.PtValue((int)((i) / len * 100));
            }
            // 100 is shown even when the loop broke early on a failure.
            pMyProgressBar.PtValue(100);
            SkqMess.Message($@"本次上传记录: {count} 条");
            // Re-querying shows the flags written during upload, and with the "未上传" filter it
            // drops the sent rows.
            B获取数据_Click(sender, e);
                
        }

        private void B帮助_Click(object sender, EventArgs e)
        {
            GjJxcClass.Help();
        }

        private void B修改为已上传_Click(object sender, EventArgs e)
        {
            // This is null when the grid has no current row, for example after a query that
            // returns nothing.
            var drBs = (_bsMx.Current as DataRowView);
            if (drBs == null)
            {
                SkqMess.Message("请选择记录后继续!");
                return;
            }
            // This toggles the flag on the current row to the opposite of its present value.
            GjJxcClass.EditLoadBs(_mxName, drBs["mx_id"].ToInt(),
                        true, !drBs["yp_upload1"].ToBool(), "yp_upload1");
            // false suppresses the "查询成功" message after the flag change.
            DataRef(false);
        }

    }
}
