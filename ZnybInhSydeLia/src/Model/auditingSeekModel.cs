/*
 * Holds the result of an audit-status query. The constructor converts each incoming field with
 * GzXnhClass.Base64ToString and turns the two-character status code into a display label.
 */
namespace ZnybInhSydeLia.Model
{
    /// <summary>
    /// 审核信息查询返回对象
    /// </summary>
    public class auditingSeekModel
    {
        /// <summary>
        /// 审核状态
        /// </summary>
        public string State { get; set; }
        /// <summary>
        /// 专家意见
        /// </summary>
        public string expertOpinion { get; set; }
        /// <summary>
        /// 管理意见
        /// </summary>
        public string managementOpinion { get; set; }
        /// <summary>
        /// 驳回原因
        /// </summary>
        public string reason { get; set; }
        
        public auditingSeekModel(string State, string expertOpinion, string managementOpinion, string reason)
        {
            string strTemp = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(State);//审核状态
            // Codes 01, 02, 03, 09 and 00 become Chinese labels. Any other converted value is
            // stored in State unchanged, so a new status code needs its own branch here.
            if (strTemp == "01")
            {
                strTemp = "未审核";
            }
            else if (strTemp == "02")
            {
                strTemp = "初审通过";
            }
            else if (strTemp == "03")
            {
                strTemp = "复审通过";
            }
            else if (strTemp == "09")
            {
                strTemp = "审核不通过";
            }
            else if (strTemp == "00")
            {
                strTemp = "无待审核信息";
            }
            this.State = strTemp;
            // The opinion and reason fields get no mapping and keep the converted text.
            this.expertOpinion = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(expertOpinion);//专家意见
            this.managementOpinion = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(managementOpinion);//管理意见
            this.reason = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(reason);//驳回原因
        }
    }
}
