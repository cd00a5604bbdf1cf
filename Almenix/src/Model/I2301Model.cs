/*
 * Wraps a result list of I2301ResultModel entries under the key "result".
 */
using ZnHisInterface.Enum;
using System.Collections.Generic;

namespace Almenix.Model
{
    public class I2301Model
    {
        public List<I2301ResultModel> result { get; set; }
    }
}
