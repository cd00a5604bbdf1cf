/*
 * Groups one I2305SetlinfoModel record with a list of I2304SetldetailModel detail entries.
 */
using System.Collections.Generic;

namespace Almenix.Model
{
    public class I2305Model
    {
        public I2305SetlinfoModel setlinfo { get; set; }
        public List<I2304SetldetailModel> setldetail { get; set; }
    }
}
