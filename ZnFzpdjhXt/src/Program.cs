/*
 * Starts the desktop application. It first checks the data connection and hands a fixed string to
 * ZnCurrentClass, then sets the Windows Forms exception and rendering options. It then counts
 * running processes that share this process's name, and if another instance is found it shows a
 * message and calls SkqSystem.SysExit; otherwise it runs the main form.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon;
using ZnClass = ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnFzpdjhXt
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            DataConnectionClass.IsDataConnection();
            ZnClass.ZnCurrentClass.SetStringMess("/0uZ85asPDMjUwtAmkO5W7OrCI9JEijn6dVlaP0UCvuXzTxddjWvew==");
            // Both this and SetCompatibleTextRenderingDefault must run before any window is
            // created, otherwise Windows Forms throws.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            int processCount = 0;
            // Only the processes of this name are listed: under Mono, reading the name of a process that
            // has exited since the listing throws, and GetProcessesByName skips those.
            Process[] myProcesses = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            foreach (Process myProcess in myProcesses)
            {
                if (myProcess.ProcessName == Process.GetCurrentProcess().ProcessName)
                {
                    processCount++;
                    // The list includes this process itself, so a count of two already proves
                    // another instance, and counting further changes nothing.
                    if (processCount > 1)
                    {
                        break;
                    }
                }
            }
            if (processCount > 1)
            {
                SkqMess.Message("智能分诊排队叫号系统已经在运行中!", 1, null);
                SkqSystem.SysExit();
            }
            Application.EnableVisualStyles();
            Application.DoEvents();
            Application.Run(new FrmFzpdjhXt());
        }
    }
}
