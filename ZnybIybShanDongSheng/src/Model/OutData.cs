/*
 * Generic reply envelope: infcode "0" means success, and any other code is a failure described by
 * err_msg. The payload stays untyped in output until a caller maps it to a model such as
 * DataQdOut.
 */
using ZnHisInterface.Enum;

namespace ZnybIybShanDongSheng.Model
{
    public class OutData
    {
        /// <summary>
        /// 错误码：0-成功，其他失败
        /// </summary>
        public string infcode { get; set; }
        /// <summary>
        /// 对应的请求报文唯一标识
        /// </summary>
        public string inf_refmsgid { get; set; }
        /// <summary>
        /// 请求报文中的时间
        /// </summary>
        public string refmsg_time { get; set; }
        public string respond_time { get; set; }
        public string cainfo { get; set; }
        public string signtype { get; set; }
        public string err_msg { get; set; }
        public string warn_msg { get; set; }
        /// <summary>
        /// Declared as object because each transaction number returns a different payload shape.
        /// </summary>
        public object output { get; set; }
    }


    public class OutDataError
    {
        public string type { get; set; }
        public string message { get; set; }
        public string code { get; set; }
    }
}
