using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using ZnCommon.ClassSySet;
using ZnDatabaseConnection;
using static ZnDatabaseConnection.Model.SkqEnum;

namespace ZnCommon.ZnClass
{
    /// <summary>Value conversions, dates, SQL date ranges, tables and strings used across the program.</summary>
    public static partial class ZnGeneral
    {
        /// <summary>Date-string lengths for GetDateTimeToString.</summary>
        public enum EmZh
        {
            B10 = 10,
        }

        public static string GetValueString(object value) => SkqConvert.ToStr(value);

        public static decimal GetValueDecimal(object value) => SkqConvert.ToDecimal(value);

        public static int GetValueInt(object value) => SkqConvert.ToInt(value);

        public static double GetValueDouble(object value) => (double)SkqConvert.ToDecimal(value);

        public static bool GetValueBool(object value) => SkqConvert.ToBool(value);

        public static DateTime GetValueDateTime(object value) => SkqConvert.ToDateTime(value);

        /// <summary>The value rounded to two places (half away from zero).</summary>
        public static decimal GetDecimalRound2(object value) => SkqConvert.ToDecimal2(value);

        /// <summary>
        /// The time as text of the given length: 19 yyyy-MM-dd HH:mm:ss, 10 yyyy-MM-dd,
        /// 8 yyyyMMdd, 14 yyyyMMddHHmmss.
        /// </summary>
        public static string GetDateTimeToString(DateTime time, int length)
        {
            switch (length)
            {
                case 8: return time.ToString("yyyyMMdd");
                case 10: return time.ToString("yyyy-MM-dd");
                case 14: return time.ToString("yyyyMMddHHmmss");
                case 16: return time.ToString("yyyy-MM-dd HH:mm");
                default: return time.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        public static string GetDateTimeToString(DateTime time, EmZh length) => GetDateTimeToString(time, (int)length);

        public static string GetDateTimeToString(object time, int length) => GetDateTimeToString(GetValueDateTime(time), length);

        /// <summary>The database server's clock.</summary>
        public static DateTime GetServerTime()
        {
            return SkqConvert.ToDateTime(new RunSqlCommon().ExecuteScalar("SELECT CURRENT_TIMESTAMP"));
        }

        /// <summary>The database server's clock as text of the given length (see GetDateTimeToString).</summary>
        public static string GetServerTime(int length) => GetDateTimeToString(GetServerTime(), length);

        public static DateTime GetMonthBeginTime(DateTime time) => new DateTime(time.Year, time.Month, 1);

        /// <summary>The last second of the month.</summary>
        public static DateTime GetMonthEndTime(DateTime time) => GetMonthBeginTime(time).AddMonths(1).AddSeconds(-1);

        public static string GetMonthBeginTimeStr(DateTime time) => GetDateTimeToString(GetMonthBeginTime(time), 19);

        public static string GetMonthEndTimeStr(DateTime time) => GetDateTimeToString(GetMonthEndTime(time), 19);

        /// <summary>True for the kinds that compare the times as given; the others compare whole days.</summary>
        private static bool IsExactTime(DateTimeType type)
        {
            return new[] { "DateTime", "日期及时间", "cf_日期加时间", "年月日时分秒", "精确", "时间" }.Contains(type.ToString());
        }

        /// <summary>
        /// The where-condition "field between d1 and d2": whole days (d1 00:00:00 to d2 23:59:59)
        /// unless the kind compares exact times; with length 10 the dates alone (yyyy-MM-dd).
        /// </summary>
        public static string GetQzrq(DateTime d1, DateTime d2, string field, int length = 19, DateTimeType type = DateTimeType.Date)
        {
            if (d2 < d1)
            {
                DateTime t = d1;
                d1 = d2;
                d2 = t;
            }
            string begin, end;
            if (length == 10)
            {
                begin = d1.ToString("yyyy-MM-dd");
                end = d2.ToString("yyyy-MM-dd");
            }
            else if (IsExactTime(type))
            {
                begin = GetDateTimeToString(d1, 19);
                end = GetDateTimeToString(d2, 19);
            }
            else
            {
                begin = d1.ToString("yyyy-MM-dd") + " 00:00:00";
                end = d2.ToString("yyyy-MM-dd") + " 23:59:59";
            }
            return $" {field}>='{begin}' AND {field}<='{end}' ";
        }

        /// <summary>The rows of a grid's data as it shows them (filter and sort applied).</summary>
        public static DataTable FilterToDt(this C1FlexGrid grid)
        {
            object source = grid.DataSource;
            if (source is BindingSource bs)
            {
                DataTable table = MyC1GridClass.GetGridTable(bs);
                if (table == null) return new DataTable();
                DataTable dt = table.Clone();
                foreach (object item in bs.List)
                    if (item is DataRowView drv) dt.ImportRow(drv.Row);
                return dt;
            }
            return source is DataView dv ? dv.ToTable() : (source as DataTable)?.Copy() ?? new DataTable();
        }

        /// <summary>The rows of bs's table that meet the filter, sorted by sort.</summary>
        public static DataTable FilterToDt(BindingSource bs, string filter, string sort)
        {
            DataTable table = MyC1GridClass.GetGridTable(bs);
            if (table == null) return new DataTable();
            return new DataView(table, filter, sort, DataViewRowState.CurrentRows).ToTable();
        }

        /// <summary>
        /// Filters bs to the rows where any of the fields contains the text; an empty text
        /// removes the filter.
        /// </summary>
        public static void BsQueryAll(string text, string[] fields, BindingSource bs)
        {
            text = (text ?? "").Trim();
            if (text == "")
            {
                bs.RemoveFilter();
                return;
            }
            string value = EscapeLike(text);
            bs.Filter = string.Join(" OR ", fields.Select(f => $"CONVERT({f}, 'System.String') LIKE '%{value}%'"));
        }

        /// <summary>
        /// Filters bs to the rows where any of the fields starts with the text (isEqual: equals
        /// it).
        /// </summary>
        public static void BsQueryLeftAll(string text, string[] fields, BindingSource bs, bool isEqual)
        {
            string value = isEqual ? (text ?? "").Replace("'", "''") : EscapeLike(text ?? "");
            bs.Filter = string.Join(" OR ", fields.Select(f => isEqual ? $"{f}='{value}'" : $"{f} LIKE '{value}%'"));
        }

        private static string EscapeLike(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\'') sb.Append("''");
                else if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>The rows of a table as text: one line a row, its values separated by tabs.</summary>
        public static string DataTableToString(DataTable dt)
        {
            var sb = new StringBuilder();
            foreach (DataRow dr in dt.Rows)
                sb.AppendLine(string.Join("\t", dr.ItemArray.Select(v => Convert.ToString(v).Replace("\t", " ").Replace("\r", " ").Replace("\n", " "))));
            return sb.ToString();
        }

        /// <summary>
        /// Reads rows written by DataTableToString into dt, value by value in column order (a
        /// null dt gets text columns). isClear removes dt's rows first.
        /// </summary>
        public static void StringToDataTable(object text, ref DataTable dt, bool isClear)
        {
            string[] lines = Convert.ToString(text).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (dt == null)
            {
                dt = new DataTable();
                int count = lines.Length == 0 ? 0 : lines.Max(l => l.Split('\t').Length);
                for (int i = 0; i < count; i++) dt.Columns.Add("Column" + (i + 1));
            }
            if (isClear) dt.Rows.Clear();
            foreach (string line in lines)
            {
                string[] values = line.Split('\t');
                DataRow dr = dt.NewRow();
                for (int i = 0; i < values.Length && i < dt.Columns.Count; i++)
                {
                    DataColumn column = dt.Columns[i];
                    if (values[i] == "" && column.DataType != typeof(string)) continue;
                    try { dr[i] = column.DataType == typeof(string) ? (object)values[i] : Convert.ChangeType(values[i], column.DataType); }
                    catch (FormatException) { }
                }
                dt.Rows.Add(dr);
            }
        }

        public static void StringToDataTable(object text, DataTable dt, bool isClear)
        {
            StringToDataTable(text, ref dt, isClear);
        }

        /// <summary>
        /// Pinyin and wubi initials of the text from the character table SY_PYWB (HZ, PY, WB);
        /// dtPywb caches the table. Characters not in it are kept (letters upper-cased).
        /// </summary>
        public static string[] StrToWbPy(ref DataTable dtPywb, string text)
        {
            if (dtPywb == null) dtPywb = new RunSqlCommon().GetDataTableSql("SELECT HZ,PY,WB FROM SY_PYWB", "SY_PYWB") ?? new DataTable();
            var codes = new Dictionary<string, DataRow>();
            if (dtPywb.Columns.Contains("HZ"))
                foreach (DataRow dr in dtPywb.Rows)
                    codes[Convert.ToString(dr["HZ"])] = dr;
            var py = new StringBuilder();
            var wb = new StringBuilder();
            foreach (char c in text ?? "")
            {
                if (codes.TryGetValue(c.ToString(), out DataRow dr))
                {
                    py.Append(Convert.ToString(dr["PY"]).Trim().ToUpper().FirstOrDefault());
                    wb.Append(Convert.ToString(dr["WB"]).Trim().ToUpper().FirstOrDefault());
                }
                else if (!char.IsWhiteSpace(c) && c < 128)
                {
                    py.Append(char.ToUpper(c));
                    wb.Append(char.ToUpper(c));
                }
            }
            return new[] { py.ToString().Replace("\0", ""), wb.ToString().Replace("\0", "") };
        }

        /// <summary>Days in hospital: discharge date minus admission date, a same-day stay counting one.</summary>
        public static int GetZyTs(object ryrq, object cyrq)
        {
            int days = (SkqConvert.ToDateTime(cyrq).Date - SkqConvert.ToDateTime(ryrq).Date).Days;
            return days < 1 ? 1 : days;
        }

        /// <summary>The age on today's date: years (岁), or months (月) or days (天) under one year.</summary>
        public static string AgeCalculation(DateTime birthday)
        {
            DateTime today = DateTime.Today;
            int months = (today.Year - birthday.Year) * 12 + today.Month - birthday.Month - (today.Day < birthday.Day ? 1 : 0);
            if (months >= 12) return months / 12 + "岁";
            if (months >= 1) return months + "月";
            return Math.Max((today - birthday.Date).Days, 0) + "天";
        }

        /// <summary>The text made safe inside a quoted SQL literal.</summary>
        public static string strReplace(string text) => (text ?? "").Replace("'", "''");

        /// <summary>The number without trailing zeros (12.50 → "12.5", 3.00 → "3").</summary>
        public static string StrQright0(decimal value) => value.ToString("0.##########");

        public static string GetFileName(string path) => Path.GetFileName(path);

        /// <summary>A drug's sale conversion factor; none (or 0) counts as 1.</summary>
        public static int GetXszx(object value)
        {
            int n = SkqConvert.ToInt(value);
            return n == 0 ? 1 : n;
        }

        /// <summary>The names of the fonts installed here.</summary>
        public static string[] GetSysFont()
        {
            using (var fonts = new InstalledFontCollection())
                return fonts.Families.Select(f => f.Name).ToArray();
        }

        /// <summary>An operator permission kept in sy_set: the item's value is 是.</summary>
        public static bool GetSysQx(string name) => SySetClass.GetSySetModel(name).strvalue1 == "是";

        /// <summary>
        /// True when no value of the field occurs twice in the table; otherwise the message and
        /// the repeated values are shown and false returned.
        /// </summary>
        public static bool RowRepeat(string message, string tableName, string fieldName)
        {
            DataTable dt = new RunSqlCommon().GetDataTableSql(
                $"SELECT {fieldName} FROM {tableName} GROUP BY {fieldName} HAVING COUNT(*)>1", tableName);
            if (dt == null || dt.Rows.Count == 0) return true;
            JbMess(message + "\r\n" + string.Join("\r\n", dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0]))));
            return false;
        }

        /// <summary>Commits what is being typed into the two pickers.</summary>
        public static void DateTimePickerEndEdit(DateTimePicker dtp1, DateTimePicker dtp2)
        {
            (dtp1.FindForm() ?? dtp2.FindForm())?.Validate();
        }

        /// <summary>A bug report: appended to the local outbox (StartupPath\outbox\mailbug.txt).</summary>
        public static void MailBug(string e)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "outbox");
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, "mailbug.txt"),
                $"---- {DateTime.Now:yyyy-MM-dd HH:mm:ss} {Application.ProductName}{Environment.NewLine}{e}{Environment.NewLine}", Encoding.UTF8);
        }
    }
}
