/*
 * Holds an audit state and its remark, either empty or filled from two strings converted with
 * GzXnhClass.Base64ToString.
 */
using ZnybInhSydeLia.MyClass;


namespace ZnybInhSydeLia.Model
{
    //入院审核模型
    public class inUpAuditModel
    {
        /// <summary> 
        /// 审核状态 
        /// </summary> 
        public string State { get; set; }

        /// <summary> 
        /// 审核备注 
        /// </summary> 
        public string reason { get; set; }
        /// <summary>
        /// Leaves State and reason null, for callers that set them directly.
        /// </summary>
        public inUpAuditModel()
        { 
        }
        public inUpAuditModel(string State, string reason)
        {
            this.State = GzXnhClass.Base64ToString(State);
            this.reason = GzXnhClass.Base64ToString(reason);
        }
    }
}
