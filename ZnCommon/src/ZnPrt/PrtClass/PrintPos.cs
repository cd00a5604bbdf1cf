/*
 * Declares the kernel32 CreateFile import, which opens a device or port by name as a file handle,
 * and its OPEN_EXISTING disposition. OpenQx writes a prompt line to the console and does not use
 * its arguments.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using ZnDatabaseConnection;

namespace ZnCommon.ZnPrt.PrtClass
{
    public class PrintPos
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr CreateFile(string lpFileName, int dwDesiredAccess, int dwShareMode, int
            lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);

        #region 不切纸
        /// <summary>
        /// CreateFile disposition that opens the target only if it already exists and fails
        /// otherwise.
        /// </summary>
        private const int OPEN_EXISTING = 3;

        private void OpenQx(string prnPort, string strPrintLr, Hashtable hsPrint)
        {
            Console.WriteLine("请输入打印语句！");
        }
        #endregion
    }
}
