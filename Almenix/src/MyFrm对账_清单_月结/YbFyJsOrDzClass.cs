/*
 * Loads a period's medical-insurance settlement records and reconciles them with the insurance
 * center. Get获取对账数据 reads settlements from the local gj_js table, or from the
 * InterfaceMethod._ybywQuery delegate when one is set. YbdzFz groups the records into totals by
 * clearing agency, insurance type and clearing category. B细账对明 sends the detail reconciliation
 * down the Hebei path (one file upload, then polling a background task) or the other-province path
 * (one upload and one I3202 call per agency/category group), and GetDzMx labels and counts the
 * result. Other helpers check the chosen period, show one settlement's header and fee details, and
 * flatten a row into a Hashtable. Province branches throughout depend on
 * YbSetClass._ybSetModel.InterfaceType.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using SkqExtensions;
using System.Text;
using System.Windows.Forms;
using ZnCommon;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.YbSeting;
using Almenix.Model;
using Almenix.MyClass;

namespace Almenix.MyFrm对账_清单_月结
{
    /// <summary>
    /// Every member is static, so the only state is the two static fields, shared by all callers.
    /// </summary>
    public class YbFyJsOrDzClass
    {
        /// <summary>
        /// One RunSqlCommon instance serves every local gj_js and fee-detail lookup in this class.
        /// </summary>
        private static readonly RunSqlCommon _runSql = new RunSqlCommon();

        /// <summary>
        /// Keys are gj_js column names and values are the summary column headers. GetFzFyTable adds
        /// one column per value in enumeration order, and SumFy adds each key's amount into its
        /// value column, so a new pair here becomes both a new summary column and a new sum. The
        /// psn_cash_pay entry is not summed by its key: SumFy takes cash from cash_payamt first.
        /// </summary>
        public static readonly Dictionary<string, string> _dictGjJsNum = new Dictionary<string, string>()
        {
            { "medfee_sumamt", "医疗费总额" },
            { "acct_pay", "个人账户支付金额" }, { "acct_mulaid_pay","个人账户共济支付" },
            { "fund_pay_sumamt", "基金支付总额" },{  "hifp_pay","统筹基金支出" },
            { "psn_cash_pay","现金支付金额" },
            { "cvlserv_pay","公务员补助支付" }, { "hifes_pay","补充医疗保险" },
            { "hifob_pay","大额补助支付" }, { "hifmi_pay","大病补助支付" },
            { "maf_pay","医疗救助" }, { "oth_pay","其他"}
        };

        #region 是否交易
        /// <summary>
        /// 是否交易数据
        /// </summary>
        /// <param name="dzTime"></param>
        /// <returns></returns>
        public static bool IsMonth(DateTime dzTime)
        {
            // The comparison is strict, so a time equal to the current month's begin time still
            // passes and only later times are refused.
            if (dzTime > ZnGeneral.GetMonthBeginTime(DateTime.Now))
            {
                SkqMess.Message("请在“医保费用对总账”中选择以前月份后继续！");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 是当月查询
        /// </summary>
        /// <param name="dtFZ"></param>
        /// <returns></returns>
        public static bool IsQuery(DataTable dtFZ, DateTime dzTime)
        {
            // Only row 0 is checked. Its date strings must equal the date part (first 10
            // characters) of dzTime's month begin and end, so a summary queried for any other
            // range, or a null or empty table, is refused with a message naming the dates to
            // choose.
            if (dtFZ == null || dtFZ.Rows.Count == 0
                || !SkqConvert.ToStrTrim(dtFZ.Rows[0]["开始时间"]).Equals(ZnGeneral.GetMonthBeginTimeStr(dzTime).Substring(0, 10))
                || !SkqConvert.ToStrTrim(dtFZ.Rows[0]["结束时间"]).Equals(ZnGeneral.GetMonthEndTimeStr(dzTime).Substring(0, 10)))
            {
                SkqMess.Message(string.Format("请在“医保费用对总账”中选择起止日期：{0}至{1}，查询后继续！"
                       , SkqConvert.ToDateString(ZnGeneral.GetMonthBeginTime(dzTime))
                       , SkqConvert.ToDateString(ZnGeneral.GetMonthEndTime(dzTime))));
                return false;
            }

            return true;

        }
        #endregion

        #region 获取医保查询数据
        /// <summary>
        /// Reads either the summary headers or the raw gj_js names, depending on whether the row's
        /// table has the column 个人账户支付金额. For Jiangxi the mutual-aid payment is added: acct_pay 30
        /// and acct_mulaid_pay 20 give 50. Elsewhere the result is 30. B对明细账_其他省 uploads this value
        /// as acct_pay.
        /// </summary>
        public static decimal Sum个人账户支付金额(DataRow drFz)
        {
            if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.江西省)
            {
                if (drFz.Table.Columns.Contains("个人账户支付金额"))
                {
                    return SkqConvert.ToDecimal(drFz["个人账户支付金额"]) + SkqConvert.ToDecimal(drFz["个人账户共济支付"]);
                }
                else
                {
                    return SkqConvert.ToDecimal(drFz["acct_pay"]) + SkqConvert.ToDecimal(drFz["acct_mulaid_pay"]);
                }
            }
            else
            {
                if (drFz.Table.Columns.Contains("个人账户支付金额"))
                {
                    return SkqConvert.ToDecimal(drFz["个人账户支付金额"]);
                }
                else
                {
                    return SkqConvert.ToDecimal(drFz["acct_pay"]);
                }
            }
        }

        /// <summary>
        /// 获取医保查询数据
        /// </summary>
        /// <param name="time0"></param>
        /// <param name="time1"></param>
        /// <param name="dtQuery"></param>
        /// <param name="dtFz"></param>
        public static void Get获取对账数据(string dy, DateTime time0, DateTime time1, out DataTable dtQuery, out DataTable dtFz)
        {
            // With no query delegate set, the local table is read for whole days: time0 from
            // 00:00:00 and time1 to 23:59:59, so time-of-day in the arguments is ignored. Rows
            // with an empty setl_id are excluded and the newest come first.
            if (InterfaceMethod._ybywQuery == null)
            {
                string strCzy = "setl_id<>''";
                dtQuery = _runSql.GetDataTableSql(string.Format(" SELECT * FROM gj_js" +
                    "  WHERE setl_time>='{0}' AND setl_time<='{1}' AND {2} ORDER BY setl_time DESC"
                    , SkqConvert.ToDateString(time0) + " 00:00:00"
                    , SkqConvert.ToDateString(time1) + " 23:59:59"
                    , strCzy), "gj_js");
                // Grouping happens only on this path; the delegate path receives its dtFz
                // ready-made from the delegate.
                dtFz = YbdzFz(time0, time1, ref dtQuery);
            }
            else
            {
                // The delegate fills both tables. Three tagging columns are added only when rows
                // came back; otherwise an empty gj_js-shaped table replaces dtQuery and the
                // tagging loop below runs zero times.
                InterfaceMethod._ybywQuery(dy, time0, time1, out dtQuery, out dtFz);
                if (dtQuery != null && dtQuery.Rows.Count > 0)
                {
                    dtQuery.Columns.Add("mzd", typeof(string));
                    dtQuery.Columns.Add("ipt_otp_no", typeof(string));
                    dtQuery.Columns.Add("id", typeof(int));
                }
                else
                {
                    dtQuery = MySql.GetTableEmpty("gj_js");
                }

                ///门诊住院标签
                for (int i = 0; i < dtQuery.Rows.Count; i++)
                {
                    System.Data.DataRow dr = dtQuery.Rows[i];
                    // Each row starts as "m". When gj_js holds a row with the same setl_id, its
                    // ipt_otp_no and id are copied over; otherwise the row is retagged "z". This
                    // costs one query per returned row.
                    dr["mzd"] = "m";
                    System.Data.DataTable dt = _runSql.GetDataTableSql(string.Format("select top 1 * from gj_js where setl_id='{0}'", SkqConvert.ToStr(dr["setl_id"]).Replace("'", "''")), "gj_js");
                    if (dt.Rows.Count > 0)
                    {
                        dr["ipt_otp_no"] = dt.Rows[0]["ipt_otp_no"];
                        dr["id"] = dt.Rows[0]["id"];
                    }
                    else
                    {
                        dr["mzd"] = "z";
                    }
                }
            }

            // Replaces coded values with dictionary names in place on both paths. Later code
            // splits values on '.' to recover the code, so it relies on the code staying before
            // the first dot.
            MyYbPublic.GetYbDictMc(ref dtQuery, new Dictionary<string, string>()
            {
                { "gend","gend"},   { "insutype","insutype"},   { "psn_type","psn_type"},
                {"med_type","med_type" },  {"clr_type","clr_type" },   {"clr_way","clr_way" },
            });
        }
        #endregion

        #region 医保对账_对总账
        /// <summary>
        /// 对底账
        /// </summary>
        /// <param name="time0"></param>
        /// <param name="time1"></param>
        /// <param name="dtQuery"></param>
        /// <param name="dtFz"></param>
        /// <param name="dtDzmx"></param>
        /// <returns></returns>
        public static void B细账对明(DateTime time0, DateTime time1, DataTable dtQuery, DataTable dtFz, out DataTable dtDzmx)
        {
            // Hebei reconciles the whole range through one uploaded file and a background task.
            // Every other interface type reconciles per agency/category group taken from dtFz.
            if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.河北省)
            {//河北省
                B对明细账_河北省(dtQuery, time0, time1, out dtDzmx);
            }
            else
            {
                B对明细账_其他省(dtFz, dtQuery, time0, time1, out dtDzmx);
            }
        }

        /// <summary>
        /// 对昨天的明细账
        /// </summary>
        /// <returns></returns>
        public static void B对昨天明细账()
        {
            // Both ends of the range are yesterday. The data loader widens this to the whole day,
            // and the detail calls use only the date string.
            DateTime time = DateTime.Now.AddDays(-1);
            DataTable dtQuery; DataTable dtFz;
            YbFyJsOrDzClass.Get获取对账数据("", time, time, out dtQuery, out dtFz);
            DataTable dtDzmx;
            YbFyJsOrDzClass.B细账对明(time, time, dtQuery, dtFz, out dtDzmx);
            // The grid opens only when the detail table has rows. A Hebei run that was cancelled
            // or ended early leaves it null or empty, and then nothing is shown.
            if (YbFyJsOrDzClass.GetDzMx(ref dtDzmx))
            {
                ZnGeneral.GridShow(dtDzmx, 640, 400, SkqConvert.ToDateString(time) + "对账结果", "");
            }
        }

        /// <summary>
        /// 对账明细，弹提示窗口
        /// </summary>
        /// <param name="dtDzmx"></param>
        /// <returns></returns>
        public static bool GetDzMx(ref DataTable dtDzmx)
        {
            // A null or empty table returns false with no message, so callers skip the result
            // grid.
            if (dtDzmx == null || dtDzmx.Rows.Count == 0)
            {
                return false;
            }
            foreach (DataRow dr in dtDzmx.Rows)
            {
                // Only codes 0, 101 and 103 get text labels. Any other value stays as it is,
                // including "1.不平" written by the Hebei path.
                if (SkqConvert.ToStrTrim(dr["对账结果"]) == "0")
                {
                    dr["对账结果"] = "0.平";
                }
                else if (SkqConvert.ToStrTrim(dr["对账结果"]) == "101")
                {
                    dr["对账结果"] = "101.中心多";
                }
                else if (SkqConvert.ToStrTrim(dr["对账结果"]) == "103")
                {
                    dr["对账结果"] = "103.HIS多";
                }
            }
            // Counts every row not labelled "0.平", so 101, 103 and any unlabelled code all count
            // as abnormal.
            int n = SkqConvert.ToInt(dtDzmx.Compute("count(人员编号)", "对账结果<>'0.平'"));
            if (n > 0)
            {
                SkqMess.Message(string.Format("明细对账完成，有{0}条记录异常！", n));
            }
            else
            {
                SkqMess.Message("明细对账完成：数据全平！", 1, null);
            }

            // Returns true whenever rows exist, balanced or not; the message above tells the two
            // cases apart.
            return true;
        }

        /// <summary>
        /// 分类统计
        /// </summary>
        /// <param name="time0"></param>
        /// <param name="time1"></param>
        /// <param name="dtQuery"></param>
        /// <returns></returns>
        public static DataTable YbdzFz(DateTime time0, DateTime time1, ref DataTable dtQuery)
        {
            // Uses the layout without 医疗类别. The extra 退费结算标志 column is added but not filled here.
            DataTable dtDz = GetFzTable(false);
            dtDz.Columns.Add("退费结算标志", typeof(string));
            foreach (DataRow dr in dtQuery.Rows)
            {
                // For Beijing and Ningxia, any row whose trimmed refund flag is not "0" is left
                // out, including a blank flag. Other interface types count every row, refunds
                // included.
                if (SkqConvert.ToStrTrim(dr["refd_setl_flag"]) != "0"
                    && IsSum取消结算笔数())
                { continue; }

                string myClr_type = SkqConvert.ToStrTrim(dr["clr_type"]);
                string myInsutype = SkqConvert.ToStrTrim(dr["insutype"]);
                string myClr_optins = SkqConvert.ToStrTrim(dr["clr_optins"]);

                // A group is keyed by agency, insurance type and clearing category together; the
                // raw trimmed values are placed into the Select filter.
                string filters = "清算经办机构='"
                    + myClr_optins
                    + "' and 险种类型='"
                    + myInsutype
                    + "' and 清算类别='"
                    + myClr_type
                    + "'";
                DataRow[] drs = dtDz.Select(filters);
                DataRow drNew;
                // The first row of a key creates the group and stamps it with the date range;
                // later rows reuse it. Two rows keyed A/T/C and one keyed B/T/C give two groups
                // with 结算笔数 2 and 1.
                if (drs.Length == 0)
                {
                    drNew = dtDz.NewRow();
                    drNew["清算经办机构"] = myClr_optins;
                    drNew["险种类型"] = myInsutype;
                    drNew["清算类别"] = myClr_type;
                    drNew["开始时间"] = SkqConvert.ToDateString(time0);
                    drNew["结束时间"] = SkqConvert.ToDateString(time1);
                    dtDz.Rows.Add(drNew);
                }
                else
                {
                    drNew = drs[0];
                }

                // The count goes up once per accepted row, and the same row's amounts are then
                // added by SumFy.
                drNew["结算笔数"] = SkqConvert.ToInt(drNew["结算笔数"]) + 1;
                SumFy(dr, ref drNew);
            }
            return dtDz;
        }

        /// <summary>
        /// Columns come in this order: date range, agency, category, insurance type, optional 医疗类别,
        /// then the money and count columns from GetFzFyTable.
        /// </summary>
        public static DataTable GetFzTable(bool is医疗类别)
        {
            DataTable dtFz = new DataTable();
            dtFz.Columns.Add("开始时间", typeof(string));
            dtFz.Columns.Add("结束时间", typeof(string));
            dtFz.Columns.Add("清算经办机构", typeof(string));
            dtFz.Columns.Add("清算类别", typeof(string));
            dtFz.Columns.Add("险种类型", typeof(string));
            if (is医疗类别)
            {
                dtFz.Columns.Add("医疗类别", typeof(string));
            }
            GetFzFyTable(ref dtFz);
            return dtFz;
        }

        /// <summary>
        /// Call it once per table: adding a column whose name already exists throws
        /// DuplicateNameException.
        /// </summary>
        public static void GetFzFyTable(ref DataTable dtDz)
        {
            foreach (KeyValuePair<string, string> kv in YbFyJsOrDzClass._dictGjJsNum)
            {
                dtDz.Columns.Add(kv.Value, typeof(decimal));
            }
            dtDz.Columns.Add("医保认可费用总额", typeof(decimal));
            dtDz.Columns.Add("结算笔数", typeof(int));
        }

        /// <summary>
        /// True only for the Beijing and Ningxia interface types; YbdzFz uses it to drop rows whose
        /// refund flag is not "0".
        /// </summary>
        private static bool IsSum取消结算笔数()
        {
            return YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.北京市
                || YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.宁夏回族自治区;
        }

        /// <summary>
        /// 统计费用,将统计的值付给drDz对象
        /// </summary>
        /// <param name="drbak"></param>
        public static void SumFy(DataRow drbak, ref DataRow drDz)
        {
            // For each mapped pair, the source amount is added only when the source table has that
            // column, so a missing column leaves the running total untouched. For cash, only one
            // source is added: cash_payamt wins over psn_cash_pay.
            foreach (KeyValuePair<string, string> kv in YbFyJsOrDzClass._dictGjJsNum)
            {
                if (kv.Value == "现金支付金额")
                {
                    if (drbak.Table.Columns.Contains("cash_payamt"))
                    {
                        drDz["现金支付金额"] = SkqConvert.ToDecimal(drDz["现金支付金额"]) + SkqConvert.ToDecimal(drbak["cash_payamt"]);
                    }
                    else if (drbak.Table.Columns.Contains("psn_cash_pay"))
                    {
                        drDz["现金支付金额"] = SkqConvert.ToDecimal(drDz["现金支付金额"]) + SkqConvert.ToDecimal(drbak["psn_cash_pay"]);
                    }
                }
                else
                {
                    if (drbak.Table.Columns.Contains(kv.Key))
                    {
                        drDz[kv.Value] = SkqConvert.ToDecimal(drDz[kv.Value]) + SkqConvert.ToDecimal(drbak[kv.Key]);
                    }
                }
            }
            // Recomputed from the running totals after every row, so it always equals account plus
            // cash. Account 40 and cash 60 give 100. The mutual-aid amount has its own column and
            // is not included.
            drDz["医保认可费用总额"] = SkqConvert.ToDecimal(drDz["个人账户支付金额"])
                + SkqConvert.ToDecimal(drDz["现金支付金额"]);
        }

        /// <summary>
        /// 河北省 明细对账
        /// </summary>
        /// <param name="dtQuery"></param>
        /// <param name="dtDzmx"></param>
        public static void B对明细账_河北省(DataTable dtQuery, DateTime time0, DateTime time1,
             out DataTable dtDzmx)
        {
            // dtDzmx stays null on every return before the task key is confirmed.
            dtDzmx = null;
            // The file sits in the startup folder under the same name the other-province path
            // uses, and it is overwritten on each run.
            string fileResult = Application.StartupPath + "\\uploadfile.txt";
            StringBuilder sbOut = new StringBuilder();

            I9101Model model9101 = null;
            foreach (DataRow dr in dtQuery.Rows)
            {
                // Writes one line per settlement with person number, institution settlement ID,
                // total, fund and account amounts. No header line is written.
                sbOut.AppendLine(string.Format("{0},{1},{2},{3},{4}",
                   dr["psn_no"], dr["medins_setl_id"], SkqConvert.ToDecimal(dr["medfee_sumamt"])
                   , SkqConvert.ToDecimal(dr["fund_pay_sumamt"]), SkqConvert.ToDecimal(dr["acct_pay"])));
                // A refunded settlement with a positive total also gets a reversing line under the
                // cancel ID: total 200, fund 150 and account 50 are written as -200, -150 and -50.
                if (SkqConvert.ToInt(dr["refd_setl_flag"]) == 1 && SkqConvert.ToDecimal(dr["medfee_sumamt"]) > 0)
                {
                    sbOut.AppendLine(string.Format("{0},{1},{2},{3},{4}",
                       dr["psn_no"], dr["medins_setl_id_cancel"], -SkqConvert.ToDecimal(dr["medfee_sumamt"])
                       , -SkqConvert.ToDecimal(dr["fund_pay_sumamt"]), -SkqConvert.ToDecimal(dr["acct_pay"])));
                }
            }
            // Encoding.Default writes the file in the machine's default ANSI code page on .NET
            // Framework, not UTF-8.
            System.IO.File.WriteAllText(fileResult, SkqConvert.ToStr(sbOut), Encoding.Default);

            // A null model means the upload failed; the run stops with a message.
            model9101 = InterfaceMethod.I9101(fileResult, false);
            if (model9101 == null)
            {
                SkqMess.Message("上传文件失败！");
                return;
            }

            // The task request carries the uploaded file's query number and the reconciliation
            // date range.
            var p3211 = new { data =
                new { file_qury_no = model9101.file_qury_no, stmt_begndate = SkqConvert.ToDateString(time0), stmt_enddate = SkqConvert.ToDateString(time1) } };
            object obj;
            bool isOK = InterfaceMethod.Irun("3211", p3211, out obj);

            I3211Model model3211 = AlmenixPublic.ObjectToModel<I3211Model>(isOK, obj);

            // Without a task key the method returns silently, leaving dtDzmx null.
            if (!isOK || string.IsNullOrEmpty(model3211?.task_key))
                return;
            // All five columns are untyped strings. AddDtRdz fills three of them from the result
            // files and sets the other two itself.
            dtDzmx = new DataTable();
            dtDzmx.Columns.Add("人员编号");
            dtDzmx.Columns.Add("医药机构结算ID");
            dtDzmx.Columns.Add("对账结果");
            dtDzmx.Columns.Add("差异类型");
            dtDzmx.Columns.Add("医疗费总额");
            // Polls every 2 seconds. For a missing reply or status 0 or 1, the user chooses
            // whether to keep waiting; cancelling returns with an empty result table. Status 2
            // stops with a message, and status 3 ends the loop. Any other status polls again
            // without asking.
            while (true)
            {
                System.Threading.Thread.Sleep(2000);
                var p3212 = new { data = new { task_key = model3211.task_key } };
                isOK = InterfaceMethod.Irun("3212", p3212, out obj);
                I3212Model model3212 = AlmenixPublic.ObjectToModel<I3212Model>(isOK, obj);
                if (model3212 == null || string.IsNullOrWhiteSpace(model3212.task_status))
                {
                    if (!SkqMess.MessageOKCancel("继续等待吗?"))
                    {
                        return;
                    }
                }
                else if (model3212.task_status == "0")
                {
                    if (!SkqMess.MessageOKCancel("后台等待运行：需要稍等一会儿！"))
                    {
                        return;
                    }
                }
                else if (model3212.task_status == "1")
                {
                    if (!SkqMess.MessageOKCancel("后台运行中：需要稍等一会儿！"))
                    {
                        return;
                    }
                }
                else if (model3212.task_status == "2")
                {
                    SkqMess.Message("后台运行异常！");
                    return;
                }
                else if (model3212.task_status == "3")
                {
                    // Check states 0 and 1 only show a message and leave the table empty. Any
                    // other state imports up to three difference files, each row labelled with its
                    // difference type.
                    if (model3212.check_state == "0")
                    {
                        SkqMess.Message("初始化状态！");
                    }
                    else if (model3212.check_state == "1")
                    {
                        SkqMess.Message("对账成功，无差异！");
                    }
                    else
                    {
                        string file_qury_no1 = SkqConvert.ToStrTrim(model3212.file_qury_no1);//金额不相同
                        string file_qury_no2 = SkqConvert.ToStrTrim(model3212.file_qury_no2);//中心比his多
                        string file_qury_no3 = SkqConvert.ToStrTrim(model3212.file_qury_no3);//中心比his少

                        if (!string.IsNullOrWhiteSpace(file_qury_no1))
                        {
                            AddDtRdz("金额不相同", file_qury_no1, ref dtDzmx);
                        }
                        if (!string.IsNullOrWhiteSpace(file_qury_no2))
                        {
                            AddDtRdz("中心有his无", file_qury_no2, ref dtDzmx);
                        }
                        if (!string.IsNullOrWhiteSpace(file_qury_no3))
                        {
                            AddDtRdz("中心无his有", file_qury_no3, ref dtDzmx);
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Reads one difference file through I9102 into a schema copy of the target, with CSV
        /// columns 0 to 2 mapped to person number, settlement ID and total.
        /// </summary>
        static void AddDtRdz(string lb, string file_qury_no, ref DataTable dtNew)
        {
            Dictionary<int, string> argCsv = new Dictionary<int, string>()
            {
                {0,"人员编号"},
                {1,"医药机构结算ID"},
                {2,"医疗费总额"}
            };

            // Clone copies only the schema, so the imported rows can be labelled and filtered
            // before they are merged.
            DataTable dtbak = dtNew.Clone();
            bool isOK = InterfaceMethod.I9102(true, argCsv, file_qury_no, false, "", ',', "", ref dtbak, 9999);
            
            // If the read fails, the target stays unchanged and no message is shown.
            if (!isOK) return;

            foreach (DataRow dr in dtbak.Rows)
            {
                dr["差异类型"] = lb;
                dr["对账结果"] = "1.不平";
            }

            // Removes rows whose person number equals the header text, so a header line read as
            // data is not reported as a difference.
            DataRow[] drs = dtbak.Select("人员编号='人员编号'");
            foreach (DataRow dr in drs)
            {
                dtbak.Rows.Remove(dr);
            }

            // Because existing key pairs are skipped, a settlement listed in several files keeps
            // the first label it got. Files are imported in the order amount mismatch,
            // center-only, HIS-only.
            AddErrorRow(dtbak, ref dtNew);
        }

        /// <summary>
        /// Rows in dtbak whose 就诊ID and 结算ID (or, when absent, 人员编号 and 医药机构结算ID) match a row
        /// already in dtNew are removed first. The rest are appended, so an existing pair is never duplicated.
        /// </summary>
        private static void AddErrorRow(DataTable dtbak, ref DataTable dtNew)
        {
            // The key columns depend on dtNew's schema: visit and settlement IDs when present,
            // otherwise person number and institution settlement ID.
            string key1 = dtNew.Columns.Contains("就诊ID") ? "就诊ID" : "人员编号";
            string key2 = dtNew.Columns.Contains("结算ID") ? "结算ID" : "医药机构结算ID";
            foreach (DataRow dr in dtNew.Rows)
            {
                // Each existing row triggers one Select over dtbak, so the cost grows with the
                // product of the two row counts.
                DataRow[] drs = dtbak.Select(string.Format("{0}='{1}' AND {2}='{3}'", key1, dr[key1], key2, dr[key2]));
                foreach (DataRow dr1 in drs)
                {
                    dtbak.Rows.Remove(dr1);
                }
            }
            MySql.DtToDt(dtbak, ref dtNew, false);
        }

        /// <summary>
        /// 是保存结算天
        /// </summary>
        /// <param name="myDateTime101"></param>
        /// <param name="dtQuery"></param>
        /// <returns></returns>
        public static bool IsDayDj(MyDateTime10 myDateTime101, DataTable dtQuery)
        {
            // Both picker dates are widened to whole days. With pickers on the 1st and the 31st, a
            // settlement at 23:59:59 on the 31st passes and one at 00:00:00 the next day fails.
            // The first row out of range shows a message and stops the check. An empty table
            // returns true.
            bool isBc = true;
            DateTime time0 = new DateTime(myDateTime101.dateTimePicker1.Value.Year, myDateTime101.dateTimePicker1.Value.Month, myDateTime101.dateTimePicker1.Value.Day, 0, 0, 0);
            DateTime time1 = new DateTime(myDateTime101.dateTimePicker2.Value.Year, myDateTime101.dateTimePicker2.Value.Month, myDateTime101.dateTimePicker2.Value.Day, 23, 59, 59);

            foreach (DataRow dr in dtQuery.Rows)
            {
                DateTime setl_time = SkqConvert.ToDateTime(dr["setl_time"]);
                if (setl_time < time0 || setl_time > time1)
                {
                    SkqMess.Message("当前单据不在结算起止日期内，请重新查询后继续！");
                    isBc = false;
                    break;
                }
            }
            return isBc;
        }

        /// <summary>
        /// 保存结算月对账，对底账
        /// </summary>
        public static void B对明细账_其他省(DataTable dtFz, DataTable dtQuery, DateTime time0, DateTime time1,
             out DataTable dtDzmx)
        {
            dtDzmx = null;
            string fileResult = System.Windows.Forms.Application.StartupPath + "\\uploadfile.txt";
            // Holds the rows for one upload file; it is cleared and refilled for each
            // agency/category group.
            DataTable dtCsv = new DataTable();
            dtCsv.Columns.Add("setl_id", typeof(string));
            dtCsv.Columns.Add("mdtrt_id", typeof(string));
            dtCsv.Columns.Add("psn_no", typeof(string));
            dtCsv.Columns.Add("medfee_sumamt", typeof(decimal));
            dtCsv.Columns.Add("fund_pay_sumamt", typeof(decimal));
            dtCsv.Columns.Add("acct_pay", typeof(decimal));
            dtCsv.Columns.Add("refd_setl_flag", typeof(string));

            // Regroups the summary by agency and category only, merging insurance types. Rows
            // A/T1/C with 5 settlements and A/T2/C with 3 become one group with 8. Only the four
            // amounts sent to the center are summed.
            DataTable dtFzjgClr = dtFz.Clone();
            foreach (DataRow dr in dtFz.Rows)
            {
                // For Guangxi the category is blanked in the caller's dtFz itself, so every row of
                // one agency falls into a single group.
                if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.广西壮族自治区医保局)
                {
                    dr["清算类别"] = "";//广西存在门诊住院 清算类别相同 由于不再写自定义上传字段
                }
                DataRow drFzjgClr;
                DataRow[] drsClr = dtFzjgClr.Select(string.Format("清算经办机构='{0}' and 清算类别='{1}'"
                    , dr["清算经办机构"], dr["清算类别"]));
                if (drsClr.Length == 0)
                {
                    drFzjgClr = dtFzjgClr.NewRow();
                    drFzjgClr["清算经办机构"] = dr["清算经办机构"];
                    drFzjgClr["清算类别"] = dr["清算类别"];
                    dtFzjgClr.Rows.Add(drFzjgClr);
                }
                else
                {
                    drFzjgClr = drsClr[0];
                }
                drFzjgClr["医疗费总额"] = SkqConvert.ToDecimal(drFzjgClr["医疗费总额"]) + SkqConvert.ToDecimal(dr["医疗费总额"]);
                drFzjgClr["基金支付总额"] = SkqConvert.ToDecimal(drFzjgClr["基金支付总额"]) + SkqConvert.ToDecimal(dr["基金支付总额"]);
                drFzjgClr["现金支付金额"] = SkqConvert.ToDecimal(drFzjgClr["现金支付金额"]) + SkqConvert.ToDecimal(dr["现金支付金额"]);
                drFzjgClr["结算笔数"] = SkqConvert.ToDecimal(drFzjgClr["结算笔数"]) + SkqConvert.ToDecimal(dr["结算笔数"]);
            }

            foreach (DataRow dr in dtFzjgClr.Rows)
            {
                // Cleared at the start of each group so the file holds only that group's
                // settlements.
                dtCsv.Rows.Clear();

                // Groups with a blank agency are skipped, and so are groups for which
                // GuoJiaMzZyClass.IsYbYd returns true.
                if (dr == null || string.IsNullOrWhiteSpace(SkqConvert.ToStrTrim(dr["清算经办机构"])))
                {
                    continue;
                }
                if (GuoJiaMzZyClass.IsYbYd(dr))
                {
                    continue;
                }
                foreach (DataRow sc in dtQuery.Rows)
                {
                    // The same Guangxi blanking is applied to the caller's dtQuery in place, so
                    // rows match their group's empty category.
                    if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.广西壮族自治区医保局)
                    {
                        sc["clr_type"] = "";//广西存在门诊住院 清算类别相同 由于不再写自定义上传字段
                    }
                    // Compares only the part before the first '.', because dictionary lookup may
                    // have turned a value into "code.name". "X.name" matches "X". The
                    // settlement-side agency is not trimmed before splitting.
                    if (SkqConvert.ToStr(sc["clr_optins"]).Split('.')[0] == SkqConvert.ToStrTrim(dr["清算经办机构"]).Split('.')[0]
                        && SkqConvert.ToStr(sc["clr_type"]).Split('.')[0] == SkqConvert.ToStrTrim(dr["清算类别"]).Split('.')[0])
                    {
                        DataRow r = dtCsv.NewRow();
                        r["setl_id"] = sc["setl_id"];
                        r["mdtrt_id"] = sc["mdtrt_id"];
                        r["psn_no"] = sc["psn_no"];
                        r["medfee_sumamt"] = sc["medfee_sumamt"];
                        r["fund_pay_sumamt"] = sc["fund_pay_sumamt"];
                        // Uses the province-aware account amount, so for Jiangxi the mutual-aid
                        // payment is included.
                        r["acct_pay"] = YbFyJsOrDzClass.Sum个人账户支付金额(sc);
                        // The refund flag is normalised: blank becomes "0", "2" becomes "1", and
                        // any other value is kept after trimming.
                        if (string.IsNullOrWhiteSpace(SkqConvert.ToStrTrim(sc["refd_setl_flag"])))
                        {
                            r["refd_setl_flag"] = "0";
                        }
                        else if (SkqConvert.ToStrTrim(sc["refd_setl_flag"]) == "2")//退费：广西中心2改为1
                        {
                            r["refd_setl_flag"] = "1";
                        }
                        else
                        {
                            r["refd_setl_flag"] = SkqConvert.ToStrTrim(sc["refd_setl_flag"]);
                        }

                        dtCsv.Rows.Add(r);
                    }
                }

                // Rewrites the shared upload file for each group before that group's upload.
                System.IO.File.WriteAllText(fileResult, ZnGeneral.DataTableToString(dtCsv), Encoding.Default);
                I9101Model model9101 = InterfaceMethod.I9101(fileResult, true);
                if (model9101 == null)
                {
                    SkqMess.Message("上传文件失败！");
                    return;
                }

                // The request sends the code part of the agency and category, the date range, and
                // the regrouped totals and count, so the center receives both the summary figures
                // and the uploaded detail.
                var argDz
                    = new {
                        setl_optins = SkqConvert.ToStrTrim(dr["清算经办机构"]).Split('.')[0], file_qury_no = model9101.file_qury_no,
                        stmt_begndate = SkqConvert.ToDateString(time0), stmt_enddate = SkqConvert.ToDateString(time1),
                        medfee_sumamt = dr["医疗费总额"], fund_pay_sumamt = dr["基金支付总额"], cash_payamt = dr["现金支付金额"], fixmedins_setl_cnt = dr["结算笔数"],
                        clr_type = SkqConvert.ToStrTrim(dr["清算类别"]).Split('.')[0] };

                DataTable dtDzmxbak = InterfaceMethod.I3202(new { data = argDz });
                // An empty answer for any group stops the whole run. dtDzmx keeps the rows
                // gathered from earlier groups, or stays null if this was the first group.
                if (dtDzmxbak == null || dtDzmxbak.Rows.Count == 0)
                {
                    SkqMess.Message("明细对账无返回数据");
                    return;
                }
                // The first group's result is copied; results from later groups are merged without
                // repeating a key pair already present.
                if (dtDzmx == null)
                {
                    dtDzmx = dtDzmxbak.Copy();
                }
                else
                {
                    AddErrorRow(dtDzmxbak, ref dtDzmx);
                }
            }
            return;
        }
        #endregion

        #region 医保接口

        /// <summary>
        /// Maps settlement field names to the column headers ToSkqDataTable uses. PrtGjybJsd reads
        /// cells by these headers, so renaming a value breaks it. A new dictionary is built on each
        /// call.
        /// </summary>
        public static Dictionary<string, string> GetJsxxDict() {
            Dictionary<string, string> dict = new Dictionary<string, string>()
            {
                { "setl_id","结算ID"},                   { "mdtrt_id","就诊ID"},                      { "psn_no","人员编号"},
                { "psn_name","人员姓名"},                  { "psn_cert_type","人员证件类型"},            { "certno","证件号码"},
                { "gend","性别"},                      { "naty","民族"},                          { "brdy","出生日期"},
                { "age","年龄"},                       { "insutype","险种类型"},                  { "psn_type","人员类别"},
                { "cvlserv_flag","公务员标志"},          { "flxempe_flag","灵活就业标志"},      { "nwb_flag","新生儿标志"},
                { "insu_optins","参保机构医保区划"},      { "emp_name","单位名称"},                { "pay_loc","支付地点类别"},
                { "fixmedins_code","定点医药机构编号"},    { "fixmedins_name","定点医药机构名称"},    { "hosp_lv","医院等级"},
                {  "fixmedins_poolarea","定点归属机构"},   {"lmtpric_hosp_lv","限价医院等级"},  { "dedc_hosp_lv","起付线医院等级"},
                {  "begndate","开始日期"},                { "enddate","结束日期"},                       { "setl_time","结算时间"},
                { "mdtrt_cert_type","就诊凭证类型"},       { "med_type","医疗类别"},               { "clr_type","清算类别"},
                {"clr_way","清算方式"},                    {"clr_optins","清算经办机构"},             {"medfee_sumamt","医疗费总额"},
                { "fulamt_ownpay_amt","全自费金额"},       { "overlmt_selfpay","超限价自费费用"},  { "preselfpay_amt","先行自付金额"},
                { "inscp_scp_amt","符合政策范围金额"},       { "act_pay_dedc","实际支付起付线"},     { "hifp_pay","基本医疗保险统筹基金支出"},
                { "pool_prop_selfpay","基本医疗保险统筹基金支付比例"},    { "cvlserv_pay","公务员医疗补助资金支出"},
                {   "hifes_pay","企业补充医疗保险基金支出"},    {   "hifmi_pay","居民大病保险资金支出"},
                {   "hifob_pay","职工大额医疗费用补助基金支出"},    {   "maf_pay","医疗救助基金支出"},   {   "PREF_FUND_PAY","优抚对象基金支出"},
                {   "oth_pay","其他支出"},     {   "fund_pay_sumamt","基金支付总额"},    {   "psn_pay","个人支付金额"},
                {   "acct_pay","个人账户支出"},    {   "cash_payamt","现金支付金额"},   {   "balc","余额"},  {   "acct_mulaid_pay","个人账户共济支付金额"},
                { "medins_setl_id","医药机构结算ID"},    { "refd_setl_flag","结算标识"},    { "year","年度"},    { "dise_code","病种编码"},
                { "dise_name","病种名称"},     { "invono","发票号"},    { "opter_id","经办人ID"},    { "opter_name","经办人姓名"},
                { "opt_time","经办时间"},   { "hosp_part_amt","医院负担金额"},   { "hifdm_pay","伤残人员医疗保障基金支出"},
                {   "medIns_wallet_pay","钱包支付金额"},   {"medIns_wallet_balance","钱包余额"}
            };

            return dict;
        }

        public static bool PrtGjybJsd(ZnHisInterface.Enum.MzZyEnums mzZyEnum
            , bool isPrt, string psn_no, string mdtrt_id, string setl_id, string insuplc_admdvs, string hisDjh
            , out DataTable dtZb, out DataTable dtMx)
        {
            dtZb = null;
            dtMx = null;
            // Person number and visit ID are required; setl_id may be null.
            if (string.IsNullOrWhiteSpace(psn_no) || string.IsNullOrWhiteSpace(mdtrt_id))
            {
                SkqMess.Message("人员编号、就诊ID不能为空!");
                return false;
            }

            List<I5203SetlinfoModel> i5203SetlinfoModel;
            I5203Model model5203Setl;
            // When the I5203 query fails, the local gj_js row matching visit and settlement ID is
            // used instead, with a null setl_id matched as empty. Three columns are renamed to the
            // names the model expects, and the hospital code, hospital name and begin/end dates
            // (from setl_time) are added.
            if (!InterfaceMethod.I5203(psn_no, mdtrt_id, setl_id, insuplc_admdvs, out model5203Setl))
            {
                DataTable dtbak = _runSql.GetDataTableSql("select top 1 * from gj_js where mdtrt_id='" + mdtrt_id.Replace("'", "''") + "' and setl_id='" + (setl_id ?? "").Replace("'", "''") + "'", "gj_js");
                if (dtbak.Rows.Count > 0)
                {
                    dtbak.Columns["PSN_PART_AMT"].ColumnName = "psn_pay";
                    dtbak.Columns["PSN_CASH_PAY"].ColumnName = "cash_payamt";
                    dtbak.Columns["insuplc_admdvs"].ColumnName = "insu_optins";

                    dtbak.Columns.Add("fixmedins_code", typeof(string));
                    dtbak.Rows[0]["fixmedins_code"] = IybPublic._yyBm;
                    dtbak.Columns.Add("fixmedins_name", typeof(string));
                    dtbak.Rows[0]["fixmedins_name"] = IybPublic._yyMc;
                    dtbak.Columns.Add("begndate", typeof(string));
                    dtbak.Rows[0]["begndate"] = SkqConvert.ToDateString(dtbak.Rows[0]["setl_time"]);
                    dtbak.Columns.Add("enddate", typeof(string));
                    dtbak.Rows[0]["enddate"] = SkqConvert.ToDateString(dtbak.Rows[0]["setl_time"]);
                }
                i5203SetlinfoModel = SkqModel.ToSkqList<I5203SetlinfoModel>(dtbak);
            }
            else
            {
                i5203SetlinfoModel = new List<I5203SetlinfoModel>() { model5203Setl.setlinfo };
            }

            i5203SetlinfoModel = InterfaceMethod.GetJsExpContent(i5203SetlinfoModel);

            dtZb = SkqModel.ToSkqDataTable<I5203SetlinfoModel>(i5203SetlinfoModel, GetJsxxDict());

            if (dtZb == null || dtZb.Rows.Count == 0)
            {
                return false;
            }

            // Only the first row is edited. The person number is forced to the argument, and coded
            // columns are replaced by dictionary names. The two area columns are looked up by
            // their code before '.'.
            DataRow dr5203 = dtZb.Rows[0];
            dr5203["人员编号"] = psn_no;
            dr5203["人员证件类型"] = MyYbPublic.GetYbDictMc("psn_cert_type", SkqConvert.ToStr(dr5203["人员证件类型"]));
            dr5203["性别"] = MyYbPublic.GetYbDictMc("gend", SkqConvert.ToStr(dr5203["性别"]));
            dr5203["险种类型"] = MyYbPublic.GetYbDictMc("insutype", SkqConvert.ToStr(dr5203["险种类型"]));
            dr5203["人员类别"] = MyYbPublic.GetYbDictMc("psn_type", SkqConvert.ToStr(dr5203["人员类别"]));
            dr5203["医疗类别"] = MyYbPublic.GetYbDictMc("med_type", SkqConvert.ToStr(dr5203["医疗类别"]));
            dr5203["清算类别"] = MyYbPublic.GetYbDictMc("clr_type", SkqConvert.ToStr(dr5203["清算类别"]));
            dr5203["定点归属机构"] = MyYbPublic.GetSyDictMcByXzqh(SkqConvert.ToStr(dr5203["定点归属机构"]).Split('.')[0], true);
            dr5203["清算经办机构"] = MyYbPublic.GetSyDictMcByXzqh(SkqConvert.ToStr(dr5203["清算经办机构"]).Split('.')[0], true);
            dtZb.Columns.Add("HIS单据号", typeof(string)); dr5203["HIS单据号"] = hisDjh;

            // Fee details come from I5204. If that fails, they come from the inpatient or
            // outpatient local table chosen by mzZyEnum, matched by visit ID only.
            List<I5204Model> listFymx;
            if (!InterfaceMethod.I5204(psn_no, mdtrt_id, setl_id, insuplc_admdvs, out listFymx))
            {
                string strTable = mzZyEnum == ZnHisInterface.Enum.MzZyEnums.住院 ? "gj_fymxZy" : "gj_fymxMz";
                DataTable dt = _runSql.GetDataTableSql("select * from " + strTable + " where mdtrt_id='" + mdtrt_id.Replace("'", "''") + "'", strTable);
                listFymx = SkqModel.ToSkqList<I5204Model>(dt);
            }

            dtMx = GuoJiaHisInterface.GetGuoJiaI5204Fymx(true, listFymx);

            decimal fymx = 0;
            // For each fee category, detail totals are summed where the category is "key.value" or
            // the bare key. The sum is stored in a new column 明细{key}_{value} and added to fymx.
            // The sums run before the detail rows are translated below, so the raw codes still
            // match.
            foreach (KeyValuePair<string, string> kv in GuoJiaDict._dictFym)
            {
                decimal temp = SkqConvert.ToDecimal(dtMx.Compute("sum(明细_明细项目费用总额)", "明细_医疗收费项目类别='" + kv.Key + "." + kv.Value + "' or 明细_医疗收费项目类别='" + kv.Key + "'"));
                fymx = fymx + temp;
                string f = "明细" + kv.Key + "_" + kv.Value;
                dtZb.Columns.Add(f, typeof(decimal));
                dr5203[f] = temp;
            }
            // The other-fee column absorbs unclassified amounts. With a detail total of 1000,
            // classified sums of 900 and its own category sum of 30, it becomes 1000 - 900 + 30 =
            // 130. This relies on the loop having created the column 明细14_其他费.
            dr5203["明细14_其他费"] = SkqConvert.ToDecimal(dtMx.Compute("sum(明细_明细项目费用总额)", "")) - fymx + SkqConvert.ToDecimal(dr5203["明细14_其他费"]);

            foreach (DataRow dr in dtMx.Rows)
            {
                dr["明细_医疗类别"] = MyYbPublic.GetYbDictMc("med_type", SkqConvert.ToStr(dr["明细_医疗类别"]));
                dr["明细_收费项目等级"] = MyYbPublic.GetYbDictMc("chrgitm_lv", SkqConvert.ToStr(dr["明细_收费项目等级"]));
                dr["明细_医疗收费项目类别"] = MyYbPublic.GetYbDictMc("med_chrgitm_type", SkqConvert.ToStr(dr["明细_医疗收费项目类别"]));
                // 甲乙类 copies the item level after that level has been translated.
                dr["明细_甲乙类"] = dr["明细_收费项目等级"];
            }

            // The dialog is modal and disposed after it closes. The method returns true whether or
            // not it was shown.
            if (isPrt)
            {
                Frm结算信息 frm = new Frm结算信息(dtZb, dtMx);
                frm.ShowDialog();
                frm.Dispose();
            }
            
            return true;
        }


        /// <summary>
        /// Keys are column names with a table prefix. A non-blank name is trimmed of trailing
        /// underscores and given exactly one, so "gj_js__" yields keys like "gj_js_setl_id". A null
        /// or empty name adds no prefix. A null hs is created. Hashtable.Add throws
        /// ArgumentException on a key already present, for example when the same row and prefix are
        /// added twice.
        /// </summary>
        public static void DataRowToHashtable(DataRow dr, string strTable, ref Hashtable hs)
        {
            if (!string.IsNullOrWhiteSpace(strTable))
            {
                strTable = strTable.TrimEnd('_') + "_";
            }
            if (hs == null)
            {
                hs = new Hashtable();
            }
            foreach (DataColumn dc in dr.Table.Columns)
            {
                hs.Add(strTable + dc.ColumnName, dr[dc.ColumnName]);
            }
        }
        #endregion
    }
}
