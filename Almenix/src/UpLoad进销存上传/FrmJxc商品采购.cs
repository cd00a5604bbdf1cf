/*
 * Lists purchase-receipt detail lines for a chosen date range and upload status, then uploads the
 * not-yet-uploaded lines one at a time as interface 3503 requests. DataRef builds and runs the
 * query, fills the shared _dtMx table and binds it to the grid through _bsMx. The upload handler
 * and the flag-toggle handler both read _dtMx or _bsMx, so they depend on a prior DataRef call,
 * which the Load event makes. After an upload or a flag change the list is fetched again, so the
 * grid and its red row coloring reflect the new upload flags.
 */
using C1.Win.C1FlexGrid;
using Almenix.MyClass;
using Newtonsoft.Json;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Dynamic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;

namespace Almenix.UpLoad进销存上传
{
    public partial class FrmJxc商品采购 : DockContent
    {
        #region 变量

        /// <summary>
        /// Detail and main table names; the query, the upload call and the flag edit all use these
        /// two fields, so renaming a table only needs a change here.
        /// </summary>
        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary>
        /// Written only by DataRef and null until the first fetch, which is why the upload handler
        /// checks for null as well as for an empty table.
        /// </summary>
        private DataTable _dtMx;
        private readonly BindingSource _bsMx = new BindingSource();
        private readonly string _mainName = "yp_rkmain";
        private readonly string _mxName = "yp_rkschedule";

        #endregion
        
        #region 构造函数

        /// <summary>
        /// 商品采购上传
        /// </summary>
        public FrmJxc商品采购()
        {
            InitializeComponent();
        }

        #endregion

        #region 页面事件

        private void FrmJxc商品采购_Load(object sender, EventArgs e)
        {
            // The status box must be set before fetching, because the query's upload filter is
            // built from this combo box.
            comboBox1.Text = "未上传";
            B获取数据_Click(sender, e);
        }

        #endregion 

        #region 按钮事件

        //返回系统
        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        //刷新
        private void B获取数据_Click(object sender, EventArgs e)
        {
            // The list is only refreshed when ZnGeneral.RowRepeat returns true for the supplier
            // table checked on GH_QM.
            if (ZnGeneral.RowRepeat("【供货商】重复", "YP_GHS", "GH_QM"))
            {
                DataRef(true);
            }
        }

        //数据刷新
        private void DataRef(bool isTs)
        {
            MyProgressBar.Start("数据获取中...");
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);
            // Aliased ID columns are appended because all three tables have an ID column; MX_ID is
            // the detail key later used to mark a row as uploaded.
            var selectStr = MySql.GetFiels(_mxName + ",A", _mainName + ",B", "YP_GHS,C");
            selectStr += ",A.ID as MX_ID,B.ID AS MAIN_ID,C.ID AS GHS_ID";
            // The date filter is applied to the main table's receipt date, not the detail line.
            var sqlWhere = ZnGeneral.GetQzrq(myDateTime101, "B.RZ_RKRQ", ZnDatabaseConnection.Model.SkqEnum.DateTimeType.隔日);
            // Lines that are deleted on the main record, have a zero quantity, or lack either the
            // insurance code or the item code are left out, so they are never offered for upload.
            sqlWhere += string.Format(" and B.ISDEL<>{0} and a.yp_xdwsl<>0 AND A.YP_YPBM<>'' AND A.YP_XMBM<>'' ", MySql.SqlBit(true));
            sqlWhere += (GjJxcClass.GetUploadWhere(comboBox1, "A.jxc_upload"));
            //采购入库
            sqlWhere += " and b.rz_rkfs='采购入库'";

            // The supplier join matches on the full supplier name, not an ID; ordering by detail
            // ID keeps the upload order stable between fetches.
            var sqlStr =
                $"select {selectStr} from {_mxName} A  left join {_mainName} B on A.rz_rkdh=B.rz_rkdh left join YP_GHS C ON B.RZ_GHS=C.GH_QM where {sqlWhere} order by a.id";

