// Part of the SQL Server stand-in: a command whose T-SQL text is rewritten for MariaDB
// (TSqlTranslator) before MySqlConnector runs it. Parameters are MySqlConnector's.
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServerOnMariaDb
{
    public sealed class MariaDbCommand : DbCommand
    {
        private readonly MySqlCommand _inner = new MySqlCommand();
        private MariaDbConnection _connection;
        private string _commandText = "";

        public override string CommandText
        {
            get => _commandText;
            set
            {
                _commandText = value ?? "";
                _inner.CommandText = TSqlTranslator.Translate(_commandText);
            }
        }

        public override int CommandTimeout { get => _inner.CommandTimeout; set => _inner.CommandTimeout = value; }

        public override CommandType CommandType { get => _inner.CommandType; set => _inner.CommandType = value; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get => _inner.UpdatedRowSource; set => _inner.UpdatedRowSource = value; }

        protected override DbConnection DbConnection
        {
            get => _connection;
            set
            {
                _connection = (MariaDbConnection)value;
                _inner.Connection = _connection?.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection => _inner.Parameters;

        protected override DbTransaction DbTransaction
        {
            get => _inner.Transaction;
            set => _inner.Transaction = (MySqlTransaction)value;
        }

        public override void Cancel() => _inner.Cancel();

        /// <summary>
        /// Prepare does nothing in this stub, unlike SqlCommand.Prepare, which creates a prepared
        /// version of the command on the server; here each execution sends the translated text as
        /// is.
        /// </summary>
        public override void Prepare() { }

        protected override DbParameter CreateDbParameter() => _inner.CreateParameter();

        public override int ExecuteNonQuery() => _inner.ExecuteNonQuery();

        public override object ExecuteScalar() => _inner.ExecuteScalar();

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => _inner.ExecuteReader(behavior);

        protected override void Dispose(bool disposing)
        {
            if (disposing) _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
