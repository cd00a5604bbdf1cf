/*
 * Reads the time from ZnGeneral.GetServerTime, copies its fields into a Win32 SYSTEMTIME layout
 * and passes that to SetLocalTime, which sets the machine clock as local time. When the call
 * reports failure, or the function cannot be found, the user is told to change the time by hand.
 */
using System;
using System.Runtime.InteropServices;
using SkqExtensions;
using ZnCommon.ZnClass;

namespace MelmeTia
{
    /// <summary>
    /// 按服务器时间修改本机时间
    /// </summary>
    public static class UpServerDatetime
    {
        /// <summary>
        /// Sequential layout with eight ushort fields in exactly this order is what SetLocalTime
        /// reads, so the fields must not be reordered or retyped.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct SystemTime
        {
            public ushort Year, Month, DayOfWeek, Day, Hour, Minute, Second, Milliseconds;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetLocalTime(ref SystemTime time);

        /// <summary>
        /// 把本机时间改为服务器时间；改不了（无权限或系统不支持）时提示手动修改
        /// </summary>
        public static void UpDateTime()
        {
            DateTime now = ZnGeneral.GetServerTime();
            // DayOfWeek can be cast directly because the .NET enum counts Sunday as 0, as
            // SYSTEMTIME does.
            SystemTime time = new SystemTime
            {
                Year = (ushort)now.Year, Month = (ushort)now.Month, DayOfWeek = (ushort)now.DayOfWeek, Day = (ushort)now.Day,
                Hour = (ushort)now.Hour, Minute = (ushort)now.Minute, Second = (ushort)now.Second, Milliseconds = (ushort)now.Millisecond
            };
            bool ok;
            try
            {
                // Returns false when Windows refuses the change, for example when the process
                // lacks the privilege to set the clock.
                ok = SetLocalTime(ref time);
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                // A missing kernel32 or entry point, as on a system without this function, is
                // treated the same as a refused change.
                ok = false;
            }
            if (!ok)
            {
                "修改电脑时间失败，请手动修改！".Message();
            }
        }
    }
}
