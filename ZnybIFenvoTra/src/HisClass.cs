/*
 * Wraps the functions of InterfacClass, an insurance interface whose calls return an int status (0
 * is treated as success) and write their result or error text into a caller-supplied
 * StringBuilder. Returned text holds rows split by '^' and fields split by '|'; the methods turn
 * it into DataTables or dictionaries through IpublicClass, using fixed header strings as column or
 * key names. Registration, settlement and cancellation results are copied into the caller's grid
 * DataRow and saved through UpLocaData or _runsqlcommon. Most methods report failures with
 * ZnGeneral.JbMess instead of throwing. Every call that needs an operator reads OperatorCode,
 * which is cached once per process.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZnCommon.ZnClass;
using System.Collections;
using Ipublic.Iclass;
using System.Data;
using ZnHisInterface.SfClass;

namespace ZnybIFenvoTra.MyClass
{
    /// <summary>
    /// 医保接口类
    /// </summary>
    public class HisClass
    {
        /// <summary>
        /// Shared SQL runner; ApplyItemContras saves the edited drug row through it, and Expensereq
        /// runs its GZ_YBMAIN update through it.
        /// </summary>
        private static readonly ZnDatabaseConnection.RunSqlCommon _runsqlcommon = new ZnDatabaseConnection.RunSqlCommon();
        /// <summary>
        /// Backing field for OperatorCode; being static, one operator name serves every caller in
        /// the process.
        /// </summary>
        private static string czyxm;
        /// <summary>
        /// 操作员名称
        /// </summary>
        public static string OperatorCode
        {
            get
            {
                // Lazy load from key CZYXM in ZnIgdjm.ini, with "" as the default. If the ini
                // yields an empty value, the check still passes on the next get, so the file is
                // read again each time until a non-empty value is found.
                if (string.IsNullOrEmpty(czyxm))
                {
                    czyxm = ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", "CZYXM", "");
                }
                return czyxm;
            }

            set
            {
                // A set overrides the ini value; setting null or "" makes the next get fall back
                // to the ini again.
                czyxm = value;
            }
        }

        #region 费用类型
        /// <summary>
        /// 费用类型
        /// </summary>
        static Hashtable hsFylx = new Hashtable()
        {
            {"0","西药" }, //非基药西药
            {"1","中成药" },//非基药中成药
            {"2","中草药" },
            {"6","诊疗材料" },
            {"9","诊疗服务" }
        };
        #endregion
        #region 初始化连接
        /// <summary>
        /// 初始化连接
        /// </summary>
        /// <returns></returns>
        public static bool InitDLL()
        {
            // Starts at -1, so an exception from the interface leaves a non-zero value and the
            // method returns false.
            int n = -1;
            try
            {
                n = InterfacClass.InitDLL();
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            // Only a 0 status counts as a successful initialisation.
            return n == 0;
        }
        #endregion

        #region 取医院编码
        /// <summary>
        /// 取医院编码
        /// </summary>
        /// <returns></returns>
        public static string GetRecCode()
        {
            string rec = string.Empty;
            try
            {
                // Output buffer for the interface; the code is read back from it after the call.
                StringBuilder sb = new StringBuilder(2048);
                InterfacClass.GetRecCode(sb);
                rec = sb.ToString().Trim();
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            // Returns "" when the call throws; InpatReg treats an empty code as "no hospital code"
            // and skips registration.
            return rec.Trim();
        }
        #endregion
        #region 获取参保人信息
        /// <summary>
        /// 获取参保人信息
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetPersonInfo()
        {
            // Stays null when the status is non-zero or the call throws, so callers must check for
            // null before reading keys.
            Dictionary<string, string> dt = null;
            try
            {
                StringBuilder sb = new StringBuilder(2048);
                // The first argument is passed as an empty string; the result text is only parsed
                // on a 0 status.
                if (InterfacClass.GetPersonInfo("", sb) == 0)
                {
                    // Sixteen key names, in the order the returned fields are mapped; QueryGrxx
                    // reads a dictionary by several of these same names.
                    string heads = "户编号|人员编号|就诊证号|人员姓名|性别|出生日期|身份证号|联系电话|地址|IC卡号|参合类型|IC卡状态|参合年份|户主|人员性质名称|保留";
                    dt = IpublicClass.StringToDictionary(heads, sb.ToString().Trim());
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            return dt;
        }
        #endregion
        #region 下载医保目录
        /// <summary>
        /// 下载医保目录
        /// </summary>
        public static void UpdateMLB()
        {
            // No try/catch here, so an exception from the interface reaches the caller; on a
            // non-zero status the buffer text is shown as the reason.
            StringBuilder sb = new StringBuilder(2048);
            if (InterfacClass.UpdateMLB(sb) == 0)
            {
                ZnGeneral.JbMess("下载成功!");
            }
            else
            {
                ZnGeneral.JbMess("下载失败!\r\n" + sb.ToString().Trim());
            }
        }
        #endregion
        #region 取时段费用汇总表
        /// <summary>
        /// 取时段费用汇总表
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="JZZH"></param>
        /// <param name="JSLX"></param>
        /// <returns></returns>
        public static DataTable GetTimeIntervalFee(
            string StartTime,
            string EndTime,
            string JZZH,
            string JSLX)
        {
            DataTable dt = null;
            // 409,600-character buffer (1024 * 400), far larger than the other calls, since a
            // time-range summary can return many rows.
            StringBuilder sb = new StringBuilder(1024 * 400);
            if (InterfacClass.GetTimeIntervalFee(StartTime, EndTime, JZZH, JSLX, sb) == 0)
            {
                // Twenty-five column names; Replace strips any spaces so the names match exactly
                // when rows are read by column name.
                string heads = "就诊ID|报补单号|结算类型编码|结算类型名称|就诊证号|姓名|入院时间|出院时间|发生时间|费用总额|可报销金额|基金支付|医院承担|药品金额|可报销药品金额|是否冲销|备用字段1|备用字段2|备用字段3|备用字段4|贫困人口标志|计划生育特殊家庭属性编码|财政兜底资金补偿金额|其他保障金额|慢病补偿额180".Replace(" ", "");
                // Trim removes surrounding whitespace before splitting on '^', so it does not
                // stick to the first or last row.
                string[] rows = sb.ToString().Trim().Split('^');
                IpublicClass.StringToDataTable(heads, rows, ref dt);
            }
            else
            {
                ZnGeneral.JbMess("获取数据失败!\r\n" + sb.ToString().Trim());
                // Null on failure, after the buffer text has been shown; on success dt holds
                // whatever StringToDataTable built.
                return null;
            }
            return dt;
        }
        #endregion

        #region 取费用明细
        /// <summary>
        /// 取费用明细取费用明细
        /// </summary>
        /// <param name="RecCode"></param>
        /// <param name="CompensateNO"></param>
        /// <returns></returns>
        public static DataTable GetFeeDetail(
            string RecCode,
     string CompensateNO)
        {
            DataTable dt = null;
            // 10,240-character buffer for the detail rows of one compensation number.
            StringBuilder sb = new StringBuilder(1024 * 10);
            if (InterfacClass.GetFeeDetail(RecCode, CompensateNO, sb) == 0)
            {
                string heads = "医院项目名称|项目单价|费用类型|数量|金额|可报销金额|中心项目名称|医院项目编码|中心项目编码|记账时间|剂型|规格".Replace(" ", "");
                string[] rows = sb.ToString().Trim().Split('^');
                IpublicClass.StringToDataTable(heads, rows, ref dt);

                //药品类别转换
                if (dt != null)
                {
                    // Turns the numeric fee-type code into its name through hsFylx, e.g. "1"
                    // becomes 中成药; a code not in the table, such as "3", stays as it is.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (hsFylx.ContainsKey(dr["费用类型"].ToString()))
                        {
                            dr["费用类型"] = hsFylx[dr["费用类型"].ToString()];
                        }
                    }
                }
            }
            else
            {
                ZnGeneral.JbMess("获取数据失败!\r\n" + sb.ToString().Trim());
                // Null on failure, after the interface's error text has been shown.
                return null;
            }
            return dt;
        }
        #endregion

        #region 取非费用明细
        /// <summary>
        /// 取非费用明细
        /// </summary>
        /// <param name="RecCode"></param>
        /// <param name="CompensateNO"></param>
        /// <returns></returns>
        public static DataTable GetNotFeeDetail(
            string RecCode,
     string CompensateNO)
        {
            DataTable dt = null;
            StringBuilder sb = new StringBuilder(1024 * 10);
            if (InterfacClass.GetNotFeeDetail(RecCode, CompensateNO, sb) == 0)
            {
                // Same six-column layout as GetGatherFee.
                string heads = "就诊ID|就诊证号|患者姓名|大类编码|大类名称|金额".Replace(" ", "");
                string[] rows = sb.ToString().Trim().Split('^');
                IpublicClass.StringToDataTable(heads, rows, ref dt);
            }
            else
            {
                ZnGeneral.JbMess("获取数据失败!\r\n" + sb.ToString().Trim());
                return null;
            }
            return dt;
        }
        #endregion

        #region 取特殊报补
        /// <summary>
        /// 取特殊报补
        /// </summary>
        /// <param name="CompensateNO"></param>
        /// <returns></returns>
        public static DataTable getGradeList(string CompensateNO)
        {
            DataTable dt = null;
            StringBuilder sb = new StringBuilder(1024 * 10);
            // Segmented reimbursement rows for one compensation number; each row gives the
            // segment, ratio, entry amount and paid amount.
            if (InterfacClass.getGradeList(CompensateNO, sb) == 0)
            {
                string heads = "报补单号|分段标识|报销比例|入段金额|报销金额".Replace(" ", "");
                string[] rows = sb.ToString().Trim().Split('^');
                IpublicClass.StringToDataTable(heads, rows, ref dt);
            }
            else
            {
                ZnGeneral.JbMess("获取数据失败!\r\n" + sb.ToString().Trim());
                return null;
            }
            return dt;
        }
        #endregion

        #region 取就诊主单对应的附加单据费用
        /// <summary>
        /// 取就诊主单对应的附加单据费用
        /// </summary>
        /// <param name="Jzid"></param>
        /// <returns></returns>
        public static DataTable GetGatherFee(string Jzid)
        {
            DataTable dt = null;
            StringBuilder sb = new StringBuilder(1024 * 10);
            if (InterfacClass.GetGatherFee(Jzid, sb) == 0)
            {
                // Same column layout as GetNotFeeDetail, but keyed by a visit ID rather than a
                // hospital code and compensation number.
                string heads = "就诊ID|就诊证号|患者姓名|大类编码|大类名称|金额".Replace(" ", "");
                string[] rows = sb.ToString().Trim().Split('^');
                IpublicClass.StringToDataTable(heads, rows, ref dt);
            }
            else
            {
                ZnGeneral.JbMess("获取数据失败!\r\n" + sb.ToString().Trim());
                return null;
            }
            return dt;
        }
        #endregion

        #region 取单病种数据对码
        /// <summary>
        /// 取单病种数据对码
        /// </summary>
        /// <param name="dt"></param>
        public static void DownTreat(ref DataTable dt)
        {
            StringBuilder sb = new StringBuilder(1024 * 10);
            // Passes the current calendar year, so what is downloaded depends on the machine
            // clock.
            if (InterfacClass.DownTreat(DateTime.Now.Year.ToString(), sb) == 0)
            {
                // Shows the raw returned text in an 800 x 600 window before it is parsed.
                ZnGeneral.ShowTs(sb.ToString(), 800, 600);
                string[] rows = sb.ToString().Trim().Split('^');
                foreach (string str in rows)
                {
                    // Blank rows are skipped, e.g. the empty element after a trailing '^'.
                    if (!string.IsNullOrEmpty(str.Trim()))
                    {
                        // Each non-blank row must hold at least four '|' fields; fewer throws
                        // IndexOutOfRangeException, and nothing in this method catches it.
                        string[] items = str.Split('|');
                        // dt must already have columns AAA100 to AAA103; new rows are appended and
                        // existing rows are kept.
                        DataRow dr = dt.NewRow();
                        dr["AAA100"] = "单病种治疗方式";
                        dr["AAA101"] = items[0].Trim();
                        dr["AAA102"] = items[1].Trim();
                        // Third and fourth fields are joined back with '|', e.g. "a|b|c|d" gives
                        // AAA101 "a", AAA102 "b", AAA103 "c|d".
                        dr["AAA103"] = items[2].Trim() + "|" + items[3].Trim();
                        dt.Rows.Add(dr);
                    }
                }
            }
            else
            {
                ZnGeneral.JbMess("单病种下载失败!" + sb.ToString().Trim());
            }
        }
        #endregion
        #region 取慢性病数据对码
        /// <summary>
        /// 取慢性病数据对码
        /// </summary>
        /// <param name="dt"></param>
        public static void GetChronicICD(ref DataTable dt)
        {
            StringBuilder sb = new StringBuilder(1024 * 10);
            // Current year plus five empty filter arguments.
            if (InterfacClass.GetChronicICD(DateTime.Now.Year.ToString(), "", "", "", "", "", sb) == 0)
            {
                ZnGeneral.ShowTs(sb.ToString(), 800, 600);
                string[] rows = sb.ToString().Trim().Split('^');
                foreach (string str in rows)
                {
                    if (!string.IsNullOrEmpty(str.Trim()))
                    {
                        // Each row needs at least two fields; any fields after the second are
                        // ignored and AAA103 is left unset.
                        string[] items = str.Split('|');
                        DataRow dr = dt.NewRow();
                        dr["AAA100"] = "慢性病";
                        dr["AAA101"] = items[0].Trim();
                        dr["AAA102"] = items[1].Trim();
                        dt.Rows.Add(dr);
                    }
                }
            }
            else
            {
                // Failure shows the interface text; dt is left as it was.
                ZnGeneral.JbMess("慢性病下载失败!" + sb.ToString().Trim());
            }
        }
        #endregion

        #region 医保项目对码
        /// <summary>
        /// 医保项目对码
        /// </summary>
        /// <param name="drYpxxb">医院的药品库数据行</param>
        /// <param name="ybRow">医保的药品目录行</param>
        /// <returns></returns>
        public static bool ApplyItemContras(DataRow drYpxxb, DataRow ybRow)
        {
            try
            {
                StringBuilder sb = new StringBuilder(2048);
                // Center code is the YKD110 text before the first '.', e.g. "12.0" becomes "12";
                // the spec argument joins YP_GG and YP_DWX as "spec(unit)", e.g. "0.25g*24" and
                // "盒" become "0.25g*24(盒)".
                int n = InterfacClass.ApplyItemContras(drYpxxb["YP_XMBM"].ToString().Trim(),
                                                       drYpxxb["YP_MC"].ToString().Trim(),
                                                       ybRow["YKD110"].ToString().Trim().Split('.')[0],
                                                       string.Format("{0}({1})", drYpxxb["YP_GG"].ToString().Trim(), drYpxxb["YP_DWX"].ToString().Trim()),
                                                       drYpxxb["YP_JX"].ToString().Trim(),
                                                       ZnGeneral.GetValueDouble(drYpxxb["YP_JJ"]),
                                                       ZnGeneral.GetValueDouble(drYpxxb["YP_SJX"]),
                                                       drYpxxb["YP_CD"].ToString().Trim(),
                                                       "1",
                                                       OperatorCode,
                                                       ZnGeneral.GetDateTimeToString(DateTime.Now, 19),
                                                       ybRow["YKA002"].ToString().Trim(),
                                                       sb);
                // Only on a 0 status is the hospital row changed: YP_YPBM takes the center code
                // YKA002, YP_ZF is set to 0, and the row is saved through RunDataEdit. On failure
                // the row is left unchanged.
                if (n == 0)
                {
                    drYpxxb["YP_YPBM"] = ybRow["YKA002"].ToString().Trim();
                    drYpxxb["YP_ZF"] = 0;
                    _runsqlcommon.RunDataEdit(drYpxxb);
                    ZnGeneral.JbMess("医保项目对码成功!", 1);
                    return true;
                }
                else
                {
                    // The message includes the numeric status n as well as the interface text.
                    ZnGeneral.JbMess(string.Format("医保项目对码失败{0}!\r\n{1}", n, sb.ToString().Trim()));
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            return false;
        }
        #endregion

        #region 入院登记/住院登记
        /// <summary>
        /// 入院登记/住院登记
        /// </summary>
        /// <param name="djlx">医疗业务类型</param>
        /// <param name="PersonNo">病人编号</param>
        /// <param name="transfer">0:非转诊 1:转诊</param>
        /// <param name="transferNO">医疗机构证号</param>
        /// <param name="LReason">住院号</param>
        /// <param name="ryzd">入院诊断</param>
        /// <param name="ryrq">入院时间</param>
        /// <param name="ks">科室编号</param>
        /// <param name="cfh">床号</param>
        /// <returns></returns>
        public static string InpatReg(
            string RecCode,
            string djlx,
            string PersonNo,
            int transfer,
            string transferNO,
            string LReason,
            string ryzd,
            string ryrq,
            string ks,
            string cfh,
            DataRow drGrid)
        {
            // Filled by the interface through ref and stored as prm_ykd519 on an ordinary
            // registration.
            int ybzyhm = 0;
            try
            {
                // djlx is expected as "code.label", e.g. "2.入院登记" gives 2; the label after the '.'
                // is used in the success message.
                int djlx_c = ZnGeneral.GetValueInt(djlx.Split('.')[0]);
                if (string.IsNullOrEmpty(RecCode))
                {
                    // When the caller has no hospital code, it is fetched from the interface.
                    RecCode = GetRecCode();
                }
                // If the code is still empty, nothing is sent and the method returns "".
                if (!string.IsNullOrEmpty(RecCode))
                {
                    StringBuilder sb = new StringBuilder(2048);
                    // Log text: {0} is djlx_c, {1} is RecCode, {2} is PersonNo and {3} is cfh.
                    string message = string.Format("就诊登记(InpatReg):个人编号:{2} 住院号:{3} 登记类型:{0} 就诊号:{1}",
                                                     djlx_c, RecCode, PersonNo, cfh);
                    // GetDrValue gives "" for a null row or a missing column, so absent optional
                    // grid fields become empty arguments. The later success branches still index
                    // drGrid["ZY_ZYH"] directly.
                    if (InterfacClass.InpatReg(djlx_c,
                                               RecCode,
                                               PersonNo,
                                               ryzd,
                                               "",
                                               "",
                                               ryrq,
                                               OperatorCode,
                                               GetDrValue(drGrid, "XX_CYRQ"),
                                               OperatorCode,
                                               ks,
                                               GetDrValue(drGrid, "XX_LXRDH"),
                                               transfer,
                                               transferNO, GetDrValue(drGrid, "QZZD_MC"), "", "", GetDrValue(drGrid, "xx_ryzd"), "", "", GetDrValue(drGrid, "QZZD_DM"), "", "",
                                               LReason, cfh,
                                               GetDrValue(drGrid, "xx_cwh"),
                                               ref ybzyhm, sb) != 0)
                    {

                        ZnHisInterface.MyYbPublic.LogWrite("失败:" + message);
                        ZnGeneral.JbMess("就诊登记失败!\r\n" + sb.ToString().Trim());
                    }
                    else
                    {
                        ZnHisInterface.MyYbPublic.LogWrite("成功:" + message);
                        // Type 1 changes nothing locally and shows no message; it only returns the
                        // code. Type 9 removes the local GZ_YBMAIN entry for ZY_ZYH, clears
                        // PRM_AKC190 and returns "". Every other type marks the row "z", stores
                        // the codes and persists it.
                        if (djlx_c != 1)
                        {
                            if (djlx_c == 9)
                            {
                                UpLocaData.DelGzYbmainRow(drGrid["ZY_ZYH"].ToString());
                                drGrid["PRM_AKC190"] = "";
                                RecCode = "";
                            }
                            else
                            {
                                drGrid["mz"] = "z";
                                drGrid["prm_akc190"] = RecCode;
                                drGrid["prm_hisbh"] = LReason;
                                drGrid["prm_ykd519"] = ybzyhm;
                                drGrid["prm_aac003"] = transferNO;
                                drGrid["prm_aac004"] = transfer;
                                UpLocaData.UpGzYbmain("z", MyClass._hsGZ_YBMAIN, drGrid["ZY_ZYH"].ToString(), drGrid);
                            }
                            // Split('.')[1] needs a '.' in djlx; without one the exception is
                            // caught below and the method returns "", even though the interface
                            // call already succeeded.
                            ZnGeneral.JbMess(string.Format("{0}办理成功!", djlx.Split('.')[1]));
                        }
                        return RecCode;
                    }
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            return "";
        }
        /// <summary>
        /// Column-safe read: returns the trimmed text, or "" when the row is null or lacks the
        /// column.
        /// </summary>
        private static string GetDrValue(DataRow drGrid, string fielName)
        {
            if (drGrid != null && drGrid.Table.Columns.Contains(fielName))
            {
                return drGrid[fielName].ToString().Trim();
            }
            return "";
        }
        #endregion

        #region 上传费用明细
        /// <summary>
        /// 上传费用明细
        /// </summary>
        /// <param name="RecCode"></param>
        /// <param name="dtCfq"></param>
        public static bool BatchFeeDetail(string RecCode, DataTable dtCfq, bool isTs)
        {
            try
            {
                // Loads the GZ_YBXM code table once per call and uses it for lookups on every fee
                // row.
                DataTable dtItems = ZnCommon.MyDataConnection.MySql.GetDataTable("YKA002,YKA003,YKD110", "GZ_YBXM");
                foreach (DataRow dr in dtCfq.Rows)
                {
                    StringBuilder sb2 = new StringBuilder(2048);
                    string YKA003 = string.Empty;
                    int YKD110 = 0;
                    // Matches the row's YPMC against YKA002; with no match, YKA003 stays "" and
                    // YKD110 stays 0.
                    DataRow[] drs = dtItems.Select(string.Format("YKA002='{0}'", GetDrValue(dr, "YPMC")));
                    if (drs.Length > 0)
                    {
                        YKA003 = ZnGeneral.GetValueString(drs[0]["YKA003"]).Trim();
                        YKD110 = ZnGeneral.GetValueInt(drs[0]["YKD110"]);
                    }
                    // Each row is staged with a prepare call; nothing is submitted until
                    // BatchFeeDetail runs after the loop.
                    int n = InterfacClass.BatchFeeDetailPrepare(RecCode,
                                                            GetDrValue(dr, "YPMC"),
                                                            YKA003,
                                                            GetDrValue(dr, "XMBM"),
                                                            GetDrValue(dr, "XY_YM"),
                                                            GetDrValue(dr, "XY_GG"),
                                                            GetDrValue(dr, "XY_JX"),
                                                            ZnGeneral.GetValueDouble(GetDrValue(dr, "XY_SJ")),
                                                            ZnGeneral.GetValueDouble(GetDrValue(dr, "XY_ZJL")),
                                                            ZnGeneral.GetValueDouble(GetDrValue(dr, "XY_SE")),
                                                            0,
                                                            "",
                                                            "",
                                                            OperatorCode,
                                                            ZnGeneral.GetDateTimeToString(DateTime.Now, 19),
                                                            YKD110,
                                                            GetDrValue(dr, "CF_CFH"),
                                                            GetDrValue(dr, "ZZYS"),
                                                            "2",
                                                            sb2);
                    // A failed row is reported, and its text is stored in the MESS column, which
                    // must exist in dtCfq. The loop goes on, and the batch is still submitted with
                    // the rows that did stage.
                    if (n != 0)
                    {
                        ZnGeneral.JbMess(n.ToString() + ":" + sb2.ToString().Trim());
                        dr["MESS"] = sb2.ToString().Trim();
                        continue;
                    }
                }
                StringBuilder sb = new StringBuilder(2048);
                // Submits everything staged for RecCode; its status alone decides the return
                // value.
                int c = InterfacClass.BatchFeeDetail(RecCode, sb);
                if (c == 0)
                {
                    // isTs only suppresses the success message; a failure is always shown.
                    if (isTs)
                    {
                        ZnGeneral.JbMess("费用上传成功!");
                    }
                    return true;
                }
                else
                {
                    ZnGeneral.JbMess("费用上传失败!\r\n" + sb.ToString().Trim());
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            return false;
        }
        #endregion

        #region 删除费用
        /// <summary>
        /// 删除费用
        /// </summary>
        /// <param name="drGrid"></param>
        /// <param name="InpatType"></param>
        public static void CancelFee(DataRow drGrid, int InpatType)
        {
            try
            {
                // Asks the user to confirm first; "no" returns without calling the interface.
                if (!ZnGeneral.JbMess("真的要删除费用明细吗?", "yesno"))
                {
                    return;
                }
                // The registration code saved by InpatReg in prm_akc190 identifies the fees to
                // delete.
                string RecCode = drGrid["prm_akc190"].ToString().Trim();
                StringBuilder sb = new StringBuilder(2048);
                // A failure here is only reported; the CancelFee call below still runs.
                if (InterfacClass.DeleteLocalFeeDetail(RecCode, sb) != 0)
                {
                    ZnGeneral.JbMess("删除本地数据失败!\r\n" + sb.ToString().Trim());
                }
                // A fresh buffer, so the earlier error text does not mix into the next result.
                sb = new StringBuilder(2048);
                if (InterfacClass.CancelFee(RecCode, InpatType, sb) != 0)
                {
                    ZnGeneral.JbMess("删除本地数据失败!\r\n" + sb.ToString().Trim());
                    return;
                }
                else
                {
                    ZnGeneral.JbMess("明细费用删除成功!");
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
        }
        #endregion

        #region 结算申请
        /// <summary>
        /// 结算申请
        /// </summary>
        /// <param name="drGrid"></param>
        /// <param name="RecCode"></param>
        /// <param name="ExpenseType"></param>
        public static void Expensereq(DataRow drGrid, string RecCode, int ExpenseType)
        {
            try
            {
                StringBuilder sb = new StringBuilder(2048);
                if (InterfacClass.Expensereq(RecCode, ExpenseType, sb) == 0)
                {
                    // On success the code is written to the grid row and to GZ_YBMAIN, keyed by
                    // ZY_ZYH.
                    drGrid["prm_aka130"] = RecCode;
                    // Single quotes are doubled so the values stay inside the SQL literals; a null
                    // RecCode is stored as ''.
                    _runsqlcommon.RunMysql(string.Format("UPDATE GZ_YBMAIN SET prm_aka130='{0}' where ZY_ZYH='{1}'",
                        (RecCode ?? "").Replace("'", "''"), drGrid["ZY_ZYH"].ToString().Replace("'", "''")));
                    ZnGeneral.JbMess("结算申请成功!");
                }
                else
                {
                    ZnGeneral.JbMess("结算申请失败!\r\n" + sb.ToString().Trim());
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
        }
        #endregion

        #region 费用结算
        /// <summary>
        /// 费用结算
        /// </summary>
        /// <param name="recCode"></param>
        /// <param name="inpatType"></param>
        /// <param name="expenseType"></param>
        /// <param name="drGrid"></param>
        /// <param name="BillNo"></param>
        /// <param name="HomePay"></param>
        /// <param name="CalcType"></param>
        /// <returns></returns>
        public static Dictionary<string, string> ExpenseCalc(
            string recCode,
            int inpatType,
            string expenseType,
            string jzsj, string mzzd,
            DataRow drGrid,
            string BillNo,
            double HomePay,
            int CalcType,
            out decimal dbxje)
        {
            // The out value stays 0 unless the settlement call succeeds.
            dbxje = 0;
            // One timestamp serves both the interface call and the saved message, so they match.
            string dateTime = ZnGeneral.GetDateTimeToString(DateTime.Now, 19);
            StringBuilder sb = new StringBuilder(2048);
            // No try/catch here, so exceptions reach the caller. expenseType is "code.label"; the
            // discharge date falls back to the current time when XX_CYRQ is empty, and the
            // diagnosis name falls back to mzzd when QZZD_MC is empty.
            if (InterfacClass.ExpenseCalc(recCode,
                                          inpatType,
                                          ZnGeneral.GetValueInt(expenseType.Split('.')[0]),
                                          OperatorCode,
                                          dateTime,
                                          jzsj, GetDrValue(drGrid, "XX_CYRQ") == "" ? dateTime : GetDrValue(drGrid, "XX_CYRQ"), mzzd, GetDrValue(drGrid, "QZZD_MC") == "" ? mzzd : GetDrValue(drGrid, "QZZD_MC"),
                                          BillNo,
                                          HomePay,
                                          CalcType,
                                          sb)
                == 0)
            {
                // The verbatim string runs over several lines. Removing line breaks and spaces
                // leaves forty names joined by '|', because each continued line starts with its
                // own '|'.
                string heads = @"医疗费总额|基金支付|现金支付|个人支付|起付金额|帐户支付|本年度基金累计支付|本次支付前帐户余额
        |可报销总金额|本次支付后帐户余额|自费金额|自付比例金额|报补单号|户主名称|外院检查总费用|外院检查补偿费用
        |外院检查可报销费用|部分进统筹项目总金额|中医项目可报销金额|中医项目报销金额|基本药物金额|基本药物报销金额
        |单病种费用定额|医疗机构承担费用|民政救助补偿金额|是否保底补偿|药品费用|可报销药品费用
        |一般诊疗费补偿|大病保险补偿金额|预警药品金额|是否贫困人口|计划生育特殊家庭属性编码|财政兜底资金补偿金额
        |其他保障金额|预留35|预留36|预留37|预留38|预留39".Replace("\r","").Replace("\n","").Replace(" ","");
                Dictionary<string, string> dt = IpublicClass.StringToDictionary(heads, sb.ToString().Trim());
                decimal synd = ZnGeneral.GetValueDecimal(dt["医疗费总额"]);
                // Amount outside cash, e.g. total 1000 and cash 300 give dbxje 700.
                dbxje = synd - ZnGeneral.GetValueDecimal(dt["现金支付"]);
                ZnHisInterface.MyYbPublic.LogWrite(string.Format("住院号:{2} 就诊单号:{0}  报补单号:{1}", recCode, dt["报补单号"],
                                GetDrValue(drGrid, "ZY_ZYH")));
                // Saved result text: the raw interface output, then the expenseType label, then
                // the timestamp, joined by '|'.
                string message = sb.ToString().Trim() + "|" + expenseType.Split('.')[1] + "|" + dateTime;
                // Only a formal settlement (CalcType 2) for an inpatType other than 1 writes back;
                // a pre-settlement (CalcType 1) just returns the dictionary.
                if (CalcType == 2)
                {
                    if (inpatType != 1)
                    {
                        // Difference between the insurance total and the HIS amount, e.g. 1000
                        // against 998.5 shows 1.5; it is only a warning and does not stop the
                        // write-back.
                        decimal sub = synd - ZnGeneral.GetValueDecimal(drGrid["ZY_YYJE"]);
                        if (sub != 0)
                        {
                            ZnGeneral.JbMess("HIS金额与上传医保金额相差:" + sub.ToString());
                        }
                        // The grid fields are set before UpZyFzxxb and UpGzYbmain persist the row.
                        drGrid["prm_ykb065"] = inpatType;
                        drGrid["prm_aab001"] = BillNo;
                        drGrid["prm_001"] = HomePay;
                        drGrid["prm_yka103"] = dt["报补单号"];
                        drGrid["prm_aka130"] = expenseType;
                        UpLocaData.UpZyFzxxb(drGrid, synd, dbxje, message);
                        UpLocaData.UpGzYbmain("z", MyClass._hsGZ_YBMAIN, drGrid["ZY_ZYH"].ToString(), drGrid);
                    }
                }
                // CalcType 1 is reported as a pre-settlement; any other value is reported as a
                // formal settlement.
                ZnGeneral.JbMess((CalcType == 1 ? "预" : "正式") + "结算成功!");
                return dt;
            }
            else
            {
                ZnGeneral.JbMess((CalcType == 1 ? "预" : "正式") + "结算失败!\r\n" + sb.ToString().Trim());
                // Null on failure; the out value dbxje stays 0.
                return null;
            }
        }
        #endregion

        #region 取消费用结算
        /// <summary>
        /// 取消费用结算
        /// </summary>
        /// <param name="drGrid"></param>
        /// <param name="RecCode"></param>
        /// <param name="CompensateNO"></param>
        /// <param name="InpatType"></param>
        /// <returns></returns>
        public static bool CancelSettleFee(DataRow drGrid, string RecCode, string CompensateNO, int InpatType)
        {
            try
            {
                StringBuilder sb = new StringBuilder(2048);
                // The operator name is sent with the cancellation.
                if (InterfacClass.CancelSettleFee(RecCode, CompensateNO, InpatType, OperatorCode, sb) == 0)
                {

                    // Only InpatType 1 resets local data: it zeroes the amounts, clears BZ and
                    // PRM_YKA103, and saves both tables with zero totals and an empty message.
                    // Other types cancel on the interface only.
                    if (InpatType == 1)
                    {
                     
                        drGrid["GZZFY"] = 0;
                        drGrid["fhbzje"] = 0;
                        drGrid["cf_ybjz"] = 0;
                        drGrid["BZ"] = "";
                        drGrid["PRM_YKA103"] = "";
                        UpLocaData.UpGzYbmain(drGrid["ZY_ZYH"].ToString(), ref drGrid);
                        UpLocaData.UpZyFzxxb(drGrid["ZY_ZYH"].ToString(), 0, 0, "");
                    }
                    ZnGeneral.JbMess("取消费用结算成功！", 1);
                    return true;
                }
                ZnGeneral.JbMess("取消费用结算失败!\r\n" + sb.ToString().Trim());
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString().Trim());
            }
            return false;
        }
        #endregion

        #region 病种信息采集(单病种\慢性病\住院疾病诊断)
        /// <summary>
        /// 病种信息采集(单病种\慢性病\住院疾病诊断)
        /// </summary>
        /// <param name="RecCode"></param>
        /// <param name="Stature"></param>
        /// <param name="Weight"></param>
        /// <param name="TreatCode"></param>
        /// <param name="Icdno"></param>
        /// <param name="IcdName"></param>
        /// <param name="Obligate1"></param>
        public static void InpatDiagnosisUpdate(string RecCode, string Stature, string Weight,
            string TreatCode, string Icdno, string IcdName, string Obligate1)
        {
            try
            {
                StringBuilder sb = new StringBuilder(1024 * 2);
                // The four arguments after Obligate1 are passed as empty strings.
                if (InterfacClass.InpatDiagnosisUpdate(RecCode, Stature, Weight, TreatCode, Icdno, IcdName,
                   Obligate1,"","","","", sb) == 0)
                {
                    ZnGeneral.JbMess("单病种信息上传成功!");
                }
                else
                {
                    ZnGeneral.JbMess("单病种信息上传失败!\r\n" + sb.ToString().Trim());
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString().Trim());
            }
        }
        #endregion
        #region
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="hs"></param>
        public static void HisPrt(Hashtable hs)
        {
            // Prints a fixed report, filling its values from hs, with an empty DataTable as the
            // detail source.
            ZnGeneral.PrintQx("prtNhAnHuiPelteLin1", hs, new System.Data.DataTable(), "", "FrmTool1");
        }
        #endregion

        /// <summary>
        /// 取得参保人员信息
        /// </summary>
        /// <returns></returns>
        public GrxxModel QueryGrxx()
        {
            // Instance method, unlike the rest of the class; returns null when GetCbryxx yields no
            // dictionary.
            GrxxModel grxx = null;
            Dictionary<string, string> dicGrxx = MyClass.GetCbryxx();
            if (dicGrxx != null)
            {
                grxx = new GrxxModel();
                // The dictionary must hold these keys, the same names as GetPersonInfo's header
                // list, or the indexer throws.
                grxx.ylzh = dicGrxx["人员编号"];
                grxx.xm = dicGrxx["人员姓名"];
                grxx.csrq = ZnGeneral.GetValueDateTime(dicGrxx["出生日期"]);
                grxx.xb = dicGrxx["性别"];
                grxx.sfzh = dicGrxx["身份证号"];
                grxx.dz = dicGrxx["地址"];
                grxx.rysx = dicGrxx["人员性质名称"];
                // fksf is fixed to "农合" whatever the data says.
                grxx.fksf = "农合";
            }
            return grxx;
        }
    }
}
#pragma warning restore 1591
