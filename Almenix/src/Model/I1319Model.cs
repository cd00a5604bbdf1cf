/*
 * Pairs the inherited PageModel members with a list of I1319DataModel rows.
 */
using System.Collections.Generic;
using ZnHisInterface.MyPage;

namespace Almenix.Model
{
    public class I1319Model : PageModel
    {

        public List<I1319DataModel> data { get; set; }
    }
}
