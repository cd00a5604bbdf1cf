// Stand-in for ComponentOne C1.Win.C1FlexGrid (not served by NuGet): rows, columns, styles and
// cell ranges of the grid, mapped onto the DataGridView under it. Row 0 is the header row and
// column 0 the row-header column (the fixed row and column); data start at Rows.Fixed/Cols.Fixed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>A cell style: a view of a DataGridViewCellStyle.</summary>
    public class CellStyle
    {
        internal readonly DataGridViewCellStyle Inner;

        internal CellStyle(string name, DataGridViewCellStyle inner)
        {
            Name = name;
            Inner = inner;
        }

        public string Name { get; }

        public Color BackColor { get => Inner.BackColor; set => Inner.BackColor = value; }

        public Color ForeColor { get => Inner.ForeColor; set => Inner.ForeColor = value; }

        public Font Font { get => Inner.Font; set => Inner.Font = value; }

        public string Format { get => Inner.Format; set => Inner.Format = value; }

        public bool WordWrap
        {
            get => Inner.WrapMode == DataGridViewTriState.True;
            set => Inner.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.False;
        }

        public TextAlignEnum TextAlign
        {
            get => C1FlexGrid.ToTextAlign(Inner.Alignment);
            set => Inner.Alignment = C1FlexGrid.ToAlignment(value);
        }
    }

    /// <summary>Named styles: Normal (the cells), Fixed (the headers), and those added by name.</summary>
    public class CellStyleCollection
    {
        private readonly C1FlexGrid _grid;
        private readonly Dictionary<string, CellStyle> _added = new Dictionary<string, CellStyle>();

        internal CellStyleCollection(C1FlexGrid grid)
        {
            _grid = grid;
        }

        public CellStyle Normal => new CellStyle("Normal", _grid.DefaultCellStyle);

        public CellStyle Fixed => new CellStyle("Fixed", _grid.ColumnHeadersDefaultCellStyle);

        public CellStyle this[string name]
        {
            get
            {
                if (name == "Normal") return Normal;
                if (name == "Fixed") return Fixed;
                _added.TryGetValue(name, out CellStyle style);
                return style;
            }
        }

        public CellStyle Add(string name)
        {
            if (!_added.TryGetValue(name, out CellStyle style))
            {
                style = new CellStyle(name, new DataGridViewCellStyle());
                _added[name] = style;
            }
            return style;
        }
    }

    /// <summary>One grid column; the fixed column 0 stands for the row headers.</summary>
    public class Column
    {
        private readonly C1FlexGrid _grid;
        internal DataGridViewColumn Inner;
        private string _comboList;

        internal Column(C1FlexGrid grid, DataGridViewColumn inner)
        {
            _grid = grid;
            Inner = inner;
        }

        public int Index => Inner == null ? 0 : Inner.Index + _grid.Cols.Fixed;

        /// <summary>The column's name; in a bound grid it is also the data field the column shows.</summary>
        public string Name
        {
            get => Inner?.Name ?? "";
            set
            {
                if (Inner == null) return;
                Inner.Name = value;
                if (_grid.DataSource == null) return;
                Inner.DataPropertyName = value;
                // The grid refreshes over the column bound by name (Mono fills it, once the handle exists, only when the source is bound anew).
                if (!((DataGridView)_grid).AutoGenerateColumns) _grid.Rebind();
            }
        }

        public string Caption
        {
            get => Inner?.HeaderText ?? "";
            set { if (Inner != null) Inner.HeaderText = value; }
        }

        public int Width
        {
            get => Inner?.Width ?? _grid.RowHeadersWidth;
            set
            {
                if (Inner == null)
                {
                    if (value >= 4) _grid.RowHeadersWidth = value;
                    return;
                }
                // The column that fills the width left over keeps its width for when it no longer does, and fills no narrower.
                _grid.ColumnWidths[Inner] = Math.Max(value, C1FlexGrid.MinColWidth);
                if (Inner.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill) Inner.Width = _grid.ColumnWidths[Inner];
                else Inner.MinimumWidth = _grid.ColumnWidths[Inner];
            }
        }

        public bool Visible
        {
            get => Inner?.Visible ?? _grid.RowHeadersVisible;
            set
            {
                if (Inner != null) Inner.Visible = value;
                else _grid.RowHeadersVisible = value;
            }
        }

        public bool AllowEditing
        {
            get => Inner != null && !Inner.ReadOnly;
            set { if (Inner != null) Inner.ReadOnly = !value; }
        }

        public bool AllowSorting
        {
            get => Inner != null && Inner.SortMode != DataGridViewColumnSortMode.NotSortable;
            set { if (Inner != null) Inner.SortMode = value ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable; }
        }

        public CellStyle Style => new CellStyle(Name, Inner?.DefaultCellStyle ?? _grid.RowHeadersDefaultCellStyle);

        public string Format
        {
            get => Style.Format;
            set => Style.Format = value;
        }

        public TextAlignEnum TextAlign
        {
            get => Style.TextAlign;
            set => Style.TextAlign = value;
        }

        /// <summary>The type of the values; a bool column shows check boxes.</summary>
        public Type DataType
        {
            get => Inner?.ValueType;
            set
            {
                if (Inner == null) return;
                if (value == typeof(bool) && !(Inner is DataGridViewCheckBoxColumn))
                {
                    var check = new DataGridViewCheckBoxColumn
                    {
                        Name = Inner.Name,
                        DataPropertyName = Inner.DataPropertyName,
                        HeaderText = Inner.HeaderText,
                        // The column filling the width left over gets the width the code gave it.
                        Width = Inner.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill ? _grid.ColumnWidths[Inner] : Inner.Width,
                        Visible = Inner.Visible,
                        ReadOnly = Inner.ReadOnly,
                        SortMode = Inner.SortMode
                    };
                    int index = Inner.Index;
                    _grid.Columns.RemoveAt(index);
                    _grid.Columns.Insert(index, check);
                    Inner = check;
                }
                Inner.ValueType = value;
            }
        }

        /// <summary>The choices offered while the cell is edited, separated by '|'.</summary>
        public string ComboList
        {
            get => _comboList;
            set
            {
                _comboList = value;
                if (Inner != null) Inner.Tag = value;
            }
        }
    }

    /// <summary>One grid row; row 0 is the header row.</summary>
    public class Row
    {
        private readonly C1FlexGrid _grid;
        private readonly int _index;

        internal Row(C1FlexGrid grid, int index)
        {
            _grid = grid;
            _index = index;
        }

        public int Index => _index;

        internal DataGridViewRow Inner => _index < _grid.Rows.Fixed || _grid.UnboundRow(_index) != null ? null : ((DataGridView)_grid).Rows[_index - _grid.Rows.Fixed];

        /// <summary>Neighbouring cells of the row with the same text show as one (with the grid's AllowMerging set).</summary>
        public bool AllowMerging
        {
            get => _grid.MergingRows.Contains(_index);
            set
            {
                if (value) _grid.MergingRows.Add(_index);
                else _grid.MergingRows.Remove(_index);
                _grid.Invalidate();
            }
        }

        public bool Visible
        {
            get => Inner?.Visible ?? _grid.ColumnHeadersVisible;
            set
            {
                if (Inner != null) Inner.Visible = value;
                else _grid.ColumnHeadersVisible = value;
            }
        }

        public int Height
        {
            get => Inner?.Height ?? _grid.ColumnHeadersHeight;
            set
            {
                if (Inner != null) Inner.Height = value;
                else _grid.ColumnHeadersHeight = value;
            }
        }

        /// <summary>The bound item of the row (a DataRowView for a table), null for the header row.</summary>
        public object DataSource => Inner?.DataBoundItem;

        public object this[int col]
        {
            get => _grid.GetData(_index, col);
            set => _grid.SetData(_index, col, value);
        }

        public object this[string col]
        {
            get => _grid[_index, col];
            set => _grid[_index, col] = value;
        }
    }

    public class RowCollection : IEnumerable<Row>
    {
        private readonly C1FlexGrid _grid;
        private int _fixed = 1;
        private int _unboundCount = 1;

        internal RowCollection(C1FlexGrid grid)
        {
            _grid = grid;
        }

        private DataGridViewRowCollection Inner => ((DataGridView)_grid).Rows;

        /// <summary>Header rows: 1 shows the column headers, 0 hides them.</summary>
        public int Fixed
        {
            get => _fixed;
            set
            {
                _fixed = value > 0 ? 1 : 0;
                _grid.ColumnHeadersVisible = _fixed > 0;
            }
        }

        /// <summary>Header row plus data rows. Setting it on an unbound grid adds or drops rows.</summary>
        public int Count
        {
            get
            {
                if (_grid.DataSource == null && _grid.ColumnCount == 0) return Math.Max(_unboundCount, _fixed);
                return _fixed + _grid.DataRows + (_grid.DataSource != null ? _grid.UnboundRows.Count : 0);
            }
            set
            {
                _unboundCount = value;
                if (_grid.DataSource != null)
                {
                    // A bound grid keeps its data rows; rows beyond them are added or dropped below.
                    int added = Math.Max(value - _fixed - _grid.DataRows, 0);
                    while (_grid.UnboundRows.Count > added) _grid.UnboundRows.RemoveAt(_grid.UnboundRows.Count - 1);
                    while (_grid.UnboundRows.Count < added) _grid.UnboundRows.Add(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase));
                    // Room under the last data row, so that it is not hidden under the added rows when scrolled to the end.
                    foreach (DataGridViewRow row in Inner)
                    {
                        if (row.DividerHeight == 0) continue;
                        row.Height -= row.DividerHeight;
                        row.DividerHeight = 0;
                    }
                    if (Inner.Count > 0 && _grid.UnboundRows.Count > 0)
                    {
                        DataGridViewRow last = Inner[Inner.Count - 1];
                        int room = _grid.UnboundRows.Count * _grid.RowTemplate.Height;
                        last.Height += room;
                        last.DividerHeight = room;
                    }
                    _grid.Invalidate();
                    return;
                }
                if (_grid.ColumnCount == 0) return;
                int want = Math.Max(value - _fixed, 0);
                while (_grid.DataRows > want) Inner.RemoveAt(_grid.DataRows - 1);
                if (_grid.DataRows < want) Inner.Add(want - _grid.DataRows);
            }
        }

        /// <summary>The height of the rows.</summary>
        public int DefaultSize
        {
            get => _grid.RowTemplate.Height;
            set
            {
                _grid.RowTemplate.Height = value;
                foreach (DataGridViewRow row in Inner) row.Height = value;
            }
        }

        public Row this[int index] => new Row(_grid, index);

        public IEnumerator<Row> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ColumnCollection : IEnumerable<Column>
    {
        private readonly C1FlexGrid _grid;
        private int _fixed = 1;

        internal ColumnCollection(C1FlexGrid grid)
        {
            _grid = grid;
        }

        private DataGridViewColumnCollection Inner => _grid.Columns;

        /// <summary>Row-header columns: 1 shows the row headers, 0 hides them.</summary>
        public int Fixed
        {
            get => _fixed;
            set
            {
                _fixed = value > 0 ? 1 : 0;
                _grid.RowHeadersVisible = _fixed > 0;
            }
        }

        /// <summary>Fixed column plus data columns. Setting it drops columns from the right or adds empty ones.</summary>
        public int Count
        {
            get => _fixed + Inner.Count;
            set
            {
                int want = Math.Max(value - _fixed, 0);
                // Columns the code sets itself stay: the data source no longer adds its own.
                ((DataGridView)_grid).AutoGenerateColumns = false;
                // The current cell is left and the grid scrolled back to its first column first: removing the columns under them breaks the grid.
                if (Inner.Count > want)
                {
                    _grid.CurrentCell = null;
                    _grid.ScrollToFirstCol();
                }
                while (Inner.Count > want) Inner.RemoveAt(Inner.Count - 1);
                while (Inner.Count < want) Add();
            }
        }

        /// <summary>Number of data columns that stay in place when the grid scrolls sideways.</summary>
        public int Frozen
        {
            get
            {
                int n = 0;
                foreach (DataGridViewColumn col in Inner) if (col.Frozen) n++;
                return n;
            }
            set
            {
                for (int i = 0; i < Inner.Count; i++) Inner[i].Frozen = i < value;
            }
        }

        public Column this[int index] => index < _fixed ? new Column(_grid, null) : new Column(_grid, Inner[index - _fixed]);

        /// <summary>The column with that name, or null when there is none.</summary>
        public Column this[string name] => Inner.Contains(name) ? new Column(_grid, Inner[name]) : null;

        /// <summary>Adds an empty column at the right; naming it binds it to the data field of that name.</summary>
        public Column Add()
        {
            var col = new DataGridViewTextBoxColumn();
            col.SortMode = _grid.AllowSorting == AllowSortingEnum.None ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
            Inner.Add(col);
            return new Column(_grid, col);
        }

        public IEnumerator<Column> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A block of cells from (r1, c1) to (r2, c2).</summary>
    public class CellRange
    {
        private readonly C1FlexGrid _grid;

        internal CellRange(C1FlexGrid grid, int r1, int c1, int r2, int c2)
        {
            _grid = grid;
            this.r1 = Math.Min(r1, r2);
            this.c1 = Math.Min(c1, c2);
            this.r2 = Math.Max(r1, r2);
            this.c2 = Math.Max(c1, c2);
        }

        public int r1 { get; }
        public int c1 { get; }
        public int r2 { get; }
        public int c2 { get; }

        /// <summary>The value of the top-left cell; setting it sets every cell of the range.</summary>
        public object Data
        {
            get => _grid.GetData(r1, c1);
            set
            {
                for (int r = r1; r <= r2; r++)
                    for (int c = c1; c <= c2; c++)
                        _grid.SetData(r, c, value);
            }
        }
    }

    /// <summary>The footer settings of the grid.</summary>
    public class GridFooters
    {
        public bool Fixed { get; set; }
    }
}
