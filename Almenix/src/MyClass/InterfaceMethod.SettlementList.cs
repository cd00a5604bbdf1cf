/*
 * Wraps medical-insurance platform transactions as static helpers of InterfaceMethod; most build
 * an anonymous request, send it through _runBase with the shared _sign_no, and map the returned
 * object to a model with AlmenixPublic.ObjectToModel. I9225 branches on the configured interface
 * type: one branch sends staff insurance codes from table yy_dwryb in batches of 40 to transaction
 * 9225, the other calls 9268 once per staff category; both merge results into one DataTable shown
 * in a dialog. I4101 first gathers fee details through I5204Sum, then uploads the settlement list
 * as 4101 or 4101A by region, and for 山东_威海 follows a successful upload with 4102. PrintJsd
 * downloads a file through _runDownFile and opens it.
 */
using Almenix.Model;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.YbSeting;
using Newtonsoft.Json;
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using Almenix.MyForm;
using Almenix.Yb医保结算清单.model;

namespace Almenix.MyClass
{
    /// <summary>
    /// 接口公共方法
    /// </summary>
    public partial class InterfaceMethod
    {
        #region I5501（人员链接凭证获取）
        /// <summary>
        /// 人员链接凭证获取
        /// </summary>
        /// <param name="psn_no">人员编号</param>
        /// <param name="medins_setl_id">医药机构结算ID</param>
        /// <returns></returns>
        public static I5501Model I5501(string psn_no, string medins_setl_id)
        {
            // The parameter medins_setl_id is sent under the key mdins_setl_id, and the
            // institution code comes from the shared IybPublic._yyBm.
            var inData = new
            {
                psn_no, //人员编号
                mdins_setl_id = medins_setl_id, //医药机构结算ID
                medins_code = IybPublic._yyBm //医药机构编号
            };
            string err;
            object retData;
            // Transaction 5501 is sent with an empty insured-area code; err is not used
            // afterwards.
            bool isre = _runBase(new RunInModel("5501", "", _sign_no, new { data = inData }, null), out retData, out err);
            if (isre)
            {
                // true is passed because success was already checked by the branch above.
                return AlmenixPublic.ObjectToModel<I5501Model>(true, retData);
            }
            // A null result is the only sign of failure the caller gets; the error text is
            // dropped.
            return null;
        }
        #endregion

