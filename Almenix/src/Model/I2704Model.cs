/*
 * Pairs the inherited PageModel members with a list of I2704DataModel rows.
 */
using System.Collections.Generic;
using ZnHisInterface.MyPage;

namespace Almenix.Model
{
    public class I2704Model : PageModel
    {
        public List<I2704DataModel> data { get; set; }
    }
}
