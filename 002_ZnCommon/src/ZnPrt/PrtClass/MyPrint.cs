#region using namespace

using ZnCommon.ZnClass;

#endregion

namespace ZnCommon.ZnPrt.PrtClass
{
    /// <summary>
    /// Holds the state for printing one report: its parameters, the list of file names and the
    /// chosen file.
    /// </summary>
    public class MyPrint
    {
        private readonly PrintClass _pc;
  
        private System.Collections.Hashtable _hsParameter;


        private System.Data.DataTable _dtFileName;

        /// <summary>
        /// 要打印的文件名称
        /// </summary>
        private string _strFileName;
        

        private string _strPrintFileName;

        /// <summary>
        /// 立即打印财务单据
        /// </summary>
        public static void PrintPrint()
        {
        }
    }
}
