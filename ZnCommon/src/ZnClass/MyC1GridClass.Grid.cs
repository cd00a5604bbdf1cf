using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.Model;
using ZnDatabaseConnection;
using static ZnDatabaseConnection.Model.SkqEnum;

namespace ZnCommon.ZnClass
{
    /// <summary>
    /// Grid helpers, called both as static methods and as extensions of the grid: column layout
    /// (given in code or kept per table in SY_GRIDSET), clearing before a query, totals, row
    /// colours and export.
    /// </summary>
    public static partial class MyC1GridClass
    {
        private const string GridSetTable = "SY_GRIDSET";

        /// <summary>The DataTable behind a grid's data source (BindingSource, DataView or DataTable).</summary>
        internal static DataTable GetGridTable(object dataSource)
        {
            while (dataSource is BindingSource bs) dataSource = bs.DataSource;
            return dataSource is DataView dv ? dv.Table : dataSource as DataTable;
        }

        private static TextAlignEnum ToTextAlign(string align)
        {
            switch (align)
            {
                case "中": return TextAlignEnum.CenterCenter;
                case "右": return TextAlignEnum.RightCenter;
                default: return TextAlignEnum.LeftCenter;
            }
        }

        /// <summary>"D10" and "D19" are dates of that length, others (F2 …) number formats.</summary>
        private static string ToFormat(string format)
        {
            switch (format ?? "")
            {
                case "D10": return "yyyy-MM-dd";
                case "D19": return "yyyy-MM-dd HH:mm:ss";
                default: return format ?? "";
            }
        }

        private static string ToFormat(C1gridFromat format)
        {
            string name = format.ToString();
            if (name.Contains("3")) return "F3";
            return name == "RmbYuan" ? "F2" : "";
        }

        /// <summary>
        /// Standard look of a read-only list grid; its columns stay until the next ColumnAddC1FlexGrid lays them
        /// out anew or a new data source brings its fields. With data the grid shows it with a column for each field.
        /// </summary>
        public static void C1GridCs(this C1FlexGrid grid, object data = null)
        {
            grid.AllowEditing = false;
            grid.SelectionMode = SelectionModeEnum.Row;
            grid.AllowSorting = AllowSortingEnum.SingleColumn;
            grid.AutoGenerateColumns = true;
            if (data == null) return;
            grid.DataSource = null;
            grid.Cols.Count = grid.Cols.Fixed;
            grid.DataSource = data;
            grid.AutoSizeCols();
        }

        /// <summary>Empties the grid before a query: no data source and no columns, so a failed query shows no old rows.</summary>
        public static void C1GridQueryCs(this C1FlexGrid grid)
        {
            grid.DataSource = null;
            grid.Cols.Count = grid.Cols.Fixed;
        }

        /// <summary>Empties the grid and detaches the binding source from its data.</summary>
        public static void C1GridQueryCs(this BindingSource bs, C1FlexGrid grid)
        {
            grid.C1GridQueryCs();
            if (bs != null) bs.DataSource = null;
        }

        /// <summary>Redraws the grid with the current values of its data.</summary>
        public static void C1GridRefresh(this C1FlexGrid grid)
        {
            grid.Refresh();
        }

        /// <summary>Hides the grid's column of that name.</summary>
        public static void C1GridColHide(this C1FlexGrid grid, string colName)
        {
            Column col = grid.Cols[colName];
            if (col != null) col.Visible = false;
        }

        /// <summary>
        /// Binds the grid to bs and adds a column showing the field, first clearing the columns when the grid
        /// was not bound to bs or showed the data's own (after C1GridCs); align is 中/左/右,
        /// format F2 … or D10/D19; a check-box column edits a bool.
        /// </summary>
        public static void ColumnAddC1FlexGrid(this C1FlexGrid grid, BindingSource bs, bool c1CheckBox, string fieldName, string caption,
            int width, string align = "左", string format = "")
        {
            if (grid.DataSource != bs || grid.AutoGenerateColumns)
            {
                grid.AutoGenerateColumns = false;
                grid.DataSource = bs;
                grid.Cols.Count = grid.Cols.Fixed;
            }
            AddColumn(grid, c1CheckBox, fieldName, caption, width, ToTextAlign(align), ToFormat(format));
        }

