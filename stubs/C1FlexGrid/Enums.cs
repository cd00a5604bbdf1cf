// Stand-in for ComponentOne C1.Win.C1FlexGrid (not served by NuGet): the enums, event
// arguments and delegates the project's code and designers name. Written from the callers.
using System;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Enums, delegates and event-argument classes used for grid selection, key moves, clipboard
    /// copying, drawing, sorting, merging and alignment; the argument classes only hold what their
    /// constructors receive, and handlers can write back Cancel, Handled, Style and Text.
    /// </summary>
    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox, MultiRange }

    public enum KeyActionEnum { None, MoveDown, MoveAcross, MoveNext, MoveDownCircular }

    public enum ClipboardCopyModeEnum { None, DataOnly, DataAndColumnHeaders, IncludeColumnHeaders, ExcludeHeader, SelectionText, DataCsv }

    public enum DrawModeEnum { Normal, OwnerDraw }

    public enum AllowSortingEnum { None, SingleColumn, MultiColumn }

    public enum AllowMergingEnum { None, Free, Spill }

    public enum TextAlignEnum
    {
        LeftTop, LeftCenter, LeftBottom,
        CenterTop, CenterCenter, CenterBottom,
        RightTop, RightCenter, RightBottom
    }

    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    public delegate void SortColEventHandler(object sender, SortColEventArgs e);

    /// <summary>One cell about to be painted: the handler may change Style or Text, or paint it itself and set Handled.</summary>
    public class OwnerDrawCellEventArgs : EventArgs
    {
        public OwnerDrawCellEventArgs(Graphics graphics, int row, int col, Rectangle bounds, CellStyle style, string text)
        {
            Graphics = graphics;
            Row = row;
            Col = col;
            Bounds = bounds;
            Style = style;
            Text = text;
        }

        public Graphics Graphics { get; }
        public int Row { get; }
        public int Col { get; }
        public Rectangle Bounds { get; }
        public CellStyle Style { get; set; }
        public string Text { get; set; }
        public bool Handled { get; set; }
    }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; }
        public int Col { get; }
        public bool Cancel { get; set; }
    }

    public class SortColEventArgs : EventArgs
    {
        public SortColEventArgs(int col)
        {
            Col = col;
        }

        public int Col { get; }
    }
}

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public enum BorderStyleEnum { None, FixedSingle, Fixed3D, Light3D, XpThemes, FixedDouble, Solid }
}

namespace C1.Util.Localization
{
    public enum Language { Default, Chinese, ChineseSimplified, Chs, Simplified }
}
