using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnCommon.MyDataConnection
{
    public class MySql
    {
        private static readonly RunSqlCommon _runsqlcommon;

        /// <summary>
        /// The static constructor reads 辅助类.StrMySqlDataTableConnection once, on first use of
        /// MySql, so it must be set before then.
        /// </summary>
        static MySql()
        {
            _runsqlcommon = new RunSqlCommon(辅助类.StrMySqlDataTableConnection);
        }
    }
}