        private static void AddColumn(C1FlexGrid grid, bool isCheckBox, string fieldName, string caption, int width, TextAlignEnum align, string format)
        {
            Column col = grid.Cols.Add();
            col.Name = fieldName;
            col.Caption = caption;
            col.Width = width;
            col.TextAlign = align;
            if (!string.IsNullOrEmpty(format)) col.Format = format;
            if (isCheckBox)
            {
                col.DataType = typeof(bool);
                col.AllowEditing = true;
            }
        }

        /// <summary>Lays the grid out with the given columns over bs; the first frozenCols columns stay in place.</summary>
        public static void GetC1FlexGrid(this C1FlexGrid grid, BindingSource bs, List<C1GridColumnModel> columns, int frozenCols = 0)
        {
            grid.C1GridCs();
            grid.AutoGenerateColumns = false;
            grid.DataSource = bs;
            grid.Cols.Count = grid.Cols.Fixed;
            foreach (C1GridColumnModel m in columns)
                AddColumn(grid, m.isCheckBox, m.fieldName, m.caption, m.width, m.textAlign, ToFormat(m.format));
            if (columns.Any(c => c.isCheckBox)) grid.AllowEditing = true;
            grid.Cols.Frozen = frozenCols;
        }

        /// <summary>Shows every field of bs's table, in its own order.</summary>
        public static void GetC1FlexGrid(this C1FlexGrid grid, BindingSource bs)
        {
            grid.GetC1FlexGrid(bs, GetGridTable(bs)?.TableName ?? "");
        }

        /// <summary>
        /// Lays the grid out with the columns kept for the table in SY_GRIDSET and returns them
        /// (see the overload with the layout table).
        /// </summary>
        public static DataTable GetC1FlexGrid(this C1FlexGrid grid, BindingSource bs, string tableName, params string[] fixedCols)
        {
            DataTable gridSet = GetGridSetTable(tableName);
            grid.GetC1FlexGrid(bs, gridSet, fixedCols);
            return gridSet;
        }

        /// <summary>
        /// Lays the grid out with the columns of the layout (SY_GRIDSET rows: order, caption,
        /// width, shown), or with every field when it has none. The fixed columns are put first
        /// and stay in place when the grid scrolls; ID is never shown.
        /// </summary>
        public static void GetC1FlexGrid(this C1FlexGrid grid, BindingSource bs, DataTable gridSet, params string[] fixedCols)
        {
            grid.C1GridCs();
            grid.AutoGenerateColumns = false;
            grid.DataSource = bs;
            grid.Cols.Count = grid.Cols.Fixed;
            DataTable dt = GetGridTable(bs);
            if (dt == null) return;
            List<DataRow> sets = gridSet == null ? new List<DataRow>() : gridSet.Rows.Cast<DataRow>().ToList();
            var fields = new List<string>();
            fields.AddRange(fixedCols.Where(f => dt.Columns.Contains(f)));
            IEnumerable<string> rest = sets.Count > 0
                ? sets.Select(r => Convert.ToString(r["FIELDNAME"]).Trim())
                : dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName);
            fields.AddRange(rest.Where(f => dt.Columns.Contains(f) && !fields.Contains(f, StringComparer.OrdinalIgnoreCase)));
            foreach (string field in fields)
            {
                DataRow set = sets.FirstOrDefault(r => string.Equals(Convert.ToString(r["FIELDNAME"]).Trim(), field, StringComparison.OrdinalIgnoreCase));
                DataColumn column = dt.Columns[field];
                bool isNumber = column.DataType == typeof(decimal) || column.DataType == typeof(double) || column.DataType == typeof(float);
                AddColumn(grid, column.DataType == typeof(bool), column.ColumnName,
                    set == null ? column.Caption : Convert.ToString(set["CAPTION"]),
                    set == null ? 80 : Convert.ToInt32(set["WIDTH"]),
                    isNumber ? TextAlignEnum.RightCenter : TextAlignEnum.LeftCenter, isNumber ? "F2" : "");
                if (field.Equals("ID", StringComparison.OrdinalIgnoreCase) || (set != null && !Convert.ToBoolean(set["ISSHOW"])))
                    grid.Cols[column.ColumnName].Visible = false;
            }
            grid.Cols.Frozen = fixedCols.Count(f => dt.Columns.Contains(f));
        }

