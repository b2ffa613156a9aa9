// Stand-in for the control library: the grid's rows and cells, read from and written to the bound view's
// rows by position, and the rows the user has selected.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// The indexers build new row and cell objects that hold only the grid and positions, and a
    /// cell's Value reads and writes the bound view's row at those positions.
    /// </summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid mGrid;

        internal RowsCollection(UltraGrid grid)
        {
            mGrid = grid;
        }

        public int Count
        {
            get { return mGrid.View == null ? 0 : mGrid.View.Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return new UltraGridRow(mGrid, index); }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraGridRow
    {
        internal UltraGridRow(UltraGrid grid, int index)
        {
            Index = index;
            Cells = new CellsCollection(grid, this);
        }

        public int Index { get; }

        public CellsCollection Cells { get; }
    }

    public class CellsCollection
    {
        private readonly UltraGrid mGrid;
        private readonly UltraGridRow mRow;

        internal CellsCollection(UltraGrid grid, UltraGridRow row)
        {
            mGrid = grid;
            mRow = row;
        }

        public UltraGridCell this[int index]
        {
            get { return new UltraGridCell(mGrid, mRow, mGrid.DisplayLayout.Bands[0].Columns[index]); }
        }
    }

    public class UltraGridCell
    {
        private readonly UltraGrid mGrid;

        internal UltraGridCell(UltraGrid grid, UltraGridRow row, UltraGridColumn column)
        {
            mGrid = grid;
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; }

        public UltraGridColumn Column { get; }

        /// <summary>
        /// Nothing draws this Appearance, and each cell access makes a new one, so settings made
        /// here are lost in this stub, unlike the library's.
        /// </summary>
        public Appearance Appearance { get; } = new Appearance();

        // DBNull for an empty cell; a value set here goes to the data source's row.
        public object Value
        {
            get { return mGrid.View[Row.Index].Row[Column.Index]; }
            set { mGrid.View[Row.Index].Row[Column.Index] = value; }
        }

        // "" for an empty cell.
        public string Text
        {
            get { return Convert.ToString(Value); }
        }
    }

    public class Selected
    {
        internal Selected(UltraGrid grid)
        {
            Rows = new SelectedRowsCollection(grid);
        }

        public SelectedRowsCollection Rows { get; }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid mGrid;

        internal SelectedRowsCollection(UltraGrid grid)
        {
            mGrid = grid;
        }

        public int Count
        {
            get { return mGrid.SelectedViewRows.Count; }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            foreach (DataGridViewRow row in mGrid.SelectedViewRows)
            {
                yield return mGrid.Rows[row.Index];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
