/*
 * Every public method opens a fresh connection from the factory and connection string fixed at
 * construction, runs one command on it and disposes both, so calls share no connection or
 * transaction; only RunDataAddAll runs several inserts together. Parameters reach CreateCommand as
 * name/value pairs. The row writers take the table from DataRow.Table.TableName and write only the
 * columns the database table has; these are found once per connection string and table and kept in
 * a static cache. GetDataTableSql logs database errors and returns null, while the execute methods
 * let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using FreeSql;
using ZnDatabaseConnection.ZnPub;

namespace ZnDatabaseConnection
{
    /// <summary>
    /// Runs the program's SQL through the provider named in dbconfig.ini. Each call opens its own
    /// connection (the provider pools them). Rows are written by the ID column: RunDataAdd leaves
    /// ID to the database and returns the new value, RunDataEdit and RunDataDel find the row by it.
    /// </summary>
    public class RunSqlCommon
    {
        /// <summary>
        /// The factory decides the connection, command and adapter types; the Access constructor
        /// passes the OLE DB factory and all the others pass DataConnectionClass.ProviderFactory.
        /// </summary>
        private readonly DbProviderFactory _factory;
        private readonly string _connectionString;

        /// <summary>FreeSql-style access (Ado.ExecuteDataTable etc.) on the same connection.</summary>
        public IFreeSql _iFreeSql;

        /// <summary>
        /// Every public constructor ends in the private one; this one uses
        /// DataConnectionClass.ConnectionString.
        /// </summary>
        public RunSqlCommon() : this(DataConnectionClass.ConnectionString)
        {
        }

        public RunSqlCommon(string connectionString) : this(DataConnectionClass.ProviderFactory, connectionString)
        {
        }

        public RunSqlCommon(string ip, string dataBase, string user, string password)
            : this(DataConnectionClass.GetConnectionString(ip, dataBase, user, password))
        {
        }

        /// <summary>An Access database file (.mdb) opened with its password.</summary>
        public RunSqlCommon(string dbPath, string password)
            : this(OleDbFactory.Instance, string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Jet OLEDB:Database Password={1}", dbPath, password))
        {
        }

        private RunSqlCommon(DbProviderFactory factory, string connectionString)
        {
            _factory = factory;
            _connectionString = connectionString;
            // FreeSql builds its own connections through CreateConnection, from the same factory
            // and string, and is set to DataType.SqlServer.
            _iFreeSql = new FreeSqlBuilder().UseConnectionFactory(DataType.SqlServer, CreateConnection).Build();
        }

        /// <summary>
        /// The connection comes back unopened; the methods here open theirs through OpenConnection.
        /// </summary>
        private DbConnection CreateConnection()
        {
            DbConnection connection = _factory.CreateConnection();
            connection.ConnectionString = _connectionString;
            return connection;
        }

        private DbConnection OpenConnection()
        {
            DbConnection connection = CreateConnection();
            connection.Open();
            return connection;
        }

        private static DbCommand CreateCommand(DbConnection connection, string sql, IEnumerable<KeyValuePair<string, object>> parameters, DbTransaction transaction = null)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = transaction;
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> pair in parameters)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = pair.Key.StartsWith("@") ? pair.Key : "@" + pair.Key;
                    parameter.Value = pair.Value ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        /// <summary>
        /// Only name and value are copied, as input values, so nothing is written back into the
        /// given array; a null array stays null.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, object>> ToPairs(IDbDataParameter[] parameters) =>
            parameters?.Select(p => new KeyValuePair<string, object>(p.ParameterName, p.Value));

        /// <summary>Reads a table named tableName; null when the statement fails (e.g. the table is missing).</summary>
        public DataTable GetDataTableSql(string sql, string tableName) => GetDataTableSql(sql, tableName, null);

        /// <summary>
        /// An empty or null tableName names the result "Table". Only DbException is caught: it is
        /// logged with the statement and the method returns null, so callers must check for null.
        /// </summary>
        public DataTable GetDataTableSql(string sql, string tableName, Dictionary<string, object> parameters)
        {
            try
            {
                using (DbConnection connection = OpenConnection())
                using (DbCommand command = CreateCommand(connection, sql, parameters))
                using (DbDataAdapter adapter = _factory.CreateDataAdapter())
                {
                    adapter.SelectCommand = command;
                    var table = new DataTable(string.IsNullOrEmpty(tableName) ? "Table" : tableName);
                    adapter.Fill(table);
                    return table;
                }
            }
            catch (DbException er)
            {
                DataPublic.WriteLog(er.Message + "\r\n" + sql);
                return null;
            }
        }

        public int ExecuteNonQuery(string sql) => ExecuteNonQuery(sql, null);

        public int ExecuteNonQuery(string sql, IDbDataParameter[] parameters)
        {
            using (DbConnection connection = OpenConnection())
            using (DbCommand command = CreateCommand(connection, sql, ToPairs(parameters)))
            {
                return command.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar(string sql) => ExecuteScalar(sql, null);

        /// <summary>
        /// Gives the first column of the first row, or null when the statement returns no rows.
        /// </summary>
        public object ExecuteScalar(string sql, IDbDataParameter[] parameters)
        {
            using (DbConnection connection = OpenConnection())
            using (DbCommand command = CreateCommand(connection, sql, ToPairs(parameters)))
            {
                return command.ExecuteScalar();
            }
        }

        /// <summary>The first value the statement gives, as T (default when there is none).</summary>
        public T GetDataBaseValue<T>(string sql, IDbDataParameter[] parameters = null)
        {
            object value = ExecuteScalar(sql, parameters);
            // A null or DBNull result gives default(T), 0 for int and null for int?. Otherwise the
            // value is converted to the underlying type of a nullable T, so for int? an Int64 5
            // becomes 5 through Convert.ChangeType to int.
            if (value == null || value is DBNull) return default(T);
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(value, type);
        }

        public string GetDataBaseVersion() => Convert.ToString(ExecuteScalar("select @@version"));

        public int RunMysql(string sql) => ExecuteNonQuery(sql);

        /// <summary>Runs sql with parameters; isProcedure runs sql as the name of a stored procedure.</summary>
        public int RunMysql(string sql, IDbDataParameter[] parameters, bool isProcedure)
        {
            using (DbConnection connection = OpenConnection())
            using (DbCommand command = CreateCommand(connection, sql, ToPairs(parameters)))
            {
                // The given parameters are sent in either case; with isProcedure the text is taken
                // as the procedure name.
                if (isProcedure) command.CommandType = CommandType.StoredProcedure;
                return command.ExecuteNonQuery();
            }
        }

        public bool DataExists(string tableName, string where)
        {
            // The where text is put into the statement exactly as written. A failing statement
            // returns null and therefore false, the same as no match.
            DataTable table = GetDataTableSql(string.Format("select top 1 1 from {0} where {1}", tableName, where), tableName);
            return table != null && table.Rows.Count > 0;
        }

        /// <summary>
        /// The cache is shared by all instances and keyed by connection string plus the lower-cased
        /// table name. Entries are never removed, so a column added to a table later is not seen
        /// while the process runs.
        /// </summary>
        private static readonly Dictionary<string, HashSet<string>> _tableColumns = new Dictionary<string, HashSet<string>>();

        /// <summary>The columns the table has in the database; a row may carry more (joined fields).</summary>
        private HashSet<string> GetTableColumns(DbConnection connection, DbTransaction transaction, string tableName)
        {
            string key = _connectionString + "|" + tableName.ToLowerInvariant();
            lock (_tableColumns)
            {
                if (_tableColumns.TryGetValue(key, out HashSet<string> known)) return known;
            }
            // "where 1=2" matches no rows, so the reader yields only the column names. The query
            // runs in the caller's transaction, because a connection with an open transaction
            // needs the command to carry it.
            using (DbCommand command = CreateCommand(connection, string.Format("select * from {0} where 1=2", tableName), null, transaction))
            using (DbDataReader reader = command.ExecuteReader())
            {
                // The comparison ignores case, so a DataTable column "yy_xm" matches a database
                // column "YY_XM".
                var columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < reader.FieldCount; i++) columns.Add(reader.GetName(i));
                lock (_tableColumns) _tableColumns[key] = columns;
                return columns;
            }
        }

        private long Insert(DbConnection connection, DbTransaction transaction, DataRow dr, bool withId)
        {
            string tableName = dr.Table.TableName;
            HashSet<string> columns = GetTableColumns(connection, transaction, tableName);
            var names = new List<string>();
            var values = new List<KeyValuePair<string, object>>();
            foreach (DataColumn column in dr.Table.Columns)
            {
                if (!columns.Contains(column.ColumnName)) continue;
                if (!withId && column.ColumnName.Equals("ID", StringComparison.OrdinalIgnoreCase)) continue;
                if (dr[column] is DBNull) continue;
                names.Add("[" + column.ColumnName + "]");
                values.Add(new KeyValuePair<string, object>("@p" + values.Count, dr[column]));
            }
            string sql = string.Format("insert into {0} ({1}) values ({2})", tableName, string.Join(",", names), string.Join(",", values.Select(v => v.Key)));
            using (DbCommand command = CreateCommand(connection, sql, values, transaction))
            {
                command.ExecuteNonQuery();
            }
            if (withId && dr.Table.Columns.Contains("ID") && !(dr["ID"] is DBNull)) return Convert.ToInt64(dr["ID"]);
            // scope_identity() must run on the same connection and transaction as the insert to
            // see its value, which is why both are passed in.
            using (DbCommand command = CreateCommand(connection, "select scope_identity()", null, transaction))
            {
                object id = command.ExecuteScalar();
                return id == null || id is DBNull ? 0 : Convert.ToInt64(id);
            }
        }

        /// <summary>Inserts the row into its table (DataTable.TableName) and returns the new ID.
        /// withId also writes the row's own ID.</summary>
        public long RunDataAdd(DataRow dr, bool withId = false)
        {
            using (DbConnection connection = OpenConnection())
            {
                return Insert(connection, null, dr, withId);
            }
        }

        /// <summary>Inserts every row of the table in one transaction; returns the number of rows.</summary>
        public int RunDataAddAll(DataTable table)
        {
            // All inserts share one connection and one transaction; if one throws, Commit is never
            // reached and disposing the transaction rolls the earlier rows back. Deleted rows are
            // skipped, IDs are always left to the database, and the new IDs are not written back
            // into the rows.
            using (DbConnection connection = OpenConnection())
            using (DbTransaction transaction = connection.BeginTransaction())
            {
                foreach (DataRow dr in table.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    Insert(connection, transaction, dr, false);
                }
                transaction.Commit();
                return table.Rows.Count;
            }
        }

        /// <summary>Writes the row's values to the row of its table with the same ID.</summary>
        public int RunDataEdit(DataRow dr)
        {
            // Sets every column the table has except ID, with DBNull values sent as null, and
            // finds the row by ID, which the row must have. For example, a sy_set row with ID 7
            // gives "update sy_set set [ITEMNAME]=@p0,[MEMOVALUE1]=@p1 where ID=@id" and returns
            // 1, or 0 when no row has that ID.
            string tableName = dr.Table.TableName;
            using (DbConnection connection = OpenConnection())
            {
                HashSet<string> columns = GetTableColumns(connection, null, tableName);
                var sets = new List<string>();
                var values = new List<KeyValuePair<string, object>>();
                foreach (DataColumn column in dr.Table.Columns)
                {
                    if (!columns.Contains(column.ColumnName) || column.ColumnName.Equals("ID", StringComparison.OrdinalIgnoreCase)) continue;
                    sets.Add(string.Format("[{0}]=@p{1}", column.ColumnName, values.Count));
                    values.Add(new KeyValuePair<string, object>("@p" + values.Count, dr[column]));
                }
                values.Add(new KeyValuePair<string, object>("@id", dr["ID"]));
                string sql = string.Format("update {0} set {1} where ID=@id", tableName, string.Join(",", sets));
                using (DbCommand command = CreateCommand(connection, sql, values))
                {
                    return command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Deletes the row of its table with the row's ID.</summary>
        public int RunDataDel(DataRow dr)
        {
            // A row marked Deleted gives its values only through the Original version; reading
            // dr["ID"] on it throws.
            object id = dr.RowState == DataRowState.Deleted ? dr["ID", DataRowVersion.Original] : dr["ID"];
            using (DbConnection connection = OpenConnection())
            using (DbCommand command = CreateCommand(connection, string.Format("delete from {0} where ID=@id", dr.Table.TableName),
                       new[] { new KeyValuePair<string, object>("@id", id) }))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>Deletes every row of the table.</summary>
        public int RunDataDel(string tableName) => RunDataDel(tableName, null);

        /// <summary>Deletes the rows that match where; all rows when where is empty.</summary>
        public int RunDataDel(string tableName, string where) =>
            ExecuteNonQuery(string.IsNullOrWhiteSpace(where) ? "delete from " + tableName : string.Format("delete from {0} where {1}", tableName, where));
    }
}
