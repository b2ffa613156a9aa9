// Stand-in for the control library: a grid, a control that shows its data source (an UltraDataSource or a
// DataTable) in a Windows Forms DataGridView. Rows, cells and columns are read from the bound view at once
// (they exist as soon as DataSource is set) and always in the source's order: the columns do not sort.
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : UserControl, ISupportInitialize
    {
        private readonly DataGridView mGridView = new DataGridView();
        private object mDataSource;

        public event ClickCellEventHandler ClickCell;

        public event DoubleClickCellEventHandler DoubleClickCell;

        public event DoubleClickHeaderEventHandler DoubleClickHeader;

        public UltraGrid()
        {
            mGridView.Dock = DockStyle.Fill;
            // AllowAddNew.No is the only setting the grids get.
            mGridView.AllowUserToAddRows = false;
            mGridView.ColumnAdded += (s, e) => e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            mGridView.CellClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    ClickCell?.Invoke(this, new ClickCellEventArgs(Rows[e.RowIndex].Cells[e.ColumnIndex]));
                }
            };
            mGridView.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(Rows[e.RowIndex].Cells[e.ColumnIndex]));
                }
            };
            // Read from the mouse: Mono's view raises no ColumnHeaderMouseDoubleClick.
            mGridView.MouseDoubleClick += (s, e) =>
            {
                DataGridView.HitTestInfo hit = mGridView.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                {
                    DoubleClickHeader?.Invoke(this, new DoubleClickHeaderEventArgs(DisplayLayout.Bands[0].Columns[hit.ColumnIndex].Header));
                }
            };
            Controls.Add(mGridView);
            DisplayLayout = new UltraGridLayout();
            Rows = new RowsCollection(this);
            Selected = new Selected(this);
        }

        internal DataView View { get; private set; }

        public UltraGridLayout DisplayLayout { get; }

        public RowsCollection Rows { get; }

        public Selected Selected { get; }

        public ImageList ImageList { get; set; }

        public object DataSource
        {
            get { return mDataSource; }
            set
            {
                mDataSource = value;
                Bind();
            }
        }

        // The row with the current cell; the first row while the view has none (e.g. not shown yet).
        public UltraGridRow ActiveRow
        {
            get
            {
                int index = mGridView.CurrentRow != null ? mGridView.CurrentRow.Index : 0;
                return index < Rows.Count ? Rows[index] : null;
            }
        }

        internal DataGridViewSelectedRowCollection SelectedViewRows
        {
            get { return mGridView.SelectedRows; }
        }

        // Marks every cell of the column, as a selected column header shows.
        internal void SelectColumn(int index)
        {
            mGridView.ClearSelection();
            foreach (DataGridViewRow row in mGridView.Rows)
            {
                row.Cells[index].Selected = true;
            }
        }

        // Band 0 takes the source's columns; the view shows the same list.
        private void Bind()
        {
            View = (DataView)((IListSource)mDataSource).GetList();
            UltraGridBand band = new UltraGridBand(View.Table.TableName, -1);
            foreach (DataColumn column in View.Table.Columns)
            {
                band.Columns.Add(new UltraGridColumn(column.ColumnName), this);
            }
            DisplayLayout.Bands.Set(band);
            mGridView.DataSource = mDataSource;
        }

        public void BeginInit()
        {
        }

        // Applies the designer's settings, and takes the columns the data source has got meanwhile.
        public void EndInit()
        {
            UltraGridOverride settings = DisplayLayout.Override;
            mGridView.ReadOnly = settings.AllowUpdate == DefaultableBoolean.False;
            mGridView.AllowUserToDeleteRows = settings.AllowDelete != DefaultableBoolean.False;
            mGridView.SelectionMode = settings.SelectTypeRow == SelectType.Single
                ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            mGridView.MultiSelect = settings.SelectTypeRow != SelectType.Single;
            if (mDataSource != null)
            {
                Bind();
            }
        }
    }
}
