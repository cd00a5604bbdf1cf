/*
 * Shapes one settlement record type three ways: one record with details, a paged list, and a plain
 * list.
 */
using ZnHisInterface.Enum;
using ZnHisInterface.MyPage;
using System.Collections.Generic;

namespace Almenix.Model
{
    public class I5203Model
    {
        public I5203SetlinfoModel setlinfo { get; set; }//要请求的数据data
        public List<I5203SetldetailModel> setldetail { get; set; }

    }
    /// <summary>
    /// Inherits PageModel's members and adds a "data" list of settlement records.
    /// </summary>
    public class I5203AModel : PageModel
    {
        public List<I5203SetlinfoModel> data { get; set; }//要请求的数据data
    }
    /// <summary>
    /// Uses the same key name as I5203Model but holds a list rather than a single record.
    /// </summary>
    public class I5272Model
    {
        public List<I5203SetlinfoModel> setlinfo { get; set; }//要请求的数据data
    }
}
