/*
 * Prints a report through PrintClass without a dialog. The constructor stores the report name, its
 * parameter hashtable and its detail table, and resolves the print file name once. Print asks
 * PrintClass for a fresh report from the stored values on every call.
 */
#region using namespace

using ZnCommon.ZnClass;

#endregion

namespace ZnCommon.ZnPrt.PrtClass
{
    public class MyPrint
    {
        private readonly PrintClass _pc;
  
        /// <summary>
        /// Holds the caller's hashtable and table by reference, so changes the caller makes after
        /// construction show up in the next Print.
        /// </summary>
        private System.Collections.Hashtable _hsParameter;


        private System.Data.DataTable _dtFileName;

        /// <summary>
        /// 要打印的文件名称
        /// </summary>
        private string _strFileName;
        

        private string _strPrintFileName;

        /// <summary>
        /// 报表 strFileName（参数 hsParameter，明细 dtFileName）
        /// </summary>
        public MyPrint(string strFileName, System.Collections.Hashtable hsParameter, System.Data.DataTable dtFileName)
        {
            _pc = new PrintClass();
            _strFileName = strFileName;
            _hsParameter = hsParameter;
            _dtFileName = dtFileName;
            _strPrintFileName = _pc.GetPrintFileName(strFileName);
        }

        /// <summary>
        /// 不显示对话框，直接在默认打印机上打印
        /// </summary>
        public void Print()
        {
            _pc.GetReport(_strFileName, _hsParameter, _dtFileName).Print(false);
        }

        /// <summary>
        /// 立即打印财务单据
        /// </summary>
        public static void PrintPrint()
        {
        }
    }
}