        private static DataTable GetGridSetTable(string tableName)
        {
            return new RunSqlCommon().GetDataTableSql($"SELECT * FROM {GridSetTable} WHERE TABLENAME=@tableName ORDER BY XH",
                GridSetTable, new Dictionary<string, object> { { "tableName", tableName } });
        }

        private static List<DataRow> GetGridSet(string tableName)
        {
            DataTable dt = GetGridSetTable(tableName);
            return dt == null ? new List<DataRow>() : dt.Rows.Cast<DataRow>().ToList();
        }

        /// <summary>Applies the layout kept in SY_GRIDSET for the table the grid shows.</summary>
        public static void ReadGridSet(this C1FlexGrid grid)
        {
            DataTable dt = GetGridTable(grid.DataSource);
            if (dt == null) return;
            foreach (DataRow set in GetGridSet(dt.TableName))
            {
                Column col = grid.Cols[Convert.ToString(set["FIELDNAME"]).Trim()];
                if (col == null) continue;
                col.Caption = Convert.ToString(set["CAPTION"]);
                col.Width = Convert.ToInt32(set["WIDTH"]);
                col.Visible = Convert.ToBoolean(set["ISSHOW"]);
            }
        }

        /// <summary>
        /// Lets the user set the grid's columns for the table (caption, width, shown, order) and
        /// keeps them in SY_GRIDSET; OK when they were saved.
        /// </summary>
        public static DialogResult ButGridColSet(string tableName, C1FlexGrid grid)
        {
            var dt = new DataTable(GridSetTable);
            dt.Columns.Add("FIELDNAME", typeof(string));
            dt.Columns.Add("CAPTION", typeof(string));
            dt.Columns.Add("WIDTH", typeof(int));
            dt.Columns.Add("ISSHOW", typeof(bool));
            foreach (DataRow set in GetGridSet(tableName))
                dt.Rows.Add(Convert.ToString(set["FIELDNAME"]).Trim(), set["CAPTION"], Convert.ToInt32(set["WIDTH"]), Convert.ToBoolean(set["ISSHOW"]));
            for (int c = grid.Cols.Fixed; c < grid.Cols.Count; c++)
            {
                Column col = grid.Cols[c];
                if (dt.Select($"FIELDNAME='{col.Name.Replace("'", "''")}'").Length == 0) dt.Rows.Add(col.Name, col.Caption, col.Width, col.Visible);
            }
            using (var form = new Form { Text = "表列设置：" + tableName, Size = new Size(520, 480), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
            {
                var view = new DataGridView { Dock = DockStyle.Fill, DataSource = dt, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
                var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
                var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
                var panel = new Panel { Dock = DockStyle.Bottom, Height = 32 };
                panel.Controls.Add(ok);
                panel.Controls.Add(cancel);
                form.Controls.Add(view);
                form.Controls.Add(panel);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                view.DataBindingComplete += (s, e) => { if (view.Columns.Contains("FIELDNAME")) view.Columns["FIELDNAME"].ReadOnly = true; };
                if (form.ShowDialog(grid.FindForm()) != DialogResult.OK) return DialogResult.Cancel;
                view.EndEdit();
            }
            var runSql = new RunSqlCommon();
            runSql.ExecuteNonQuery($"DELETE FROM {GridSetTable} WHERE TABLENAME=@tableName", new IDbDataParameter[] { new SqlParameter("@tableName", tableName) });
            DataTable save = runSql.GetDataTableSql($"SELECT * FROM {GridSetTable} WHERE 1=2", GridSetTable);
            int xh = 0;
            foreach (DataRow dr in dt.Rows)
            {
                DataRow row = save.NewRow();
                row["TABLENAME"] = tableName;
                row["FIELDNAME"] = dr["FIELDNAME"];
                row["CAPTION"] = dr["CAPTION"];
                row["WIDTH"] = dr["WIDTH"] == DBNull.Value ? 80 : dr["WIDTH"];
                row["ISSHOW"] = dr["ISSHOW"] != DBNull.Value && (bool)dr["ISSHOW"];
                row["XH"] = ++xh;
                save.Rows.Add(row);
            }
            runSql.RunDataAddAll(save);
            return DialogResult.OK;
        }

        /// <summary>ButGridColSet for the table the grid shows.</summary>
        public static DialogResult ButGridColSet(C1FlexGrid grid)
        {
            return ButGridColSet(GetGridTable(grid.DataSource)?.TableName ?? grid.Name, grid);
        }

        /// <summary>The columns of a table worth a total: its numeric fields other than ID.</summary>
        public static string[] GetC1GridSumCols(DataTable dt)
        {
            Type[] numbers = { typeof(decimal), typeof(double), typeof(float) };
            return dt.Columns.Cast<DataColumn>().Where(c => numbers.Contains(c.DataType)).Select(c => c.ColumnName).ToArray();
        }

        /// <summary>
        /// The totals of the named columns over the rows the grid shows, also shown as a last row
        /// headed 合计 in the first visible column (replacing an earlier one; on a bound grid the row
        /// is not part of the data); isCount adds the row count to the heading.
        /// </summary>
        public static Dictionary<string, decimal> AddRowHj(this C1FlexGrid grid, string[] cols, bool isCount = false)
        {
            var sums = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase);
            if (grid.Cols.Count <= grid.Cols.Fixed) return sums;
            int label = grid.Cols.Cast<Column>().Skip(grid.Cols.Fixed).FirstOrDefault(c => c.Visible)?.Index ?? grid.Cols.Fixed;
            int first = grid.Rows.Fixed, last = grid.Rows.Count;
            // The earlier totals row may hold its heading under another column (the columns were laid out anew since).
            if (last > first && grid.Cols.Cast<Column>().Any(c => Convert.ToString(grid[last - 1, c.Index]).StartsWith("合计"))) last--;
            foreach (string name in cols)
            {
                Column col = grid.Cols[name] ?? grid.Cols.Cast<Column>().FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (col == null) continue;
                decimal sum = 0;
                for (int r = first; r < last; r++)
                    if (decimal.TryParse(Convert.ToString(grid[r, col.Index]), out decimal d)) sum += d;
                sums[col.Name] = sum;
            }
            grid.Rows.Count = last;
            grid.Rows.Count++;
            int row = grid.Rows.Count - 1;
            grid[row, label] = isCount ? $"合计({last - first})" : "合计";
            foreach (KeyValuePair<string, decimal> sum in sums) grid[row, sum.Key] = sum.Value;
            return sums;
        }

        internal static DataRowView GetRowView(C1FlexGrid grid, int row)
        {
            if (row < grid.Rows.Fixed || row >= grid.Rows.Count) return null;
            return grid.Rows[row].DataSource as DataRowView;
        }

        private static bool IsNot(string op) => op == "!=" || op == "<>";

        internal static bool CompareValue(object value, string text, string type, string op)
        {
            int c;
            switch (type)
            {
                case "B":
                    bool b = value is bool vb ? vb : value != null && value != DBNull.Value && (Convert.ToString(value) == "1" || Convert.ToString(value).Equals("true", StringComparison.OrdinalIgnoreCase));
                    c = b == text.Equals("TRUE", StringComparison.OrdinalIgnoreCase) || (text == "1" && b) ? 0 : 1;
                    break;
                case "N":
                    decimal.TryParse(Convert.ToString(value), out decimal dv);
                    decimal.TryParse(text, out decimal dt);
                    c = dv.CompareTo(dt);
                    break;
                default:
                    c = string.CompareOrdinal(Convert.ToString(value).Trim(), text);
                    break;
            }
            switch (op)
            {
                case ">": return c > 0;
                case "<": return c < 0;
                case ">=": return c >= 0;
                case "<=": return c <= 0;
                default: return IsNot(op) ? c != 0 : c == 0;
            }
        }

        internal static void SetRowColor(C1FlexGrid grid, OwnerDrawCellEventArgs e, Color color)
        {
            CellStyle style = grid.Styles.Add("RowColor" + color.ToArgb());
            style.ForeColor = color;
            e.Style = style;
        }

        /// <summary>Owner-draw: colours the rows whose field equals (or, for a "not" comparison, differs from) the value.</summary>
        public static void MyC1FlexGridRowColor(this C1FlexGrid grid, OwnerDrawCellEventArgs e, Compare compare, string fieldName, Color color, object value)
        {
            DataRowView drv = GetRowView(grid, e.Row);
            if (drv == null || !drv.Row.Table.Columns.Contains(fieldName)) return;
            string type = value is bool ? "B" : value is string ? "C" : "N";
            string name = compare.ToString();
            string op = name.StartsWith("Not") || name == "Ennq" ? "!=" : "=";
            if (CompareValue(drv[fieldName], value is bool bv ? (bv ? "TRUE" : "FALSE") : Convert.ToString(value), type, op))
                SetRowColor(grid, e, color);
        }

        /// <summary>Owner-draw: colours each row by the value of its field; "defaultOther" colours the rest.</summary>
        public static void MyC1FlexGridRowColorS(this C1FlexGrid grid, OwnerDrawCellEventArgs e, string fieldName, List<C1ValueColor> colors)
        {
            DataRowView drv = GetRowView(grid, e.Row);
            if (drv == null || !drv.Row.Table.Columns.Contains(fieldName)) return;
            string value = Convert.ToString(drv[fieldName]).Trim();
            C1ValueColor match = colors.FirstOrDefault(c => c.value == value) ?? colors.FirstOrDefault(c => c.value == "defaultOther");
            if (match != null) SetRowColor(grid, e, match.color);
        }

        /// <summary>Adds a column showing the field to a DataGridView (align 中/左/右).</summary>
        public static void MyDataGridViewColumnAdd(DataGridView dgv, bool isCheckBox, string fieldName, string caption, int width, string align)
        {
            DataGridViewColumn col = isCheckBox ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
            col.Name = fieldName;
            col.DataPropertyName = fieldName;
            col.HeaderText = caption;
            col.Width = Math.Max(width, col.MinimumWidth);
            col.Visible = width > 0;
            col.DefaultCellStyle.Alignment = align == "中" ? DataGridViewContentAlignment.MiddleCenter
                : align == "右" ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            dgv.AutoGenerateColumns = false;
            dgv.Columns.Add(col);
        }

        /// <summary>Asks for a file and writes the shown columns and rows of the grid to it (tab-separated, opens in Excel).</summary>
        public static void C1GridToExcel(this C1FlexGrid grid)
        {
            using (var dialog = new SaveFileDialog { Filter = "Excel(*.xls)|*.xls|文本(*.txt)|*.txt", FileName = grid.FindForm()?.Text ?? "" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                File.WriteAllText(dialog.FileName, GridToText(grid), Encoding.Default);
            }
        }

        /// <summary>Exports the grid as C1GridToExcel does, from the form it stands on.</summary>
        public static void MyC1FlexGridSave(this C1FlexGrid grid, BindingSource bs, Form owner)
        {
            grid.C1GridToExcel();
        }

        internal static string GridToText(C1FlexGrid grid)
        {
            var cols = Enumerable.Range(grid.Cols.Fixed, grid.Cols.Count - grid.Cols.Fixed).Where(c => grid.Cols[c].Visible).ToList();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join("\t", cols.Select(c => grid.Cols[c].Caption)));
            for (int r = grid.Rows.Fixed; r < grid.Rows.Count; r++)
                sb.AppendLine(string.Join("\t", cols.Select(c => Convert.ToString(grid[r, c]).Replace("\t", " ").Replace("\r", " ").Replace("\n", " "))));
            return sb.ToString();
        }
    }
}
