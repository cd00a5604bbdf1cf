namespace ZnybIybShanXiXinZhou.Model
{
    /// <summary>
    /// This is the reply envelope from yh_call. infcode 0 means success; any other value is paired
    /// with err_msg.
    /// </summary>
    public class LsOutDataModel
    {
        /// <summary>
        /// 交易状态码
        /// </summary>
        public int infcode { get; set; }
        /// <summary>
        /// 交易返回参照信息标识
        /// </summary>
        public string inf_refmsgid { get; set; }
        /// <summary>
        /// 返回时间
        /// </summary>
        public string respond_time { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string err_msg { get; set; }
        /// <summary>
        /// 交易输出
        /// </summary>
        public object output { get; set; }
    }
}
