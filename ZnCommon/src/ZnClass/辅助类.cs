using ZnDatabaseConnection;

namespace ZnCommon.ZnClass
{
    /// <summary>
    /// 辅助类: the connection string the ZnCommon helper classes (MySql, ZnGeneralSql,
    /// ZnPublicClass) open their RunSqlCommon with. It starts as the dbconfig.ini connection and
    /// must be changed, if at all, before those classes are first used.
    /// </summary>
    public static class 辅助类
    {
        public static string StrMySqlDataTableConnection = DataConnectionClass.ConnectionString;
    }
}
