// Part of the SQL Server stand-in: a connection that takes a SQL Server connection string
// (Data Source=host[,port];Initial Catalog=db;User ID=..;Password=..) and opens MariaDB with
// sql_mode MSSQL ([brackets], '' quoting as in T-SQL).
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServerOnMariaDb
{
    public sealed class MariaDbConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();
        private string _connectionString = "";

        public MariaDbConnection() { }

        public MariaDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get => _connectionString;
            set
            {
                _connectionString = value ?? "";
                Inner.ConnectionString = ToMySqlConnectionString(_connectionString);
            }
        }

        /// <summary>Maps the SQL Server keys onto MySqlConnector's; "host,port" gives the port.</summary>
        internal static string ToMySqlConnectionString(string sqlServer)
        {
            var source = new DbConnectionStringBuilder { ConnectionString = sqlServer };
            var target = new MySqlConnectionStringBuilder
            {
                CharacterSet = "utf8mb4",
                AllowUserVariables = true,
                ConvertZeroDateTime = true,
                TreatTinyAsBoolean = true,
                AllowZeroDateTime = false,
            };
            // Keys that match no case below are skipped silently, unlike SqlConnection, which
            // throws ArgumentException for a keyword it does not support, so settings such as
            // Integrated Security have no effect here.
            foreach (string key in source.Keys)
            {
                string value = Convert.ToString(source[key]);
                switch (key.ToLowerInvariant().Replace(" ", ""))
                {
                    case "datasource":
                    case "server":
                    case "address":
                    case "addr":
                    case "networkaddress":
                        string host = value.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase) ? value.Substring(4) : value;
                        int comma = host.IndexOf(',');
                        // Without a ",port" part the port stays at MySqlConnector's default of
                        // 3306, not SQL Server's 1433.
                        if (comma >= 0)
                        {
                            target.Port = uint.Parse(host.Substring(comma + 1).Trim());
                            host = host.Substring(0, comma);
                        }
                        target.Server = host.Trim() == "." || host.Trim().Equals("(local)", StringComparison.OrdinalIgnoreCase) ? "127.0.0.1" : host.Trim();
                        break;
                    case "initialcatalog":
                    case "database":
                        target.Database = value;
                        break;
                    case "userid":
                    case "uid":
                    case "user":
                        target.UserID = value;
                        break;
                    case "password":
                    case "pwd":
                        target.Password = value;
                        break;
                    case "connecttimeout":
                    case "connectiontimeout":
                    case "timeout":
                        target.ConnectionTimeout = uint.Parse(value);
                        break;
                    case "pooling":
                        target.Pooling = bool.Parse(value);
                        break;
                }
            }
            return target.ConnectionString;
        }

        public override string Database => Inner.Database;

        public override string DataSource => Inner.DataSource;

        public override string ServerVersion => Inner.ServerVersion;

        public override ConnectionState State => Inner.State;

        public override int ConnectionTimeout => Inner.ConnectionTimeout;

        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

        public override void Close() => Inner.Close();

        public override void Open()
        {
            Inner.Open();
            using (var command = Inner.CreateCommand())
            {
                // SqlConnection.Open runs no statement of its own; this stub sets the session
                // sql_mode on every open.
                command.CommandText = "SET SESSION sql_mode='MSSQL,STRICT_TRANS_TABLES,NO_ENGINE_SUBSTITUTION'";
                command.ExecuteNonQuery();
            }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Inner.BeginTransaction(isolationLevel);

        protected override DbProviderFactory DbProviderFactory => SqlServerOnMariaDbFactory.Instance;

        protected override DbCommand CreateDbCommand() => new MariaDbCommand { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
