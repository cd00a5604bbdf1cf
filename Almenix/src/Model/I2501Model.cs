/*
 * Nests a single string trt_dcla_detl_sn under "result", with the same shape as I2503Model.
 */
using ZnHisInterface.Enum;

namespace Almenix.Model
{
    /// <summary>
    /// 2501的返回值
    /// </summary>
    public class I2501Model
    {
        /// <summary>
        /// A public field rather than a property; Newtonsoft serializes public fields the same way.
        /// </summary>
        public I2501ResultModel result;
    }

    public class I2501ResultModel
    {
        public string trt_dcla_detl_sn { get; set; }

    }
}
