using System.Collections.Generic;

namespace Almenix.Model.zhgj
{
    /// <summary>
    /// Pairs one settlement info record with its list of settlement detail rows.
    /// </summary>
    public class ZhgjJsModel
    {
        public ZhgjJsSetlinfoModel setlinfo { get; set; }

        public List<ZhgjJsSetldetailModel> setldetail { get; set; }
    }
}
