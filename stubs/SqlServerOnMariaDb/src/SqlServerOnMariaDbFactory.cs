// Stand-in for SQL Server: an ADO.NET provider that hands every call on to MySqlConnector and lets
// the T-SQL that the program sends run on the local MariaDB (see TSqlTranslator). Named by
// dbconfig.ini (provider=SqlServerOnMariaDb); the product code knows only DbProviderFactory.
using System.Data.Common;
using MySqlConnector;

namespace SqlServerOnMariaDb
{
    public sealed class SqlServerOnMariaDbFactory : DbProviderFactory
    {
        public static readonly SqlServerOnMariaDbFactory Instance = new SqlServerOnMariaDbFactory();

        public override DbConnection CreateConnection() => new MariaDbConnection();

        public override DbCommand CreateCommand() => new MariaDbCommand();

        public override DbParameter CreateParameter() => new MySqlParameter();

        public override DbDataAdapter CreateDataAdapter() => new MariaDbDataAdapter();

        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new DbConnectionStringBuilder();
    }

    /// <summary>Fills DataSets through the wrapped commands (DbDataAdapter does the work).</summary>
    public sealed class MariaDbDataAdapter : DbDataAdapter
    {
    }
}
