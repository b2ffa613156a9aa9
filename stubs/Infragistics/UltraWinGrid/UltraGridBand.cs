// Stand-in for the control library: a band of the grid and its columns. A column's text is its key (the
// bound column's name), and selecting its header marks the column in the grid.
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Columns are numbered in the order they are added. Setting a header's Selected marks that
    /// column's cells in the grid, but only for columns that the grid's binding added, because
    /// AddRange leaves Grid null.
    /// </summary>
    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
        }

        public ColumnsCollection Columns { get; } = new ColumnsCollection();

        public RowLayoutStyle RowLayoutStyle { get; set; }
    }

    public class ColumnsCollection
    {
        private readonly List<UltraGridColumn> mColumns = new List<UltraGridColumn>();

        public UltraGridColumn this[int index]
        {
            get { return mColumns[index]; }
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns)
            {
                Add(column, null);
            }
        }

        internal void Add(UltraGridColumn column, UltraGrid grid)
        {
            column.Index = mColumns.Count;
            column.Grid = grid;
            mColumns.Add(column);
        }
    }

    public class UltraGridColumn
    {
        private readonly string mKey;

        public UltraGridColumn(string key)
        {
            mKey = key;
            Header = new ColumnHeader(this);
        }

        internal UltraGrid Grid { get; set; }

        public int Index { get; internal set; }

        public ColumnHeader Header { get; }

        public AutoCompleteMode AutoCompleteMode { get; set; }

        public Appearance CellAppearance { get; set; }

        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();

        public override string ToString()
        {
            return mKey;
        }
    }

    public class ColumnHeader
    {
        private bool mSelected;

        internal ColumnHeader(UltraGridColumn column)
        {
            Column = column;
        }

        public UltraGridColumn Column { get; }

        public int VisiblePosition { get; set; }

        public bool Selected
        {
            get { return mSelected; }
            set
            {
                mSelected = value;
                if (value && Column.Grid != null)
                {
                    Column.Grid.SelectColumn(Column.Index);
                }
            }
        }
    }

    public class RowLayoutColumnInfo
    {
        public int OriginX { get; set; }

        public int OriginY { get; set; }

        public Size PreferredCellSize { get; set; }

        public int SpanX { get; set; }

        public int SpanY { get; set; }
    }
}
