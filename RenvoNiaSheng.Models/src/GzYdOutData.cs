namespace RenvoNiaSheng.Models
{
    /// <summary>
    /// 贵州医保返回数据
    /// </summary>
    public class GzYdOutData
    {

        /// <summary>
        /// 国家局CA认证识别信息
        /// </summary>
        public string N_CAINFO { get; set; }

        /// <summary>
        /// 工作状态输出块
        /// </summary>
        public string N_WORKDATE { get; set; }

        /// <summary>
        /// 引用信息流水号
        /// </summary>
        public string N_REFMSGID { get; set; }

        /// <summary>
        /// 消息输出主节点
        /// </summary>
        public string N_OUTPUT { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string N_STATUS { get; set; }

        /// <summary>
        /// 请求异常时错误显示信息
        /// </summary>
        public string N_ERRMSG { get; set; }

        /// <summary>
        /// 系统日志
        /// </summary>
        public string N_TRANSLOG { get; set; }
    }
}
