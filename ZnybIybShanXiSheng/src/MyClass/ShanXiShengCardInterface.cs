/*
 * Wraps four functions of readcard.dll behind public static methods: reading a social security
 * card, ID card authentication, social security card authentication, and electronic certificate
 * authentication. Each method returns a bool and hands back the native result text through an out
 * string. Each public method allocates result and error buffers, calls its native function, and
 * logs the inputs and raw output. It then passes the return code and both buffers to ResultInfo,
 * which decides success and shows any message to the user. The log is written in a finally block,
 * so it is recorded whether the call succeeds, fails or throws.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SkqExtensions;
using ZnHisInterface;

namespace ZnybIybShanXiSheng.MyClass
{
    public class ShanXiShengCardInterface
    {
        /// <summary>
        /// Read once when the type is initialized, so a later assignment to IybPublic._yyBm does
        /// not change _orgno. AuthenticationSbk and AuthenticationDzpz do read _yyBm afresh for
        /// aab034.
        /// </summary>
        private static readonly string _orgno = IybPublic._yyBm;
        /// <summary>
        /// 读社保卡
        /// </summary>
        /// <param name="Retstr">身份证信息</param>
        /// <param name="errinfo">错误信息</param>
        /// <param name="orgno">就医地</param>
        /// <returns>执行成功返回0，失败返回-1</returns>
        [DllImport("readcard.dll", EntryPoint = "ReadSSECard_s_Social")]
        private static extern int ReadSSECard_s_Social(StringBuilder Retstr, StringBuilder errinfo, string orgno);
        /// <summary>
        /// 身份证鉴权
        /// </summary>
        /// <param name="idcard">身份证号码</param>
        /// <param name="name">姓名</param>
        /// <param name="Retstr">鉴权信息</param>
        /// <param name="errinfo">错误信息</param>
        /// <returns>执行成功返回0，失败返回-1</returns>
        [DllImport("readcard.dll", EntryPoint = "readIDcard")]
        private static extern int readIDcard(string idcard, string name, StringBuilder Retstr, StringBuilder errinfo);
        /// <summary>
        /// 验证社保卡合法性
        /// </summary>
        /// <param name="xfmx">消费明细</param>
        /// <param name="aab034">就医地</param>
        /// <param name="baa001">参保地</param>
        /// <param name="Retstr">鉴权信息</param>
        /// <param name="errinfo">错误信息</param>
        /// <param name="orgno">医保定点单位</param>
        /// <returns></returns>
        [DllImport("readcard.dll", EntryPoint = "ReadydSSECard_Social")]
        private static extern int ReadydSSECard_Social(string xfmx, string aab034, string baa001, StringBuilder Retstr, StringBuilder errinfo, string orgno);
        /// <summary>
        /// 电子凭证鉴权
        /// </summary>
        /// <param name="name">姓名</param>
        /// <param name="aae011">经办人</param>
        /// <param name="orgId">定点平台的医保定点单位编码</param>
        /// <param name="aab034">就医地</param>
        /// <param name="Retstr">鉴权信息</param>
        /// <param name="errinfo">错误信息</param>
        /// <returns></returns>
        [DllImport("readcard.dll", EntryPoint = "Certificate")]
        private static extern int Certificate(string name, string aae011, string orgId, string aab034, StringBuilder Retstr, StringBuilder errinfo);

        /// <summary>
        /// The error text is checked before the return code. A non-empty errinfo means failure even
        /// when iResult is 0, and a nonzero iResult with empty errinfo shows a generic message
        /// instead. kc holds the trimmed Retstr only on success and stays empty otherwise.
        /// </summary>
        private static bool ResultInfo(int iResult, StringBuilder Retstr, StringBuilder errinfo,out string kc)
        {
            // An out parameter must be assigned before any return, including the early failure
            // returns below.
            kc = "";
            string errStr = SkqConvert.ToStrTrim(errinfo);
            if (!string.IsNullOrEmpty(errStr))
            {
                SkqMess.Message(errStr);
                return false;
            }
            if (iResult != 0)
            {
                SkqMess.Message("卡动态库调用失败！");
                return false;
            }
            kc = SkqConvert.ToStrTrim(Retstr);
            return true;
        }
        /// <summary>
        /// 获取就诊卡信息
        /// </summary>
        /// <param name="kc">就诊卡信息</param>
        /// <returns></returns>
        public static bool ReadCardJbxx(out string kc)
        {
            kc = "";
            StringBuilder sbLog = new StringBuilder();
            try
            {
                // The capacity sets the size of the buffer the native function writes into, for
                // both the result and the error text.
                StringBuilder sbResult = new StringBuilder(1024);
                StringBuilder sbError = new StringBuilder(1024);
                sbLog.AppendLine("【读社保卡】：");
                // The cached org code is passed as the orgno argument, which the declaration
                // documents as the treatment location.
                int iResult = ReadSSECard_s_Social(sbResult, sbError, _orgno);
                // The raw output and error are logged before ResultInfo runs, so the log keeps
                // them even when ResultInfo reports failure.
                sbLog.AppendLine(string.Format("【读社保卡返回】：{0}　错误信息：{1}", sbResult, sbError));
                return ResultInfo(iResult, sbResult, sbError, out kc);
            }
            catch (Exception ex)
            {
                // Exceptions land here, such as a failure to load readcard.dll or to find the
                // entry point. The message is shown and control falls through to return false.
                SkqMess.Message(SkqConvert.ToStr(ex));
            }
            finally
            {
                // The finally block runs even after the return inside try, so the log is written
                // on every path.
                MyYbPublic.LogWrite(SkqConvert.ToStr(sbLog), "\\yb_log");
            }
            return false;
        }

        /// <summary>
        /// 身份证鉴权
        /// </summary>
        /// <param name="idcard">身份证号</param>
        /// <param name="name">姓名</param>
        /// <param name="kc">鉴权信息</param>
        /// <returns></returns>
        public static bool AuthenticationSfz(string idcard, string name, out string kc)
        {
            kc = "";
            StringBuilder sbLog = new StringBuilder();
            try
            {
                StringBuilder sbResult = new StringBuilder(1024);
                StringBuilder sbError = new StringBuilder(1024);
                // The ID number and name are logged before the native call, so a call that throws
                // still leaves its inputs in the log.
                sbLog.AppendLine(string.Format("【身份证鉴权】：身份证号：{0}　姓名：{1}",idcard,name));
                int iResult = readIDcard(idcard, name, sbResult, sbError);
                sbLog.AppendLine(string.Format("【身份证鉴权返回】：{0}　错误信息：{1}", sbResult, sbError));
                // On success, kc receives the trimmed authentication text from sbResult.
                return ResultInfo(iResult, sbResult, sbError, out kc);
            }
            catch (Exception ex)
            {
                SkqMess.Message(SkqConvert.ToStr(ex));
            }
            finally
            {
                MyYbPublic.LogWrite(SkqConvert.ToStr(sbLog), "\\yb_log");
            }
            return false;
        }
        /// <summary>
        /// 社保卡鉴权
        /// </summary>
        /// <param name="xfmx">消费明细</param>
        /// <param name="baa001">参保地</param>
        /// <param name="kc">鉴权信息</param>
        /// <returns></returns>
        public static bool AuthenticationSbk(string xfmx, string baa001, out string kc)
        {
            kc = "";
            StringBuilder sbLog = new StringBuilder();
            try
            {
                // Both aab034 and _orgno come from _yyBm, so the same value is sent as treatment
                // location and designated unit unless _yyBm changed after type initialization.
                string aab034 = IybPublic._yyBm;
                StringBuilder sbResult = new StringBuilder(1024);
                StringBuilder sbError = new StringBuilder(1024);
                sbLog.AppendLine(string.Format("【社保卡鉴权】：消费明细：{0}　就医地：{1}　参保地：{2}", xfmx, aab034, baa001));
                // xfmx and baa001 are passed through unchanged; only the location codes are filled
                // in here.
                int iResult = ReadydSSECard_Social(xfmx, aab034, baa001, sbResult, sbError, _orgno);
                sbLog.AppendLine(string.Format("【社保卡鉴权返回】：{0}　错误信息：{1}", sbResult, sbError));
                return ResultInfo(iResult, sbResult, sbError, out kc);
            }
            catch (Exception ex)
            {
                SkqMess.Message(SkqConvert.ToStr(ex));
            }
            finally
            {
                MyYbPublic.LogWrite(SkqConvert.ToStr(sbLog), "\\yb_log");
            }
            return false;
        }
        /// <summary>
        /// 电子凭证鉴权
        /// </summary>
        /// <param name="name">姓名</param>
        /// <param name="kc">鉴权信息</param>
        /// <returns></returns>
        public static bool AuthenticationDzpz(string name, out string kc)
        {
            kc = "";
            StringBuilder sbLog = new StringBuilder();
            try
            {
                string aab034 = IybPublic._yyBm;
                // The operator name comes from the shared IybPublic._jbrXm value at the time of
                // the call.
                string aae011 = IybPublic._jbrXm;
                StringBuilder sbResult = new StringBuilder(1024);
                StringBuilder sbError = new StringBuilder(1024);
                sbLog.AppendLine(string.Format("【电子凭证鉴权】：姓名：{0}　经办人：{1}　医保定点机构：{2}　就医地：{3}", name, aae011, _orgno, aab034));
                // The argument order follows the native signature: name, operator, org code, then
                // treatment location.
                int iResult = Certificate(name, aae011, _orgno, aab034, sbResult, sbError);
                sbLog.AppendLine(string.Format("【电子凭证鉴权返回】：{0}　错误信息：{1}", sbResult, sbError));
                return ResultInfo(iResult, sbResult, sbError, out kc);
            }
            catch (Exception ex)
            {
                SkqMess.Message(SkqConvert.ToStr(ex));
            }
            finally
            {
                MyYbPublic.LogWrite(SkqConvert.ToStr(sbLog), "\\yb_log");
            }
            // This line is reached only after an exception was caught, because every path through
            // try returns ResultInfo's result.
            return false;
        }
    }
}
