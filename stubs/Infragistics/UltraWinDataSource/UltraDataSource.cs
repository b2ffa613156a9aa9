// Stand-in for the control library: a data source for the grid, a component that keeps its rows in a
// DataTable whose columns are the band's columns, and hands that table's view to whatever binds to it.
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component, ISupportInitialize, IListSource
    {
        private readonly DataTable mTable = new DataTable();

        public UltraDataSource(IContainer container)
        {
            container.Add(this);
            Band = new UltraDataBand(mTable);
            Rows = new UltraDataRowsCollection(mTable);
        }

        public bool AllowAdd { get; set; }

        public bool AllowDelete { get; set; }

        public UltraDataBand Band { get; }

        public UltraDataRowsCollection Rows { get; }

        bool IListSource.ContainsListCollection
        {
            get { return false; }
        }

        IList IListSource.GetList()
        {
            return mTable.DefaultView;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraDataBand
    {
        internal UltraDataBand(DataTable table)
        {
            Columns = new UltraDataColumnsCollection(table);
        }

        public DefaultableBoolean AllowAdd { get; set; }

        public DefaultableBoolean AllowDelete { get; set; }

        public UltraDataColumnsCollection Columns { get; }

        public string Key { get; set; }
    }

    public class UltraDataColumnsCollection
    {
        private readonly DataTable mTable;

        internal UltraDataColumnsCollection(DataTable table)
        {
            mTable = table;
        }

        // Each UltraDataColumn becomes a column of the table, in the order given.
        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn column in columns)
            {
                mTable.Columns.Add(column.Key);
            }
        }
    }

    public class UltraDataColumn
    {
        internal readonly string Key;

        public UltraDataColumn(string key)
        {
            Key = key;
        }

        public DefaultableBoolean ReadOnly { get; set; }
    }

    public class UltraDataRowsCollection
    {
        private readonly DataTable mTable;

        internal UltraDataRowsCollection(DataTable table)
        {
            mTable = table;
        }

        // The values fill the band's columns by position.
        public void Add(object[] values)
        {
            mTable.Rows.Add(values);
        }

        public void Clear()
        {
            mTable.Rows.Clear();
        }
    }
}
