using System.Collections.Generic;
using Almenix.Model;

namespace ZnybIybShanXiXinZhou.Model
{
    /// <summary>
    /// This is parsed from the envelope's output. baseinfo is used without a null check when the
    /// card result is built.
    /// </summary>
    public class LsOutDataOutputModel
    {
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 就诊凭证编号
        /// </summary>
        public string mdtrt_cert_no { get; set; }
        /// <summary>
        /// 卡识别码
        /// </summary>
        public string card_sn { get; set; }
        /// <summary>
        /// 身份信息
        /// </summary>
        public List<I1101IdetinfoModel> idetinfo { get; set; }
        /// <summary>
        /// 人员信息
        /// </summary>
        public LsOutDataOutputBaseinfoModel baseinfo { get; set; }
        /// <summary>
        /// 险种信息
        /// </summary>
        public List<I1101InsuinfoModel> insuinfo { get; set; }
    }
    
}
