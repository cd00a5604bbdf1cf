/*
 * Adds a data list of entries to the members each class inherits from PageModel, for four more
 * interface codes.
 */
using System.Collections.Generic;
using ZnCommon.ZnClass;
using ZnHisInterface.MyPage;

namespace Almenix.Model
{
    public class I1312Model : PageModel
    {
        public List<I1312DataModel> data { get; set; }
    }
    public class I1316Model : PageModel
    {
        public List<I1316DataModel> data { get; set; }
    }
    public class I1317Model : PageModel
    {
        public List<I1317DataModel> data { get; set; }
    }
    public class I1318Model : PageModel
    {
        public List<I1318DataModel> data { get; set; }
    }
}