            _dtMx = _runsql._iFreeSql.Ado.ExecuteDataTable(sqlStr);
            // Runs on the fetched table by reference, with the item code and quantity column
            // names, before the table is bound to the grid.
            GjJxcClass.AddZdwSl("YP_XMBM","YP_XDWSL",ref _dtMx);
             
            _bsMx.DataSource = _dtMx;
            myC1FlexGrid1.C1GridCs();
            // The first argument of each column call is false and editing is switched off below,
            // so the grid is read-only.
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "RZ_RKDH", "入库单号", 110, "中");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "YP_MC", "项目名称", 180, "左");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "YP_GG", "规格", 90, "左");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "YP_DWX", "单位", 60, "中");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "YP_XDWSL", "数量", 60, "右", "F2");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "ADD换算系数", "包装数量", 60, "中");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "ADD中单位数量显示", "中单位数量", 70, "右");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "YP_JJ", "单价", 60, "右", "F4");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "YP_JE", "金额", 60, "右", "F2");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "YP_XMBM", "项目编码", 80, "左");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "YP_YPBM", "医保编码", 80, "左");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "YP_PH", "批号", 80, "左");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "YP_PZWH", "批准文号", 120, "左");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "YP_SCQ", "生产日期", 85, "中", "D10");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "YP_YXQ", "有效期至", 85, "中", "D10");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "YP_SCDW", "生产单位", 150, "左");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "GH_QM", "供应商", 150, "左");
            myC1FlexGrid1.ColumnAddC1FlexGrid(_bsMx, false, "YPZSM", "追溯码", 80, "左");
            myC1FlexGrid1.AllowEditing = false;

            MyProgressBar.Stop();
            // The silent call from the flag toggle passes false to skip the success message.
            if (isTs)
            {
                SkqMess.Message("查询成功!");
            }
        }

        #endregion

        #region Grid

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Row coloring is driven by the JXC_UPLOAD column compared for equality, with red and
            // true as the arguments.
            MyC1GridClass.MyC1FlexGridRowColor(myC1FlexGrid1, e, ZnDatabaseConnection.Model.SkqEnum.Compare.等于, "JXC_UPLOAD", Color.Red, true);
        }

        #endregion

        #region 用户事件

        // 开始上传
        private void B开始上传_Click(object sender, EventArgs e)
        {
            // Guards against uploading before any fetch or when the filters returned nothing.
            if (_dtMx == null || _dtMx.Rows.Count == 0)
            {
                SkqMess.Message("当前无上传记录!");
                return;
            }

            if (SkqMess.MessageOKCancel("真的要批量上传吗？") == false)
            {
                return;
            }

            MyProgressBar prsx = new MyProgressBar("数据上传中...");
            var zSl = 0;
            var count = _dtMx.Rows.Count;
            for (var i = 0; i < count; i++)
            {
                var dr = _dtMx.Rows[i];
                // Rows already flagged as uploaded are skipped, so choosing the "全部" filter never
                // sends a line twice.
                if (SkqConvert.ToBool(dr["JXC_UPLOAD"]))
                {
                    continue;
                }
                dynamic obj = new ExpandoObject();
                obj.fixmedins_hilist_id = SkqConvert.ToStrTrim(dr["YP_XMBM"]);//医疗机构药品目录编号
                obj.fixmedins_hilist_name = SkqConvert.ToStrTrim(dr["YP_MC"]);//医疗机构药品目录名称
                obj.fixmedins_bchno = SkqConvert.ToStrTrim(dr["RZ_RKDH"]);//医疗机构批次号
                obj.manu_lotnum = GuoJiaUpLoad.GetMxValue(dr["YP_PH"]);//生产批号
                obj.aprvno = SkqConvert.ToStrTrim(dr["yp_pzwh"]);//批准文号
                obj.manu_date = SkqConvert.ToDateString(dr["YP_SCQ"]);//生产日期
                obj.expy_end = SkqConvert.ToDateString(dr["YP_YXQ"]);//失效日期
                obj.finl_trns_pric = SkqConvert.ToStrTrim(dr["YP_JJ"]);//最小单位价格
                // The quantity sent is the ADD中单位数量 column, not the raw YP_XDWSL shown in the
                // grid.
                obj.purc_retn_cnt = SkqConvert.ToDecimal(dr["ADD中单位数量"]);//最小单位数量
                obj.purc_retn_stoin_time = SkqConvert.ToDateTimeString(dr["RZ_RKRQ"]);//入库时间
                obj.purc_retn_opter_name = SkqConvert.ToStrTrim(dr["RZ_ZDR"]);//经办人姓名
                obj.prod_geay_flag = "0";//特殊药品标志
                obj.spler_name = SkqConvert.ToStrTrim(dr["RZ_GHS"]);//供货商名称 
                obj.med_list_codg = SkqConvert.ToStrTrim(dr["YP_YPBM"]);//医保目录编码
                obj.prodentp_name = SkqConvert.ToStrTrim(dr["yp_scdw"]);//生产企业名称 
                obj.purc_invo_codg = "";//采购发票类型
                obj.purc_invo_no = "";//采购发票号
                // Only the exact text "是" gives "1"; any other value, including empty, sends "0".
                obj.rx_flag = SkqConvert.ToStrTrim(dr["YP_OTC"])=="是"?"1":"0";//处方标志
                obj.spler_pmtno = SkqConvert.ToStrTrim(dr["gh_xkzh"]);//供货商许可证编号
                obj.memo = "";//备注
                // The common fields above are sent for every interface type; each branch below
                // only adds fields or, for 国家医保国民, replaces med_list_codg with the value
                // GetSdsYbbm returns.
                if(YbSetClass._ybSetModel.InterfaceType== YbTypeEnums.国家医保国民)
                {
                    obj.med_list_codg = GjJxcClass.GetSdsYbbm(obj.med_list_codg);//医疗目录编码
                    obj.prod_stoin_id = SkqConvert.ToStrTrim(dr["yp_xmbm"]); ;//医疗机构药品出入库代码
                    obj.prod_type = GuoJiaUpLoad.GetYpxxbFielValue(dr["yp_xmbm"], "YP_LX"); ;//药品类型
                    obj.ord_no = SkqConvert.ToStrTrim(dr["RZ_RKDH"]);//订单号
                    obj.dynt_no = SkqConvert.ToStrTrim(dr["rz_djh"]);//单元号
                    obj.barcode = SkqConvert.ToStrTrim(dr["YP_TM"]);//商品条码
                    obj.inspperson = SkqConvert.ToStrTrim(dr["RZ_YSR"]);//验收人员
                    obj.inspdate = SkqConvert.ToDateTimeString(dr["RZ_YSRQ"]);//验收日期
                    obj.spler_code = SkqConvert.ToStrTrim(dr["ghs_id"]);//供货商代码
                    obj.manufacturer = SkqConvert.ToStrTrim(dr["YP_SCDW"]);//生产厂商名称
                    obj.purc_invo_no_one = "";//采购发票类型
                    obj.invoiceseqno_one =""; //发票号码
                    obj.purc_invo_no_two = "";//采购发票类型
                    obj.invoiceseqno_two = "";//发票号码
                }
                else if(YbSetClass._ybSetModel.InterfaceType== YbTypeEnums.泗县定制)
                {
                    obj.dynt_no = SkqConvert.ToStrTrim(dr["rz_djh"]); //单元号
                }
                else if(YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.芦城定制)
                {
                    obj.pric = SkqConvert.ToDecimal(dr["yp_sjx"]);//单价
                    obj.inv_cnt = SkqConvert.ToDecimal(dr["dqkc"]);//库存数量
                    obj.trac_codg_pac_hery = "1";//是否追溯码要带出包装
                    obj.cnt_pric_type = "2";//单位/规格的单位  2规格 参数 
                    obj.min_pac_cnt = SkqConvert.ToDecimal(dr["ADD换算系数"]);//最小包装量
                    var ybbm = InterfaceMethod.GettYbmllbByYpXmbm(SkqConvert.ToStrTrim(dr["yp_xmbm"]));
                    // Keeps the text before the first dot; for "A.01" this sends "A", and a code
                    // with no dot is sent whole.
                    obj.list_type = ybbm.Split('.')[0];//医保品种编码
                }
                else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.师大附一)
                {
                    obj.dynt_no = ""; //费用流水号
                }
                else
                {
                    obj.yp_pzwh = SkqConvert.ToStrTrim(dr["yp_pzwh"]);//批准文号
                    obj.spec = SkqConvert.ToStrTrim(dr["yp_gg"]);//规格
                    obj.min_pacunt = SkqConvert.ToStrTrim(dr["yp_dwx"]);//销售单位（最小单位）
                    // A zero or non-numeric YP_XSDX is sent as "1" so the pack factor is never
                    // zero.
                    obj.pac_cnt = SkqConvert.ToInt(dr["YP_XSDX"]) == 0 ? "1" : SkqConvert.ToStrTrim(dr["YP_XSDX"]); //销售进销系数（最小单位）
                    obj.pacunt = SkqConvert.ToStrTrim(dr["YP_DWZ"]); //销售单位（中包装）
                    obj.rtal_pric = SkqConvert.ToStrTrim(dr["YP_SJX"]);//零售价
                }

                List<IDictionary<string, object>> eo;
                // The request object is passed by reference so trace-code data from YPZSM can be
                // added to it before sending.
                GjJxcClass.GetYpzsm(ref obj, false, SkqConvert.ToStrTrim(dr["YPZSM"]), out eo);

                // The row's detail ID, table name and flag column are passed so the call can
                // update the upload flag, and zSl is passed by reference as the running count that
                // is reported at the end.
                var isSucc = GjJxcClass.UpLoad("3503", new { purcinfo = obj }, _mxName, dr["mx_id"], dr["YP_MC"], "jxc_upload", ref zSl);

                if (!isSucc)
                {
                    // Stops at the first failed line; later lines stay unflagged and are picked up
                    // by the next run.
                    break;
                }

                // Progress is taken before the current row counts as done: with 4 rows, i = 1
                // gives 25, and the last row gives 75, hence the explicit 100 after the loop.
                prsx.PtValue((int)(i / (decimal)count * 100)); //进度条当前状
            }
            prsx.PtValue(100);
            SkqMess.Message($"本次上传记录: {zSl} 条");
            // Fetches again so rows uploaded in this run change their flag and color.
            B获取数据_Click(sender, e);
        }

        #endregion

        #region 帮助事件

        //帮助文档
        private void B帮助_Click(object sender, EventArgs e)
        {
            GjJxcClass.Help();
        }
         
        #endregion

        //修改上传记录
        private void B修改为已上传_Click(object sender, EventArgs e)
        {
            // Acts on the grid's current row through the binding source; the toolbar button for
            // this handler is created hidden.
            var dr = _bsMx.Current as DataRowView;
            if (dr == null)
            {
                SkqMess.Message("请选择记录后继续!");
            }
            else
            {
                // Writes the negated current flag, so each click toggles a line between uploaded
                // and not uploaded, then refreshes without a message.
                GjJxcClass.EditLoadBs(_mxName, SkqConvert.ToInt(dr["mx_id"]), true,  !SkqConvert.ToBool(dr["jxc_upload"]), "jxc_upload");
                DataRef(false);
            }
        }
    }
}
