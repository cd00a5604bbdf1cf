/*
 * Wraps a list of I5205FeedetailModel entries under "feedetail".
 */
using ZnHisInterface.Enum;
using System.Collections.Generic;

namespace Almenix.Model
{
    public class I5205Model
    {
        public List<I5205FeedetailModel> feedetail { get; set; }
    }
}
