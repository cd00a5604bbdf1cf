/*
 * Plain parameter holders for the yh_interface calls, one class per call. Each constructor takes
 * the inputs its call needs, and the other public fields hold what the call writes back. Those
 * result strings start as empty strings rather than null, and aint_appcode stays 0 until something
 * sets it, so reading a holder before the call gives empty text and a zero code.
 */
namespace WeldeDor.YhModel
{
    /// <summary>
    /// 交易调用 yh_interface_call 的参数：交易编号、输入XML；其余由医保组件写回
    /// </summary>
    public class YhScall
    {
        public string astr_jybh;
        public string astr_jysr_xml;
        public string astr_jylsh = "";
        public string astr_jyyzm = "";
        public string astr_jysc_xml = "";
        public int aint_appcode;
        public string astr_appmsg = "";

        public YhScall(string jybh, string jysrXml)
        {
            astr_jybh = jybh;
            astr_jysr_xml = jysrXml;
        }
    }

    /// <summary>
    /// 初始化 yh_interface_init 的返回值
    /// </summary>
    public class YhSinit
    {
        public int aint_appcode;
        public string astr_appmsg = "";
    }

    /// <summary>
    /// 交易确认 yh_interface_confirm 的参数
    /// </summary>
    public class YhSconfirm
    {
        public string astr_jylsh;
        public string astr_jyyzm;
        public int aint_appcode;
        public string astr_appmsg = "";

        public YhSconfirm(string jylsh, string jyyzm)
        {
            astr_jylsh = jylsh;
            astr_jyyzm = jyyzm;
        }
    }

    /// <summary>
    /// 交易取消 yh_interface_cancel 的参数
    /// </summary>
    public class YhScancel
    {
        public string astr_jylsh;
        public int aint_appcode;
        public string astr_appmsg = "";

        public YhScancel(string jylsh)
        {
            astr_jylsh = jylsh;
        }
    }

    /// <summary>
    /// 不确定交易查询 yh_interface_getuncertaintytrade 的参数与结果
    /// </summary>
    public class YhSquery
    {
        public string astr_jybh;
        /// <summary>
        /// Apart from the code and message, astr_jgxml is the only field here that starts empty,
        /// and it carries the query result text.
        /// </summary>
        public string astr_jgxml = "";
        public int aint_appcode;
        public string astr_appmsg = "";

        public YhSquery(string jybh)
        {
            astr_jybh = jybh;
        }
    }
}
