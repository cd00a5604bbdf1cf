/*
 * Wraps three late-bound operations on a shared interface object: a general transaction call, a
 * confirmation and a cancellation, each issued through Type.InvokeMember on InterfacClass._yhType
 * and InterfacClass._yhObject. Each operation first checks InterfacClass._inited, so that state
 * must be set up elsewhere before any method here is used. Trailing argument slots are flagged by
 * reference with a ParameterModifier, so the callee's outputs come back in the same array. A
 * positive returned code means success, and exceptions are shown through ZnGeneral.JbMess rather
 * than thrown.
 */
using System;
using System.Text;
using System.Reflection;
using ZnCommon.ZnClass;
using ZnybIybWelriRen.MyClass;
using ZnybIybMiteTec.EvrolinModel;
using System.IO;
using Ipublic.Iclass;
namespace ZnybIybMiteTec.MyClass
{
    public class EvrolinInterfacClass
    {
        // 普通调用
        public static bool Call(ref EvrolinCallModel callModel)
        {
            // This stays false unless the returned code is positive. The final check reads
            // callModel.aint_appcode, so if the call is skipped or throws, the value the caller
            // passed in decides the result.
            bool lbool_return = false;
            // Both input XML strings are unescaped before they are logged and sent. Because the
            // model is passed by ref, the caller's model also keeps the changed text.
            callModel.astr_jykz_xml = ReplXml(callModel.astr_jykz_xml);
            callModel.astr_jysr_xml = ReplXml(callModel.astr_jysr_xml);

            string path = MyPublic.GetPath();
            // The log is built up across the whole method and written once at the end, whether or
            // not the call succeeded.
            StringBuilder strLog = new StringBuilder();

            strLog.AppendLine("\r\n" + ZnGeneral.GetDateTimeToString(DateTime.Now, 19));
            strLog.AppendLine("交易编号：" + callModel.astr_jybh);
            strLog.AppendLine("交易控制：" + callModel.astr_jykz_xml);
            strLog.AppendLine("交易输入：" + callModel.astr_jysr_xml);
            string strPath;
            try
            {
                if (InterfacClass._inited)
                {
                    // Slot order must match the parameter order of yh_interface_call: three inputs
                    // followed by six outputs, which is why indexes 3 to 8 are read back below.
                    object[] inArgs = {
											 callModel.astr_jybh,
											 callModel.astr_jykz_xml,
											 callModel.astr_jysr_xml,
											 callModel.astr_pcbh,
											 callModel.astr_jylsh,
											 callModel.astr_jyyzm,
											 callModel.astr_jysc_xml,
											 callModel.aint_appcode,
											 callModel.astr_appmsg
									 };
                    // 需要修改的参数
                    ParameterModifier pm = new ParameterModifier(9);
                    // The first three slots are plain inputs. The last six are marked by
                    // reference, so the late binder copies the callee's values back into inArgs.
                    pm[0] = false;
                    pm[1] = false;
                    pm[2] = false;
                    // 设置性质标记要修改的参数
                    pm[3] = true;
                    pm[4] = true;
                    pm[5] = true;
                    pm[6] = true;
                    pm[7] = true;
                    pm[8] = true;

                    ParameterModifier[] pms = new ParameterModifier[] { pm };

                    // The method is looked up by name at run time. A misspelt name or a wrong
                    // argument count only surfaces as an exception, which is caught below.
                    InterfacClass._yhType.InvokeMember("yh_interface_call",
                                    BindingFlags.InvokeMethod,
                                    null, InterfacClass._yhObject, inArgs, pms,
                                    System.Globalization.CultureInfo.CurrentCulture,
                                    null);
                    // Outputs are read from the same array positions that were passed in. String
                    // values are trimmed, and the code is converted to an int.
                    callModel.astr_pcbh = ZnGeneral.GetValueString(inArgs[3]).Trim();
                    callModel.astr_jylsh = ZnGeneral.GetValueString(inArgs[4]).Trim();
                    callModel.astr_jyyzm = ZnGeneral.GetValueString(inArgs[5]).Trim();
                    callModel.astr_jysc_xml = ZnGeneral.GetValueString(inArgs[6]).Trim();
                    callModel.aint_appcode = ZnGeneral.GetValueInt(inArgs[7]);
                    callModel.astr_appmsg = ZnGeneral.GetValueString(inArgs[8]).Trim();

                    strLog.AppendLine("批次编号：" + callModel.astr_pcbh);
                    strLog.AppendLine("交易流水号：" + callModel.astr_jylsh);
                    strLog.AppendLine("交易校验码：" + callModel.astr_jyyzm);
                    strLog.AppendLine("交易输出：" + callModel.astr_jysc_xml);
                    strLog.AppendLine("交易标志：" + callModel.aint_appcode.ToString());
                    strLog.AppendLine("交易信息：" + callModel.astr_appmsg);
                }
                else
                {
                    // Without initialisation nothing is sent, but the log entry with the inputs is
                    // still written.
                    ZnGeneral.JbMess("请先初始化医保接口！");
                }
            }
            catch (Exception ers)
            {
                ZnGeneral.JbMess(ers.ToString());
            }
            // The file is named by the current date under the configured path, so every call on
            // the same day appends to one file.
            strPath = path + "\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
            // The text is written with the platform's default encoding. A failure to write here is
            // not caught and propagates to the caller.
            File.AppendAllText(strPath, strLog.ToString(), Encoding.Default);

            if (callModel.aint_appcode > 0)
            {
                lbool_return = true;
            }
            else
            {
            }


            return lbool_return;

        }

