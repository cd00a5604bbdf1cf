using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZnDatabaseConnection;

namespace ZnCommon.ZnClass
{
    /// <summary>
    /// Small SQL helpers that hide the dialect (bit values, substrings, dates) and read whole
    /// tables, field lists and empty schemas. MyDataConnection.MySql is the same class under its
    /// older namespace.
    /// </summary>
    public class MySql
    {
        private static RunSqlCommon _runSql;

        private static RunSqlCommon RunSql => _runSql ?? (_runSql = new RunSqlCommon(辅助类.StrMySqlDataTableConnection));

        /// <summary>Every row of the table.</summary>
        public static DataTable GetDataTable(string tableName)
        {
            return GetDataTable("*", tableName, "", "");
        }

        /// <summary>The given fields of every row.</summary>
        public static DataTable GetDataTable(string fields, string tableName)
        {
            return GetDataTable(fields, tableName, "", "");
        }

        /// <summary>SELECT fields FROM table WHERE where; an empty where reads every row.</summary>
        public static DataTable GetDataTable(string fields, string tableName, string where)
        {
            return GetDataTable(fields, tableName, where, "");
        }

        /// <summary>SELECT fields FROM table WHERE where ORDER BY order.</summary>
        public static DataTable GetDataTable(string fields, string tableName, string where, string order)
        {
            string sql = $"SELECT {(string.IsNullOrWhiteSpace(fields) ? "*" : fields)} FROM {tableName}";
            if (!string.IsNullOrWhiteSpace(where)) sql += " WHERE " + where;
            if (!string.IsNullOrWhiteSpace(order)) sql += " ORDER BY " + order;
            return RunSql.GetDataTableSql(sql, tableName);
        }

        /// <summary>The table's columns with no rows.</summary>
        public static DataTable GetTableEmpty(string tableName)
        {
            return GetDataTable("*", tableName, "1=2");
        }

        /// <summary>The SQL literal of a bit value.</summary>
        public static string SqlBit(bool value)
        {
            return value ? "1" : "0";
        }

        /// <summary>SUBSTRING(field, start, length); start counts from 1.</summary>
        public static string SqlSubString(string field, int start, int length)
        {
            return $"SUBSTRING({field},{start},{length})";
        }

        /// <summary>A quoted date-time literal.</summary>
        public static string SqlDateTime(DateTime time)
        {
            return "'" + time.ToString("yyyy-MM-dd HH:mm:ss") + "'";
        }

        /// <summary>Comma list of all columns of the table.</summary>
        public static string GetFielAll(string tableName)
        {
            return string.Join(",", ColumnNames(tableName));
        }

        /// <summary>
        /// Comma list of the columns of one table, without its ID; with the alias flag each one is
        /// prefixed with the table name.
        /// </summary>
        public static string GetFiels(string tableName, bool isAlias)
        {
            return string.Join(",", ColumnNames(tableName).Where(c => !c.Equals("ID", StringComparison.OrdinalIgnoreCase))
                .Select(c => isAlias ? tableName + "." + c : c));
        }

        /// <summary>
        /// Comma list of the columns of several joined tables, each given as "table,alias" (or
        /// "table", which takes the aliases A, B, C … by position). ID columns are left out and a
        /// column name already taken by an earlier table is not repeated.
        /// </summary>
        public static string GetFiels(params string[] tables)
        {
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var fields = new List<string>();
            for (int i = 0; i < tables.Length; i++)
            {
                string[] parts = tables[i].Split(',');
                string alias = parts.Length > 1 ? parts[1].Trim() : ((char)('A' + i)).ToString();
                foreach (string column in ColumnNames(parts[0].Trim()))
                {
                    if (column.Equals("ID", StringComparison.OrdinalIgnoreCase) || !names.Add(column)) continue;
                    fields.Add(alias + "." + column);
                }
            }
            return string.Join(",", fields);
        }

        private static IEnumerable<string> ColumnNames(string tableName)
        {
            DataTable dt = GetTableEmpty(tableName);
            return dt == null ? new string[0] : dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
        }

        /// <summary>
        /// Copies the rows of source into target, column by column where the names match. With
        /// isClear the target's rows are removed first.
        /// </summary>
        public static void DtToDt(DataTable source, ref DataTable target, bool isClear = true)
        {
            if (target == null) target = source.Clone();
            if (isClear) target.Rows.Clear();
            foreach (DataRow dr in source.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                DataRow drNew = target.NewRow();
                DrToDr(dr, ref drNew);
                target.Rows.Add(drNew);
            }
        }

        /// <summary>Copies the given rows into target as DtToDt does.</summary>
        public static void DrsToDt(DataRow[] source, ref DataTable target, bool isClear = true)
        {
            if (target == null && source.Length > 0) target = source[0].Table.Clone();
            if (target == null) return;
            if (isClear) target.Rows.Clear();
            foreach (DataRow dr in source)
            {
                DataRow drNew = target.NewRow();
                DrToDr(dr, ref drNew);
                target.Rows.Add(drNew);
            }
        }

        /// <summary>Copies the values of source into target where the column names match (ID excepted).</summary>
        public static void DrToDr(DataRow source, ref DataRow target)
        {
            foreach (DataColumn column in source.Table.Columns)
            {
                if (column.ColumnName.Equals("ID", StringComparison.OrdinalIgnoreCase) && target.Table.Columns.Contains("ID") && target.RowState != DataRowState.Detached)
                    continue;
                if (!target.Table.Columns.Contains(column.ColumnName) || target.Table.Columns[column.ColumnName].ReadOnly) continue;
                DataColumn targetColumn = target.Table.Columns[column.ColumnName];
                object value = source[column];
                if (value == DBNull.Value || targetColumn.DataType == column.DataType || targetColumn.DataType == typeof(object))
                    target[targetColumn] = value;
                else if (targetColumn.DataType == typeof(string))
                    target[targetColumn] = value.ToString();
                else
                {
                    try { target[targetColumn] = Convert.ChangeType(value, targetColumn.DataType); }
                    catch (Exception) { target[targetColumn] = DBNull.Value; }
                }
            }
        }
    }
}
