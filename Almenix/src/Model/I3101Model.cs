/*
 * Holds the 3101/3102 review reply: a wrapper whose result list holds violations, each carrying
 * its own list of detail rows. Both wrapper classes point at the same violation type, so code that
 * reads either reply handles the items identically.
 */
using System.Collections.Generic;

namespace Almenix.Model
{
    /// <summary>3101/3102 明细审核结果</summary>
    public class I3101Model
    {
        /// <summary>
        /// Stays null until it is assigned, so check it before iterating.
        /// </summary>
        public List<I3101ResultModel> result { get; set; }
    }

    /// <summary>3101/3102 明细审核结果（湖南邵东，与国家接口同形）</summary>
    public class I3101SdsModel
    {
        public List<I3101ResultModel> result { get; set; }
    }

    /// <summary>3101/3102 违规信息</summary>
    public class I3101ResultModel
    {
        public string jr_id { get; set; }
        public string rule_id { get; set; }
        public string rule_name { get; set; }
        public string vola_cont { get; set; }
        public string patn_id { get; set; }
        public string mdtrt_id { get; set; }
        /// <summary>
        /// This is a decimal, unlike the string fields around it, so an absent amount reads as 0
        /// rather than null.
        /// </summary>
        public decimal vola_amt { get; set; }
        public string vola_amt_stas { get; set; }
        public string sev_deg { get; set; }
        public string vola_evid { get; set; }
        public string vola_bhvr_type { get; set; }
        public string task_id { get; set; }
        public List<I3101JudgeResultDetailDtosModel> judge_result_detail_dtos { get; set; }
    }

    /// <summary>3101/3102 违规明细</summary>
    public class I3101JudgeResultDetailDtosModel
    {
        public string jrd_id { get; set; }
        public string patn_id { get; set; }
        public string mdtrt_id { get; set; }
        public string rx_id { get; set; }
        public string vola_item_type { get; set; }
        /// <summary>
        /// This is a decimal like the violation's own vola_amt; nothing here checks the details
        /// against that total.
        /// </summary>
        public decimal vola_amt { get; set; }
    }
}
