/*
 * Starts the privacy app: it checks the database connection, stores the user name and password
 * from the command line, with fallbacks, in YsMainClass, then runs FrmYsMain.
 */
using System;
using System.Windows.Forms;
using ZnDatabaseConnection;
using ZnYsbhq.Class;
using ZnYsbhq.Frm;

namespace ZnYsbhq
{
    static class Program
    {
        /// <summary>
        /// 隐私保护：ZnYsbhq.exe 用户名 密码。用户名区分各人的隐私记录，密码是内容加密的密钥
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            DataConnectionClass.IsDataConnection();
            YsMainClass._strUserName = args.Length > 0 ? args[0] : Environment.UserName;
            YsMainClass._strUserPass = args.Length > 1 ? args[1] : "";
            Application.EnableVisualStyles();
            // Both rendering settings must be applied before the first form is created, or
            // SetCompatibleTextRenderingDefault throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmYsMain());
        }
    }
}
