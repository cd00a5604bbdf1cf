/*
 * Wraps a list of I5303DataModel entries under "data".
 */
using ZnHisInterface.Enum;
using System.Collections.Generic;

namespace Almenix.Model
{
    public class I5303Model
    {
        public List<I5303DataModel> data { get; set; }
    }
}
