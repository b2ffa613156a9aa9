// Stand-in for the control library: a list view over the Windows Forms ListView in details view, with multiple
// selection. Items have a key, a main-column text and one sub-item for each sub-item column.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListView : ListView, ISupportInitialize
    {
        public UltraListView()
        {
            Items = new UltraListViewItemsCollection(this);
            SelectedItems = new UltraListViewSelectedItemsCollection(this);
            base.View = System.Windows.Forms.View.Details;
            MultiSelect = true;
        }

        public new event ItemSelectionChangedEventHandler ItemSelectionChanged;

        public new UltraListViewItemsCollection Items { get; }

        public new UltraListViewSelectedItemsCollection SelectedItems { get; }

        public UltraListViewMainColumn MainColumn { get; } = new UltraListViewMainColumn();

        public UltraListViewSubItemColumnsCollection SubItemColumns { get; } = new UltraListViewSubItemColumnsCollection();

        public UltraListViewItemSettings ItemSettings { get; } = new UltraListViewItemSettings();

        public UltraListViewDetailsSettings ViewSettingsDetails { get; } = new UltraListViewDetailsSettings();

        public new UltraListViewStyle View { get; set; }

        public bool PerformAction(UltraListViewAction action)
        {
            foreach (ListViewItem item in base.Items)
            {
                item.Selected = true;
            }
            return true;
        }

        public void BeginInit()
        {
        }

        // The columns and settings set by the designer code are applied to the list once it is done.
        public void EndInit()
        {
            Columns.Add(MainColumn.Text, MainColumn.Width);
            foreach (UltraListViewSubItemColumn column in SubItemColumns)
            {
                Columns.Add(column.Key, column.Text, column.Width);
            }
            HideSelection = ItemSettings.HideSelection;
            FullRowSelect = ViewSettingsDetails.FullRowSelect;
            SmallImageList = ViewSettingsDetails.ImageList;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs());
        }
    }

    public class ItemSelectionChangedEventArgs : EventArgs
    {
    }

    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);
}
