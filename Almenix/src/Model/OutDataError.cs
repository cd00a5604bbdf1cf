namespace Almenix.Model
{
    /// <summary>
    /// Error reply shape, read when the service rejects a request.
    /// </summary>
    public class OutDataError
    {

        /// <summary>
        /// 状态
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string code { get; set; }

    }
}
