/*
 * Nests one statement object under "stmtinfo", holding three strings: the settlement institution,
 * the statement result and its description.
 */
using ZnHisInterface.Enum;

namespace Almenix.Model
{
    //13.3.1医疗费用结算状态撤销   接口Id=3201
    public class I3201Model
    {
        public I3201StmtinfoModel stmtinfo { get; set; }
    }
    /// <summary>
    /// All three members are plain strings with no parsing or validation here.
    /// </summary>
    public class I3201StmtinfoModel
    {
        public string setl_optins { get; set; }
        public string stmt_rslt { get; set; }
        public string stmt_rslt_dscr { get; set; }


    }
}
