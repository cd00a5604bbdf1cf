/*
 * Describes one upload record: organisation code, serial number, hospital name, generation date,
 * status fields, and the error entries attached to it.
 */
using System.Collections.Generic;

namespace ZnybIybSydeLiaSheng.Model
{
    public class UploadRecordModel
    {
        public string YLJGDM { get; set; }
        public string QDLSH { get; set; }
        public string HOS_NAME { get; set; }
        public string GENERATE_DATE { get; set; }
        public string STATUS { get; set; }
        public string GROUP_STATUS { get; set; }
        /// <summary>
        /// One entry per rule that raised an error, with its message and numeric error type.
        /// </summary>
        public List<UploadErrorInfoModel> ERRORINFOS { get; set; }
    }

    public class UploadErrorInfoModel
    {
        public string RULE { get; set; }
        public string MSG { get; set; }
        public int ERR_TYPE { get; set; }
    }

}
