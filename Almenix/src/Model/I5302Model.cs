/*
 * Wraps a list of I5302PsnfixmedinModel entries under "psnfixmedin".
 */
using ZnHisInterface.Enum;
using System.Collections.Generic;

namespace Almenix.Model
{
    public class I5302Model
    {
        public List<I5302PsnfixmedinModel> psnfixmedin { get; set; }
    }
}
