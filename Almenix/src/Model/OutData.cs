namespace Almenix.Model
{
    /// <summary>
    /// Reply envelope of the insurance service. The national gateway answers infcode, err_msg and
    /// output; other gateways answer code, message, msg or data instead, so all are read.
    /// </summary>
    public class OutData
    {
        /// <summary>交易状态码（0 成功）</summary>
        public int infcode { get; set; }
        /// <summary>接收方报文ID</summary>
        public string inf_refmsgid { get; set; }
        /// <summary>错误信息</summary>
        public string err_msg { get; set; }
        /// <summary>错误信息（部分网关）</summary>
        public string errmsg { get; set; }
        /// <summary>消息（部分网关，"成功"为成功）</summary>
        public string message { get; set; }
        /// <summary>状态码（部分网关，0 成功）</summary>
        public int code { get; set; }
        /// <summary>数据或错误说明（部分网关）</summary>
        public string data { get; set; }
        /// <summary>消息（部分网关）</summary>
        public string msg { get; set; }
        /// <summary>交易输出</summary>
        public object output { get; set; }
    }

    /// <summary>
    /// Inner code and message that some gateways put into output.
    /// </summary>
    public class OutData2
    {
        public int code { get; set; }
        public string message { get; set; }
    }
}
