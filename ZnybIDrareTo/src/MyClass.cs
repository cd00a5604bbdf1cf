/*
 * Wraps a medical-insurance native interface: every business call goes through
 * XtInterfacClass.Irun. Irun logs the request and calls the comminterface export of dblib.dll with
 * a type code, a pipe-joined parameter string and a card value. It then logs the reply and shows a
 * dialog when the result is non-zero. MyHisClass builds those inputs for reading personal data,
 * catalogue lookups, upload and delete, admission, settlement, reversal and printing, in general
 * and maternity variants, and SetHashtable maps each pipe-delimited reply onto a fixed field list
 * per call. Several calls append the operator read once into _strJbr, and a few also write local
 * tables through RunSqlCommon or MzZyClass.UpZyBsje.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System;
using ZnDatabaseConnection;
using System.Collections;
using System.Data;
using ZnCommon.ZnClass;
using C1.Win.C1FlexGrid;
using ZnCommon.MyControl;
using ZnHisInterface;
using ZnHisInterface.SfClass;
using Ipublic.Iclass;
using ZnybIDrareTo.MyFrm;
using System.Text;
using ZnPub = ZnDatabaseConnection.ZnPub;
namespace ZnybIDrareTo.MyClass
{
    public class MyHisClass
    {
        /// <summary>
        /// One static instance shared by every call in this class; UpDjh and Zyjsht use it to run
        /// their UPDATE statements.
        /// </summary>
        private readonly static RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// 当前操作员
        /// </summary>
        public readonly static string _strJbr = ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", "czy", "");//获取当前操作员
        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles backslashes and single quotes so the value can sit inside a '...' SQL
            // literal, for example O'Neil becomes O''Neil and a\b becomes a\\b; null becomes an
            // empty string instead of throwing.
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// 更新单据号
        /// </summary>
        /// <param name="drGrid">处方信息</param>
        /// <param name="strDjh">单号</param>
        /// <param name="zfy">总费用</param>
        public static void UpDjh(DataRow drGrid, string strDjh, decimal zfy)
        {
            // The in-memory row gets the new number first, so whatever is bound to it shows DJH
            // even before the database update below runs.
            drGrid["DJH"] = strDjh;
            // The row's zy_zyh selects the record to update. When zfy is 0 the third placeholder
            // is empty and ZY_YYJE is left as it is; otherwise ",ZY_YYJE=<amount>" is spliced in
            // after the DJH assignment, the same column SetGrid shows as 已用金额.
            _runsqlcommon.RunMysql(string.Format("UPDATE zy_fzxxb SET DJH='{1}' {2} WHERE zy_zyh='{0}'", SqlText(drGrid["zy_zyh"]), SqlText(strDjh), (zfy == 0 ? "" : string.Format(",ZY_YYJE={0}", zfy))));
        }

        #region  业务办理接口数据分析
        /// <summary>
        /// 将字段和返回数据组合成哈希表
        /// </summary>
        /// <param name="strFiel">返回结果的字段</param>
        /// <param name="strRun">返回内容</param>
        public static Hashtable SetHashtable(string strFiel, string strRun)
        {

            // A null or empty reply yields null rather than an empty table, so every caller of the
            // mapping methods has to null-check the result.
            if (string.IsNullOrEmpty(strRun))
            {
                return null;
            }
            #region 组成一个哈希表
            Hashtable ht = null;
            // strFiel must not be null. Its order defines which reply value each key receives,
            // because matching is purely by position.
            string[] fields = strFiel.Split('|');               //取得所有返回结果字段
            // Every "|XX" in the reply is removed before splitting. Example: fields "A|B|C" and
            // reply "1|2" give A=1, B=2, C=""; reply values beyond the field count are dropped.
            string[] strResults = strRun.Replace("|XX", "").Split('|');        //取得所有返回结果
            ht = new Hashtable();
            int i;
            for (i = 0; i < fields.Length; i++)
            {
                string strResult = string.Empty;
                // A reply shorter than the field list leaves the remaining keys mapped to an empty
                // string instead of failing on the index.
                if (strResults.Length > i)
                {
                    strResult = strResults[i];
                }
                // Hashtable.Add throws on a repeated key, so each field list passed in must
                // contain unique names.
                ht.Add(fields[i], strResult);
            }
            #endregion
            return ht;
        }
        /// <summary>
        /// 读取哈希表为字符
        /// </summary>
        public static string HashtableToString(Hashtable hs)
        {
            // A null table gives an empty string. Otherwise each entry becomes one "key：value"
            // line with a full-width colon, in the Hashtable's own enumeration order, not in
            // field-list order.
            StringBuilder sb = new StringBuilder();
            if (hs != null)
            {
                foreach (DictionaryEntry de in hs)
                {
                    sb.AppendLine(string.Format("{0}：{1}", de.Key, de.Value));
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// 读人员基本信息及时获取门诊，住院，生育是否处于封锁期
        /// </summary>
        /// <returns>返回返回码为1表示成功</returns>
        public static Hashtable Dryjbxxhzh(string strGrbh = "")
        {
            // The optional personal number is handed to the reading dialog. Only a dialog closed
            // with OK and a non-empty _strRun leads to a mapped result.
            Frm读人员信息 frm = new Frm读人员信息(strGrbh);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                string strReturn = frm._strRun;
                if (!string.IsNullOrEmpty(strReturn))
                {
                    //定义返回结果字段
                    string strszkcbGjzj = "个人编号|身份证号|单位编号|IC卡号|姓名|性别|出生日期|人员类别|参保日期|人员状态|变更日期|定点医院1|定点医院2|定点医院3|定点医院4|定点医院5|出院日期|住院状态|预留字段1|预留字段2|预留字段3|区号|单位类型|预留字段4|公务员|缴费月数|职务级别|定点医院名1|定点医院名2|定点医院名3|慢性病医院1|慢性病医院2|慢性病医院3|慢性病医院4|慢性病医院5|定点医院名4|定点医院名5|老医保编号|单位名称|行政级别|预留字段5|预留字段6|灵活就业标志|逻辑卡号|预留字段7|职工居民区分标志|个人ID|单位ID|参加工作日期|年度|历年结转|本年注入|刷新时间|费用合计|住院次数|帐户支出|统筹支出|个人支付|自费|结转金累计|住院统筹|门诊大病统筹|门诊特殊统筹累计|门诊特殊疾病起付标准累计|家庭病床累计|符合基本医疗累计|进入统筹累计|预留字段8|公务员统筹累计|预留字段9|居民普通门诊统筹支付累计|预留字段10|住院符合基本医疗|慢性病起付标准|居民普通门诊统筹符合基本医疗|大型检查统筹累计|大型检查符合基本医疗|门诊特殊病符合基本医疗|转外门诊统筹累计|转外门诊符合基本医疗";
                    // The long field list is matched to the reply by position, so a change in the
                    // reply layout shifts every later key.
                    return SetHashtable(strszkcbGjzj, strReturn);
                }
            }
            // Reached only when the dialog was not confirmed or gave no data; both of those paths
            // return null.
            frm.Dispose();
            return null;
        }
        /// <summary>
        /// 读取当前人员封锁信息
        /// </summary>
        /// <returns>返回1表示成功</returns>
        public static Hashtable Dqryfsxx(string strGrbh)
        {
            string strReturn;
            // The personal number is passed both as the parameter and as the card argument. The
            // bool result is not checked, so the outcome depends only on whether strReturn holds
            // any text.
            XtInterfacClass.Irun("AB31KC08", strGrbh, strGrbh, out strReturn);
            //定义返回结果字段
            const string strAb31Kc08 = "封锁标志|封锁开始时间|封锁结束时间|封锁原因|封锁级别";

            return SetHashtable(strAb31Kc08, strReturn);
        }
        /// <summary>
        /// 删除传输数据，在传输前必须调用，可以防止重复入库
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strMzzyh">门诊住院号</param>
        /// <param name="strDjh">单据号</param>
        /// <param name="strCard">居民医疗证</param>
        /// <returns>返回返回码为1表示成功</returns>
        public static bool Sccwsj(string strGrbh, string strMzzyh, string strDjh, string strCard)
        {
            string sr;
            // Sends "grbh|mzzyh|djh". True only when the native call returns 0 without an
            // exception; the reply text is discarded.
            return XtInterfacClass.Irun("BB310000", strGrbh + "|" + strMzzyh + "|" + strDjh, strCard, out sr);
        }
        /// <summary>
        /// 传输数据，每做完一笔数据，传输前必须先调用删除传输数据接口
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strMzzyh">门诊住院号</param>
        /// <param name="strCard">居民医疗证</param>
        /// <returns>返回返回码为1表示成功</returns>
        public static bool Ybsjcs(string strGrbh, string strMzzyh, string strCard)
        {
            string sr;
            // Sends "grbh|mzzyh" without a document number, unlike the delete call; the reply text
            // is discarded.
            return XtInterfacClass.Irun("BB310001", strGrbh + "|" + strMzzyh, strCard, out sr);
        }
        /// <summary>
        /// 药品对照比较查询
        /// </summary>
        /// <param name="strBm">药品编码</param>
        /// <param name="strCard">居民医疗证</param>
        public static Hashtable Dqypxx(string strBm, string strCard)
        {
            string strReturn;
            // Catalogue lookup by item code. A failed call leaves strReturn empty or holding the
            // error text, and SetHashtable maps whatever text is present.
            XtInterfacClass.Irun("BB31KA02", strBm, strCard, out strReturn);
            //定义返回结果字段
            const string strsbKa02 = "费用等级|门诊自付比例|住院自付比例|药品最高限价|费用类别|限制性用药标志|限制性用药说明|是否儿童用药标志";
            return SetHashtable(strsbKa02, strReturn);
        }
        /// <summary>
        /// 诊疗对照比较查询
        /// </summary>
        /// <param name="strBm">诊疗编码</param>
        /// <param name="strCard">居民医疗证</param>
        public static Hashtable Dqzlxx(string strBm, string strCard)
        {
            string strReturn;
            // Same pattern as Dqypxx with a different type code and a ten-field reply layout.
            XtInterfacClass.Irun("BB31KA03", strBm, strCard, out strReturn);
            //定义返回结果字段
            const string strsbrsKa2 = "费用等级|门诊自付比例|住院自付比例|最高限价|限价标志|特殊诊疗标志|特殊诊疗限价|门诊费用类别|住院费用类别|体内置换材料标志";
            return SetHashtable(strsbrsKa2, strReturn);
        }
        /// <summary>
        /// 判断当前个人是否是在允许范围{网络社区}
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strSplb">收费项目类别</param>
        /// <param name="strCard">居民医疗证</param>
        public static bool Dryspxx(string strGrbh, string strSplb, string Spjbbm, string strCard)
        {
            string strReturn;
            // Sends "grbh|splb|jbbm"; the call's bool result is ignored.
            XtInterfacClass.Irun("BB31KC20", strGrbh + "|" + strSplb + "|" + Spjbbm, strCard, out strReturn);
            // Only the first reply segment decides the result: "1|..." gives true and anything
            // else, including an empty reply (Split returns [""]), gives false.
            if (strReturn.Split('|')[0] == "1")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 判断当前个人特殊病种
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strCard">居民医疗证</param>
        public static string[] Dryyspgdtsbxx(string strGrbh, string strCard)
        {

            string strReturn;
            XtInterfacClass.Irun("BB31TSXX", strGrbh, strCard, out strReturn);
            // The reply is read as alternating code and name values once "|XX" is removed.
            // Example: "M01|A|M02|B" yields rows (M01, A) and (M02, B).
            string[] strbjg = strReturn.Replace("|XX", "").Split('|');
            if (strbjg.Length == 0)
            {
                return null;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("病种编码", typeof(string));
            dt.Columns.Add("病种名称", typeof(string));
            DataRow dr = null;
            for (int i = 0; i < strbjg.Length; i++)
            {
                string strbz = ZnGeneral.GetValueString(strbjg[i]).Trim();
                // Even positions hold codes and odd positions hold names, so a reply that loses
                // one value shifts every later pair.
                if (i % 2 == 0)
                {
                    // A blank code creates no row.
                    if (string.IsNullOrEmpty(strbz)) continue;
                    dr = dt.NewRow();
                    dr["病种编码"] = strbz;
                    dt.Rows.Add(dr);
                }
                else
                {
                    // A name that comes before any row has been created is ignored.
                    if (dr != null)
                    {
                        dr["病种名称"] = strbz;
                    }
                }
            }
            if (dt.Rows.Count > 0)
            {
                // The user picks one row from a selection grid. Cancelling there returns null, and
                // the "no data" message is not shown in that case.
                DataRow drreturn = FrmGridSelect.Select(dt, 400, 200);
                if (drreturn != null)
                {
                    // The caller receives a two-element array in the fixed order code, name.
                    var zljg = new string[]
                                {
                                    drreturn["病种编码"].ToString(),
                                    drreturn["病种名称"].ToString()
                                };
                    return zljg;
                }
                return null;
            }
            // Shown only when no non-blank code was parsed from the reply.
            ZnGeneral.JbMess("当前患者无特病信息!");
            return null;
        }
        /// <summary>
        /// 对当前药品进行状态查询,判断是否在门特病种范围内
        /// </summary>
        /// <param name="strJbbm">病种编码</param>
        /// <param name="strYpbm">药品编码</param>
        /// <param name="strCard">居民医疗证</param>
        public static bool Djbypdzxx(string strJbbm, string strYpbm, string strCard)
        {
            string strReturn;
            // Sends "jbbm|ypbm". As in Dryspxx, only a first reply segment of exactly "1" counts
            // as in range.
            XtInterfacClass.Irun("BB31ZK06", strJbbm + "|" + strYpbm, strCard, out strReturn);
            if (strReturn.Split('|')[0] == "1")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 费用结算接口，在结算前，根据业务规则计算职工个人应支付部分
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strMzZyh">门诊住院号</param>
        /// <param name="strYllb">医疗类别</param>
        /// <param name="strDjh">挂号单据号</param>
        /// <param name="strJtcyGrbh">家庭成员个人编号</param>
        /// <param name="strCard">居民医疗证</param>
        public static Hashtable Mzjs0(string strGrbh, string strMzZyh, string strYllb, string strDjh, string strJtcyGrbh, string strCard)
        {
            // Mzjs0 and Mzjs1 differ only in the type code passed to the shared Mzjs; the
            // parameter layout and reply fields are identical.
            return Mzjs("BC311002", strGrbh, strMzZyh, strYllb, strDjh, strJtcyGrbh, strCard);
        }

        /// <summary>
        /// 费用结算接口
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strMzZyh">门诊住院号</param>
        /// <param name="strYllb">医疗类别</param>
        /// <param name="strDjh">挂号单据号</param>
        /// <param name="strJtcyGrbh">家庭成员个人编号</param>
        /// <param name="strCard">居民医疗证</param>
        public static Hashtable Mzjs1(string strGrbh, string strMzZyh, string strYllb, string strDjh, string strJtcyGrbh, string strCard)
        {
            return Mzjs("CC311002", strGrbh, strMzZyh, strYllb, strDjh, strJtcyGrbh, strCard);
        }
        /// <summary>
        /// Shared body of the two outpatient settlement calls; strGgh is the type code chosen by
        /// the public wrapper.
        /// </summary>
        private static Hashtable Mzjs(string strGgh, string strGrbh, string strMzZyh, string strYllb, string strDjh, string strJtcyGrbh, string strCard)
        {
            string strReturn;
            // Parameter order is grbh|mzzyh|yllb|djh|operator|family-member grbh, with _strJbr
            // fixed in fifth place. Unlike the lookup calls, any failure returns null before
            // mapping.
            if (!XtInterfacClass.Irun(strGgh, strGrbh + "|" + strMzZyh + "|" + strYllb + "|" + strDjh + "|" + _strJbr + "|" +
                    strJtcyGrbh, strCard, out strReturn))
            {
                return null;
            }
            //定义返回结果字段
            const string strbjg = "医疗费用总额|符合基本医疗保险费用金额|符合基本医疗保险外自费金额|特检自付金额|特检统筹支付金额|特治自付金额|特治统筹支付金额|个人帐户支付金额|统筹支付金额|现金支付金额|公务员补助支出金额|结算后IC卡余额|帐户应支付|进入大病部分|大病支付金额|超过大病封顶线|本年历次大病支付累计|备注";
            // The reply is mapped by position onto these names; 现金支付金额 is the key other code in
            // this class reads for cash paid.
            return SetHashtable(strbjg, strReturn);
        }

        /// <summary>
        /// 门诊结算回退接口
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strMzZyh">住院号</param>
        /// <param name="strDjh">单据号</param>
        /// <param name="strCard">居民医疗证</param>
        public static Hashtable Mzjsht(string strGrbh, string strMzZyh, string strDjh, string strCard)
        {
            // Shares MzZyht with Zyjsht and differs only in type code. Unlike Zyjsht, it changes
            // no local table and shows no message of its own.
            return MzZyht("DC311002", strGrbh, strMzZyh, strDjh, strCard);
        }
        /// <summary>
        /// 入院登记接口
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strMzzyh">门诊住院号</param>
        /// <param name="strCard">居民医疗证</param>
        public static bool Rydj(string strGrbh, string strMzzyh, string strCard)
        {
            string sr;
            // Irun shows the success message only when the native result is 0; failures show its
            // error dialog instead.
            return XtInterfacClass.Irun("CC311001", strGrbh + "|" + strMzzyh, strCard, out sr, "入院登记成功!");
        }
        /// <summary>
        /// 入院登记回滚接口
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strMzzyh">门诊住院号</param>
        /// <param name="strCard">居民医疗证</param>
        public static bool Rydjht(string strGrbh, string strMzzyh, string strCard)
        {
            string sr;
            // Reverses an admission registration with the same "grbh|mzzyh" layout as Rydj.
            return XtInterfacClass.Irun("DC311001", strGrbh + "|" + strMzzyh, strCard, out sr, "入院登记回退成功!");
        }
        /// <summary>
        /// 住院费用结算接口
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strMzZyh">门诊住院号</param>
        /// <param name="strYllb">医疗类别</param>
        /// <param name="strDjh">单据号</param>
        /// <param name="strZffs">支付方式</param>
        /// <param name="strZhzfje">账户支付金额</param>
        /// <param name="strJtcyGrbh">家庭成员个人编号</param>
        /// <param name="strHisylfze">医疗费用总额</param>
        /// <param name="strCard">身份证号</param>
        /// <param name="jsfy">返回给病人的预支付费用</param>
        public static Hashtable Zyjs0(string strGrbh, string strMzZyh, string strYllb, string strDjh, string strZffs, decimal strZhzfje, string strJtcyGrbh, decimal strHisylfze, string strCard, ref string jsfy)
        {
            // jsfy is passed through by ref, but Zyjs never assigns it, so the caller gets back
            // the value it passed in.
            return Zyjs("BC311003", strGrbh, strMzZyh, strYllb, strDjh, strZffs, strZhzfje, strJtcyGrbh, strHisylfze, strCard, ref jsfy);
        }
        /// <summary>
        /// 住院费用结算接口
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strMzZyh">门诊住院号</param>
        /// <param name="strYllb">医疗类别</param>
        /// <param name="strDjh">挂号发票号</param>
        /// <param name="strZffs">支付方式</param>
        /// <param name="strZhzfje">账户支付金额</param>
        /// <param name="strJtcyGrbh">家庭成员个人编号</param>
        /// <param name="decHisylfze">医疗费用总额</param>
        public static Hashtable Zyjs1(string strGrbh, string strMzZyh, string strYllb, string strDjh, string strZffs, decimal strZhzfje, string strJtcyGrbh, decimal decHisylfze, string strCard)
        {
            // Starts empty and, because Zyjs leaves it untouched, UpZyBsje below receives an empty
            // string.
            string jsfy = string.Empty;
            var ht = Zyjs("CC311003", strGrbh, strMzZyh, strYllb, strDjh, strZffs, strZhzfje, strJtcyGrbh, decHisylfze, strCard, ref jsfy);
            #region 增加预结算信息
            if (ht != null)
            {
                // The HIS total supplied by the caller is used here, not the total in the
                // insurance reply.
                decimal jshylje = decHisylfze;
                // Amount not paid in cash = HIS total − cash paid. Example: total 1000.00 and
                // 现金支付金额 300.00 give 700.00.
                decimal zfyj = jshylje - ZnGeneral.GetValueDecimal(ht["现金支付金额"]);
                // Stores the amounts on the local admission record only after the settlement call
                // succeeded.
                MzZyClass.UpZyBsje(strMzZyh, jshylje, zfyj, jsfy);
            }
            #endregion
            return ht;
        }
        /// <summary>
        /// 住院结算-医保费用明细
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strMzZyh">门诊住院号</param>
        /// <param name="strYllb">医疗类别</param>
        /// <param name="strDjh">单据号</param>
        /// <param name="strZffs">支付方式</param>
        /// <param name="strZhzfje">个人账户预约(单位:元，小数点后保留二位小数)</param>
        /// <param name="strJtcyGrbh">家庭成员个人编号</param>
        /// <param name="strHisylfze">医疗费用总额(单位:元，小数点后保留二位小数)</param>
        /// <param name="strCard">居民身份证</param>
        private static Hashtable Zyjs(string strGgh, string strGrbh, string strMzZyh, string strYllb, string strDjh, string strZffs, decimal strZhzfje, string strJtcyGrbh, decimal strHisylfze, string strCard, ref string jsfy)
        {
            string strReturn;
            // Parameter order is grbh|mzzyh|yllb|djh|operator|zffs|account amount|family grbh|HIS
            // total. The decimals are concatenated through their ToString, so their text form
            // follows the current culture.
            if (!XtInterfacClass.Irun(strGgh, strGrbh + "|" + strMzZyh + "|" + strYllb + "|" + strDjh + "|" + _strJbr + "|" + strZffs + "|" + strZhzfje + "|" + strJtcyGrbh + "|" + strHisylfze, strCard, out strReturn))
            {
                return null;
            }
            //定义返回结果字段
            const string strbjg = "医疗费总额|医保外自费金额|乙类自费金额|贫困人口起付线报销|贫困人口基本医疗提高|特治自付金额|特治统筹支付金额|起付标准自付金额|分段自付金额|超过统筹封顶线个人自付金额|历次符合基本医疗保险累计金额|符合基本医疗保险费用金额|预留字段|进入统筹费用金额|帐户支付金额|统筹支付金额|现金支付金额|公务员补助支出金额|结算后IC卡余额|起付线标准|帐户应支付|本年住院次数|进入大病部分|大病支付金额|超过大病封顶线|本年历次大病支付累计|备注|医院负担金额|贫困人口大病报销|贫困人口大病提高一段报销|贫困人口大病提高四段报销|贫困人口民政救助|备注1|备注2|备注3|备注4|备注5";
            // Thirty-seven names are matched by position; any value the reply lacks maps to an
            // empty string through SetHashtable.
            return SetHashtable(strbjg, strReturn);
        }

        /// <summary>
        /// 住院结算回退接口
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strMzZyh">住院号</param>
        /// <param name="strDjh">单据号</param>
        /// <param name="strCard">居民医疗证</param>
        public static Hashtable Zyjsht(string strGrbh, string strMzZyh, string strDjh, string strCard)
        {
            // Local changes happen only when the reversal call succeeded and returned text.
            Hashtable ht = MzZyht("DC311003", strGrbh, strMzZyh, strDjh, strCard);
            if (ht != null)
            {
                // Sets CKC126 back to 0 on KC21 rows whose AKC190 equals the escaped admission
                // number.
                _runsqlcommon.RunMysql(string.Format("UPDATE KC21 SET CKC126=0 WHERE AKC190='{0}'", SqlText(strMzZyh)));
                // Zeroes the amounts that Zyjs1 stored through the same method, so the local
                // record no longer shows a settlement.
                MzZyClass.UpZyBsje(strMzZyh, 0, 0, "");
                // Confirms the reversal to the user once both local updates have run.
                ZnGeneral.JbMess("住院结算回退成功!");
            }
            return ht;
        }
        /// <summary>
        /// 门诊住院回退接口
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strMzZyh">住院号</param>
        /// <param name="strDjh">单据号</param>
        /// <param name="strCard">居民医疗证号</param>
        private static Hashtable MzZyht(String strGnh, string strGrbh, string strMzZyh, string strDjh, string strCard)
        {
            string strReturn;
            // Reversal inputs are grbh|mzzyh|djh|operator; a failure returns null so Zyjsht skips
            // its local updates.
            if (!XtInterfacClass.Irun(strGnh, strGrbh + "|" + strMzZyh + "|" + strDjh + "|" + _strJbr, strCard, out strReturn))
            {
                return null;
            }
            //定义返回结果字段
            const string strbjg = "医疗费用总额|现金支付金额|结算后IC卡余额";
            // Only three values are read from a reversal reply, whether outpatient or inpatient.
            return SetHashtable(strbjg, strReturn);
        }
        /// <summary>
        /// 住院医疗费用结算单据打印
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strMzZyh">门诊住院号</param>
        /// <param name="strDjh">单据号</param>
        /// <param name="strCard">居民医疗证号</param>
        public static Hashtable Zyjsddy(string strGrbh, string strMzZyh, string strDjh, string strCard)
        {
            string strReturn;
            // The call result is not checked. A failed call gives a table built from whatever text
            // came back, or null if there was none.
            XtInterfacClass.Irun("BB310003", strGrbh + "|" + strMzZyh + "|" + strDjh + "|" + _strJbr, strCard, out strReturn);
            //定义返回结果字段
            const string strbjg = "医保中心名称|医院住院号|单据号|定点医院名称|科室|出院次数|患者姓名|住院号|入院日期|出院日期|住院天数|个人编号|IC卡号|人员类别|是否公务员|床位费|西药|中成药|中草药|化验|检查|治疗|放射|手术|血费|输氧|冷暖|其他|合计|实收金额|甲类药费|甲类诊疗|标准床费|乙类药费|乙类诊疗|自费药费|自费诊疗|超标床费|起付标准|其他自费|进入统筹基金金额|统筹基金支付|本年度统筹基金支付|进入大病基金金额|大病基金支付|本年度大病基金支付|基本医疗自付金额|公务员基金支付|本次结算后负担余额|自付自费金额合计|其中个人账户支付|本次支付后个人账户余额|个人支付现金|押金|退或补现金|经办人|结算日期";
            return SetHashtable(strbjg, strReturn);
        }
        #endregion

        #region 生育对接
        /// <summary>
        /// 读取当前收费药品(是否在支付范围)
        /// </summary>
        /// <param name="strCard">居民医疗证</param>
        public static Hashtable Dqsyypxx(string strHisnm, string strCard)
        {
            string strReturn;
            // Maternity variant of the drug lookup. Its first key is spelled 费用等级登记 rather than
            // 费用等级, so readers must use this exact name.
            XtInterfacClass.Irun("BB51MA02", strHisnm, strCard, out strReturn);
            //定义返回结果字段
            const string strbjg = "费用等级登记|门诊自付比例|住院自付比例|药品最高限价|费用类别";
            return SetHashtable(strbjg, strReturn);
        }
        /// <summary>
        /// 读取当前收费诊疗项目
        /// </summary>
        /// <param name="strCard">居民医疗证</param>
        public static Hashtable Dqsyzlxx(string strHisnm, string strCard)
        {
            string strReturn;
            // Maternity treatment lookup, using the same ten-field layout as Dqzlxx.
            XtInterfacClass.Irun("BB51MA03", strHisnm, strCard, out strReturn);
            //定义返回结果字段
            const string strbjg = "费用等级|门诊自付比例|住院自付比例|最高限价|限价标志|特殊诊疗标志|特殊诊疗限价|门诊费用类别|住院费用类别|体内置换材料标志";
            return SetHashtable(strbjg, strReturn);
        }
        /// <summary>
        /// 读取生育备案信息
        /// </summary>
        /// <param name="strYllb">医疗类别</param>
        /// <param name="strCard">居民医疗证</param>
        public static Hashtable Dqsysbxx(string strGrbh, string strYllb, string strCard)
        {
            string strReturn;
            // Sends "grbh|yllb". The reply carries a filing number that Syrydj and the maternity
            // settlement calls take as strSybazh.
            XtInterfacClass.Irun("BB51MC01", strGrbh + "|" + strYllb, strCard, out strReturn);
            //定义返回结果字段
            const string strbjg = "生育备案证号|经办时间|审批状态";
            return SetHashtable(strbjg, strReturn);
        }
        /// <summary>
        /// 读取当前人员封锁信息
        /// </summary>
        /// <param name="strGrbh">个人编号</param>
        /// <param name="strCard">居民医疗证</param>
        public static Hashtable Dqsydwfsxx(string strGrbh, string strCard)
        {
            string strReturn;
            // Maternity counterpart of Dqryfsxx with the same five fields, but here the card
            // argument is strCard, not the personal number.
            XtInterfacClass.Irun("AB51KC08", strGrbh, strCard, out strReturn);
            //定义返回结果字段
            const string strbjg = "封锁标志|封锁开始时间|封锁结束时间|封锁原因|封锁级别";
            return SetHashtable(strbjg, strReturn);
        }
        /// <summary>
        /// 生育费用明细上传接口
        /// </summary>
        public static bool Sysjcs(string strGrbh, string strMzzyh, string strCard)
        {
            string sr;
            // Upload of maternity detail data; the success message comes from Irun when the result
            // is 0.
            return XtInterfacClass.Irun("BB510001", strGrbh + "|" + strMzzyh, strCard, out sr, "生育数据传输成功!");
        }
        /// <summary>
        /// 删除当前传输数据
        /// </summary>
        public static bool Sysccwsj(string strGrbh, string strMzzyh, string strDjh, string strCard)
        {
            string sr;
            // Deletes maternity transfer data using the same grbh|mzzyh|djh layout as Sccwsj.
            return XtInterfacClass.Irun("BB510000", strGrbh + "|" + strMzzyh + "|" + strDjh, strCard, out sr, "生育数据删除成功!");
        }
        /// <summary>
        /// 生育入院登记接口
        /// </summary>
        public static bool Syrydj(string strGrbh, string strMzzyh, string strSybazh, string strCard)
        {
            string sr;
            // Adds the maternity filing number as the third parameter, after grbh and mzzyh.
            return XtInterfacClass.Irun("CC511001", strGrbh + "|" + strMzzyh + "|" + strSybazh, strCard, out sr, "生育入院登记成功!");
        }
        /// <summary>
        /// 生育入院回滚
        /// </summary>
        public static bool Syrydjht(string strGrbh, string strMzzyh, string strCard)
        {
            string sr;
            // Rolls back a maternity admission with the same two-value layout as Syrydj minus the
            // filing number.
            return XtInterfacClass.Irun("DC511001", strGrbh + "|" + strMzzyh, strCard, out sr, "生育入院登记回退成功!");
        }
        /// <summary>
        /// 生育费用结算接口
        /// </summary>
        public static Hashtable Syzyjs0(string strGrbh, string strMzzyh, string strDjh, string strSybazh, string strYlfze, string strCard)
        {
            // Syzyjs0 and Syzyjs1 differ only in the type code handed to Syzyjs.
            return Syzyjs("BC511003", strGrbh, strMzzyh, strDjh, strSybazh, strYlfze, strCard);
        }
        /// <summary>
        /// 生育费用结算接口
        /// </summary>
        public static Hashtable Syzyjs1(string strGrbh, string strMzzyh, string strDjh, string strSybazh, string strYlfze, string strCard)
        {
            return Syzyjs("CC511003", strGrbh, strMzzyh, strDjh, strSybazh, strYlfze, strCard);
        }
        /// <summary>
        /// Shared maternity settlement body; strYlfze is passed as text, so the caller controls its
        /// formatting.
        /// </summary>
        private static Hashtable Syzyjs(string strGnh, string strGrbh, string strMzzyh, string strDjh, string strSybazh, string strYlfze, string strCard)
        {
            string strReturn;
            // Operator comes last here (grbh|mzzyh|djh|sybazh|ylfze|operator), unlike Mzjs and
            // Zyjs. The bool result is ignored, so a failure returns a table built from any error
            // text, not null.
            XtInterfacClass.Irun(strGnh, strGrbh + "|" + strMzzyh + "|" + strDjh + "|" + strSybazh + "|" + strYlfze + "|" + _strJbr, strCard, out strReturn);
            //定义返回结果字段
            const string strbjg = "医疗费总额|生育医疗费定额补贴限额|生育医疗费定额补贴金额|个人自付|起付线";
            return SetHashtable(strbjg, strReturn);
        }
        /// <summary>
        /// 生育费用结算回退接口
        /// </summary>
        public static Hashtable Sytf(string strGrbh, string strMzzyh, string strDjh, string strCard)
        {
            string strReturn;
            // Maternity reversal with the same input layout as MzZyht, but it reads only two reply
            // fields and ignores the call result.
            XtInterfacClass.Irun("DC511002", strGrbh + "|" + strMzzyh + "|" + strDjh + "|" + _strJbr, strCard, out strReturn);
            //定义返回结果字段
            const string strbjg = "医疗费用总额|现金支付金额";
            return SetHashtable(strbjg, strReturn);
        }

        /// <summary>
        /// 读取当前收费项目(是否在支付范围)
        /// </summary>
        /// <param name="strCard">居民医疗证</param>
        public static Hashtable Sytf(string Hisnm, string strCard)
        {
            // Overload of Sytf chosen by parameter count. This two-argument form is a fee-item
            // catalogue lookup returning grade, category and two prices, not a reversal.
            string strReturn;
            XtInterfacClass.Irun("BB31KA04", Hisnm, strCard, out strReturn);
            //定义返回结果字段
            const string strbjg = "费用等级|费用类别|本地价格|中心价格";
            return SetHashtable(strbjg, strReturn);
        }
        /// <summary>
        /// 生育结算单打印
        /// </summary>
        public static Hashtable Dysyjsd(string strGrbh, string strMzzyh, string strDjh, string strCard)
        {
            string strReturn;
            // Prints a maternity settlement with the grbh|mzzyh|djh|operator layout; the reply is
            // mapped onto the print fields.
            XtInterfacClass.Irun("BB511002", strGrbh + "|" + strMzzyh + "|" + strDjh + "|" + _strJbr, strCard, out strReturn);
            //定义返回结果字段
            const string strbjg = "医院名称|住院号|单据号|个人编号|姓名|科室|入院日期|出院日期|住院天数|床位费|中草药|接生费|手术费|冷暖费|治疗费|婴儿费|血费|西药|检查|医疗|氧气|中成|化验|放射|监护|其他|总费用|补贴标准|补贴金额|现金支付|预交金|经办人|结算日期";
            return SetHashtable(strbjg, strReturn);
        }
        #endregion
        #region 中间辅助

        /// <summary>
        /// 组合Grid显示
        /// </summary>
        /// <param name="myC1FlexGrid1">Grid</param>
        /// <param name="bs">BindingSource</param>
        public static void SetGrid(MyC1FlexGrid myC1FlexGrid1, BindingSource bs)
        {
            #region 设置头格式
            // The grid is initialised before any column is added. Each following call binds one
            // data column to a caption and width, with amount columns passing "右" and text columns
            // "中" or "左".
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "ZY_ZYH", "住院号", 60, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "XX_CWH", "床位号", 70, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "XX_YLZH", "个人编号", 100, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "XX_XM", "病人姓名", 60, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "XX_XB", "性别", 40, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "XX_NL", "年龄", 60, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "SQ_SFDM", "单位编号", 80, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "AKA130", "医疗类别", 60, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "zkc282", "报销类别", 60, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "ZZYS", "主治医生", 60, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "XX_RYRQ", "入院时间", 125, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "XX_RYKB", "入院科别", 70, "中", "");
            // Two calls share this line: discharge date, then ZY_YYJE, the column that UpDjh
            // updates when given a non-zero amount.
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "XX_CYRQ", "出院日期", 125, "中", ""); MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "ZY_YYJE", "已用金额", 65, "右", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "CF_YBJZ", "报销金额", 65, "右", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "CF_GRJF", "自付金额", 65, "右", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "XX_LXRXM", "联系人", 70, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "XX_LXRDH", "联系人电话", 80, "中", "");
            // Admission and discharge diagnosis codes and names are left-aligned, unlike the other
            // text columns.
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "XX_RYZD", "入院诊断编码", 80, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "XX_MJZZD", "入院诊断名称", 100, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "QZZD_DM", "出院诊断编码", 80, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, bs, false, "QZZD_MC", "出院诊断名称", 100, "左", "");
            #endregion
            #region 功能设置
            // The grid is made read-only and the last column keeps its set width.
            myC1FlexGrid1.ExtendLastCol = false;
            myC1FlexGrid1.AllowEditing = false;
            #endregion
        }

        #endregion
    }

    /// <summary>
    /// 连接医保系统
    /// </summary>
    public class XtInterfacClass
    {
        #region 通用业务接口
        /// <summary>
        /// The strings are marshalled with the default ANSI character set, and the native code
        /// writes its reply into the StringBuilder buffer.
        /// </summary>
        [DllImport("dblib.dll")]
        private static extern int comminterface(string strType, string strParamete, StringBuilder strReturn, string strCard);
        /// <summary>
        /// 调用医保通用业务接口
        /// </summary>
        /// <param name="strType">业务类型</param>
        /// <param name="strParamete">入参</param>
        /// <param name="strCard">居民医疗证</param>
        /// <param name="outStr">返回字符</param>
        /// <param name="strOkMess">成功后信息提示</param>
        public static bool Irun(string strType, string strParamete, string strCard, out string outStr, string strOkMess = "")
        {
            // Cleared first so callers see an empty string if an exception occurs before the
            // native reply is read.
            outStr = string.Empty;
            // Reply buffer with a capacity of 20480 characters, passed to the native call to be
            // filled.
            StringBuilder sb = new StringBuilder(1024 * 20);
            string strIsCred = ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", "IsCred", "");
            // When the IsCred setting is "0" the literal "0" is sent as the card argument; any
            // other value, including a missing setting, sends strCard.
            strIsCred = (strIsCred == "0" ? "0" : strCard);
            try
            {
                System.Text.StringBuilder strYbDyShow = new System.Text.StringBuilder();
                strYbDyShow.AppendLine("【业务类型】：" + strType);
                strYbDyShow.AppendLine("【业务入参】：" + strParamete);
                strYbDyShow.AppendLine("【居民医疗证号】：" + strCard);
                // The request is logged before the call, so a native crash still leaves the inputs
                // in the log. The log shows strCard, not the value actually sent.
                ZnHisInterface.MyYbPublic.LogWrite(strYbDyShow.ToString());
                // A result of 0 means success; any other number is treated as failure.
                int result = comminterface(strType, strParamete, sb, strIsCred);
                outStr = sb.ToString();
                // Result code and raw reply are logged together whether the call succeeded or not.
                var strYbReturnMessage = string.Format("【医保返回{0}】：{1}", result, outStr);
                ZnHisInterface.MyYbPublic.LogWrite(strYbReturnMessage);
                if (result == 0)
                {
                    if (!string.IsNullOrEmpty(strOkMess)) ZnGeneral.JbMess(strOkMess);
                }
                else
                {
                    // A failure whose text contains this no-records phrase is logged but not
                    // shown. It still returns false.
                    if (strYbReturnMessage.IndexOf("根据传来的参数在费用明细表中未查询到任何有效相关的记录", StringComparison.CurrentCultureIgnoreCase) == -1)
                    {
                        // The error dialog shows the request lines followed by the reply, so the
                        // user sees both inputs and outputs.
                        ZnGeneral.ShowTs(strYbDyShow + strYbReturnMessage, 800, 600);
                    }
                }
                return result == 0;
            }
            catch (Exception msg)
            {
                // Any exception, such as dblib.dll failing to load, is shown in the same dialog
                // and turned into false; outStr stays as assigned so far.
                ZnGeneral.ShowTs(msg.ToString(), 800, 600);
                return false;
            }
        }
        #endregion
    }
}
