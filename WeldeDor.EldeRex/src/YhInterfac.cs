/*
 * Wraps an insurance interface object that is found by a ProgID read from an ini file and driven
 * entirely through late-bound InvokeMember calls. The type and the instance are each resolved
 * lazily on first read and then cached in static fields. Reading _inited runs Iinit until it
 * succeeds, so init happens as a side effect of the checks in the other methods. Icall, Iconfirm,
 * Icancel and Igetuncertaintytrade pack model fields into an object array and mark the output
 * positions by-ref. After the call they copy the outputs back and treat a non-negative appcode as
 * success; exceptions are shown to the user.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnLoading;
using ZnHisInterface;
using WeldeDor.YhModel;
using ZnDatabaseConnection;
using ZnPub = ZnDatabaseConnection.ZnPub;

namespace WeldeDor.EldeRex
{
    /// <summary>
    /// 医保接口类
    /// </summary>
    public class YhInterfac
    {
        /// <summary>
        /// 医保类型
        /// </summary>
        private static Type yhType;
        /// <summary>
        /// On first read the ProgID comes from key ybType in ZnIgdjm.ini, with an empty default,
        /// and the resolved type is cached. If resolution yields null, nothing is cached and every
        /// later read re-reads the ini. The setter replaces the cached type, and later reads return
        /// that value.
        /// </summary>
        public static Type _yhType
        {
            get
            {
                if (yhType == null)
                {
                    string yh = ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", "ybType", "");
                    yhType = GetTypeFromProgID(yh);
                }

                return yhType;
            }

            set { yhType = value; }
        }

        /// <summary>
        /// The registered COM type of that ProgID. Where the runtime has no COM (Mono), the class with
        /// that [ProgId] is taken from the loaded assemblies or from StartupPath\&lt;first part&gt;.dll.
        /// </summary>
        private static Type GetTypeFromProgID(string progId)
        {
            Type type = null;
            // Type.GetTypeFromProgID returns null for an unregistered ProgID; on runtimes without
            // COM support it throws NotImplementedException, which is swallowed so the assembly
            // scan below can run.
            try { type = Type.GetTypeFromProgID(progId); }
            catch (NotImplementedException) { }
            // An empty ProgID stops here, because the dll name below is derived from it.
            if (type != null || string.IsNullOrEmpty(progId)) return type;
            // Only the text before the first dot names the file, so "Abc.Def" looks for Abc.dll in
            // the application base directory; a missing file is skipped and the scan still covers
            // already loaded assemblies.
            string dll = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, progId.Split('.')[0] + ".dll");
            if (System.IO.File.Exists(dll)) Assembly.LoadFrom(dll);
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // Dynamic assemblies are skipped because GetExportedTypes throws
                // NotSupportedException on them.
                if (assembly.IsDynamic) continue;
                foreach (Type t in assembly.GetExportedTypes())
                {
                    ProgIdAttribute attr = (ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute));
                    // The first exported type whose ProgIdAttribute value equals the ProgID
                    // exactly wins, in assembly enumeration order.
                    if (attr != null && attr.Value == progId) return t;
                }
            }
            return null;
        }

        /// <summary>
        /// 医保对象
        /// </summary>
        private static object yhObject;
        /// <summary>
        /// The instance is created once from _yhType. If the type could not be resolved,
        /// Activator.CreateInstance throws ArgumentNullException, which lands in the calling
        /// method's catch block.
        /// </summary>
        public static object _yhObject
        {
            get
            {
                if (yhObject == null)
                {
                    yhObject = Activator.CreateInstance(_yhType);
                }
                return yhObject;
            }
            set { yhObject = value; }
        }

        /// <summary>
        /// 是否初始化标志
        /// </summary>
        private static bool inited;
        /// <summary>
        /// While the flag is false, each read calls Iinit, so every `if (_inited)` check in this
        /// class retries initialization until it succeeds; the setter can reset it to force a new
        /// init.
        /// </summary>
        public static bool _inited
        {
            get
            {
                if (!inited)
                {
                    inited = Iinit();
                }
                return inited;
            }
            set { inited = value; }
        }

        /// <summary>
        /// 初始化医保接口
        /// </summary>
        /// <returns>true=成功，false=失败</returns>
        private static bool Iinit()
        {
            try
            {
                // The model only supplies the starting values for the two arguments; results are
                // read from the array afterwards.
                YhSinit init = new YhSinit();
                Object[] o = new Object[2];
                o[0] = init.aint_appcode;
                o[1] = init.astr_appmsg;
                //参数类型修饰,输入参数
                ParameterModifier pm1 = new ParameterModifier(2);
                // Both arguments are by-ref so the COM call writes its code and message back into
                // o.
                pm1[0] = true;
                pm1[1] = true;
                ParameterModifier[] mods = {pm1};
                //执行COM对象方法
                _yhType.InvokeMember("yh_interface_init", BindingFlags.InvokeMethod, null, _yhObject, o, mods,
                                     CultureInfo.CurrentCulture, null);

                init.aint_appcode = SkqConvert.ToInt(o[0]);
                init.astr_appmsg = SkqConvert.ToStrTrim(o[1]);

                // A non-negative code counts as success, e.g. 0 succeeds and -1 fails.
                if (init.aint_appcode >= 0)
                {
                    // Goes through the setter, so the backing flag is true before the getter
                    // returns it.
                    _inited = true;
                    return _inited;
                }
            }
            catch (Exception ex)
            {
                SkqMess.Message(SkqConvert.ToStr(ex));
            }
            // Reached on a negative code or on an exception; the flag stays false, so the next
            // read of _inited calls Iinit again.
            _inited = false;
            return false;
        }

        /// <summary>
        /// 释放医保接口口
        /// </summary>
        public static void Idestroy()
        {
            try
            {
                // Reading _inited here can itself run Iinit first if the interface was never
                // initialized.
                if (_inited)
                {
                    _yhType.InvokeMember("yh_interface_destroy", BindingFlags.InvokeMethod, null, _yhObject, null);
                }
            }
            catch (Exception ex)
            {
                SkqMess.Message(SkqConvert.ToStr(ex));
            }
        }

        /// <summary>
        /// 交易调用。一般医院进行的交易，除确认类交易外，均调用本函数
        /// </summary>
        /// <param name="yhScall">医保交易示例</param>
        /// <returns>true=成功，false=失败</returns>
        public static bool Icall(ref YhScall yhScall)
        {
            bool r = false;

            // The log collects input before the call and output after it, and is written in the
            // finally block whatever the outcome.
            StringBuilder logs=new StringBuilder();
            //医保接口调用日志
            logs.AppendLine("交易编号："+yhScall.astr_jybh);
            logs.AppendLine("交易输入："+yhScall.astr_jysr_xml);
            try
            {
                // This read may trigger an init attempt. The early return still passes through
                // finally, so a log holding only the transaction number and input is written.
                if (_inited == false)
                {
                    SkqMess.Message("Icall:请先初始化医保接口！");
                    return false;
                }

                // The wait window is closed on the success path, in catch and in finally; the
                // finally call ensures it closes even on the early return.
                ZnLoadingClass.Start(null, "与医保通信中，请稍候...");
                    //开启“与医保通信中”窗口

                //声明接收的参数
                Object[] o = new Object[7];
                o[0] = yhScall.astr_jybh;
                o[1] = yhScall.astr_jysr_xml;
                o[2] = yhScall.astr_jylsh;
                o[3] = yhScall.astr_jyyzm;
                o[4] = yhScall.astr_jysc_xml;
                o[5] = yhScall.aint_appcode;
                o[6] = yhScall.astr_appmsg;
                //参数类型修饰,输入参数
                ParameterModifier pm1 = new ParameterModifier(7);
                // The transaction number and input XML go by value; serial number, check code,
                // output XML, code and message are by-ref outputs.
                pm1[0] = false;
                pm1[1] = false;
                pm1[2] = true;
                pm1[3] = true;
                pm1[4] = true;
                pm1[5] = true;
                pm1[6] = true;
                ParameterModifier[] mods = { pm1 };
                //执行COM对象方法
                _yhType.InvokeMember("yh_interface_call", BindingFlags.InvokeMethod, null, _yhObject, o, mods,CultureInfo.CurrentCulture, null);

                ZnLoadingClass.Stop();              //关闭“与医保通信中”窗口

                //取得返回值
                yhScall.astr_jylsh = SkqConvert.ToStrTrim(o[2]);
                yhScall.astr_jyyzm = SkqConvert.ToStrTrim(o[3]);
                yhScall.astr_jysc_xml = SkqConvert.ToStrTrim(o[4]);
                yhScall.aint_appcode = SkqConvert.ToInt(o[5]);
                yhScall.astr_appmsg = SkqConvert.ToStrTrim(o[6]);

                logs.AppendLine("交易流水号："+yhScall.astr_jylsh);
                logs.AppendLine("交易校验码："+yhScall.astr_jyyzm);
                logs.AppendLine("交易输出："+yhScall.astr_jysc_xml);
                logs.AppendLine("交易标志："+yhScall.aint_appcode.ToString());
                logs.AppendLine("交易信息："+yhScall.astr_appmsg);
                // r stays false on a negative code, when not initialized, and on any exception.
                if (yhScall.aint_appcode >= 0)
                {
                    r = true;
                }
            }
            catch (Exception ex)
            {
                ZnLoadingClass.Stop();//关闭“与医保通信中”窗口
                SkqMess.Message(SkqConvert.ToStr(ex));
            }
            finally
            {
                //写入日志文件
                MyYbPublic.LogWrite(SkqConvert.ToStr(logs), "\\yb_log");
                ZnLoadingClass.Stop();              //关闭“与医保通信中”窗口
            }

            return r;
        }

        /// <summary>
        /// 交易确认。一般医院进行的交易，需要调用本函数
        /// </summary>
        /// <param name="astr_jylsh">交易流水号</param>
        /// <param name="astr_jyyzm">交易校验码</param>
        /// <returns>true=成功，false=失败</returns>
        public static bool Iconfirm(string astr_jylsh, string astr_jyyzm)
        {
            bool r = false;
            try
            {
                if (_inited)
                {
                    // The serial number and check code are passed by value; code and message are
                    // by-ref outputs.
                    YhSconfirm yhScxxz = new YhSconfirm(astr_jylsh, astr_jyyzm);
                    Object[] parameters = new Object[4];
                    parameters[0] = yhScxxz.astr_jylsh;
                    parameters[1] = yhScxxz.astr_jyyzm;
                    parameters[2] = yhScxxz.aint_appcode;
                    parameters[3] = yhScxxz.astr_appmsg;

                    ParameterModifier pm1 = new ParameterModifier(4);
                    pm1[0] = false;
                    pm1[1] = false;
                    // Only positions 2 and 3 receive results from the COM call.
                    pm1[2] = true;
                    pm1[3] = true;
                    ParameterModifier[] mods = { pm1 };

                    _yhType.InvokeMember("yh_interface_confirm", BindingFlags.InvokeMethod, null, _yhObject, parameters, mods,CultureInfo.CurrentCulture, null);

                    // Only the code and message are read back; the input strings are not changed.
                    yhScxxz.aint_appcode = SkqConvert.ToInt(parameters[2]);
                    yhScxxz.astr_appmsg = SkqConvert.ToStrTrim(parameters[3]);

                    if (yhScxxz.aint_appcode >= 0)
                    {
                        r = true;
                    }
                }
                else
                {
                    SkqMess.Message("请先初始化医保接口！");
                }
            }
            catch (Exception ex)
            {
                SkqMess.Message(SkqConvert.ToStr(ex));
            }

            return r;
        }

        /// <summary>
        /// 交易取消。对于医院输出为空的交易，在输出超时等情况下，进行本交易的调用，将原统筹接口平台的交易流水取消，防止出现社保统筹基金损失
        /// </summary>
        /// <param name="astr_jylsh">交易流水号</param>
        /// <returns>true=成功，false=失败</returns>
        public static bool Icancel(string astr_jylsh)
	    {
	        bool r = false;
	        try
	        {
                if (_inited)
                {
                    // Only the serial number goes by value; code and message are by-ref.
                    YhScancel yhScqxjy = new YhScancel(astr_jylsh);
                    Object[] parameters = new Object[3];
                    parameters[0] = yhScqxjy.astr_jylsh;
                    parameters[1] = yhScqxjy.aint_appcode;
                    parameters[2] = yhScqxjy.astr_appmsg;

                    ParameterModifier pm1 = new ParameterModifier(3);
                    pm1[0] = false;
                    pm1[1] = true;
                    pm1[2] = true;
                    ParameterModifier[] mods = { pm1 };

                    _yhType.InvokeMember("yh_interface_cancel", BindingFlags.InvokeMethod, null, _yhObject, parameters, mods,CultureInfo.CurrentCulture, null);

                    // Success is again judged by a non-negative code in position 1.
                    yhScqxjy.aint_appcode = SkqConvert.ToInt(parameters[1]);
                    yhScqxjy.astr_appmsg = SkqConvert.ToStrTrim(parameters[2]);

                    if (yhScqxjy.aint_appcode >= 0)
                    {
                        r = true;
                    }
                }
                else
                {
                    SkqMess.Message("请先初始化医保接口！");
                }
            }
	        catch (Exception ex)
	        {
                SkqMess.Message(SkqConvert.ToStr(ex));
	        }

	        return r;
	    }

        /// <summary>
        /// 对通过医院确认接口成功确认，但医院信息系统数据没有插入成功，从而导致事务失败，
        /// 可以通过查询统筹接口不确定交易表，获取交易相关信息，补录医院信息系统数据
        /// </summary>
        /// <param name="astr_jybh">交易编号</param>
        /// <returns>YhSquery类型，查询业务是返回类型，其中XML格式信息请参照查询接口</returns>
        public static YhSquery Igetuncertaintytrade(string astr_jybh)
        {
            try
            {
                if (_inited)
                {
                    // The transaction number goes by value; result XML, code and message are
                    // by-ref outputs.
                    YhSquery s = new YhSquery(astr_jybh);
                    Object[] o = new Object[4];
                    o[0] = s.astr_jybh;
                    o[1] = s.astr_jgxml;
                    o[2] = s.aint_appcode;
                    o[3] = s.astr_appmsg;
                    //参数类型修饰,输入参数
                    ParameterModifier pm1 = new ParameterModifier(4);
                    pm1[0] = false;
                    pm1[1] = true;
                    pm1[2] = true;
                    pm1[3] = true;
                    ParameterModifier[] mods = { pm1 };
                    //执行COM对象方法
                    _yhType.InvokeMember("yh_interface_getuncertaintytrade", BindingFlags.InvokeMethod, null, _yhObject,
                                         o, mods, CultureInfo.CurrentCulture, null);

                    // The result XML is converted without trimming, unlike the message.
                    s.astr_jgxml = SkqConvert.ToStr(o[1]);
                    s.aint_appcode = SkqConvert.ToInt(o[2]);
                    s.astr_appmsg = SkqConvert.ToStrTrim(o[3]);

                    // The filled model is returned only on a non-negative code. Failure, a missing
                    // init and exceptions all yield null, so callers must check for null.
                    if (s.aint_appcode >= 0)
                    {
                        return s;
                    }
                }
                else
                {
                    SkqMess.Message("请先初始化医保接口！");
                }
            }
            catch (Exception ex)
            {
                SkqMess.Message(SkqConvert.ToStr(ex));
            }


            return null;
        }
    }
}
