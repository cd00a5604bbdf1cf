using System;

namespace Almenix.YlbzjjJsqd.model
{
    /// <summary>
    /// One ICU stay. The total duration is held as a string and is not derived here from the entry
    /// and exit times.
    /// </summary>
    public class IcuinfoModel
    {
        /// <summary>
        /// ICU病房类型
        /// </summary>
        public string scs_cutd_ward_type { get; set; }
        /// <summary>
        /// ICU转入时间
        /// </summary>
        public DateTime scs_cutd_inpool_time { get; set; }
        /// <summary>
        /// ICU转出时间
        /// </summary>
        public DateTime scs_cutd_exit_time { get; set; }
        /// <summary>
        /// ICU总天数
        /// </summary>
        public string scs_cutd_sum_dura { get; set; }

    }
}
