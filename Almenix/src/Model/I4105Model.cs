/*
 * Holds counts for one upload statistics reply. Every count is a string, so callers must parse it
 * before doing arithmetic, and a count that is never set stays null.
 */
using System.Windows.Forms;

namespace Almenix.Model
{
    /// <summary>
    /// 上传过程统计
    /// </summary>
	public class I4105Model
	{
        public string needUploadCnt { get; set; }
        public string uploadedCnt { get; set; }
        public string need_upload_cnt { get; set; }
        public string submitted_cnt { get; set; }
        public string not_submit_cnt { get; set; }
        public string pass_cnt { get; set; }
        public string not_pass_cnt { get; set; }
        public string hospital_submit_cnt { get; set; }
    }


}
