using System;

namespace Almenix.Yb医保结算清单.model
{
    public class IcuinfoModel
    {
        /// <summary>
        /// 必填	select	入住ICU病房类型	101: ICU病房|1
        /// 102: CCU病房|2
        /// </summary>
        public string scs_cutd_ward_type
        {
            get;
            set;
        }
        /// <summary>
        /// 必填	时间型	入住ICU日期
        /// </summary>
        public DateTime scs_cutd_inpool_time
        {
            get;
            set;
        }


        /// <summary>
        /// 离开ICU病房日期
        /// </summary>
        public DateTime scs_cutd_exit_time
        {
            get;
            set;
        }

        /// <summary>
        /// 总住天数
        /// </summary>
        public string scs_cutd_sum_dura
        {
            get;
            set;
        }

    }
}
