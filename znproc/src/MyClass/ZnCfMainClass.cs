using System;
using System.IO;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.ClassSySet;

namespace znproc.MyClass
{
    /// <summary>
    /// 主程序版本
    /// </summary>
    public class ZnCfMainClass
    {
        /// <summary>
        /// 检查系统升级：sy_set 软件版本 高于本程序版本时提示升级，确认后运行 ZnUpdate.exe 并返回 false（主程序退出让升级程序替换文件）。
        /// 没有设置版本或已是最新版时返回 true。
        /// </summary>
        public bool VerUpdate()
        {
            string server = SySetClass.GetSySetModel("软件版本")?.strvalue1.ToStrTrim();
            if (string.IsNullOrEmpty(server) || !Version.TryParse(server, out Version serverVer))
            {
                return true;
            }
            Version localVer = new Version(Application.ProductVersion);
            if (serverVer <= localVer)
            {
                return true;
            }
            string updater = Path.Combine(Application.StartupPath, "ZnUpdate.exe");
            if (!File.Exists(updater))
            {
                string.Format("服务器版本：{0}\r\n当前版本：{1}\r\n\r\n没有找到升级程序 ZnUpdate.exe，请联系管理员升级！", serverVer, localVer).Message();
                return true;
            }
            if (string.Format("服务器版本：{0}\r\n当前版本：{1}\r\n\r\n现在升级吗？", serverVer, localVer).MessageOKCancel())
            {
                MyFunction.RunFile(updater);
                return false;
            }
            return true;
        }
    }
}
