using System;
using System.Text;
using System.Runtime.InteropServices;

namespace ZnHisInterface.FpClass.BoSi
{
    /// <summary>
    /// P/Invoke declarations for KpJk.dll; the DLL must be loadable from the process search path
    /// when any of these is first called.
    /// </summary>
    public class FpInterface
    {
        /// <summary>
        /// 发票机初始化
        /// </summary>
        /// <returns></returns>
        [DllImport("KpJk.dll")]
        public static extern Int32 PConnect();

        /// <summary>
        /// 关闭发票机
        /// </summary>
        /// <returns></returns>
        [DllImport("KpJk.dll")]
        public static extern Int32 PDisConnect();

        /// <summary>
        /// 开具标准发票
        /// </summary>
        /// <param name="ZrTxt"></param>
        /// <param name="isPrt"></param>
        /// <param name="PjLx"></param>
        /// <param name="Bz"></param>
        /// <param name="vRes"></param>
        /// <returns></returns>
        [DllImport("KpJk.dll")]
        public static extern Int32 PZrPj(String ZrTxt,
                    Int32 isPrt,
                    String PjLx,
                    String Bz,
                    StringBuilder vRes);

        /// <summary>
        /// 发票作废
        /// </summary>
        /// <param name="Flag"></param>
        /// <param name="vRes"></param>
        /// <returns></returns>
        [DllImport("KpJk.dll")]
        public static extern Int32 PDelPj(String Flag, StringBuilder vRes);

        /// <summary>
        /// 取发票机当前10种发票名称
        /// </summary>
        /// <param name="vRes"></param>
        /// <returns></returns>
        [DllImport("KpJk.dll")]
        public static extern Int32 PGetPjMc(StringBuilder vRes);

        /// <summary>
        /// 取当前默认定义的发票格式
        /// </summary>
        /// <param name="Pj"></param>
        /// <param name="vRes"></param>
        /// <returns></returns>
        [DllImport("KpJk.dll")]
        public static extern Int32 PGetCurPj(String Pj, StringBuilder vRes);

        /// <summary>
        /// 取发票流水号
        /// </summary>
        /// <param name="vRes"></param>
        /// <returns></returns>
        [DllImport("KpJk.dll")]
        public static extern Int32 PGetCardh(StringBuilder vRes);

        /// <summary>
        /// 取当前默认的发票号码
        /// </summary>
        /// <param name="Pj"></param>
        /// <param name="vRes"></param>
        /// <returns></returns>
        [DllImport("KpJk.dll")]
        public static extern Int32 PGetCurPh(String Pj, StringBuilder vRes);

        /// <summary>
        /// 取开票人
        /// </summary>
        /// <param name="vRes"></param>
        /// <returns></returns>
        [DllImport("KpJk.dll")]
        public static extern Int32 PGetKpr(StringBuilder vRes);

        /// <summary>
        /// 取通知号
        /// </summary>
        /// <param name="vRes"></param>
        /// <returns></returns>
        [DllImport("KpJk.dll")]
        public static extern Int32 PGetTzh(StringBuilder vRes);


        /// <summary>
        /// 设置通知号
        /// </summary>
        /// <param name="aTzh"></param>
        /// <param name="vRes"></param>
        /// <returns></returns>
        [DllImport("KpJk.dll")]
        public static extern Int32 PSetTzh(String aTzh, StringBuilder vRes);

    }
}
