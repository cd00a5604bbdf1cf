/*
 * Start-up file checks. One makes sure the local temporary settings file exists, and the other
 * stops start-up with an exception when the database connection settings file is missing.
 */
using System;
using System.IO;

namespace znproc.MyClass
{
    /// <summary>
    /// 启动时的系统配置与文件检查
    /// </summary>
    public static class MyProc
    {
        /// <summary>
        /// 加载系统配置信息：启动目录下没有 tempconfig.ini 时建一个空的，供后面写入本机临时配置
        /// </summary>
        public static void UpSysIni()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tempconfig.ini");
            if (!File.Exists(file))
            {
                // The new file contains only the [tempconfig] section header, so later writes have
                // a section to go into. An existing file is never overwritten.
                File.WriteAllText(file, "[tempconfig]\r\n");
            }
        }

        /// <summary>
        /// 检查系统文件：缺少数据库连接配置 dbconfig.ini 时抛出异常
        /// </summary>
        public static void CheckSystemFile()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dbconfig.ini");
            if (!File.Exists(file))
            {
                // The exception carries the full path in both the message and FileName, so the
                // caller can report which file is missing.
                throw new FileNotFoundException("系统文件丢失：" + file, file);
            }
        }
    }
}
