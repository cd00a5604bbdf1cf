/*
 * Starts the Windows Forms application: it makes two startup calls with fixed arguments, sets
 * exception and rendering modes, and shows a message when another process with this executable's
 * name is running; otherwise it runs FrmMain.
 */
using System;
using System.Windows.Forms;

namespace ZnCpzzjGlxt
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            ZnDatabaseConnection.DataConnectionClass.IsDataConnection();
            ZnCommon.ZnClass.ZnCurrentClass.SetStringMess("/0uZ85asPDMjUwtAmkO5W7OrCI9JEijn6dVlaP0UCvuXzTxddjWvew==");

            // This must come before any form or control is created, or WinForms throws.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The current process is in the list too, so a count above one means another copy is
            // running.
            int ProcessCount = 0;
            // Only processes of this name: reading the name of a process that has exited since the listing
            // throws, and GetProcessesByName skips those.
            System.Diagnostics.Process[] myProcesses = System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName);

            foreach (System.Diagnostics.Process process in myProcesses)
            {
                if (process.ProcessName == System.Diagnostics.Process.GetCurrentProcess().ProcessName)
                {
                    ProcessCount++;
                    // Two matches already decide the outcome, so counting stops there.
                    if (ProcessCount > 1)
                    {
                        break;
                    }
                }
            }

            if (ProcessCount > 1)
            {
                SkqExtensions.SkqMess.Message("智能分诊排队叫号系统已经在运行中!", 1, null);
                SkqExtensions.SkqSystem.SysExit();
            }


            Application.EnableVisualStyles();
            Application.DoEvents();
            // Blocks until FrmMain closes.
            Application.Run(new FrmMain());
        }
    }
}
