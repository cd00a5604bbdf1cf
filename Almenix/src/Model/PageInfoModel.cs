/*
 * Carries two integer paging counters, both zero when unset.
 */
using ZnHisInterface.Enum;

namespace Almenix.Model
{
    public class PageInfoModel
    {
        public int size { get; set; }
        public int record_counts { get; set; }
    }
}
