using ZnDatabaseConnection.ZnPub;

namespace MelmeTia
{
    /// <summary>
    /// 本机是否交给 ZnJywaa.exe 运行
    /// </summary>
    public static class ZnJywSj
    {
        /// <summary>
        /// dbconfig.ini 的 ZnJywSj 为 1 时返回 true：启动程序改运行 ZnJywaa.exe
        /// </summary>
        public static bool IsJywSj()
        {
            return DataPublic._znrw.IniReadN("dbconfig.ini", "ZnJywSj", "").Trim() == "1";
        }
    }
}