        #region I9225 未参保人数统计查询
        /// <summary>
        /// 未参保人数统计查询(医保支付资格及考核查询)
        /// </summary>
        public static void I9225()
        {
            // If the interface type matches neither branch, dtShow stays empty and the dialog
            // below still opens with no rows.
            var dtShow = new DataTable();
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山东_威海)
            {
                // The user can cancel here before any database read or request is made.
                if (!SkqMess.MessageOKCancel("查询【单位人员设置】中【身份证号、医保编码】不为空的人员, 继续吗?"))
                {
                    return;
                }
                // Only rows with both ZSBM and sfzh non-empty are used; ZSBM is the code sent to
                // the platform and later matched back to find the person's name.
                DataTable dtRy = MySql.GetDataTable("*", "yy_dwryb", "ZSBM<>'' and sfzh<>''");
                if (dtRy.Rows.Count == 0)
                {
                    SkqMess.Message("当前没有符合查询条件的人员!");
                    return;
                }
                //每40行数据查询一次
                var list = new List<List<string>>();
                var listOne = new List<string>();
                // A new batch starts whenever i is a multiple of 40, so 95 rows give batches of
                // 40, 40 and 15; the initial empty listOne is replaced at i = 0 and never added.
                for (int i = 0; i < dtRy.Rows.Count; i++)
                {
                    if (i % 40 == 0)
                    {
                        listOne = new List<string>();
                        list.Add(listOne);
                    }
                    listOne.Add(dtRy.Rows[i]["ZSBM"].ToStrTrim());
                }

                foreach (var one in list)
                {
                    var inData = new
                    {
                        list = one
                    };
                    string err;
                    object retData;
                    // One 9225 request is sent per batch of codes.
                    bool isre = _runBase(new RunInModel("9225", "", _sign_no, new { data = inData }, null), out retData, out err);
                    var list2 = AlmenixPublic.ObjectToModel<List<I9225Model>>(isre, retData);
                    // A failed or empty reply for any batch ends the method at once, so rows
                    // merged from earlier batches are not shown.
                    if (list2 == null || list2.Count == 0)
                    {
                        SkqMess.Message("当前无明细记录!");
                        return;
                    }

                    var columnNames = new Dictionary<string, string>()
                    {
                        { "fixmedins_code","机构编码"},
                        { "dr_code","医师编码"},
                        { "begntime","开始时间"},
                        { "endtime","结束时间"},
                        { "score_year","评分年度"},
                        { "score_sum","考核分数"},
                        { "status","状态"}
                    };
                    // ToSkqDataTable renames fields to the Chinese headers in columnNames; the
                    // code below refers to the columns by those headers, such as 状态 and 医师编码.
                    var dt = list2.ToSkqDataTable(columnNames);
                    // The first table returned supplies the schema by copy; later tables are
                    // appended by ItemArray, which relies on the same column order from the same
                    // columnNames map.
                    if (dtShow.Rows.Count == 0)
                    {
                        dtShow = dt.Copy();
                    }
                    else
                    {
                        foreach (DataRow item in dt.Rows)
                        {
                            dtShow.Rows.Add(item.ItemArray);
                        }
                    }
                }
                // The name column is added only after all batches are merged, so the ItemArray
                // appends above match the column count.
                dtShow.Columns.Add("姓名");
                var v2 = new Dictionary<string, string>()
                {
                    { "0","正常"},
                    { "1","暂停"},
                    { "2","终止"}
                };
                foreach (DataRow item in dtShow.Rows)
                {
                    var s = item["状态"].ToStrTrim();
                    if (v2.ContainsKey(s))
                    {
                        // A status such as "1" becomes "1.暂停"; codes not in the map are left
                        // unchanged.
                        item["状态"] = s + "." + v2[s];
                    }
                    // Single quotes are doubled so the DataTable.Select filter stays valid; the
                    // first matching row's yy_xm fills the name.
                    DataRow[] drs = dtRy.Select(string.Format("ZSBM='{0}'", item["医师编码"].ToStr().Replace("'", "''")));
                    if (drs.Length > 0)
                    {
                        item["姓名"] = drs[0]["yy_xm"];
                    }
                }
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.甘肃_嘉峪关)
            {
                // Maps staff category names to the psn_type codes sent to 9268; the same map is
                // read in reverse below to label the payment person type.
                var dicRy = new Dictionary<string, string>
                {
                    { "医师","01"},
                    { "药师","02"},
                    { "护士","03"},
                    { "技术人员","04"},
                    { "药学人员","05"}
                };
                // One 9268 request is sent per category, five in all.
                foreach (var item in dicRy)
                {
                    var inData = new
                    {
                        yyjgbm = IybPublic._jgBm,//卫生医疗机构编码
                        medins_code = IybPublic._yyBm,//定点机构编号
                        psn_type = item.Value//人员类别
                    };
                    string err;
                    object retData;
                    bool isre = _runBase(new RunInModel("9268", "", _sign_no, new { data = inData }, null), out retData, out err);
                    var mode = AlmenixPublic.ObjectToModel<I9268Model>(isre, retData);
                    // A missing reply or errflag "1" aborts the whole query, discarding categories
                    // already merged.
                    if (mode == null || mode.errflag == "1")
                    {
                        SkqMess.Message("查询失败!");
                        return;
                    }
                    if (mode.list.Count == 0)
                    {
                        continue;
                    }

                    var columnNames = new Dictionary<string, string>()
                    {
                        { "fixmedins_code","定点机构编号"},
                        { "fixmedins_name","定点机构名称"},
                        { "psn_no","人员编号"},
                        { "psn_name","人员名称"},
                        { "idcard","身份证号"},
                        { "psn_code","人员代码"},
                        { "reg_fil_stas","备案状态"},
                        { "chg_begntime","变更起始时间"},
                        { "chg_endtime","变更终止时间"},
                        { "totl_sco","医保支付资格总分值"},
                        { "cum_det_sco","年度累计扣除分值"},
                        { "hi_pay_qua_psn_type","医保支付人员类型"}
                    };
                    var dt = mode.list.ToSkqDataTable(columnNames);
                    // As in the other branch, the first table returned is copied for its schema
                    // and later ones are appended row by row.
                    if (dtShow.Rows.Count == 0)
                    {
                        dtShow = dt.Copy();
                    }
                    else
                    {
                        foreach (DataRow item2 in dt.Rows)
                        {
                            dtShow.Rows.Add(item2.ItemArray);
                        }
                    }
                }
                // In this branch the filing status codes start at 1, unlike the 0-based codes of
                // the 9225 branch.
                var v2 = new Dictionary<string, string>()
                {
                    { "1","正常"},
                    { "2","暂停"},
                    { "3","终止"}
                };
                foreach (DataRow item in dtShow.Rows)
                {
                    var s = item["备案状态"].ToStrTrim();
                    if (v2.ContainsKey(s))
                    {
                        item["备案状态"] = s + "." + v2[s];
                    }
                    var s2 = item["医保支付人员类型"].ToStrTrim();
                    // Reverse lookup turns "02" into "02.药师"; an unmatched value gets the default
                    // pair's null key, giving just "06." for example.
                    item["医保支付人员类型"] = s2 + "." + dicRy.FirstOrDefault(f => f.Value == s2).Key;
                }
            }

