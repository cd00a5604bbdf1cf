namespace ZnybIybShanXiXinZhou.Model
{
    /// <summary>
    /// 读卡信息-详情-扩展
    /// </summary>
    public class LsOutDataOutputBaseinfoExpContentModel
    {
        /// <summary>
        /// 业务交互令牌
        /// </summary>
        public string business_token { get; set; }
    }
}
