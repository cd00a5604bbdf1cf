/*
 * Declares I3212Model, the 3212 detail-reconciliation reply, read as five untyped string
 * properties.
 */
namespace Almenix.Model
{
    /// <summary>3212 明细对账结果：任务状态、对账状态与三个差异文件的查询号</summary>
    public class I3212Model
    {
        public string task_status { get; set; }
        public string check_state { get; set; }
        public string file_qury_no1 { get; set; }
        public string file_qury_no2 { get; set; }
        public string file_qury_no3 { get; set; }
    }
}
