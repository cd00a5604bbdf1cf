// Stand-in for FreeSql (not served by NuGet): IFreeSql with the Ado members the program calls
// (ExecuteDataTable, ExecuteNonQuery, ExecuteScalar with @name parameters given as a dictionary or
// an anonymous object). It runs each call on a connection from the factory it is built with, so it
// uses the same provider and database as RunSqlCommon.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace FreeSql
{
    /// <summary>
    /// Builds an IFreeSql whose Ado runs each command on a new connection from the builder's
    /// factory, opens it when needed and disposes it afterwards, and takes @-named parameters from
    /// a dictionary's entries or an object's public properties.
    /// </summary>
    public enum DataType { MySql, SqlServer }

    public interface IAdo
    {
        DataTable ExecuteDataTable(string cmdText, object parms = null);

        int ExecuteNonQuery(string cmdText, object parms = null);

        object ExecuteScalar(string cmdText, object parms = null);
    }

    public class FreeSqlBuilder
    {
        private Func<DbConnection> _connectionFactory;

        /// <summary>
        /// This stub ignores dataType and providerType, unlike FreeSql, which uses the data type to
        /// choose its provider.
        /// </summary>
        public FreeSqlBuilder UseConnectionFactory(DataType dataType, Func<DbConnection> connectionFactory, Type providerType = null)
        {
            _connectionFactory = connectionFactory;
            return this;
        }

        public IFreeSql Build() => new FreeSqlClient(new AdoProvider(_connectionFactory));
    }

    internal sealed class FreeSqlClient : IFreeSql
    {
        public FreeSqlClient(IAdo ado) { Ado = ado; }

        public IAdo Ado { get; }

        public void Dispose() { }
    }

    internal sealed class AdoProvider : IAdo
    {
        private readonly Func<DbConnection> _connectionFactory;

        public AdoProvider(Func<DbConnection> connectionFactory)
        {
            _connectionFactory = connectionFactory;
        }

        public DataTable ExecuteDataTable(string cmdText, object parms = null) =>
            Run(cmdText, parms, command =>
            {
                var table = new DataTable();
                // The adapter that fills the table comes from the connection's own provider.
                using (DbDataAdapter adapter = DbProviderFactories.GetFactory(command.Connection).CreateDataAdapter())
                {
                    adapter.SelectCommand = command;
                    adapter.Fill(table);
                }
                return table;
            });

        public int ExecuteNonQuery(string cmdText, object parms = null) => Run(cmdText, parms, command => command.ExecuteNonQuery());

        public object ExecuteScalar(string cmdText, object parms = null) => Run(cmdText, parms, command => command.ExecuteScalar());

        private T Run<T>(string cmdText, object parms, Func<DbCommand, T> work)
        {
            using (DbConnection connection = _connectionFactory())
            {
                if (connection.State != ConnectionState.Open) connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = cmdText;
                    foreach (KeyValuePair<string, object> pair in GetParameters(parms))
                    {
                        DbParameter parameter = command.CreateParameter();
                        parameter.ParameterName = "@" + pair.Key.TrimStart('@', '?', ':');
                        parameter.Value = pair.Value ?? DBNull.Value;
                        command.Parameters.Add(parameter);
                    }
                    return work(command);
                }
            }
        }

        /// <summary>Dictionaries give their entries; any other object its public properties.</summary>
        private static IEnumerable<KeyValuePair<string, object>> GetParameters(object parms)
        {
            if (parms == null) yield break;
            if (parms is IDictionary dictionary)
            {
                foreach (DictionaryEntry entry in dictionary) yield return new KeyValuePair<string, object>(Convert.ToString(entry.Key), entry.Value);
                yield break;
            }
            foreach (var property in parms.GetType().GetProperties())
                yield return new KeyValuePair<string, object>(property.Name, property.GetValue(parms, null));
        }
    }
}

public interface IFreeSql : IDisposable
{
    FreeSql.IAdo Ado { get; }
}
