/*
 * Exports a DataTable to a CSV file, quoting only the values that need it; an existing file is
 * overwritten, not appended to.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace SkqExtensions.SkqExcel
{
    public static class SkqCsvClass
    {
        /// <summary>
        /// Writes the table as CSV (UTF-8 with BOM, a header line of column names); false when
        /// the file cannot be written.
        /// </summary>
        public static bool DataTableToCsv(this DataTable dt, string fileName)
        {
            try
            {
                // UTF8Encoding(true) writes a byte order mark, so spreadsheet programs read
                // non-ASCII text as UTF-8.
                using (var writer = new StreamWriter(fileName, false, new UTF8Encoding(true)))
                {
                    writer.WriteLine(string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => Quote(c.ColumnName))));
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Every cell goes through SkqConvert.ToStr before quoting, one field per
                        // column in ItemArray order, so each row lines up with the header.
                        writer.WriteLine(string.Join(",", dr.ItemArray.Select(v => Quote(SkqConvert.ToStr(v)))));
                    }
                }
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // Only I/O and access errors become false; any other exception reaches the caller.
                return false;
            }
        }

        private static string Quote(string value)
        {
            // Wraps the value in double quotes and doubles each inner quote when it holds a comma,
            // quote or line break; e.g. a"b,c becomes "a""b,c", while abc stays as it is.
            return value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }
    }
}
