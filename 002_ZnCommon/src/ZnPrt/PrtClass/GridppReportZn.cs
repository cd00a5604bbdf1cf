using gregn6Lib;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace ZnCommon.ZnPrt.PrtClass
{
    /// <summary>
    /// Fills report fields from database data. MatchFieldPairType links one report field to the
    /// column index it reads from.
    /// </summary>
    internal class GridppReportZn
    {
        /// <summary>
        /// 字段数据与数据库数据的匹配关系
        /// </summary>
        private struct MatchFieldPairType
        {
            /// <summary>
            /// 字段
            /// </summary>
            public IGRField GrField;
            /// <summary>
            /// 匹配的数据表的列
            /// </summary>
            public int MatchColumnIndex;
        }
    }
}
