/*
 * Models a monthly settlement reply: a result wrapper holding a year-month and a monthly
 * settlement ID.
 */
namespace Almenix.Model
{
    public class IscydQsOutModel
    {
        /// <summary>
        /// Single object, not a list.
        /// </summary>
        public IscydQsModel result { get; set; }
    }


    public class IscydQsModel
    {
        /// <summary>
        /// 结算年月
        /// </summary>
        public string data_ym { get; set; }
        /// <summary>
        /// 月结算ID
        /// </summary>
        public string mon_setl_eid { get; set; }
    }
}
