/*
 * Static helper part that declares two user32 imports and a message constant. FindWindow returns
 * the handle of a top-level window matched by class name and/or title, or IntPtr.Zero when none
 * matches. A null argument matches any class or title. PostMessage queues a message to that handle
 * and returns at once, without waiting for it to be handled.
 */
using System.Data;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnPrt.PrtClass;
using System.Runtime.InteropServices;
using System;

namespace ZnCommon.ZnClass
{
    /// <summary>
    /// 辅助类
    /// </summary>
    public static partial class ZnGeneral
    {
        /// <summary>
        /// Windows WM_CLOSE message id. Posting it to a window asks that window to close, and the
        /// window may still refuse.
        /// </summary>
        public const int WmClose= 0x0010;
        private static DataTable _dtSyprt;

        /********************************************************************/
        /* 函数功能：通过窗体名称获取Windows句柄                                */
        /* 输入参数：                                                        */
        /*          lpClassName：类名                                      */
        /*          lpWindowName：窗口名称                                 */
        /* 返 回 值：所找到窗口的句柄                                         */
        /********************************************************************/
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /********************************************************************/
        /* 函 数 名：PostMessage                                            */
        /* 函数功能：向一个窗体（如：Access）传递一个消息                     */
        /* 输入参数：                                                        */
        /*          hWnd：窗口指针                                          */
        /*          msg：消息名                                            */
        /*          wParam：指定传递的附加信息                              */
        /*          lParam：指定传递的附加信息                              */
        /* 返 回 值：如失败返回（0）成功则返回（非0）                         */
        /********************************************************************/
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    }
}
