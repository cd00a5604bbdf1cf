namespace ZnybInhChongQing.Model
{
    /// <summary>
    /// 出参：SiInterface_hsf.dll 返回的报文（infcode "0" 为成功，交易输出在 output）
    /// </summary>
    class OutputDataModel
    {
        /// <summary>
        /// 交易状态码
        /// </summary>
        public string infcode { get; set; }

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
