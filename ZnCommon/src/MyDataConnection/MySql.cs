using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnCommon.MyDataConnection
{
    /// <summary>The older name of ZnClass.MySql: its members are those of the fuller class.</summary>
    public class MySql : ZnClass.MySql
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
