/*
 * Nests a single string trt_dcla_detl_sn under "result", with the same shape as I2501Model.
 */
using ZnHisInterface.Enum;

namespace Almenix.Model
{
    /// <summary>
    /// 撤销集中收费
    /// </summary>
    public class I2503Model
    {
        /// <summary>
        /// A public field rather than a property, unlike most members in these models.
        /// </summary>
        public I2503ResultModel result;
    }
    public class I2503ResultModel
    {
        public string trt_dcla_detl_sn { get; set; }
    }
}
