using System.Collections.Generic;

namespace Almenix.Model
{
    /// <summary>
    /// 医保电子联网账户对账查询
    /// </summary>
    public class IscydDzList
    {
        /// <summary>
        /// Holds the result list. It is null, not empty, if nothing has set it.
        /// </summary>
        public List<IscydDzModel> result { get; set; }
    }


    /// <summary>
    /// One reconciliation result row. When succ_flag reports failure, prmmsg carries the error
    /// reason.
    /// </summary>
    public class IscydDzModel
    {
        /// <summary>
        /// 成功标志位
        /// </summary>
        public string succ_flag { get; set; }
        /// <summary>
        /// 错误原因
        /// </summary>
        public string prmmsg { get; set; }
        /// <summary>
        /// 就诊地医保区划
        /// </summary>
        public string mdtrtarea_admdvs { get; set; }
        /// <summary>
        /// 参保地医疗保障区划
        /// </summary>
        public string insuplc_admdvs { get; set; }
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_no { get; set; }
        /// <summary>
        /// 个人编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
    }

}
