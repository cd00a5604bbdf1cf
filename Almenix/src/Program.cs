/*
 * Turns on visual styles, passes a fixed string to ZnCurrentClass, then runs FrmIGjMain as the
 * main form until it closes.
 */
using System;
using System.Windows.Forms;
using ZnCommon.ZnClass;

namespace Almenix
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This runs before the main form is constructed.
            ZnCurrentClass.SetStringMess("/0uZ85asPDMjUwtAmkO5W7OrCI9JEijn6dVlaP0UCvuXzTxddjWvew==");
            Application.Run(new FrmIGjMain());
        }
    }
}
