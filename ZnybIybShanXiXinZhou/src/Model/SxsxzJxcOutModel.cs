namespace ZnybIybShanXiXinZhou.Model
{
    /// <summary>
    /// 进销存结果
    /// </summary>
    public class PurchaseSalesOutModel
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool success { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 结果集
        /// </summary>
        public SxsxzJxcOutResultModel result { get; set; }


    }
    /// <summary>
    /// 结果集
    /// </summary>
    public class SxsxzJxcOutResultModel
    {
        /// <summary>
        /// 交易状态代码
        /// </summary>
        public int infcode { get; set; }

        /// <summary>
        /// 报错信息
        /// </summary>
        public string err_msg { get; set; }

        /// <summary>
        /// 返回消息体
        /// </summary>
        public string output { get; set; }

    }
}
