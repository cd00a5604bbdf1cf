/*
 * Nests three string identifiers one level down, under "data", instead of at the top level.
 */
using ZnHisInterface.Enum;

namespace Almenix.Model
{
    //2201医保患者信息查询
    public class I2201Model
    {
        public I2201DataModel data { get; set; }
    }
    public class I2201DataModel
    {
        /// <summary>
        /// The same mdtrt_id name is used in I2401ResultModel, and ipt_otp_no also appears in
        /// SaveGjjsQtModel.
        /// </summary>
        public string mdtrt_id { get; set; }
        public string psn_no { get; set; }
        public string ipt_otp_no { get; set; }

    }
}