            //显示结果
            var frm = new FrmShowModel("医保支付资格及考核查询", dtShow, false);
            // ShowDialog blocks until the user closes the form, after which it is disposed.
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion

        #region 通用上传
        /// <summary>
        /// 通用上传
        /// </summary>
        /// <param name="infno">交易代码</param>
        /// <param name="insuplc_admdvs">参保地编码</param>
        /// <param name="inData">参数</param>
        /// <returns></returns>
        public static bool AlmeNixUpload(string infno, string insuplc_admdvs, object inData)
        {
            string err;
            object retData;
            // Only the success flag is returned; the response and error text are dropped, and
            // inData is sent exactly as given, so callers wrap it themselves, as I4101 does for
            // 4102.
            bool isre = _runBase(new RunInModel(infno, insuplc_admdvs, _sign_no, inData, null), out retData, out err);
            return isre;
        }
        #endregion


        //I4101（医药机构费用汇总上传）
        #region I4101
        /// <summary>
        /// 上传医药机构费用汇总
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="drGj"></param>
        /// <returns></returns>
        public static bool I4101(ref JsqdModel inData, DataRow drGj)
        {
            bool isRe;
            List<IteminfoModel> iteminfo;
            List<I5204Model> list5204w, list5204h;
            // I5204Sum collects the fee details of the settlement named by drGj's psn_no,
            // mdtrt_id, setl_id and insuplc_admdvs; only the iteminfo output is used here.
            isRe = I5204Sum(drGj["psn_no"].ToStr(), drGj["mdtrt_id"].ToStr(), drGj["setl_id"].ToStr(), drGj["insuplc_admdvs"].ToStrTrim(), out list5204w, out iteminfo, out list5204h);
            // iteminfo is stored before the success check, so through the ref parameter the caller
            // sees it even when false is returned.
            inData.iteminfo = iteminfo;
            if (!isRe)
            {
                return false;
            }

            // stas_type is "0" for 山东_威海 and "1" for every other interface type.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山东_威海)
            {
                inData.setlinfo.stas_type = "0";
            }
            else
            {
                inData.setlinfo.stas_type = "1";
            }
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山东_威海
                || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山东_荣成健康通
                || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山东_荣成
                || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.吉林_国家医保
                )
            {
                // These four interface types use the 4101A transaction code; all others use 4101,
                // with the same body.
                isRe = AlmeNixUpload("4101A", inData.setlinfo.insuplc_admdvs, inData);
            }
            else
            {
                isRe = AlmeNixUpload("4101", inData.setlinfo.insuplc_admdvs, inData);
            }
            // 山东威海结算后要上传，明确本次就医医药费用结算完成标志
            if (isRe && YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山东_威海)
            {
                // setl_end_type "1" together with psn_no and setl_id of the uploaded settlement
                // marks its end.
                object inData4102 = new
                {
                    psn_no = inData.setlinfo.psn_no,
                    setl_id = inData.setlinfo.setl_id,
                    setl_end_type = "1"
                };
                // The 4102 result becomes the return value, so a failed 4102 reports false even
                // though 4101A succeeded.
                isRe = AlmeNixUpload("4102", inData.setlinfo.insuplc_admdvs, new { data = new { stastinfo = inData4102 } });
            }
            return isRe;
        }
        #endregion

        #region 打印结算清单
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="info">交易代码,当国家平台时设置为6108；某省时设置为"XXx.Y"</param>
        /// <param name="inData">参数</param>
        /// <param name="filePath">保存文件的路径</param>
        /// <param name="insuplc_admdvs">参保地编码</param>
        public static void PrintJsd(string info, object inData, string filePath, string insuplc_admdvs)
        {
            if (string.IsNullOrWhiteSpace(filePath))
            {
                // With no path given, the file goes to prtjsd.pdf in the application's startup
                // folder.
                filePath = Application.StartupPath + @"\prtjsd.pdf";
            }
            bool isre = _runDownFile(info, _sign_no, inData, filePath, insuplc_admdvs);
            if (isre)//运行文件
            {
                // The downloaded file is opened only when the download call reports success.
                filePath.RunFile();
            }
        }
        #endregion

        #region GetExpContent 国家平台获取业务凭证准备参数
        /// <summary>
        /// 获取业务凭证参数，国家平台
        /// </summary>
        /// <param name="ecToken">从国家上传6108后获取的ecToken</param>
        /// <returns></returns>
        public static object GetExpContent(object ecToken)
        {
            object expContent = "";
            // For 湖北_襄阳 the empty string is returned; every other interface type gets ecToken back
            // unchanged.
            if (YbSetClass._ybSetModel.InterfaceType != YbTypeEnums.湖北_襄阳)
            {
                expContent = ecToken;
            }

            return expContent;
        }
        #endregion
    }
}
