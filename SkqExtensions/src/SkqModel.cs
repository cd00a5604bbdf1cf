using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace SkqExtensions
{
    /// <summary>Models to DataTables and back, for showing interface replies in grids.</summary>
    public static class SkqModel
    {
        /// <summary>
        /// One row per item. With a column map, only the mapped properties become columns, in the
        /// map's order, headed by the map's values; without one every property does, under its name.
        /// </summary>
        public static DataTable ToSkqDataTable<T>(this IEnumerable<T> list, Dictionary<string, string> columnMaps = null)
        {
            var dt = NewTable(typeof(T), columnMaps, out var props);
            if (list == null) return dt;
            foreach (var item in list) AddRow(dt, props, item);
            return dt;
        }

        /// <summary>A one-row table of the model, shaped as in <see cref="ToSkqDataTable{T}"/>.</summary>
        public static DataTable ToDataTable<T>(T model, Dictionary<string, string> columnMaps = null)
        {
            var dt = NewTable(typeof(T), columnMaps, out var props);
            if (model != null) AddRow(dt, props, model);
            return dt;
        }

        /// <summary>One item per row; each property takes the column of its name (any case) when there is one.</summary>
        public static List<T> ToSkqList<T>(DataTable dt) where T : new()
        {
            var list = new List<T>();
            if (dt == null) return list;
            var props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite && dt.Columns.Contains(p.Name)).ToList();
            foreach (DataRow dr in dt.Rows)
            {
                var item = new T();
                foreach (var p in props)
                {
                    object value = dr[p.Name];
                    if (value is DBNull) continue;
                    p.SetValue(item, ChangeType(value, p.PropertyType), null);
                }
                list.Add(item);
            }
            return list;
        }

        /// <summary>Renames each column found among the map's keys to the key's value; other columns stay.</summary>
        public static void UpdateTableColumnName(ref DataTable dt, Dictionary<string, string> columnMaps)
        {
            foreach (var map in columnMaps)
            {
                if (dt.Columns.Contains(map.Key)) dt.Columns[map.Key].ColumnName = map.Value;
            }
        }

        private static DataTable NewTable(Type type, Dictionary<string, string> columnMaps, out List<PropertyInfo> props)
        {
            var all = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
            var columns = columnMaps == null
                ? all.Select(p => new KeyValuePair<PropertyInfo, string>(p, p.Name)).ToList()
                : columnMaps.Select(m => new KeyValuePair<PropertyInfo, string>(all.FirstOrDefault(p => string.Equals(p.Name, m.Key, StringComparison.OrdinalIgnoreCase)), m.Value))
                    .Where(c => c.Key != null).ToList();
            props = columns.Select(c => c.Key).ToList();
            var dt = new DataTable(type.Name);
            foreach (var c in columns) dt.Columns.Add(c.Value, ColumnType(c.Key.PropertyType));
            return dt;
        }

        private static void AddRow(DataTable dt, List<PropertyInfo> props, object item)
        {
            var dr = dt.NewRow();
            for (int i = 0; i < props.Count; i++)
            {
                object value = props[i].GetValue(item, null);
                dr[i] = value == null ? DBNull.Value : dt.Columns[i].DataType == typeof(string) ? value.ToString() : value;
            }
            dt.Rows.Add(dr);
        }

        private static Type ColumnType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type == typeof(decimal) || type == typeof(DateTime) ? type : typeof(string);
        }

        private static object ChangeType(object value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string)) return SkqConvert.ToStr(value);
            if (type == typeof(decimal)) return SkqConvert.ToDecimal(value);
            if (type == typeof(int)) return SkqConvert.ToInt(value);
            if (type == typeof(bool)) return SkqConvert.ToBool(value);
            if (type == typeof(DateTime)) return SkqConvert.ToDateTime(value);
            if (type.IsEnum) return Enum.Parse(type, SkqConvert.ToStrTrim(value), true);
            return Convert.ChangeType(value, type);
        }
    }
}