        private static string ReplXml(string strXml)
        {
            // Only &lt; and &gt; are unescaped. Other entities such as &amp; pass through
            // unchanged, and a null strXml throws here before the try block.
            return strXml.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&gt;", ">");
        }

     


        // 确认提交
        public static bool Confirm(string lstr_jylsh, string lstr_jyyzm, string lstr_akc190)
        {
            // 状态标志
            bool lbool_return = false;
            try
            {
                if (InterfacClass._inited)
                {
                    // The model only carries the values into the argument array. Its code and
                    // message are set from the reply but never returned, so callers see only the
                    // boolean.
                    EvrolinConfirmModel confirmModel = new EvrolinConfirmModel(lstr_jylsh, lstr_jyyzm, lstr_akc190);
                    object[] inArgs = {
											 confirmModel.astr_jylsh,
											 confirmModel.astr_jyyzm,
											 confirmModel.lstr_akc190,
											 confirmModel.aint_appcode,
											 confirmModel.astr_appmsg
									 };
                    // 需要修改的参数
                    ParameterModifier pm = new ParameterModifier(5);
                    pm[0] = false;
                    pm[1] = false;
                    pm[2] = false;
                    // 设置性质标记要修改的参数
                    pm[3] = true;
                    pm[4] = true;

                    ParameterModifier[] pms = new ParameterModifier[] { pm };

                    // There are three inputs, then two by-reference outputs: slot 3 returns the
                    // code and slot 4 the message.
                    InterfacClass._yhType.InvokeMember("yh_interface_confirm",
                                    BindingFlags.InvokeMethod,
                                    null, InterfacClass._yhObject, inArgs, pms,
                                    System.Globalization.CultureInfo.CurrentCulture,
                                    null);
                    confirmModel.aint_appcode = ZnGeneral.GetValueInt(inArgs[3]);
                    confirmModel.astr_appmsg = ZnGeneral.GetValueString(inArgs[4]).Trim();
                    if (confirmModel.aint_appcode > 0)
                    {
                        lbool_return = true;
                    }
                }
                else
                {
                    ZnGeneral.JbMess("请先初始化医保接口！");
                }
            }
            catch (Exception ers)
            {
                ZnGeneral.JbMess(ers.ToString());
            }

            return lbool_return;
        }
        // 取消
        public static bool Cancel(string lstr_jylsh, string lstr_akc190)
        {
            bool lbool_return = false;
            try
            {
                if (InterfacClass._inited)
                {
                    // This follows the same pattern as Confirm, but with two inputs, so the code
                    // and message come back in slots 2 and 3.
                    EvrolinCancelModel cancelModel = new EvrolinCancelModel(lstr_jylsh, lstr_akc190);
                    object[] inArgs = {
											 cancelModel.astr_jylsh,
											 cancelModel.lstr_akc190,
											 cancelModel.aint_appcode,
											 cancelModel.astr_appmsg
									 };
                    // 需要修改的参数
                    ParameterModifier pm = new ParameterModifier(4);
                    pm[0] = false;
                    pm[1] = false;
                    // 设置性质标记要修改的参数
                    pm[2] = true;
                    pm[3] = true;

                    ParameterModifier[] pms = new ParameterModifier[] { pm };

                    InterfacClass._yhType.InvokeMember("yh_interface_cancel",
                                    BindingFlags.InvokeMethod,
                                    null, InterfacClass._yhObject, inArgs, pms,
                                    System.Globalization.CultureInfo.CurrentCulture,
                                    null);
                    cancelModel.aint_appcode = ZnGeneral.GetValueInt(inArgs[2]);
                    cancelModel.astr_appmsg = ZnGeneral.GetValueString(inArgs[3]).Trim();
                    if (cancelModel.aint_appcode > 0)
                    {
                        lbool_return = true;
                    }
                }
                else
                {
                    ZnGeneral.JbMess("请先初始化医保接口！");
                }
            }
            catch (Exception ers)
            {
                ZnGeneral.JbMess(ers.ToString());
            }

            // Returns false when the interface is not initialised, when an exception occurred, or
            // when the returned code is zero or negative.
            return lbool_return;
        }
    }
}
