/*
 * Wraps a list of I5202DiseinfoModel entries under "diseinfo".
 */
using ZnHisInterface.Enum;
using System.Collections.Generic;

namespace Almenix.Model
{
    public class I5202Model
    {
        public List<I5202DiseinfoModel> diseinfo { get; set; }
    }
}
