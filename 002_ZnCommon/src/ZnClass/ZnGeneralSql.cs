using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnDatabaseConnection;

namespace ZnCommon.ZnClass
{
    public class ZnGeneralSql
    {
        private static readonly RunSqlCommon _runsqlcommon;

        static ZnGeneralSql()
        {
            // Runs once, on first use of ZnGeneralSql. 辅助类.StrMySqlDataTableConnection must
            // already be set by then.
            _runsqlcommon = new RunSqlCommon(辅助类.StrMySqlDataTableConnection);
        }
    }
}
