/*
 * Application entry point on a single-threaded apartment thread that only sets Windows Forms
 * visual-style and text-rendering defaults.
 */
using System;
using System.Windows.Forms;

namespace Ipublic
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
