/*
 * Wraps a list of I5301FeedetailModel entries under "feedetail".
 */
using ZnHisInterface.Enum;
using System.Collections.Generic;

namespace Almenix.Model
{
    public class I5301Model
    {
        public List<I5301FeedetailModel> feedetail { get; set; }
    }
}
