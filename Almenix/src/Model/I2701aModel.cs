/*
 * Wraps one string field, clr_appy_evt_id, and has no other members.
 */
namespace Almenix.Model
{
    public class I2701aModel
    {
        /// <summary>
        /// 外伤就诊的就诊ID，可以取医保内的事件ID
        /// </summary>
        public string clr_appy_evt_id { get; set; }
    }
}
