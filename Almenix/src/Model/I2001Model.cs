/*
 * Wraps the outpatient treatment-info result as a list of I2001TrtinfoModel entries under
 * "trtinfo".
 */
using ZnHisInterface.Enum;
using System.Collections.Generic;

namespace Almenix.Model
{
    //                                          接口Id=2001 门诊病人个人基本信息    门诊病人基本信息、参保个人信息、享受医疗服务待遇信息等
    public class I2001Model
    {

        public List<I2001TrtinfoModel> trtinfo { get; set; }
    }
}
