/*
 * Nests a single string mdtrt_id under "result".
 */
using ZnHisInterface.Enum;

namespace Almenix.Model
{
    /// <summary>
    /// 住院登记
    /// </summary>
    public class I2401Model
    {
        public I2401ResultModel result { get; set; }
    }
    public class I2401ResultModel
    {
        /// <summary>
        /// Holds the same mdtrt_id name that I2201DataModel carries.
        /// </summary>
        public string mdtrt_id { get; set; }
    }
}
