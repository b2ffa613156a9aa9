// Stand-in for the control library: the list view's items and selection, each item wrapping a ListViewItem.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewItemsCollection
    {
        private readonly UltraListView mOwner;
        private readonly List<UltraListViewItem> mItems = new List<UltraListViewItem>();

        internal UltraListViewItemsCollection(UltraListView owner)
        {
            mOwner = owner;
        }

        public int Count
        {
            get { return mItems.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return mItems[index]; }
        }

        // The value is the main column's text; the item gets one empty sub-item for each sub-item column.
        public UltraListViewItem Add(string key, object value)
        {
            var item = new ListViewItem(value == null ? "" : value.ToString());
            foreach (UltraListViewSubItemColumn column in mOwner.SubItemColumns)
            {
                item.SubItems.Add("");
            }
            ((ListView)mOwner).Items.Add(item);
            var ultraItem = new UltraListViewItem(key, item);
            mItems.Add(ultraItem);
            return ultraItem;
        }
    }

    public class UltraListViewItem
    {
        private readonly ListViewItem mItem;

        internal UltraListViewItem(string key, ListViewItem item)
        {
            Key = key;
            mItem = item;
            SubItems = new UltraListViewSubItemsCollection(item);
        }

        public string Key { get; }

        public bool IsSelected
        {
            get { return mItem.Selected; }
        }

        public UltraListViewSubItemsCollection SubItems { get; }

        /// <summary>
        /// Never applied to the shown row in this stub, unlike the library, where an item's
        /// appearance changes how it is drawn.
        /// </summary>
        public Appearance Appearance { get; } = new Appearance();
    }

    // SubItems[0] is the first sub-item column, not the main column.
    public class UltraListViewSubItemsCollection
    {
        private readonly ListViewItem mItem;

        internal UltraListViewSubItemsCollection(ListViewItem item)
        {
            mItem = item;
        }

        public UltraListViewSubItem this[int index]
        {
            get { return new UltraListViewSubItem(mItem.SubItems[index + 1]); }
        }
    }

    public class UltraListViewSubItem
    {
        private readonly ListViewItem.ListViewSubItem mSubItem;

        internal UltraListViewSubItem(ListViewItem.ListViewSubItem subItem)
        {
            mSubItem = subItem;
        }

        public object Value
        {
            // Returns the shown text, so a number written here reads back as a string, unlike the
            // library's sub-item, which keeps the object set.
            get { return mSubItem.Text; }
            set { mSubItem.Text = value == null ? "" : value.ToString(); }
        }
    }

    public class UltraListViewSelectedItemsCollection
    {
        private readonly ListView mOwner;

        internal UltraListViewSelectedItemsCollection(ListView owner)
        {
            mOwner = owner;
        }

        public int Count
        {
            get { return mOwner.SelectedItems.Count; }
        }

        public void Clear()
        {
            mOwner.SelectedItems.Clear();
        }
    }
}
